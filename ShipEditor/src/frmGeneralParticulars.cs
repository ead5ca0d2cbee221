/*
 * Lets the user view and edit the general particulars of the ship held in Program.gShip, which
 * this form reads and writes directly with no copy of its own. On Load, the read-only boxes get
 * the vessel code, name and row and tier maxima, and each editable box gets its current value;
 * every such assignment can raise that box's TextChanged handler, which writes the parsed text
 * straight back to gShip. After that, each keystroke first passes a KeyPress filter that admits
 * digits, backspace, and at most one '.' and one '-'. The TextChanged handler then parses the box
 * into its gShip field, storing 0 when the box is empty and leaving the field as it was when
 * parsing throws FormatException. Edits therefore reach the shared ship object at once, and
 * nothing in this form puts earlier values back.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ShipEditor
{
    public partial class frmGeneralParticulars : Form
    {
        #region Constructure, Destructure...

        /// <summary>
        /// Builds the controls first, so that the Icon assignment and the later Load handler find
        /// every box already created.
        /// </summary>
        public frmGeneralParticulars()
        {
            // Creates every box and wires its TextChanged and KeyPress handlers; until this runs,
            // no handler in this class can fire.
            InitializeComponent();

            // Reads the icon file named by Program.ICON_SHIP_EDITOR_PATH each time a form is
            // constructed, so that file has to be readable before this form is created.
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
        }

        #endregion

        #region Function or Method (Private)

        /// <summary>
        /// Runs once when the form is first shown, after InitializeComponent has wired the
        /// handlers. It therefore needs Program.gShip set beforehand, since every line here reads
        /// through it. The steps are: fill the boxes, reassign the tab order of the main boxes,
        /// then focus the call sign box.
        /// </summary>
        private void frmGeneralParticulars_Load(object sender, EventArgs e)
        {
            // These six boxes are ReadOnly and have no TextChanged handlers, so the code, name and
            // maxima shown here are never written back from this form.
            lblVslCode.Text = Program.gShip.sVCode;
            lblVslName.Text = Program.gShip.sVName;
            // The row and tier maxima are integers shown with ToString; they sit beside the
            // editable data only for reference.
            lblMaxDRow.Text = Program.gShip.iDMaxRows.ToString();
            lblMaxHRow.Text = Program.gShip.iHMaxRows.ToString();
            lblMaxDTier.Text = Program.gShip.iDMaxTiers.ToString();
            lblMaxHTier.Text = Program.gShip.iHMaxTiers.ToString();

            // Changeable Information
            txtCallSign.Text = Program.gShip.sCallsign.Trim();
            // The text is trimmed before display, and the box's TextChanged handler copies its
            // text back. Loading therefore stores the trimmed string whenever it differs from the
            // box's current text: " 123 " is shown and saved as "123". A value made only of spaces
            // trims to "", which equals the empty designer text, so no event fires and the spaces
            // stay in gShip.
            txtInmar.Text = Program.gShip.sInmarsat.Trim();
            // Same trim-and-write-back effect as the Inmarsat line above, applied to the Lloyd's
            // code.
            txtLloyd.Text = Program.gShip.sLloyd.Trim();
            // Each float goes out through ToString and, through the TextChanged it raises, comes
            // straight back in through float.Parse, so loading re-stores each value as parsed from
            // its own text. When the text already equals the box's content, such as the designer's
            // "0" on the lower group boxes, no TextChanged fires at all.
            txtLOA.Text = Program.gShip.fLoa.ToString();
            txtLBP.Text = Program.gShip.fLbp.ToString();
            txtWidth.Text = Program.gShip.fVWidth.ToString();
            txtDepth.Text = Program.gShip.fVDepth.ToString();
            // The top tier height uses the same round trip; its text is right-aligned by the
            // designer like every numeric box.
            txtTopTierHgt.Text = Program.gShip.fTopHgt.ToString();
            txtAntHgt.Text = Program.gShip.fAntHgt.ToString();
            // Setting this text runs the hatch-index check in txtIdxBeforBrg_TextChanged. If the
            // stored iBgHatch is above iNoHatches (say 7 with 5 hatches), the warning box appears
            // during loading and iBgHatch keeps 7.
            txtIdxBeforBrg.Text = Program.gShip.iBgHatch.ToString();
            // The displacement label gives the unit as KT and the draft label gives metres; both
            // are filled from gShip exactly as stored, without conversion.
            txtMDispace.Text = Program.gShip.fVDisp.ToString();
            // The maximum draft round-trips like the other floats; the box lets the value be
            // edited but sets no limit on it.
            txtMDraft.Text = Program.gShip.fVMaxDraft.ToString();

            // Light ship
            txtLsWgt.Text = Program.gShip.fLightWgt.ToString();
            // The light ship centre-of-gravity values go into the left column of the group box,
            // beside the matching constant values below.
            txtLsLCG.Text = Program.gShip.fLightLcg.ToString();
            // The vertical centre of gravity follows the same load path as the weight and LCG
            // above.
            txtLsVCG.Text = Program.gShip.fLightVcg.ToString();
            // The transverse value may be negative, which the KeyPress filter permits as a leading
            // '-'.
            txtLsTCG.Text = Program.gShip.fLightTcg.ToString();
            // Constant Ship
            txtCWgt.Text = Program.gShip.fConstWgt.ToString();
            // The constant values fill the right column, row for row with the light ship column:
            // weight, LCG, VCG, TCG.
            txtCLCG.Text = Program.gShip.fConstLcg.ToString();
            // The constant VCG loads like its light ship counterpart and is written back by
            // txtCVCG_TextChanged.
            txtCVCG.Text = Program.gShip.fConstVcg.ToString();
            // The constant TCG is the last of the weight-and-centre boxes; the tab order set below
            // ends on this box.
            txtCTCG.Text = Program.gShip.fConstTcg.ToString();

            // Propellor
            txtfProHgt.Text = Program.gShip.fProHgt.ToString();
            // The propeller diameter loads like the shaft height above it, in the Propellor(m)
            // group.
            txtfProDp.Text = Program.gShip.fProDp.ToString();
            // The propeller distance to AP has its own KeyPress and TextChanged pair, like the two
            // boxes above it.
            txtProtoAP.Text = Program.gShip.fProToAp.ToString();

            // Draft Mark
            txtDrfAft.Text = Program.gShip.fDrfAft.ToString();
            // The draft mark boxes are filtered by the handlers named txtfProLa, txtfProLm and
            // txtfProLf, which the designer wires to the aft, mid and fore boxes.
            txtDrfMid.Text = Program.gShip.fDrfMid.ToString();
            // The fore draft distance is the last draft mark box, and txtfProLf_KeyPress filters
            // its keys.
            txtDrfFore.Text = Program.gShip.fDrfFore.ToString();

            // Ak
            txtAk.Text = Program.gShip.fAk.ToString();

            // Replaces the designer's TabIndex values (7, 9, 11, ...) with a sequence starting at
            // 0. TabIndex orders controls only among siblings of one container, so 0-11 order the
            // boxes inside the structure group box.
            txtCallSign.TabIndex = 0;
            // The Inmarsat box comes second in tab order, straight after the call sign.
            txtInmar.TabIndex = 1;
            txtLloyd.TabIndex = 2;
            // The numeric structure boxes follow the three text codes in tab order, running down
            // each column.
            txtLOA.TabIndex = 3;
            txtLBP.TabIndex = 4;
            txtWidth.TabIndex = 5;
            txtDepth.TabIndex = 6;
            txtTopTierHgt.TabIndex = 7;
            txtAntHgt.TabIndex = 8;
            // The hatch index comes after the antenna height, then the displacement and draft
            // boxes below the divider line.
            txtIdxBeforBrg.TabIndex = 9;
            // The displacement box tabs before the maximum draft, matching their top-to-bottom
            // layout.
            txtMDispace.TabIndex = 10;
            // txtAk is not reassigned and keeps its designer value 39, so within the structure
            // group box it is reached after the draft box.
            txtMDraft.TabIndex = 11;

            // Light Ship
            txtLsWgt.TabIndex = 12; 
            // The values 12-19 rank the boxes only inside the light ship and constant group box,
            // because tab order is per container. The propeller and draft mark boxes keep their
            // designer indexes, 73-77.
            txtLsLCG.TabIndex = 13;
            // The light ship VCG tabs between its LCG and TCG, so Tab runs down the light ship
            // column.
            txtLsVCG.TabIndex = 14; 
            // The light ship TCG ends the left column; the next Tab moves to the constant column.
            txtLsTCG.TabIndex = 15; 
            // Constant
            txtCWgt.TabIndex = 16;
            // The constant LCG follows the constant weight; the constant column repeats the light
            // ship order.
            txtCLCG.TabIndex = 17; 
            // The constant VCG comes after the constant LCG in the tab sequence.
            txtCVCG.TabIndex = 18; 
            // The constant TCG ends the reassigned tab sequence within that group box.
            txtCTCG.TabIndex = 19;

            // First focus setting...
            txtCallSign.Select();
        }

        /// <summary>
        /// Copies the text verbatim on every change, with no trimming or length check, so an
        /// emptied box stores an empty string in sCallsign.
        /// </summary>
        private void txtCallSign_TextChanged(object sender, EventArgs e)
        {
            // No KeyPress filter is wired to this box, so any characters typed or pasted end up in
            // sCallsign.
            Program.gShip.sCallsign = txtCallSign.Text;
        }

        /// <summary>
        /// Stores the Inmarsat text as typed on every change; unlike Load, it does not trim.
        /// </summary>
        private void txtInmar_TextChanged(object sender, EventArgs e)
        {
            // The Inmarsat number is kept as a string, with no numeric parsing, so letters and
            // spaces are stored too.
            Program.gShip.sInmarsat = txtInmar.Text;
        }

        /// <summary>
        /// Stores the Lloyd's code verbatim, the last of the three unfiltered text fields.
        /// </summary>
        private void txtLloyd_TextChanged(object sender, EventArgs e)
        {
            // The Lloyd's code has no KeyPress filter, like the call sign and Inmarsat boxes.
            Program.gShip.sLloyd = txtLloyd.Text;
        }

        /// <summary>
        /// Runs on every text change, from typing, pasting or Load. An empty box sets fLoa to 0;
        /// "123.5" sets 123.5. Text that float.Parse rejects, such as "-" alone or "12-", leaves
        /// the last stored value in place. The box keeps the text it shows either way.
        /// </summary>
        private void txtLOA_TextChanged(object sender, EventArgs e)
        {
            // Only FormatException is caught here; pasted text is not screened by the KeyPress
            // filter, so this catch is what keeps text like "abc" from reaching gShip.
            try
            {
                // Checks for empty text before parsing, because float.Parse("") would throw and
                // the catch would keep the old length instead of clearing it.
                if (txtLOA.Text != "")
                {
                    Program.gShip.fLoa = float.Parse(txtLOA.Text);
                }
                else
                {
                    // Clearing the box is taken to mean zero, so a blank box and "0" store the
                    // same value.
                    Program.gShip.fLoa = 0;
                }
            }
            catch (FormatException)
            {
                // Reassigns the field to itself, which leaves fLoa at whatever the last good text
                // produced; "12." parses, but "12-" keeps the value from "12".
                Program.gShip.fLoa = Program.gShip.fLoa;
            }
        }

        /// <summary>
        /// Keeps fVWidth matching the width box on every change: empty gives 0, and unparseable
        /// text keeps the previous value.
        /// </summary>
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtWidth.Text != "")
                {
                    // Partial input is stored as typed, so entering "32.2" writes 3, then 32, then
                    // 32 again for "32.", and finally 32.2.
                    Program.gShip.fVWidth = float.Parse(txtWidth.Text);
                }
                else
                {
                    Program.gShip.fVWidth = 0;
                }
            }
            catch (FormatException)
            {
                // When parsing fails, fVWidth keeps its last parsed value, so a transient "-."
                // while typing leaves the old width in effect.
                Program.gShip.fVWidth = Program.gShip.fVWidth;
            }
        }

        /// <summary>
        /// Writes the top tier height on each change, following the same empty-is-zero and
        /// keep-on-bad-text pattern as LOA.
        /// </summary>
        private void txtTopTierHgt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtTopTierHgt.Text != "")
                {
                    // Negative heights parse and are stored, since the KeyPress filter permits a
                    // leading '-'.
                    Program.gShip.fTopHgt = float.Parse(txtTopTierHgt.Text);
                }
                else
                {
                    Program.gShip.fTopHgt = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fTopHgt = Program.gShip.fTopHgt;
            }
        }

        /// <summary>
        /// Keeps fLbp in step with the L.B.P box; it has no check tying it to LOA, so either value
        /// can exceed the other.
        /// </summary>
        private void txtLBP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLBP.Text != "")
                {
                    // Each keystroke overwrites fLbp with the current partial number.
                    Program.gShip.fLbp = float.Parse(txtLBP.Text);
                }
                else
                {
                    Program.gShip.fLbp = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fLbp = Program.gShip.fLbp;
            }
        }

        /// <summary>
        /// Stores the depth box into fVDepth using the same parse rules as the other structure
        /// dimensions.
        /// </summary>
        private void txtDepth_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDepth.Text != "")
                {
                    // The depth is parsed as a float; "15." parses to 15 because float.Parse
                    // accepts a trailing decimal point.
                    Program.gShip.fVDepth = float.Parse(txtDepth.Text);
                }
                else
                {
                    Program.gShip.fVDepth = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fVDepth = Program.gShip.fVDepth;
            }
        }

        /// <summary>
        /// Writes the antenna height on every change, 0 for an empty box.
        /// </summary>
        private void txtAntHgt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtAntHgt.Text != "")
                {
                    // Heights are stored as parsed, without a range check; "-0" gives zero.
                    Program.gShip.fAntHgt = float.Parse(txtAntHgt.Text);
                }
                else
                {
                    Program.gShip.fAntHgt = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fAntHgt = Program.gShip.fAntHgt;
            }
        }

        /// <summary>
        /// Validates the hatch index against the hatch count before storing it. With iNoHatches =
        /// 8, "5" stores 5 and "8" stores 8, while "9" shows the warning and keeps the previous
        /// index. An empty box stores 0, and text int.Parse rejects keeps the old value.
        /// </summary>
        private void txtIdxBeforBrg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtIdxBeforBrg.Text != "")
                {
                    // The bound is inclusive, so an index equal to iNoHatches is accepted; the
                    // value is parsed twice, once to compare and once to store.
                    if (int.Parse(txtIdxBeforBrg.Text) <= Program.gShip.iNoHatches)
                    {
                        // Only values passing the bound reach iBgHatch; each digit typed is
                        // checked separately, so typing "12" with 8 hatches stores 1, then warns
                        // on 12.
                        Program.gShip.iBgHatch = int.Parse(txtIdxBeforBrg.Text);
                    }
                    else
                    {
                        // Selects the whole text so that the next keystroke replaces the rejected
                        // number; the box still shows it while the warning is open.
                        this.txtIdxBeforBrg.SelectAll();
                        // The warning is modal and appears inside TextChanged, so it interrupts
                        // typing and also appears during Load when the stored index is out of
                        // range.
                        MessageBox.Show("Please, Input the number smaller than hatch count.",
                                                    "CAUTION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // An empty box stores index 0, which the upper bound always lets through,
                    // since it is tested before any comparison.
                    Program.gShip.iBgHatch = 0;
                }
            }
            catch (FormatException)
            {
                // Reached for text such as "3." that int.Parse rejects; iBgHatch keeps its
                // previous value.
                Program.gShip.iBgHatch = Program.gShip.iBgHatch;
            }
        }

        /// <summary>
        /// Writes the maximum displacement on each change, following the shared empty-is-zero and
        /// keep-on-bad-text rule.
        /// </summary>
        private void txtMDispace_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMDispace.Text != "")
                {
                    // The value is stored as parsed; "125000" becomes 125000, with no unit
                    // conversion applied.
                    Program.gShip.fVDisp = float.Parse(txtMDispace.Text);
                }
                else
                {
                    Program.gShip.fVDisp = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fVDisp = Program.gShip.fVDisp;
            }
        }

        /// <summary>
        /// Stores the maximum draft value in metres, as the label gives, on each change.
        /// </summary>
        private void txtMDraft_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMDraft.Text != "")
                {
                    // Like the other draft-related boxes, partial input is stored immediately as
                    // typing proceeds.
                    Program.gShip.fVMaxDraft = float.Parse(txtMDraft.Text);
                }
                else
                {
                    Program.gShip.fVMaxDraft = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fVMaxDraft = Program.gShip.fVMaxDraft;
            }
        }

        /// <summary>
        /// Screens each typed character before it reaches the box; setting e.Handled drops the key.
        /// The counts look at the current text plus the new key, ignoring caret and selection. With
        /// "1.5" in the box, a '.' counts 2 dots and is refused; with "-3" fully selected, '-' is
        /// still refused.
        /// </summary>
        private void txtLOA_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once the text plus the key would hold two dots or two minus signs, only digits and
            // backspace pass; this also catches text with extra dots that arrived by pasting.
            if ((getDotCount(txtLOA.Text + e.KeyChar) >= 2)
               || (getMinusCount(txtLOA.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // The strict branch applies when the box is empty, when all of its text is
                // selected, or when the caret is at position 0. In each of these cases the key
                // becomes the first character, so only '-', digits or backspace may start the
                // number.
                if (txtLOA.Text.Length == 0 || txtLOA.Text == txtLOA.SelectedText
                    || txtLOA.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    // Returns without setting Handled, so a leading '-' is let through; "-" alone
                    // is then rejected by float.Parse, and the stored value stays until a digit
                    // follows.
                    if (e.KeyChar == '-') return;
                    // A '.' is refused at the start, so "-.5" can be typed but ".5" cannot;
                    // letters and other symbols are dropped here.
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    // Past the first position, digits, backspace, '.' and '-' pass. '-' is not
                    // limited to the start here: typing it after "12" gives "12-", which the
                    // TextChanged handler cannot parse, so fLoa stays 12.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the LOA key filter to the L.B.P box: digits, backspace, and one '.' and one '-'.
        /// </summary>
        private void txtLBP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The counts cover the whole text plus the key, so a second '.' is refused even when
            // the caret sits before the first.
            if ((getDotCount(txtLBP.Text + e.KeyChar) >= 2)
               || (getMinusCount(txtLBP.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // A selected or empty box, or a caret at the start, takes only a sign or a digit
                // as its first character.
                if (txtLBP.Text.Length == 0 || txtLBP.Text == txtLBP.SelectedText
                    || txtLBP.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    // A leading minus passes untouched, so the box can briefly hold "-", which the
                    // TextChanged handler ignores.
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    // Other control characters besides backspace, such as Ctrl key codes, fall
                    // through to Handled and are dropped.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the width box keys with the same three-branch rule as LOA.
        /// </summary>
        private void txtWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtWidth.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtWidth.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // Replacing the whole selection counts as typing the first character, so a
                // selected "30" can be overwritten with "-" but not with ".".
                if (txtWidth.Text.Length == 0 || txtWidth.Text == txtWidth.SelectedText
                    || txtWidth.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    // Inside the text the '.', '-', digit and backspace keys pass; the '.' must
                    // not make a second dot, which the branch above has already checked.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the depth box keys: one '.' and one '-' at most, with a '.' refused as the first
        /// character.
        /// </summary>
        private void txtDepth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtDepth.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtDepth.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // The caret-at-0 test also applies when text follows, so typing '-' before "15"
                // yields "-15".
                if (txtDepth.Text.Length == 0 || txtDepth.Text == txtDepth.SelectedText
                    || txtDepth.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters keys for the top tier height box with the shared numeric rule.
        /// </summary>
        private void txtTopTierHgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtTopTierHgt.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtTopTierHgt.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // When the caret is at 0 with text after it, a '.' is refused, so the text cannot
                // begin with a dot.
                if (txtTopTierHgt.Text.Length == 0 || txtTopTierHgt.Text == txtTopTierHgt.SelectedText
                    || txtTopTierHgt.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters keys for the antenna height box; the same per-keystroke rule as the other float
        /// boxes.
        /// </summary>
        private void txtAntHgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtAntHgt.Text + e.KeyChar) >= 2)
               || (getMinusCount(txtAntHgt.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // The first-character rule also covers a fully selected box, so Ctrl+A then a
                // digit replaces the value.
                if (txtAntHgt.Text.Length == 0 || txtAntHgt.Text == txtAntHgt.SelectedText
                    || txtAntHgt.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The hatch index box uses a simpler filter without dot or minus counts. Digits, backspace
        /// and the character whose code equals Keys.Delete are let through; every other key is
        /// dropped by setting Handled.
        /// </summary>
        private void txtIdxBeforBrg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Delete))
                && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                e.Handled = true;
        }

        /// <summary>
        /// Filters keys for the displacement box with the shared numeric rule.
        /// </summary>
        private void txtMDispace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtMDispace.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtMDispace.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // The same three first-character conditions apply; the brackets around the
                // selection test change nothing in how the condition evaluates.
                if (txtMDispace.Text.Length == 0 || (txtMDispace.Text == txtMDispace.SelectedText)
                    || txtMDispace.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters keys for the maximum draft box with the shared numeric rule.
        /// </summary>
        private void txtMDraft_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtMDraft.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtMDraft.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // Typing into an empty or fully selected draft box admits only '-', a digit or
                // backspace.
                if (txtMDraft.Text.Length == 0 || (txtMDraft.Text == txtMDraft.SelectedText)
                    || txtMDraft.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters keys for the shaft height box in the propeller group.
        /// </summary>
        private void txtfProHgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtfProHgt.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtfProHgt.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // The designer preloads "0", so typing a digit with the caret after the zero gives
                // "05", which parses to 5.
                if (txtfProHgt.Text.Length == 0 || (txtfProHgt.Text == txtfProHgt.SelectedText)
                    || txtfProHgt.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters keys for the propeller diameter box.
        /// </summary>
        private void txtfProDp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtfProDp.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtfProDp.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // The first-character test here reads the diameter box's own text and selection.
                if (txtfProDp.Text.Length == 0 || (txtfProDp.Text == txtfProDp.SelectedText)
                    || txtfProDp.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wired by the designer to txtDrfAft's KeyPress, so it reads txtDrfAft's text even though
        /// its name refers to the propeller.
        /// </summary>
        private void txtfProLa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The counts use the aft draft text plus the pressed key, the same rule as the other
            // float boxes.
            if ((getDotCount(txtDrfAft.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtDrfAft.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtDrfAft.Text.Length == 0 || (txtDrfAft.Text == txtDrfAft.SelectedText)
                    || txtDrfAft.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to txtDrfMid and applies the shared numeric key rule to that box's text.
        /// </summary>
        private void txtfProLm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks the mid draft text plus the key for a second '.' or '-'.
            if ((getDotCount(txtDrfMid.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtDrfMid.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtDrfMid.Text.Length == 0 || (txtDrfMid.Text == txtDrfMid.SelectedText)
                    || txtDrfMid.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to txtDrfFore; it completes the three draft mark filters.
        /// </summary>
        private void txtfProLf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks the fore draft text plus the key for a second '.' or '-'.
            if ((getDotCount(txtDrfFore.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtDrfFore.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtDrfFore.Text.Length == 0 || (txtDrfFore.Text == txtDrfFore.SelectedText)
                    || txtDrfFore.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the shaft height on each change; an empty box gives 0 and unparseable text keeps
        /// the old value.
        /// </summary>
        private void txtfProHgt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtfProHgt.Text != "")
                {
                    // The designer's initial "0" never reaches this line, because the handler is
                    // wired after that text is set.
                    Program.gShip.fProHgt = float.Parse(txtfProHgt.Text);
                }
                else
                {
                    Program.gShip.fProHgt = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fProHgt = Program.gShip.fProHgt;
            }
        }

        /// <summary>
        /// Stores the propeller diameter on each change with the shared parse rules.
        /// </summary>
        private void txtfProDp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtfProDp.Text != "")
                {
                    Program.gShip.fProDp = float.Parse(txtfProDp.Text);
                }
                else
                {
                    Program.gShip.fProDp = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fProDp = Program.gShip.fProDp;
            }
        }

        /// <summary>
        /// Stores the light ship weight, in KT according to its label, on each change.
        /// </summary>
        private void txtLsWgt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLsWgt.Text != "")
                {
                    // Each partial number typed is written through, so gShip may briefly hold 1,
                    // then 12, then 12.5, and so on.
                    Program.gShip.fLightWgt = float.Parse(txtLsWgt.Text);
                }
                else
                {
                    Program.gShip.fLightWgt = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fLightWgt = Program.gShip.fLightWgt;
            }
        }

        /// <summary>
        /// Filters keys for the light ship weight box with the shared numeric rule.
        /// </summary>
        private void txtLsWgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtLsWgt.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtLsWgt.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // With the caret at 0 and "0" in the box, a digit inserts before the zero; "50"
                // then parses to 50.
                if (txtLsWgt.Text.Length == 0 || txtLsWgt.Text == txtLsWgt.SelectedText
                    || txtLsWgt.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the light ship LCG on each change; negative values are allowed by the filter and
        /// stored.
        /// </summary>
        private void txtLsLCG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLsLCG.Text != "")
                {
                    Program.gShip.fLightLcg = float.Parse(txtLsLCG.Text);
                }
                else
                {
                    Program.gShip.fLightLcg = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fLightLcg = Program.gShip.fLightLcg;
            }
        }

        /// <summary>
        /// Filters keys for the light ship LCG box.
        /// </summary>
        private void txtLsLCG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtLsLCG.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtLsLCG.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtLsLCG.Text.Length == 0 || txtLsLCG.Text == txtLsLCG.SelectedText
                    || txtLsLCG.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    // Digits, backspace, '.' and '-' pass after the first position; anything else
                    // is dropped here.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.'
                        && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the light ship VCG on each change with the shared parse rules.
        /// </summary>
        private void txtLsVCG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLsVCG.Text != "")
                {
                    Program.gShip.fLightVcg = float.Parse(txtLsVCG.Text);
                }
                else
                {
                    Program.gShip.fLightVcg = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fLightVcg = Program.gShip.fLightVcg;
            }
        }

        /// <summary>
        /// Filters keys for the light ship VCG box.
        /// </summary>
        private void txtLsVCG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtLsVCG.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtLsVCG.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtLsVCG.Text.Length == 0 || txtLsVCG.Text == txtLsVCG.SelectedText
                    || txtLsVCG.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the light ship TCG; "-1.2" is stored as -1.2 once it is fully typed.
        /// </summary>
        private void txtLsTCG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtLsTCG.Text != "")
                {
                    Program.gShip.fLightTcg = float.Parse(txtLsTCG.Text);
                }
                else
                {
                    Program.gShip.fLightTcg = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fLightTcg = Program.gShip.fLightTcg;
            }
        }

        /// <summary>
        /// Filters keys for the light ship TCG box.
        /// </summary>
        private void txtLsTCG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtLsTCG.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtLsTCG.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtLsTCG.Text.Length == 0 || txtLsTCG.Text == txtLsTCG.SelectedText
                    || txtLsTCG.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the constant weight on each change; empty gives 0.
        /// </summary>
        private void txtCWgt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCWgt.Text != "")
                {
                    Program.gShip.fConstWgt = float.Parse(txtCWgt.Text);
                }
                else
                {
                    Program.gShip.fConstWgt = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fConstWgt = Program.gShip.fConstWgt;
            }
        }

        /// <summary>
        /// Filters keys for the constant weight box.
        /// </summary>
        private void txtCWgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtCWgt.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtCWgt.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtCWgt.Text.Length == 0 || txtCWgt.Text == txtCWgt.SelectedText
                    || txtCWgt.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the constant LCG on each change with the shared parse rules.
        /// </summary>
        private void txtCLCG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCLCG.Text != "")
                {
                    Program.gShip.fConstLcg = float.Parse(txtCLCG.Text);
                }
                else
                {
                    Program.gShip.fConstLcg = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fConstLcg = Program.gShip.fConstLcg;
            }
        }

        /// <summary>
        /// Filters keys for the constant LCG box.
        /// </summary>
        private void txtCLCG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtCLCG.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtCLCG.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtCLCG.Text.Length == 0 || txtCLCG.Text == txtCLCG.SelectedText
                    || txtCLCG.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back)
                        && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the constant VCG on each change.
        /// </summary>
        private void txtCVCG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCVCG.Text != "")
                {
                    Program.gShip.fConstVcg = float.Parse(txtCVCG.Text);
                }
                else
                {
                    Program.gShip.fConstVcg = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fConstVcg = Program.gShip.fConstVcg;
            }
        }

        /// <summary>
        /// Filters keys for the constant VCG box.
        /// </summary>
        private void txtCVCG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtCVCG.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtCVCG.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtCVCG.Text.Length == 0 || txtCVCG.Text == txtCVCG.SelectedText
                    || txtCVCG.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back)
                        && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the constant TCG on each change; unparseable text keeps the previous value.
        /// </summary>
        private void txtCTCG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCTCG.Text != "")
                {
                    Program.gShip.fConstTcg = float.Parse(txtCTCG.Text);
                }
                else
                {
                    Program.gShip.fConstTcg = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fConstTcg = Program.gShip.fConstTcg;
            }
        }

        /// <summary>
        /// Filters keys for the constant TCG box.
        /// </summary>
        private void txtCTCG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtCTCG.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtCTCG.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                if (txtCTCG.Text.Length == 0 || txtCTCG.Text == txtCTCG.SelectedText
                    || txtCTCG.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back)
                        && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Counts '.' characters in the string, used by every float key filter to spot a second
        /// decimal point. "12.5." gives 2, and an empty string gives 0. A null argument would throw
        /// on Length, but callers always pass text plus a key.
        /// </summary>
        private int getDotCount(string strValue)
        {
            int iCount = 0;
            for (int i = 0; i < strValue.Length; i++)
            {
                // ToCharArray builds a fresh array on every pass; the result is the same as
                // indexing the string directly.
                if (strValue.ToCharArray()[i] == '.') iCount++;
            }

            // The callers compare against 2, so any count of 1 or less leaves the key to the
            // first-character and position checks.
            return iCount;
        }

        /// <summary>
        /// Counts '-' characters in the same way; "-3-" gives 2, which makes the filters refuse
        /// anything but digits and backspace.
        /// </summary>
        private int getMinusCount(string strValue)
        {
            int iCount = 0;
            for (int i = 0; i < strValue.Length; i++)
            {
                if (strValue.ToCharArray()[i] == '-') iCount++;
            }

            // The count is unbounded; callers only test whether it reaches 2.
            return iCount;
        }

        /// <summary>
        /// Stores the aft draft distance (LA) on each change; empty gives 0 and unparseable text
        /// keeps the old value.
        /// </summary>
        private void txtDrfAft_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDrfAft.Text != "")
                {
                    Program.gShip.fDrfAft = float.Parse(txtDrfAft.Text);
                }
                else
                {
                    Program.gShip.fDrfAft = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fDrfAft = Program.gShip.fDrfAft;
            }
        }

        /// <summary>
        /// Stores the mid draft distance (LM) on each change with the shared parse rules.
        /// </summary>
        private void txtDrfMid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDrfMid.Text != "")
                {
                    Program.gShip.fDrfMid = float.Parse(txtDrfMid.Text);
                }
                else
                {
                    Program.gShip.fDrfMid = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fDrfMid = Program.gShip.fDrfMid;
            }
        }

        /// <summary>
        /// Stores the fore draft distance (LF) on each change.
        /// </summary>
        private void txtDrfFore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDrfFore.Text != "")
                {
                    Program.gShip.fDrfFore = float.Parse(txtDrfFore.Text);
                }
                else
                {
                    Program.gShip.fDrfFore = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fDrfFore = Program.gShip.fDrfFore;
            }
        }

        /// <summary>
        /// Stores the propeller distance to AP on each change; it has its own KeyPress filter
        /// below, unlike the draft marks.
        /// </summary>
        private void txtProtoAP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtProtoAP.Text != "")
                {
                    Program.gShip.fProToAp = float.Parse(txtProtoAP.Text);
                }
                else
                {
                    Program.gShip.fProToAp = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fProToAp = Program.gShip.fProToAp;
            }
        }

        /// <summary>
        /// Filters keys for the distance to AP box with the shared numeric rule.
        /// </summary>
        private void txtProtoAP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtProtoAP.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtProtoAP.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // A fully selected or empty box, or a caret at position 0, takes only '-', a digit
                // or backspace.
                if (txtProtoAP.Text.Length == 0 || txtProtoAP.Text == txtProtoAP.SelectedText
                    || txtProtoAP.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores Ak on each change; empty gives 0 and text float.Parse rejects keeps the earlier
        /// value.
        /// </summary>
        private void txtAk_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtAk.Text != "")
                {
                    Program.gShip.fAk = float.Parse(txtAk.Text);
                }
                else
                {
                    Program.gShip.fAk = 0;
                }
            }
            catch (FormatException)
            {
                Program.gShip.fAk = Program.gShip.fAk;
            }
        }

        /// <summary>
        /// Filters keys for the Ak box with the shared numeric rule; Ak is loaded last in Load, but
        /// its tab index is left at 39.
        /// </summary>
        private void txtAk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((getDotCount(txtAk.Text + e.KeyChar) >= 2)
                || (getMinusCount(txtAk.Text + e.KeyChar) >= 2))
            {
                //소수점을 2번 이상 입력시 숫자와 백스페이스만 입력받는다.
                if (!(Char.IsDigit(e.KeyChar)) && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                    e.Handled = true;
            }
            else
            {
                // Past the first position, a second '-' such as in "1-" still passes here if the
                // counts above allow it, and the TextChanged parse then keeps the previous Ak.
                if (txtAk.Text.Length == 0 || txtAk.Text == txtAk.SelectedText
                    || txtAk.SelectionStart == 0)//길이 0이면 숫자만 입력받는다
                {
                    if (e.KeyChar == '-') return;
                    if (!(Char.IsDigit(e.KeyChar))
                        && !(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.' && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        #endregion
    }
}
