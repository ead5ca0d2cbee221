/*
 * Checks container placements and audits a stowage plan held in shared global state: bays in
 * Program.gBay with separate deck and hold cell grids, hatches in Program.gHatch, and
 * dangerous-goods tables in Program.gImdg and Program.gIMDGClass. The IsLoadablePositionFor…
 * methods test one cell for reefer, 45, HC, OOG and IMDG rules; their dialogs report the pressed
 * button through SetAnswer into g_Result, and sticky choices in Program.gDialogResult let later
 * calls skip the dialog. FindLoadablePosition walks every cell and marks the ones that pass as
 * Checked. CheckIrregularStowage runs one audit per mode, counts offending containers or cell
 * labels, and passes them to SetIrrCntrToListbox for the irregular-stowage form. The IMDG checks
 * return an empty string on a pass and a reason text on a failure, which callers turn into
 * messages or per-container error lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Infragistics.Win;
using StowagePlanner.Forms;
using ImdgEditor;


namespace StowagePlanner.Classes
{
    /// <summary>
    /// Has no cell data of its own: every method reads, and several write, the shared plan objects
    /// hung off Program, so results depend on what was loaded there before the call. Its own state
    /// is g_Result, the last dialog answer, and splitStr, used when formatting IMDG list lines.
    /// FindLoadablePosition reaches the IMDG test through Program.gFuncTool rather than this
    /// instance.
    /// </summary>
    class FuncTool
    {
        /// <summary>
        /// Handed to each frmMessageBox as its setAnswer callback, so the pressed button reaches
        /// g_Result while ShowDialog is still running. The four known values are copied one to one.
        /// Any other value is ignored and g_Result keeps whatever an earlier dialog left there, and
        /// the IsLoadablePositionFor… switches then read that older value.
        /// </summary>
        private void SetAnswer(UserDialogResult p_sAnswer)
        {
            switch (p_sAnswer)
            {
                case UserDialogResult.OK:
                    g_Result = UserDialogResult.OK;
                    break;

                case UserDialogResult.AllOK:
                    g_Result = UserDialogResult.AllOK;
                    break;

                case UserDialogResult.No:
                    g_Result = UserDialogResult.No;
                    break;

                case UserDialogResult.Cancel:
                    g_Result = UserDialogResult.Cancel;
                    break;

            }
        }


        /// <summary>
        /// Returns whether a container may go into a cell that carries a Reefer marker. A blank
        /// marker always passes. Otherwise the shared Program.gDialogResult flags decide first: a
        /// remembered 'all OK' passes and a remembered 'cancel all' fails without asking. Only when
        /// neither flag is set is the user asked about this one cell, so one answer can cover many
        /// cells during bulk placement.
        /// </summary>
        public bool IsLoadablePositionForReefer(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            // dhidx picks the deck grid (DCell) or the hold grid (HCell); the same three indices
            // are used in both. No bounds or null check is made, so the caller must pass a cell
            // that exists, or the indexing or the Trim below throws.
            CellInfo ci = dhidx == HoldDeck.Deck ?
                Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];

            // Only a non-blank Reefer marker makes this position questionable. Cells without one
            // skip all dialog handling and fall through to the final true.
            if (ci.Reefer.Trim() != "")
            {
                // AllCancel is tested together with LoadableReefer so that a 'cancel all' given
                // later outranks an 'all OK' given earlier in the same session.
                if (Program.gDialogResult.LoadableReefer && !Program.gDialogResult.AllCancel)
                {
                    return true;
                }
                else if (Program.gDialogResult.AllCancel)
                {
                    return false;
                }
                else
                {
                    // The four trailing true flags are interpreted by frmMessageBox; the HC and
                    // OOG checks pass different patterns for their dialogs. The answer comes from
                    // SetAnswer, wired on the next line, not from ShowDialog's return value, so
                    // that wiring must happen before the box is shown.
                    frmMessageBox msgBox = new frmMessageBox("This Position is not available for Reefer container.\n" +
                    "Do you want to ignore this error?", "HiStow", true, true, true, true);
                    msgBox.setAnswer = SetAnswer;
                    msgBox.ShowDialog();
                    // g_Result now holds the button pressed. OK and No decide only this cell.
                    // AllOK and Cancel also set a shared flag, so the choice carries over to every
                    // later call that reads that flag until something clears it.
                    switch (g_Result)
                    {
                        case UserDialogResult.OK:
                            return true;
                        case UserDialogResult.No:
                            return false;
                        case UserDialogResult.AllOK:
                            // From now on, later reefer-marked cells return true at the first
                            // branch without a dialog, as long as AllCancel stays false.
                            Program.gDialogResult.LoadableReefer = true;
                            return true;
                        case UserDialogResult.Cancel:
                            // AllCancel is shared by all four dialog checks in this class, so one
                            // 'cancel' here also makes the 45, HC and OOG checks reject without
                            // asking.
                            Program.gDialogResult.AllCancel = true;
                            return false;                                                        
                       
                    }
                }                
            }
            // Reached when the cell has no Reefer marker, or when g_Result held a value outside
            // the four switch cases.
            return true;
        }

        /// <summary>
        /// Same decision pattern as the reefer check, keyed on the cell's FortyFive marker and the
        /// shared Loadable45 flag. A blank marker passes, a remembered 'all OK' passes, a
        /// remembered cancel fails, and only otherwise is the user asked.
        /// </summary>
        public bool IsLoadablePositionFor45(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            CellInfo ci = dhidx == HoldDeck.Deck ?
                Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];

            // The FortyFive marker on the cell triggers the question, not anything about a
            // container; no container is passed into this method.
            if (ci.FortyFive.Trim() != "")
            {
                // As in the reefer check, AllCancel overrides a remembered Loadable45, so 'cancel
                // all' wins regardless of the order in which the two answers were given.
                if (Program.gDialogResult.Loadable45 && !Program.gDialogResult.AllCancel)
                {
                    return true;
                }
                else if (Program.gDialogResult.AllCancel)
                {
                    return false;
                }
                else
                { 
                    // Same four-flag dialog as the reefer check; the answer arrives through
                    // SetAnswer into g_Result.
                    frmMessageBox msgBox = new frmMessageBox("Not available for 45' container at this position." + "\n"
                    + "Do you want to ignore this error?", "HiStow", true, true, true, true);
                    msgBox.setAnswer = SetAnswer;
                    msgBox.ShowDialog();
                    // OK and No answer for this cell only. AllOK sets Loadable45 and Cancel sets
                    // the shared AllCancel, so those two answers change how every later call
                    // behaves.
                    switch (g_Result)
                    {
                        case UserDialogResult.OK:
                            return true;
                        case UserDialogResult.No:
                            return false;
                        case UserDialogResult.AllOK:
                            Program.gDialogResult.Loadable45 = true;
                            return true;
                        case UserDialogResult.Cancel:
                            Program.gDialogResult.AllCancel = true;
                            return false;                            
                       
                    }
                
                }
                
            }
            // Cells without a FortyFive marker pass, as does any g_Result value outside the
            // handled cases.
            return true;
        }

        /// <summary>
        /// Hold-only height check for containers whose sysSize is 25 or 43. It counts such
        /// containers already stacked in the row across the sub-bay group GetHCCount picks, adds
        /// the candidate when it is one too, and compares 30 times that count with the row's
        /// Hclear. Unlike the reefer and 45 checks, exceeding the limit always ends in false: the
        /// dialog only informs the user, and every answer and every remembered flag still rejects
        /// the cell.
        /// </summary>
        public bool IsLoadablePositionForHC(int bidx, int ridx, int tidx, HoldDeck dhidx, Cntr c)
        {
            CellInfo ci = dhidx == HoldDeck.Deck ?
                Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];

            // Deck cells skip the whole test and reach the final true; only hold rows have an
            // Hclear limit here.
            if (dhidx == HoldDeck.Hold)
            {
                int ecnt = 0;
                // GetHCCount returns how many tiers in this row hold a container of sysSize 25 or
                // 43. It also sets ecnt to the number of tiers that have a usable cell but no
                // container in the inspected sub-bays.
                int hccnt = GetHCCount(bidx, ridx, ref ecnt);
                // With two or more empty tiers still left in the row, the cell is accepted without
                // the height sum. The limit is therefore only enforced once at most one empty tier
                // remains.
                if (ecnt > 1)
                {
                    return true;
                }

                // sysSize is compared as text, so only the exact strings '25' and '43' add the
                // candidate to the count.
                if (c.sysSize == "25" || c.sysSize == "43")
                {
                    hccnt++;
                }
                // Worked example: two counted containers plus a candidate of sysSize 43 make hccnt
                // 3, and 30 * 3 = 90. With Hclear 80 the row is over the limit; with Hclear 90 it
                // is not, because the test is strictly greater.
                if (30 * hccnt > Program.gBay[bidx].HRowInf[ridx].Hclear)
                {
                    // Here a remembered LoadableHC still returns false; the flag only stops the
                    // dialog from showing again.
                    if (Program.gDialogResult.LoadableHC && !Program.gDialogResult.AllCancel)
                    {
                        return false;
                    }
                    else if (Program.gDialogResult.AllCancel)
                    {
                        return false;
                    }
                    else
                    {
                        // The flag pattern (true, false, false, true) differs from the reefer
                        // dialog; which buttons that enables is decided inside frmMessageBox.
                        frmMessageBox msgBox = new frmMessageBox("Exceed height by hi-cubic container(s).", "HiStow", true, false, false, true);
                        msgBox.setAnswer = SetAnswer;
                        msgBox.ShowDialog();
                        // Every branch returns false. AllOK and Cancel differ only in the shared
                        // flag they set, which decides whether later over-limit cells show the
                        // dialog again.
                        switch (g_Result)
                        {
                            case UserDialogResult.OK:
                                return false;
                            case UserDialogResult.No:
                                return false;
                            case UserDialogResult.AllOK:
                                Program.gDialogResult.LoadableHC = true;
                                return false;
                            case UserDialogResult.Cancel:
                                Program.gDialogResult.AllCancel = true;
                                return false;

                        }
                    }       
                }
            }
            // Deck cells, rows with two or more empty tiers, and hold rows within the limit all
            // pass here.
            return true;
        }


        /// <summary>
        /// Checks the neighbouring cells that an over-slotted container would reach. The three
        /// OverSlot texts give how far it spreads: tiers upward, rows to port (lower row index) and
        /// rows to starboard (higher row index). The rectangle from the target tier up to tier plus
        /// height, and from row minus port to row plus starboard, clipped to the grid, is scanned.
        /// Any container found in a usable cell of that rectangle, other than the target cell,
        /// rejects the position.
        /// </summary>
        public bool IsLoadablePositionForOOG(int bidx, int ridx, int tidx, HoldDeck dhidx,
                        string OverSlotHeight, string OverSlotPort, string OverSlotStarboard)
        {
            int hidx = Program.gGeneral.GetHatchIndex(bidx);
            // Deck and hold grids have their own maxima. They are used only to clip the spread
            // rectangle so the scan never leaves the grid.
            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            // s_idx and f_idx bound the row span, p_idx and q_idx the tier span. All start on the
            // target cell, so a zero spread in one direction leaves that edge where it is.
            int s_idx = ridx;
            int f_idx = ridx;
            int p_idx = tidx;
            int q_idx = tidx;

            int ohig = 0;
            int oprt = 0;
            int ostb = 0;
            // Text that IsNumber does not accept leaves the value at 0, so a blank or non-numeric
            // field adds no spread in that direction.
            if (Program.gFunction.IsNumber(OverSlotHeight))
            {
                ohig = int.Parse(OverSlotHeight);
            }
            if (Program.gFunction.IsNumber(OverSlotPort))
            {
                oprt = int.Parse(OverSlotPort);
            }
            if (Program.gFunction.IsNumber(OverSlotStarboard))
            {
                ostb = int.Parse(OverSlotStarboard);
            }

            // Height reaches upward only; the bottom of the span stays at the target tier.
            // Example: tidx 5 with height 2 gives q_idx 7, clipped to 6 when maxTiers is 7.
            if (ohig > 0)
            {
                q_idx = tidx + ohig;
                if (q_idx > maxTiers - 1)
                {
                    q_idx = maxTiers - 1;
                }
            }
            // Port spread moves the starting row toward index 0. Example: ridx 1 with port 3 gives
            // -2, clipped to 0, so scanning starts at row 0.
            if (oprt > 0)
            {
                s_idx = ridx - oprt;
                if (s_idx < 0)
                {
                    s_idx = 0;
                }
            }
            // Starboard spread moves the end row up, clipped to the last row index. Example: ridx
            // 8 with starboard 2 and maxRows 10 gives 10, clipped to 9.
            if (ostb > 0)
            {
                f_idx = ridx + ostb;
                if (f_idx > maxRows - 1)
                {
                    f_idx = maxRows - 1;
                }
            }

            // With no spread at all the container fits its own slot, and nothing around it needs
            // checking.
            if (ohig > 0 || oprt > 0 || ostb > 0)
            {
                for (int tidx2 = p_idx; tidx2 <= q_idx; tidx2++)
                {
                    for (int ridx2 = s_idx; ridx2 <= f_idx; ridx2++)
                    {
                        // The target cell is left out; a container already standing there is not
                        // judged by this check.
                        if (ridx != ridx2 || tidx != tidx2)
                        {
                            CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx2, tidx2] : Program.gBay[bidx].HCell[ridx2, tidx2];
                            // A non-blank Slot marks a cell that is not usable. Such cells are
                            // ignored throughout this class, as are null cells.
                            if (ci2 != null && ci2.Slot.Trim() == "")
                            {
                                Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx2, tidx2] : Program.gBay[bidx].HCntr[ridx2, tidx2];
                                if (c2 != null)
                                {
                                    // Whatever the remembered flags or the answer, a taken cell
                                    // makes the position fail; the dialog only tells the user that
                                    // the spread area is occupied.
                                    if (Program.gDialogResult.LoadableOOG && !Program.gDialogResult.AllCancel)
                                    {
                                        return false;
                                    }
                                    else if (Program.gDialogResult.AllCancel)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        frmMessageBox msgBox = new frmMessageBox("Already occupied!", "HiStow", true, false, true, false);
                                        msgBox.setAnswer = SetAnswer;
                                        msgBox.ShowDialog();
                                        switch (g_Result)
                                        {
                                            case UserDialogResult.OK:
                                                return false;
                                            case UserDialogResult.No:
                                                return false;
                                            case UserDialogResult.AllOK:
                                                Program.gDialogResult.LoadableOOG = true;
                                                return false;
                                            case UserDialogResult.Cancel:
                                                Program.gDialogResult.AllCancel = true;
                                                return false;

                                        }
                                    }              
                                   
                                }
                            }
                        }
                    }
                }
            }

            // No spread, or no container anywhere in the spread rectangle, means the position
            // passes.
            return true;
        }
        
        
        /// <summary>
        /// Runs every dangerous-goods rule for putting UN number uno of class dgc into one cell,
        /// and returns false if any rule fails. An unknown uno/dgc pair shows a message and stops
        /// at once. After that each check runs regardless of earlier failures, so several messages
        /// can appear, each shown only when show_msg is true. FindLoadablePosition calls this with
        /// show_msg false to test cells quietly.
        /// </summary>
        public bool IsLoadablePositionForImdg(int bidx, int ridx, int tidx, HoldDeck dhidx, string dgc, string uno, bool show_msg)
        {
            string msg = "";

            // The pair lookup gives the record index used by most checks below. They index
            // gIMDGClass directly with it, so the early return is what keeps them from ever seeing
            // -1.
            int unoidx = Program.gImdg.IndexOf(uno, dgc);
            bool All_Ok_flag = true;

            if (unoidx == -1)
            {
                // Shown even when show_msg is false, because none of the later checks can run
                // without a record.
                MessageBox.Show("Entered UN number " + uno + " is incorrect.(no record or wrong class)\n"
                + "Please input correct UN number and class.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // CheckImdgClsUno compares dgc with the dotless class derived from the found record;
            // the location arguments play no part in it.
            msg = CheckImdgClsUno(bidx, ridx, tidx, dhidx, uno, dgc);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show("Entered UN number " + uno + " is incorrect.(no record or wrong class)\n" +
                        "Please input correct UN number and class.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // The result is cleared but the method goes on, so every rule still runs and can
                // add its own message for the same cell.
                All_Ok_flag = false;
            }

            // Stowage categories C, D and 05 fail here for any hold cell, which is why the message
            // says the cargo may not go under deck.
            msg = CheckImdgCategory(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    // imdg cargo can not stow in under deck
                    MessageBox.Show(dgc + "/" + uno + " is not permitted to load under deck.\n" +
                        "Please check stowage category.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }

            // Class 3, 2 or 21 cargo fails when a container with a temperature stands within one
            // row of the cell in the nearby bay range.
            msg = CheckImdgRF(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(dgc + "/" + uno + " is not permitted due to Reefer container.\n" +
                        "Please load it other location.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }

            // Fails when the record demands clearance from living quarters and the bay index lies
            // in the band around the hatch named by gGeneral.BgHatch.
            msg = CheckImdgClearLivingQuarter(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(dgc + "/" + uno + " must be stowed at the place cleared from living quarter.\n" +
                        "Please load it at the location where is one hold away from house deck.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }

            // Deck only: a marine pollutant fails in the first or last row of the bay that has a
            // usable cell.
            msg = CheckImdgPollution(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(dgc + "/" + uno + " can not be loaded at outmost rows\nbecause it is marine pollutant." +
                        "\nPlease load it at inside rows.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }            
                All_Ok_flag = false;
            }

            // Deck only: cargo with SourcesOfHeat '1' fails unless loaded stacks cover it on both
            // row sides and above.
            msg = CheckImdgShadeFromRadiant(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(dgc + "/" + uno + " must be loaded at the location protected from sources of heat." +
                         "\nPlease check loadable space.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }

            // On failure msg holds the conflicting container's position and its class/UN, which
            // the message embeds directly.
            msg = CheckImdgSegregation(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(dgc + "/" + uno + " and Cell Position - " + msg + " are required" +
                        "\nsegregation by Class/UN# or sub-risk lable.\nPlease check required segregation rule.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }

            // Only matters for records flagged SG26 and for deck cells; msg again carries the
            // conflicting container's position.
            msg = CheckImdgSG26(bidx, ridx, tidx, dhidx, unoidx);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(msg + ".\nThis cell position is not permitted due to SG26.\nPlease check required segregation rule.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }

            // This check takes uno and dgc rather than unoidx, and compares cargo-type groups
            // within one row either side.
            msg = CheckImdgSegregation2(bidx, ridx, tidx, dhidx, uno, dgc);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(msg + ".\nThis cell position is not permitted due to IMDG Segregation.\nPlease check segregation group and required segregation.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }
            // Compares dgc with the classes allowed by the bay's hold code list; it only looks at
            // hold cells that already hold a container.
            msg = CheckImdgSolasClassHold2(bidx, ridx, tidx, dhidx, dgc);
            if (msg != "")
            {
                if (show_msg)
                {
                    MessageBox.Show(msg + ".\nThis cell position is not permitted due to SOLAS'83.\nPlease check required SOLAS'83 rule.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                All_Ok_flag = false;
            }
            // True only when the lookup succeeded and none of the ten checks returned text.
            return All_Ok_flag;
        }

        /// <summary>
        /// Looks the UN number up in dgUno by first match, ignoring class, then derives the class
        /// through the index overload. That overload reads gIMDGClass at the found position without
        /// a range check, so the number must be present in dgUno.
        /// </summary>
        private string GetImdgClass(string uno)
        {
            // dgUno.IndexOf returns the first position holding this UN number, so when the same
            // number is listed under several classes only the first record is used.
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return GetImdgClass(unoidx);
        }

        /// <summary>
        /// Returns the record's class code with dots removed, e.g. '6.1' becomes '61'. When the
        /// plain class starts with 1, ExtendClassOrDivision is returned instead, also without dots.
        /// This dotless form is the one compared with dgc and looked up in dgCls elsewhere in this
        /// class.
        /// </summary>
        private string GetImdgClass(int unoidx)
        {
            if (Program.gIMDGClass[unoidx].ClassOrDivision.Replace(".", "").StartsWith("1"))
                return Program.gIMDGClass[unoidx].ExtendClassOrDivision.Replace(".", "");
            return Program.gIMDGClass[unoidx].ClassOrDivision.Replace(".", "");
        }

        /// <summary>
        /// First-match lookup by UN number alone, then the index overload; the number must exist in
        /// dgUno.
        /// </summary>
        private string GetImdgCategory(string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return GetImdgCategory(unoidx);
        }

        /// <summary>
        /// The category is the record's ExtendStowage text as stored; CheckImdgCategory compares it
        /// untrimmed with 'C', 'D' and '05'.
        /// </summary>
        private string GetImdgCategory(int unoidx)
        {
            return Program.gIMDGClass[unoidx].ExtendStowage;
        }

        /// <summary>
        /// Pair lookup by UN number and class. A pair that is not found gives -1, which the index
        /// overload turns into an empty list.
        /// </summary>
        private List<string> GetImdgClassAndSubsidiaryList(string uno, string dgc)
        {
            int unoidx = Program.gImdg.IndexOf(uno, dgc);
            return GetImdgClassAndSubsidiaryList(unoidx);
        }

        /// <summary>
        /// Lists the record's class followed by each subsidiary risk, all without dots, keeping
        /// only codes found in gImdg.dgCls so every entry can index the dgSeg table and the
        /// extended lists. Example: class '3' with SubsidiaryRisk '6.1/8' gives '3', '61', '8' when
        /// all three are in dgCls; a code absent from dgCls is dropped silently. A negative index
        /// gives an empty list.
        /// </summary>
        private List<string> GetImdgClassAndSubsidiaryList(int unoidx)
        {
            List<string> lstok = new List<string>();
            if (unoidx < 0) return lstok;

            string uclass = "";
            // The upper bound is taken from dgUno, while the data is read from gIMDGClass at the
            // same position, so both lists are indexed in step.
            if (unoidx >= 0 && unoidx < Program.gImdg.dgUno.Count)
            {
                uclass = GetImdgClass(unoidx);
                if (Program.gImdg.dgCls.IndexOf(uclass) >= 0)
                {
                    lstok.Add(uclass);
                }

                // SubsidiaryRisk holds several risks separated by '/'. A blank value adds nothing
                // beyond the main class.
                string sr = Program.gIMDGClass[unoidx].SubsidiaryRisk.Trim();
                if (sr != "")
                {
                    string[] strsr = sr.Split('/');

                    if (sr.Length > 0)
                    {
                        foreach (string str in strsr)
                        {
                            // Each risk gets the same dot removal as the main class, so the codes
                            // compare equal to dgCls entries.
                            uclass = str.Replace(".", "");

                            if (Program.gImdg.dgCls.IndexOf(uclass) >= 0)
                            {
                                lstok.Add(uclass);
                            }
                        }
                    }
                }
            }
            return lstok;
        }
        
        /// <summary>
        /// Pair lookup, then the index overload; an unknown pair returns an empty text.
        /// </summary>
        private string GetSG72(string uno, string dgc)
        {
            int unoidx = Program.gImdg.IndexOf(uno, dgc);
            return GetSG72(unoidx);
        }

        /// <summary>
        /// Returns the record's SG72 group text, trimmed, or empty for a negative index. The
        /// segregation checks exempt two goods from each other only when this text is non-empty and
        /// identical for both, so an empty value never exempts anything.
        /// </summary>
        private string GetSG72(int unoidx)
        {
            string g72 = "";
            if (unoidx < 0) return g72;
            // Trimming means trailing spaces in the stored value cannot stop two records from
            // matching.
            g72 = Program.gIMDGClass[unoidx].SegregaionSG72.Trim();

            return g72;
        }

        /// <summary>
        /// First-match lookup by UN number alone; the overload below returns an empty list when the
        /// number is not found.
        /// </summary>
        private List<string> GetImdgCargoTypeList(string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return GetImdgCargoTypeList(unoidx);
        }

        /// <summary>
        /// Pair lookup variant, for containers' IMDG entries, which carry both UN number and class.
        /// </summary>
        private List<string> GetImdgCargoTypeList(string uno, string dgc)
        {
            int unoidx = Program.gImdg.IndexOf(uno, dgc);
            return GetImdgCargoTypeList(unoidx);
        }

        /// <summary>
        /// Returns CargoType1, CargoType2 and CargoType3 in that order: always three entries for a
        /// valid index, even when some are blank. CheckImdgSegregation2 compares these values with
        /// one-based positions in the ExtendSegregation2 lists.
        /// </summary>
        private List<string> GetImdgCargoTypeList(int unoidx)
        {
            List<string> strList = new List<string>();
            if (unoidx < 0) return strList;

            strList.Add(Program.gIMDGClass[unoidx].CargoType1);
            strList.Add(Program.gIMDGClass[unoidx].CargoType2);
            strList.Add(Program.gIMDGClass[unoidx].CargoType3);

            return strList;
        }

        /// <summary>
        /// Turns a zero-based position in an ExtendSegregation2 list into the group name printed in
        /// messages. Position 0 corresponds to cargo type value '1' and position 17 to '18'. Any
        /// other position returns an empty string, so a longer list still works but prints no name.
        /// </summary>
        private string GetImdgCargoTypeName(int Index)
        {
            string str = "";
            switch (Index)
            {
                case 0:
                    str += "Acids";
                    break;
                case 1:
                    str += "Ammonium";
                    break;
                case 2:
                    str += "Bromate";
                    break;
                case 3:
                    str += "Chlorates";
                    break;
                case 4:
                    str += "Chlorites";
                    break;
                case 5:
                    str += "Cyanides";
                    break;
                case 6:
                    str += "Heavy Metal and their salts";
                    break;
                case 7:
                    str += "Hypochlorites";
                    break;
                case 8:
                    str += "Lead and its compounds";
                    break;
                case 9:
                    str += "Liquid Halogenated Hydrocarbons";
                    break;
                case 10:
                    str += "Mercury and Mercury compounds";
                    break;
                case 11:
                    str += "Nitrites and their mixtures";
                    break;
                case 12:
                    str += "Perchlorates";
                    break;
                case 13:
                    str += "Permanganates";
                    break;
                case 14:
                    str += "Powdered Metals";
                    break;
                case 15:
                    str += "Peroxides";
                    break;
                case 16:
                    str += "Azides";
                    break;
                case 17:
                    str += "Alkalis and iron oxide";
                    break;
            }
            return str;
        }
  
        
        /// <summary>
        /// Returns empty when the pair exists and dgc equals the class GetImdgClass derives from
        /// the record; otherwise it returns a short reason. Example: a record whose class is '2.1'
        /// derives '21', so dgc must be '21', not '2.1'. The location arguments are not used.
        /// </summary>
        public string CheckImdgClsUno(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno, string dgc)
        {
            string msg = "";

            int unoidx = Program.gImdg.IndexOf(uno, dgc);

            if (unoidx < 0)
            {
                // Reached when the pair lookup fails; no class comparison is possible then.
                msg = "Wrong UN#";
                return msg;
            }
            else
            {
                string cls = GetImdgClass(unoidx);
                if (dgc != cls)
                {
                    // The reason shows the entered pair and, after '=>', the class the record
                    // gives it.
                    msg = "Wrong CLS/UN " + dgc + "/" + uno + " => " + cls + "/" + uno;
                    return msg;
                }
                else
                {
                    return msg;
                }            
            }
        }


        /// <summary>
        /// Applies to hold cells holding a container with IMDG entries. For each entry it scans the
        /// bay's hold code list in gImdgInfo, takes the text between the first '(' and the first
        /// ')' of each code, drops dots, and compares the result with the entry's DGClass. Every
        /// code whose class differs overwrites msg, so the result names the last such code.
        /// </summary>
        public string CheckImdgSolasClassHold(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            string msg = "";

            if (dhidx == HoldDeck.Hold)
            {
                BayInfo bay = Program.gBay[bidx];
                CellInfo ci = Program.gBay[bidx].HCell[ridx, tidx];
                if (ci != null && ci.Slot.Trim() == "")
                {
                    Cntr c = Program.gBay[bidx].HCntr[ridx, tidx];
                    if (c != null && c.lstIMDG.Count > 0)
                    {
                        for (int i = 0; i < c.lstIMDG.Count; i++)
                        {
                            string c_es_class = c.lstIMDG[i].DGClass;
                            // gImdgInfo is indexed by the numeric value of dhidx and by the bay
                            // index; NoImdg is how many codes that bay and level have.
                            for (int imdgCodeIdx = 0; imdgCodeIdx < Program.gImdgInfo[(int)dhidx, bidx].NoImdg; imdgCodeIdx++)
                            {
                                string str = Program.gImdgInfo[(int)dhidx, bidx].ImdgCode[imdgCodeIdx].Trim();
                                int sIdx = str.IndexOf('(');
                                int fIdx = 0;
                                // Codes without '(' give no class to compare and are skipped.
                                if (sIdx == -1) continue;

                                fIdx = str.IndexOf(')');
                                // Example: a code ending in '(2.1)' yields '21', which is then
                                // compared with the entry's DGClass text as stored.
                                string str_tmp = str.Substring(sIdx + 1, fIdx - sIdx - 1);
                                str_tmp = str_tmp.Replace(".", "");
                                if (c_es_class != str_tmp)
                                {
                                    msg = "(HOLD) PERMISSION CLASS(" + str_tmp + ")";
                                }
                            }
                        }
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// Same scan as CheckImdgSolasClassHold, but it compares the given class dgc with the
        /// bracketed classes instead of the entries on the container. It still returns empty unless
        /// the hold cell is usable and already holds a container, whatever that container carries.
        /// </summary>
        public string CheckImdgSolasClassHold2(int bidx, int ridx, int tidx, HoldDeck dhidx, string dgc)
        {
            string msg = "";

            if (dhidx == HoldDeck.Hold)
            {
                BayInfo bay = Program.gBay[bidx];
                CellInfo ci = Program.gBay[bidx].HCell[ridx, tidx];
                if (ci != null && ci.Slot.Trim() == "")
                {
                    Cntr c = Program.gBay[bidx].HCntr[ridx, tidx];
                    if (c != null)
                    {
                        // dgc replaces the per-entry DGClass loop of CheckImdgSolasClassHold; the
                        // rest of the scan is the same, including the rule that the last mismatch
                        // wins.
                        string c_es_class = dgc;
                        for (int imdgCodeIdx = 0; imdgCodeIdx < Program.gImdgInfo[(int)dhidx, bidx].NoImdg; imdgCodeIdx++)
                        {
                            string str = Program.gImdgInfo[(int)dhidx, bidx].ImdgCode[imdgCodeIdx].Trim();
                            int sIdx = str.IndexOf('(');
                            int fIdx = 0;
                            if (sIdx == -1) continue;

                            fIdx = str.IndexOf(')');
                            string str_tmp = str.Substring(sIdx + 1, fIdx - sIdx - 1);
                            str_tmp = str_tmp.Replace(".", "");
                            if (c_es_class != str_tmp)
                            {
                                msg = "(HOLD) PERMISSION CLASS(" + str_tmp + ")";
                            }
                        }
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// Compares the cargo's class and subsidiary codes with the bay's code list for this level.
        /// A code may end in the letter L, M, B or A; a final digit means no letter. A plain match
        /// fails at once. With a letter, the match fails only when its condition holds: L when
        /// Cargocase is 'L', M for a flash point below 0, B for 0 to 22, A for 23 or more. The
        /// first failure returns '(Hold) ' or '(Deck) ' plus the matching code.
        /// </summary>
        public string CheckImdgSolas83(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // An unknown record, or one whose codes are all absent from dgCls, gives an empty
            // list, and the check passes.
            List<string> lstClsNSubr = GetImdgClassAndSubsidiaryList(unoidx);
            if (lstClsNSubr.Count > 0)
            {
                for (int i = 0; i < lstClsNSubr.Count; i++)
                {
                    // Every class or subsidiary code is tried against every code in the bay's list
                    // for this level.
                    for (int imdgCodeIdx = 0; imdgCodeIdx < Program.gImdgInfo[(int)dhidx, bidx].NoImdg; imdgCodeIdx++)
                    {
                        string str = Program.gImdgInfo[(int)dhidx, bidx].ImdgCode[imdgCodeIdx].Trim();
                        string str_tmp = "";
                        if (str.Length > 0)
                        {
                            // Splits the last character off as a suffix unless IsNumber accepts
                            // it. Example: '3B' gives str '3' and suffix 'B'; '21' keeps str '21'
                            // with no suffix.
                            str_tmp = str.Substring(str.Length - 1, 1);
                            if (Program.gFunction.IsNumber(str_tmp))
                            {
                                str_tmp = "";
                            }
                            else
                            {
                                str = str.Substring(0, str.Length - 1);
                            }

                            // The comparison uses the code with its letter removed, so '3B'
                            // matches class '3'.
                            if (lstClsNSubr[i] == str)
                            {
                                if (str_tmp != "")
                                {
                                    if (str_tmp == "L")
                                    {
                                        // Cargocase must be exactly 'L' for an L code to fail.
                                        if (Program.gIMDGClass[unoidx].Cargocase == "L")
                                        {
                                            msg = str + str_tmp;
                                        }
                                    }
                                    else
                                    {
                                        // FlashPoint must end in 'C' and the rest must pass
                                        // IsNumber; otherwise the letter condition counts as not
                                        // met and this code passes. Example: '30C' gives 30, which
                                        // meets an A code. Int16.Parse limits the value to the
                                        // short range.
                                        string fp = Program.gIMDGClass[unoidx].FlashPoint.Trim();
                                        if (fp.Length > 0)
                                        {
                                            if (fp.Substring(fp.Length - 1, 1) == "C")
                                            {
                                                fp = fp.Substring(0, fp.Length - 1);
                                                if (Program.gFunction.IsNumber(fp))
                                                {
                                                    short fp_int = Int16.Parse(fp);

                                                    if (str_tmp == "M")
                                                    {
                                                        if (fp_int < 0)
                                                        {
                                                            msg = str + str_tmp;
                                                        }
                                                    }
                                                    else if (str_tmp == "B")
                                                    {
                                                        // B covers flash points from 0 up to 22 inclusive;
                                                        // 23 falls to A.
                                                        if (fp_int >= 0 && fp_int < 23)
                                                        {
                                                            msg = str + str_tmp;
                                                        }
                                                    }
                                                    else if (str_tmp == "A")
                                                    {
                                                        if (fp_int >= 23)
                                                        {
                                                            msg = str + str_tmp;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A code with no letter fails on the class match alone; msg is
                                    // the plain class or subsidiary code.
                                    msg = lstClsNSubr[i];
                                }

                                // Only a code that matched and met its condition leaves msg
                                // non-empty here. The level prefix is added just before returning
                                // the first such failure.
                                if (msg != "")
                                {
                                    if (dhidx == HoldDeck.Hold)
                                        msg = "(Hold) " + msg;
                                    else msg = "(Deck) " + msg;
                                    return msg;
                                }
                            }
                        }
                    }
                }
            }
            // Empty when no code matched, or when every match had a letter whose condition was not
            // met.
            return msg;
        }

        /// <summary>
        /// First-match lookup by UN number, ignoring class, before delegating to the index
        /// overload.
        /// </summary>
        private string CheckImdgCategory(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            // check uno
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgCategory(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// Categories C, D and 05 are treated as on deck only: any hold placement returns a reason
        /// naming the category, and every other category passes. Only dhidx and unoidx affect the
        /// result.
        /// </summary>
        private string CheckImdgCategory(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // check stowage category
            string cat = GetImdgCategory(unoidx);
            // The comparison is exact, so the category must be stored as 'C', 'D' or '05' with no
            // surrounding spaces.
            if (cat == "C" || cat == "D" || cat == "05")
            {
                if (dhidx != HoldDeck.Deck)
                {
                    msg = "Stwg Category : " + cat + "(On Deck Only)";
                    return msg;
                }
            }
            return msg;

        }

        /// <summary>
        /// First-match lookup by UN number alone before delegating.
        /// </summary>
        private string CheckImdgRF(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgRF(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// Only cargo whose class or subsidiary is 3, 2 or 21 is checked. For those, every usable
        /// cell in the bay range from GetCheckImdgBayIndex is scanned at this level. The first
        /// container with non-blank Temperature within one row either side of ridx, at any tier,
        /// fails the check with its bay, row and tier. Other classes always pass.
        /// </summary>
        private string CheckImdgRF(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // Subsidiary risks count too, so a cargo whose subsidiary is 3 is checked when '3' is
            // listed in dgCls.
            List<string> lstClsNSubr = GetImdgClassAndSubsidiaryList(unoidx);
            bool cls3n21n23 = false;

            // check fire risk
            if (lstClsNSubr.Count > 0)
            {
                // One match in the class or subsidiary list is enough; the loop stops at the
                // first.
                for (int i = 0; i < lstClsNSubr.Count; i++)
                {
                    if (lstClsNSubr[i] == "3" || lstClsNSubr[i] == "2" || lstClsNSubr[i] == "21")
                    {
                        cls3n21n23 = true;
                        break;
                    }
                }
            }

            if (cls3n21n23)
            {
                // Grid maxima follow dhidx, so a hold check scans the hold grids of the bays in
                // the range.
                int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
                int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

                int sbidx = -1;
                int fbidx = -1;
                // The bay range is always computed with deck positions and step 0, whatever dhidx
                // is, while the cells read below follow dhidx.
                GetCheckImdgBayIndex(bidx, HoldDeck.Deck, 0, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                // Only the target cell itself is skipped; other tiers of the same
                                // row in the same bay are part of the search.
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci != null && ci.Slot.Trim() == "")
                                    {
                                        // Only the container's Temperature text matters here; the
                                        // cell's Reefer marker is not consulted.
                                        Cntr c = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c != null && c.Temperature.Trim() != "")
                                        {
                                            // A row distance below 2 means the same row or the one
                                            // next to it. For ridx 4, rows 3, 4 and 5 count,
                                            // whatever the tier or the bay within the range.
                                            if (Math.Abs(ridx2 - ridx) < 2)
                                            {
                                                msg = "Seg with R/F " + c.Bay + c.Row + c.Tier;
                                                return msg;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return msg;
        }

        /// <summary>
        /// First-match lookup by UN number alone before delegating.
        /// </summary>
        private string CheckImdgClearLivingQuarter(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgClearLivingQuarter(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// For records with ClearLivingQuarters 'Y', rejects bays whose index lies in a band around
        /// hatch gGeneral.BgHatch. The band runs from a sub-bay of the hatch before it (aftBroder)
        /// to a sub-bay of BgHatch itself (fwdBorder). With fewer than three sub-bays the edge one
        /// is used: the first of BgHatch and the last of the previous hatch. With three or more,
        /// the middle one at index 1 is used. Other records always pass.
        /// </summary>
        private string CheckImdgClearLivingQuarter(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // The flag is compared exactly with 'Y'; other records skip the band computation and
            // pass.
            if (Program.gIMDGClass[unoidx].ClearLivingQuarters == "Y")
            {
                int aftBroder = -1;
                int fwdBorder = -1;
                int ssz;
                // When BgHatch is not a valid hatch index, fwdBorder stays -1 and no bay index can
                // fall inside the band.
                if (Program.gGeneral.BgHatch < Program.gGeneral.NoHatches)
                {
                    // The sub-bay count of BgHatch decides which of its sub-bays gives the upper
                    // border.
                    ssz = Program.gHatch[Program.gGeneral.BgHatch].SubBayCount;
                    if (ssz < 3)
                    {
                        fwdBorder = Program.gHatch[Program.gGeneral.BgHatch].SubBay[0].bidx;
                    }
                    else
                    {
                        fwdBorder = Program.gHatch[Program.gGeneral.BgHatch].SubBay[1].bidx;
                    }
                }
                // For BgHatch 0 there is no previous hatch, so aftBroder stays -1 and the band
                // starts at bay 0.
                if (Program.gGeneral.BgHatch > 0)
                {
                    ssz = Program.gHatch[Program.gGeneral.BgHatch - 1].SubBayCount;
                    if (ssz < 3)
                    {
                        // ssz - 1 is the last sub-bay of the previous hatch; with ssz 2 that is
                        // index 1, the same index the three-or-more case uses.
                        aftBroder = Program.gHatch[Program.gGeneral.BgHatch - 1].SubBay[ssz - 1].bidx;
                    }
                    else
                    {
                        aftBroder = Program.gHatch[Program.gGeneral.BgHatch - 1].SubBay[1].bidx;
                    }
                }

                // Inclusive on both ends. Example: aftBroder 10 and fwdBorder 12 reject bays 10,
                // 11 and 12.
                if (bidx >= aftBroder && bidx <= fwdBorder)
                {
                    msg = "Clear Living Quarters";
                    return msg;
                }
            }
            return msg;
        }

        /// <summary>
        /// First-match lookup by UN number alone before delegating.
        /// </summary>
        private string CheckImdgPollution(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgPollution(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// Deck only: a record with any MarinePollutant text fails when ridx is the lowest or
        /// highest row index that has a usable cell in this bay, as found by GetOutmostRowIndex.
        /// Hold cells, inner rows, and bays without usable cells pass.
        /// </summary>
        private string CheckImdgPollution(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // Hold cells return empty straight away.
            if (dhidx == HoldDeck.Deck)
            {
                if (Program.gIMDGClass[unoidx].MarinePollutant.Trim() != "")
                {
                    int srowIdx = -1;
                    int frowIdx = -1;
                    // A bay with no usable cell at this level makes GetOutmostRowIndex return
                    // false, and the check passes.
                    if (GetOutmostRowIndex(bidx, dhidx, ref srowIdx, ref frowIdx))
                    {
                        // Outmost rows are found per bay and per level, so bays of different width
                        // have different edge rows.
                        if (ridx == srowIdx || ridx == frowIdx)
                        {
                            msg = "Marine Pollution";
                            return msg;
                        }
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// First-match lookup by UN number alone before delegating.
        /// </summary>
        private string CheckImdgShadeFromRadiant(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgShadeFromRadiant(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// Deck-only check for records with SourcesOfHeat '1'. It looks in three directions from
        /// the cell: toward lower row indices, toward higher row indices, and upward. Each
        /// direction walks outward and succeeds at the first row, or tier, where the sub-bays of
        /// this hatch together hold containers whose bay Size values add up to at least this bay's
        /// Size. If any direction finds no such place, the cell fails with 'Protected from sources
        /// of heat'.
        /// </summary>
        private string CheckImdgShadeFromRadiant(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";
            bool bFound = false;

            // on deck only
            if (dhidx == HoldDeck.Deck)
            {
                // radiant heat
                if (Program.gIMDGClass[unoidx].SourcesOfHeat == "1")
                {
                    // dhidx is already Deck inside this branch, so these always pick the deck
                    // maxima.
                    int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
                    int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

                    bool bDgOk = true;
                    // chkBay's Size is the total that the loaded sub-bays must reach for a row or
                    // tier to count as covering the cell.
                    BayInfo chkBay = Program.gBay[bidx];
                    // Sub-bays of the same hatch are summed, so containers stowed in neighbouring
                    // sub-bays at the same row and tier count toward covering the cell.
                    int chkHatch = Program.gGeneral.GetHatchIndex(bidx);

                    // fore part
                    if (bDgOk)
                    {
                        bool bcencrv = false;
                        // Walks from the next lower row index down to 0 at the same tier, and
                        // stops at the first row that covers the cell.
                        for (int ridx2 = ridx - 1; ridx2 >= 0; ridx2--)
                        {
                            if (ridx2 >= 0 && ridx2 < maxRows)
                            {
                                int tsize = 0;
                                bFound = false;
                                // Adds the numeric Size of each sub-bay holding a container in
                                // that usable row and tier. Example: this bay has Size '4'; two
                                // sub-bays of Size '2' both loaded there sum to 4 and cover it,
                                // while only one of them gives 2 and the walk continues. Size must
                                // parse as an integer.
                                if (Program.gHatch[chkHatch].SubBayCount > 0)
                                {
                                    for (int sbidx = 0; sbidx < Program.gHatch[chkHatch].SubBayCount; sbidx++)
                                    {
                                        BayInfo bay = Program.gHatch[chkHatch].SubBay[sbidx];
                                        if (bay != null)
                                        {
                                            if (bay.DCell[ridx2, tidx] != null && bay.DCell[ridx2, tidx].Slot.Trim() == ""
                                                && bay.DCntr[ridx2, tidx] != null)
                                            {
                                                tsize += int.Parse(bay.Size);
                                                if (chkBay == bay)
                                                {
                                                    bFound = true;
                                                }
                                            }
                                        }
                                    }

                                }
                                // A row summing to less than this bay's own Size leaves a gap, so
                                // the walk moves one row further out.
                                if (tsize < int.Parse(chkBay.Size))
                                {
                                    continue;
                                }
                                else
                                {
                                    bcencrv = true;
                                    break;
                                }
                            }
                        }
                        // No covering row on that side means the cell is exposed. The remaining
                        // directions are then skipped because bDgOk is false.
                        if (!bcencrv)
                        {
                            bDgOk = false;
                        }
                    }

                    // aft part
                    if (bDgOk)
                    {
                        bool bcencrv = false;
                        // Same walk toward higher row indices, up to the last row of the grid.
                        for (int ridx2 = ridx + 1; ridx2 < maxRows; ridx2++)
                        {
                            if (ridx2 >= 0 && ridx2 < maxRows)
                            {
                                int tsize = 0;
                                bFound = false;
                                if (Program.gHatch[chkHatch].SubBayCount > 0)
                                {
                                    for (int sbidx = 0; sbidx < Program.gHatch[chkHatch].SubBayCount; sbidx++)
                                    {
                                        BayInfo bay = Program.gHatch[chkHatch].SubBay[sbidx];
                                        if (bay != null)
                                        {
                                            if (bay.DCell[ridx2, tidx] != null && bay.DCell[ridx2, tidx].Slot.Trim() == ""
                                                && bay.DCntr[ridx2, tidx] != null)
                                            {
                                                tsize += int.Parse(bay.Size);
                                                if (chkBay == bay)
                                                {
                                                    bFound = true;
                                                }
                                            }
                                        }
                                    }

                                }
                                if (tsize < int.Parse(chkBay.Size))
                                {
                                    continue;
                                }
                                else
                                {
                                    bcencrv = true;
                                    break;
                                }
                            }
                        }
                        if (!bcencrv)
                        {
                            bDgOk = false;
                        }
                    }

                    // up
                    if (bDgOk)
                    {
                        bool bcencrv = false;
                        // The upward walk keeps the same row and goes one tier higher each time,
                        // up to the top deck tier.
                        for (int tidx2 = tidx + 1; tidx2 < maxTiers; tidx2++)
                        {
                            if (tidx2 >= 0 && tidx2 < maxTiers)
                            {
                                int tsize = 0;
                                bFound = false;
                                if (Program.gHatch[chkHatch].SubBayCount > 0)
                                {
                                    for (int sbidx = 0; sbidx < Program.gHatch[chkHatch].SubBayCount; sbidx++)
                                    {
                                        BayInfo bay = Program.gHatch[chkHatch].SubBay[sbidx];
                                        if (bay != null)
                                        {
                                            if (bay.DCell[ridx, tidx2] != null && bay.DCell[ridx, tidx2].Slot.Trim() == ""
                                                && bay.DCntr[ridx, tidx2] != null)
                                            {
                                                tsize += int.Parse(bay.Size);
                                                if (chkBay == bay)
                                                {
                                                    bFound = true;
                                                }
                                            }
                                        }
                                    }

                                }
                                if (tsize < int.Parse(chkBay.Size))
                                {
                                    continue;
                                }
                                else
                                {
                                    bcencrv = true;
                                    break;
                                }
                            }
                        }
                        if (!bcencrv)
                        {
                            bDgOk = false;
                        }
                    }

                    // Any one exposed direction is enough to fail; all three must be covered for
                    // the cell to pass.
                    if (!bDgOk)
                    {
                        msg = "Protected from sources of heat";                        
                        return msg;
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// First-match lookup by UN number alone before delegating.
        /// </summary>
        private string CheckImdgSegregation(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgSegregation(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// Compares every class and subsidiary of the cargo with those of the IMDG entries on other
        /// containers, taking the rule from gImdg.dgSeg indexed by their positions in dgCls. Three
        /// areas are scanned, each with its own rules: the same bay, the near bay range (step 0),
        /// and the wider range (step 1). Entries with the same record index, or a shared non-empty
        /// SG72, are exempt. The first conflict returns the other container's position with its
        /// class/UN.
        /// </summary>
        private string CheckImdgSegregation(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            List<string> lstClsNSubr = GetImdgClassAndSubsidiaryList(unoidx);
            // No recognised class means nothing to compare against the table, so the cargo passes.
            if (lstClsNSubr.Count <= 0) return msg;

            // The candidate's SG72 is read once and compared with each neighbour entry's.
            string g72 = GetSG72(unoidx);

            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            BayInfo chkBay = Program.gBay[bidx];
            // chkci is the target cell at this level. Unless it is usable, none of the three scans
            // runs and the result is empty.
            CellInfo chkci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            // centre bay

            if (chkci != null && chkci.Slot.Trim() == "")
            {
                // Same-bay scan: every row and tier of this bay at this level, except the target
                // cell.
                for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                {
                    for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                    {
                        if (ridx2 != ridx || tidx2 != tidx)
                        {
                            CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx2, tidx2] : Program.gBay[bidx].HCell[ridx2, tidx2];
                            if (ci2 != null && ci2.Slot.Trim() == "")
                            {
                                Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx2, tidx2] : Program.gBay[bidx].HCntr[ridx2, tidx2];
                                // Containers without IMDG entries cannot conflict and are skipped.
                                if (c2 != null && c2.lstIMDG.Count > 0)
                                {
                                    // IMDGClass and Subsidiary        
                                    if (lstClsNSubr.Count > 0)
                                    {
                                        for (int i = 0; i < lstClsNSubr.Count; i++)
                                        {
                                            // The candidate code's dgCls position selects the
                                            // table row.
                                            int idx1 = Program.gImdg.dgCls.IndexOf(lstClsNSubr[i]);
                                            if (idx1 < 0)
                                            {
                                                continue;
                                            }

                                            for (int j = 0; j < c2.lstIMDG.Count; j++)
                                            {
                                                // Each neighbour entry is resolved by pair lookup.
                                                // An unknown pair gives -1, which GetSG72 and
                                                // GetImdgClassAndSubsidiaryList turn into empty
                                                // values.
                                                int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[j].UNNo, c2.lstIMDG[j].DGClass);
                                                string g72_2 = GetSG72(idx2);
                                                // The same record on both sides is never segregated
                                                // from itself.
                                                if (unoidx == idx2)
                                                {
                                                    continue;
                                                }
                                                else if (g72.Length > 0 && g72 == g72_2)
                                                {
                                                    continue;
                                                }

                                                // The neighbour entry's own class and subsidiaries
                                                // give the table columns.
                                                List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[j].UNNo, c2.lstIMDG[j].DGClass);
                                                if (lstClsNSubr2.Count > 0)
                                                {
                                                    for (int u = 0; u < lstClsNSubr2.Count; u++)
                                                    {
                                                        int idx3 = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[u]);
                                                        if (idx3 < 0)
                                                        {
                                                            continue;
                                                        }

                                                        // The row index is the candidate's class position
                                                        // and the column is the neighbour's; the text in
                                                        // that table cell is the rule code handled by the
                                                        // switch.
                                                        string xseg = Program.gImdg.dgSeg[idx1, idx3];
                                                        switch (xseg)
                                                        {
                                                            // Same bay, code 2: conflict when the rows differ by
                                                            // less than 2, so the same row or an adjacent one,
                                                            // at any tier.
                                                            case "2":
                                                                if (Math.Abs(ridx - ridx2) < 2)
                                                                {
                                                                    msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                    return msg;
                                                                }
                                                                break;
                                                            // Same bay, code 3: on deck, conflict within 2 rows
                                                            // either side, e.g. ridx 4 against rows 2 to 6. In
                                                            // the hold, any container in the bay conflicts.
                                                            case "3":
                                                                if (dhidx == HoldDeck.Deck)
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 3)
                                                                    {
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                        return msg;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                    return msg;
                                                                }
                                                                break;
                                                            // Same bay, code 4: any container in the bay
                                                            // conflicts, at any row, on deck or in the hold.
                                                            case "4":
                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                return msg;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // fore bay
                int sbidx = -1;
                int fbidx = -1;
                // Near range (step 0) of bay indices around bidx. It includes bidx itself, so
                // cells of the same bay are checked again here under the near-range rules.
                GetCheckImdgBayIndex(bidx, dhidx, 0, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            // IMDGClass and Subsidiary        
                                            if (lstClsNSubr.Count > 0)
                                            {
                                                for (int i = 0; i < lstClsNSubr.Count; i++)
                                                {
                                                    int idx1 = Program.gImdg.dgCls.IndexOf(lstClsNSubr[i]);
                                                    if (idx1 < 0)
                                                    {
                                                        continue;
                                                    }

                                                    for (int j = 0; j < c2.lstIMDG.Count; j++)
                                                    {
                                                        int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[j].UNNo, c2.lstIMDG[j].DGClass);
                                                        string g72_2 = GetSG72(idx2);
                                                        if (unoidx == idx2)
                                                        {
                                                            continue;
                                                        }
                                                        else if (g72.Length > 0 && g72 == g72_2)
                                                        {
                                                            continue;
                                                        }
                                                        
                                                        List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[j].UNNo, c2.lstIMDG[j].DGClass);
                                                        if (lstClsNSubr2.Count > 0)
                                                        {
                                                            for (int u = 0; u < lstClsNSubr2.Count; u++)
                                                            {
                                                                int idx3 = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[u]);
                                                                if (idx3 < 0)
                                                                {
                                                                    continue;
                                                                }

                                                                string xseg = Program.gImdg.dgSeg[idx1, idx3];
                                                                switch (xseg)
                                                                {
                                                                    // Near range, code 2: the same one-row distance rule
                                                                    // as in the same bay.
                                                                    case "2":
                                                                        if (Math.Abs(ridx - ridx2) < 2)
                                                                        {
                                                                            msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                            return msg;
                                                                        }
                                                                        break;
                                                                    // Near range, code 3: within 2 rows either side on
                                                                    // deck, but only the same or an adjacent row in the
                                                                    // hold.
                                                                    case "3":
                                                                        if (dhidx == HoldDeck.Deck)
                                                                        {
                                                                            if (Math.Abs(ridx - ridx2) < 3)
                                                                            {
                                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                                return msg;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Math.Abs(ridx - ridx2) < 2)
                                                                            {
                                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                                return msg;
                                                                            }
                                                                        }
                                                                        break;

                                                                    // Near range, code 4: conflicts only in the hold and
                                                                    // only within one row. On deck it passes here,
                                                                    // though the wider-range scan below rejects code 4
                                                                    // at any row distance.
                                                                    case "4":
                                                                        if (dhidx == HoldDeck.Hold)
                                                                        {
                                                                            if (Math.Abs(ridx - ridx2) < 2)
                                                                            {
                                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                                return msg;
                                                                            }
                                                                        }
                                                                        break;
                                                                    default:
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // aft bay
                sbidx = -1;
                fbidx = -1;
                // Wider range (step 1). Only codes 3 and 4 are checked here, with no row distance:
                // 3 conflicts only in the hold, 4 on either level.
                GetCheckImdgBayIndex(bidx, dhidx, 1, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            // IMDGClass and Subsidiary        
                                            if (lstClsNSubr.Count > 0)
                                            {
                                                for (int i = 0; i < lstClsNSubr.Count; i++)
                                                {
                                                    int idx1 = Program.gImdg.dgCls.IndexOf(lstClsNSubr[i]);
                                                    if (idx1 < 0)
                                                    {
                                                        continue;
                                                    }

                                                    for (int j = 0; j < c2.lstIMDG.Count; j++)
                                                    {
                                                        int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[j].UNNo, c2.lstIMDG[j].DGClass);
                                                        string g72_2 = GetSG72(idx2);
                                                        if (unoidx == idx2)
                                                        {
                                                            continue;
                                                        }
                                                        else if (g72.Length > 0 && g72 == g72_2)
                                                        {
                                                            continue;
                                                        }

                                                        List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[j].UNNo, c2.lstIMDG[j].DGClass);
                                                        if (lstClsNSubr2.Count > 0)
                                                        {
                                                            for (int u = 0; u < lstClsNSubr2.Count; u++)
                                                            {
                                                                int idx3 = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[u]);
                                                                if (idx3 < 0)
                                                                {
                                                                    continue;
                                                                }

                                                                string xseg = Program.gImdg.dgSeg[idx1, idx3];
                                                                switch (xseg)
                                                                {
                                                                    // Code 3 in the wider range: any container in a hold
                                                                    // bay of the range conflicts, regardless of row. On
                                                                    // deck this code passes here.
                                                                    case "3":
                                                                        if (dhidx == HoldDeck.Hold)
                                                                        {
                                                                            msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                            return msg;
                                                                        }
                                                                        break;


                                                                    // Code 4 anywhere in the wider range conflicts, on
                                                                    // deck and in the hold.
                                                                    case "4":
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[u] + "/" + c2.lstIMDG[j].UNNo + ")";
                                                                        return msg;
                                                                    default:
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Empty when the target cell is not usable or no area produced a conflict.
            return msg;
        }

        /// <summary>
        /// Applies only to records whose SG26 flag is 'Y', and only on deck. It looks for
        /// containers whose entries carry class or subsidiary 21 or 3, in the same bay and in the
        /// near bay range. The first one within 2 rows either side of ridx fails the check, with
        /// its position and class/UN. No SG72 or same-record exemption is applied here.
        /// </summary>
        private string CheckImdgSG26(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // The flag is compared exactly with 'Y'; any other text, including blank, makes the
            // check pass at once.
            string g26 = Program.gIMDGClass[unoidx].SegregaionSG26;
            // SG26
            if (g26 != "Y") return msg;

            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            BayInfo chkBay = Program.gBay[bidx];

            CellInfo chkci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            // centre bay
            if (dhidx == HoldDeck.Hold) return msg;
            // As in the other checks, the target cell must be usable before any neighbour is
            // looked at.
            if (chkci != null && chkci.Slot.Trim() == "")
            {                
                // Same-bay scan over every row and tier of the bay at this level.
                for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                {
                    for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                    {
                        if (ridx2 != ridx || tidx2 != tidx)
                        {
                            CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx2, tidx2] : Program.gBay[bidx].HCell[ridx2, tidx2];
                            // Only usable cells holding a container with IMDG entries are
                            // considered.
                            if (ci2 != null && ci2.Slot.Trim() == "")
                            {
                                Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx2, tidx2] : Program.gBay[bidx].HCntr[ridx2, tidx2];
                                if (c2 != null && c2.lstIMDG.Count > 0)
                                {
                                    for (int i = 0; i < c2.lstIMDG.Count; i++)
                                    {
                                        // Neighbour entries are reduced to their dgCls-listed
                                        // codes, so a '2.1' entry shows up as '21' and reaches the
                                        // first case.
                                        List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[i].UNNo,c2.lstIMDG[i].DGClass);
                                        if (lstClsNSubr2.Count > 0)
                                        {
                                            for (int j = 0; j < lstClsNSubr2.Count; j++)
                                            {
                                                switch (lstClsNSubr2[j])
                                                {
                                                    case "21":
                                                        // Class 21 neighbour in the same bay: conflict
                                                        // within 2 rows either side, e.g. ridx 5 against
                                                        // rows 3 to 7, at any tier.
                                                        if (dhidx == HoldDeck.Deck && Math.Abs(ridx - ridx2) < 3)
                                                        {
                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                return msg;
                                                        }
                                                        break;
                                                    case "3":
                                                        if (dhidx == HoldDeck.Deck)
                                                        {
                                                            // A class 3 neighbour in the same bay uses the same
                                                            // 2-row distance on deck.
                                                            if (Math.Abs(ridx - ridx2) < 3)
                                                            {
                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                return msg;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[i].UNNo + ")";
                                                            return msg;
                                                        }
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // fore bay
                int sbidx = -1;
                int fbidx = -1;
                // Near range (step 0) around bidx, including bidx itself, checked with the same
                // 2-row rule for classes 21 and 3. This check has no wider-range scan.
                GetCheckImdgBayIndex(bidx, dhidx, 0, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            for (int i = 0; i < c2.lstIMDG.Count; i++)
                                            {
                                                List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[i].UNNo, c2.lstIMDG[i].DGClass);
                                                if (lstClsNSubr2.Count > 0)
                                                {
                                                    for (int j = 0; j < lstClsNSubr2.Count; j++)
                                                    {
                                                        switch (lstClsNSubr2[j])
                                                        {
                                                            case "21":
                                                                // Near range, class 21: the same 2-row distance as
                                                                // in the same bay.
                                                                if (Math.Abs(ridx - ridx2) < 3)
                                                                {
                                                                    msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                    return msg;
                                                                }
                                                                break;
                                                            case "3":
                                                                if (dhidx == HoldDeck.Deck)
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 3)
                                                                    {
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                        return msg;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                    return msg;
                                                                }
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Empty for hold cells, for records without SG26 'Y', for unusable target cells, and
            // when no neighbour is close enough.
            return msg;
        }

        /// <summary>
        /// Builds the printed cell label: the bay number followed by the row and tier labels of the
        /// chosen level, each trimmed. Example: BayNo '03', row '02' and tier '82' give '030282'.
        /// Row and tier labels come from the deck or the hold info arrays, so the same indices can
        /// print differently on each level.
        /// </summary>
        private string GetBayRowTierString(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            string bn = Program.gBay[bidx].BayNo;
            string rn = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DRowInf[ridx].No : Program.gBay[bidx].HRowInf[ridx].No;
            string tn = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DTierInf[tidx].No : Program.gBay[bidx].HTierInf[tidx].No;

            return bn.Trim() + rn.Trim() + tn.Trim();
        }

        /// <summary>
        /// First-match lookup by UN number alone before delegating to the index overload.
        /// </summary>
        private string CheckImdgExtendSegregation(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno)
        {
            int unoidx = Program.gImdg.dgUno.IndexOf(uno);
            return CheckImdgExtendSegregation(bidx, ridx, tidx, dhidx, unoidx);
        }

        /// <summary>
        /// Same three-area scan and distance rules as CheckImdgSegregation, but the rule code comes
        /// from the candidate's own ExtendSegregation list rather than the class table. That list
        /// is comma-separated, and its entry at the neighbour class's position in dgCls is the
        /// rule. Returns on the first conflict, with the neighbour's position and class/UN.
        /// </summary>
        private string CheckImdgExtendSegregation(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx)
        {
            string msg = "";

            // Split once per call. Positions line up with gImdg.dgCls, so the list needs an entry
            // for every class position a neighbour can produce.
            string[] xSegCharArr = Program.gIMDGClass[unoidx].ExtendSegregation.Split(',');            

            // The SG72 exemption works exactly as in CheckImdgSegregation.
            string g72 = GetSG72(unoidx);

            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            BayInfo chkBay = Program.gBay[bidx];
            // The target cell at this level must be usable before any of the three areas is
            // scanned.
            CellInfo chkci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            // centre bay

            if (chkci != null && chkci.Slot.Trim() == "")
            {
                // Same-bay scan over every row and tier at this level, skipping only the target
                // cell.
                for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                {
                    for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                    {
                        if (ridx2 != ridx || tidx2 != tidx)
                        {
                            CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx2, tidx2] : Program.gBay[bidx].HCell[ridx2, tidx2];
                            if (ci2 != null && ci2.Slot.Trim() == "")
                            {
                                Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx2, tidx2] : Program.gBay[bidx].HCntr[ridx2, tidx2];
                                if (c2 != null && c2.lstIMDG.Count > 0)
                                {
                                    for (int k = 0; k < c2.lstIMDG.Count; k++)
                                    {
                                        // The pair lookup of each neighbour entry gives the record
                                        // index used for the same-record and SG72 exemptions.
                                        int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                        string g72_2 = GetSG72(idx2);
                                        if (unoidx == idx2)
                                        {
                                            continue;
                                        }
                                        else if (g72.Length > 0 && g72 == g72_2)
                                        {
                                            continue;
                                        }

                                        List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                        if (lstClsNSubr2.Count > 0)
                                        {
                                            for (int j = 0; j < lstClsNSubr2.Count; j++)
                                            {
                                                int imdgClsIdx = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[j]);
                                                if (imdgClsIdx < 0)
                                                {
                                                    continue;
                                                }

                                                // Example: ExtendSegregation '0,2,0' and a neighbour
                                                // whose class sits at dgCls index 1 give rule '2',
                                                // which then applies the one-row distance.
                                                string rcmd = xSegCharArr[imdgClsIdx];
                                                switch (rcmd)
                                                {
                                                    // Same bay, rule 2: the same or an adjacent row
                                                    // conflicts, at any tier.
                                                    case "2":
                                                        if (Math.Abs(ridx - ridx2) < 2)
                                                        {
                                                            msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                            return msg;
                                                        }
                                                        break;
                                                    // Same bay, rule 3: 2 rows either side on deck, the
                                                    // whole bay in the hold.
                                                    case "3":
                                                        if (dhidx == HoldDeck.Deck)
                                                        {
                                                            if (Math.Abs(ridx - ridx2) < 3)
                                                            {
                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                return msg;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                            return msg;
                                                        }
                                                        break;

                                                    // Same bay, rule 4: any container in the bay
                                                    // conflicts.
                                                    case "4":
                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                        return msg;
                                                    default:
                                                        break;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // fore bay
                int sbidx = -1;
                int fbidx = -1;
                // Near range (step 0), including bidx, with the same rules as the near range of
                // CheckImdgSegregation.
                GetCheckImdgBayIndex(bidx, dhidx, 0, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            for (int k = 0; k < c2.lstIMDG.Count; k++)
                                            {
                                                int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                string g72_2 = GetSG72(idx2);
                                                if (unoidx == idx2)
                                                {
                                                    continue;
                                                }
                                                else if (g72.Length > 0 && g72 == g72_2)
                                                {
                                                    continue;
                                                }

                                                List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                if (lstClsNSubr2.Count > 0)
                                                {
                                                    for (int j = 0; j < lstClsNSubr2.Count; j++)
                                                    {
                                                        int imdgClsIdx = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[j]);
                                                        if (imdgClsIdx < 0)
                                                        {
                                                            continue;
                                                        }

                                                        string rcmd = xSegCharArr[imdgClsIdx];
                                                        switch (rcmd)
                                                        {
                                                            case "2":
                                                                if (Math.Abs(ridx - ridx2) < 2)
                                                                {
                                                                    msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                    return msg;
                                                                }
                                                                break;
                                                            // Near range, rule 3: 2 rows either side on deck,
                                                            // one row in the hold.
                                                            case "3":
                                                                if (dhidx == HoldDeck.Deck)
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 3)
                                                                    {
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        return msg;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 2)
                                                                    {
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        return msg;
                                                                    }
                                                                }
                                                                break;

                                                            // Near range, rule 4 applies only in the hold and
                                                            // within one row; on deck the wider-range scan below
                                                            // still rejects rule 4.
                                                            case "4":
                                                                if (dhidx == HoldDeck.Hold)
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 2)
                                                                    {
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        return msg;
                                                                    }
                                                                }
                                                                break;
                                                            default:
                                                                break;

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // aft bay
                sbidx = -1;
                fbidx = -1;
                // Wider range (step 1): rule 3 conflicts anywhere in hold bays, rule 4 anywhere on
                // either level, with no row limit.
                GetCheckImdgBayIndex(bidx, dhidx, 1, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            for (int k = 0; k < c2.lstIMDG.Count; k++)
                                            {
                                                int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                string g72_2 = GetSG72(idx2);
                                                if (unoidx == idx2)
                                                {
                                                    continue;
                                                }
                                                else if (g72.Length > 0 && g72 == g72_2)
                                                {
                                                    continue;
                                                }

                                                List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                if (lstClsNSubr2.Count > 0)
                                                {
                                                    for (int j = 0; j < lstClsNSubr2.Count; j++)
                                                    {
                                                        int imdgClsIdx = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[j]);
                                                        if (imdgClsIdx < 0)
                                                        {
                                                            continue;
                                                        }

                                                        string rcmd = xSegCharArr[imdgClsIdx];
                                                        switch (rcmd)
                                                        {
                                                            case "3":
                                                                if (dhidx == HoldDeck.Hold)
                                                                {
                                                                        msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        return msg;
                                                                }
                                                                break;

                                                            case "4":
                                                                msg = c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                return msg;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Empty when the target cell is not usable or nothing conflicts.
            return msg;
        }

        /// <summary>
        /// Same scans and rules as the overload above, but it does not stop at the first conflict.
        /// Each hit appends index, the position of the IMDG entry being checked, to
        /// c.lstidxImdgError and an 'eSeg by UN Nbr' reason to c.lstReason, so the two lists stay
        /// paired. The returned text is the last hit, or empty, and CheckImdgCntr uses it only to
        /// learn that something failed.
        /// </summary>
        private string CheckImdgExtendSegregation(int bidx, int ridx, int tidx, HoldDeck dhidx, int unoidx, int index, ref Cntr c)
        {
            string msg = "";

            // Split once per call, as in the overload above; positions follow dgCls.
            string[] xSegCharArr = Program.gIMDGClass[unoidx].ExtendSegregation.Split(',');

            string g72 = GetSG72(unoidx);

            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            BayInfo chkBay = Program.gBay[bidx];
            CellInfo chkci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            // centre bay

            if (chkci != null && chkci.Slot.Trim() == "")
            {
                for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                {
                    for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                    {
                        if (ridx2 != ridx || tidx2 != tidx)
                        {
                            CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx2, tidx2] : Program.gBay[bidx].HCell[ridx2, tidx2];
                            if (ci2 != null && ci2.Slot.Trim() == "")
                            {
                                Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx2, tidx2] : Program.gBay[bidx].HCntr[ridx2, tidx2];
                                if (c2 != null && c2.lstIMDG.Count > 0)
                                {
                                    for (int k = 0; k < c2.lstIMDG.Count; k++)
                                    {
                                        int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                        string g72_2 = GetSG72(idx2);
                                        if (unoidx == idx2)
                                        {
                                            continue;
                                        }
                                        else if (g72.Length > 0 && g72 == g72_2)
                                        {
                                            continue;
                                        }

                                        List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                        if (lstClsNSubr2.Count > 0)
                                        {
                                            for (int j = 0; j < lstClsNSubr2.Count; j++)
                                            {
                                                int imdgClsIdx = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[j]);
                                                if (imdgClsIdx < 0)
                                                {
                                                    continue;
                                                }

                                                // The rule is read from the candidate's list at the
                                                // neighbour class's dgCls position, as in the
                                                // overload above.
                                                string rcmd = xSegCharArr[imdgClsIdx];
                                                switch (rcmd)
                                                {
                                                    case "2":
                                                        if (Math.Abs(ridx - ridx2) < 2)
                                                        {
                                                            msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                            // Recording on c instead of returning lets several
                                                            // conflicting neighbours all be listed against the
                                                            // same entry.
                                                            c.lstidxImdgError.Add(index);
                                                            c.lstReason.Add(msg);
                                                        }
                                                        break;
                                                    case "3":
                                                        if (dhidx == HoldDeck.Deck)
                                                        {
                                                            if (Math.Abs(ridx - ridx2) < 3)
                                                            {
                                                                msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                c.lstidxImdgError.Add(index);
                                                                c.lstReason.Add(msg);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Rule 3 in the hold, same bay: a hit is recorded
                                                            // for every conflicting neighbour, regardless of
                                                            // row.
                                                            msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                            c.lstidxImdgError.Add(index);
                                                            c.lstReason.Add(msg);
                                                        }
                                                        break;

                                                    // Rule 4 in the same bay records a hit for every
                                                    // conflicting neighbour, at any row.
                                                    case "4":
                                                        msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                        c.lstidxImdgError.Add(index);
                                                        c.lstReason.Add(msg);
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // fore bay
                int sbidx = -1;
                int fbidx = -1;
                // Near range (step 0), including bidx, so hits in the same bay can be recorded a
                // second time under the near-range rules.
                GetCheckImdgBayIndex(bidx, dhidx, 0, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            for (int k = 0; k < c2.lstIMDG.Count; k++)
                                            {
                                                int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                string g72_2 = GetSG72(idx2);
                                                if (unoidx == idx2)
                                                {
                                                    continue;
                                                }
                                                else if (g72.Length > 0 && g72 == g72_2)
                                                {
                                                    continue;
                                                }
                                                
                                                List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                if (lstClsNSubr2.Count > 0)
                                                {
                                                    for (int j = 0; j < lstClsNSubr2.Count; j++)
                                                    {
                                                        int imdgClsIdx = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[j]);
                                                        if (imdgClsIdx < 0)
                                                        {
                                                            continue;
                                                        }

                                                        string rcmd = xSegCharArr[imdgClsIdx];
                                                        switch (rcmd)
                                                        {
                                                            case "2":
                                                                if (Math.Abs(ridx - ridx2) < 2)
                                                                {
                                                                    msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                    c.lstidxImdgError.Add(index);
                                                                    c.lstReason.Add(msg);
                                                                }
                                                                break;
                                                            case "3":
                                                                if (dhidx == HoldDeck.Deck)
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 3)
                                                                    {
                                                                        msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        c.lstidxImdgError.Add(index);
                                                                        c.lstReason.Add(msg);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 2)
                                                                    {
                                                                        msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        c.lstidxImdgError.Add(index);
                                                                        c.lstReason.Add(msg);
                                                                    }
                                                                }
                                                                break;

                                                            case "4":
                                                                if (dhidx == HoldDeck.Hold)
                                                                {
                                                                    if (Math.Abs(ridx - ridx2) < 2)
                                                                    {
                                                                        msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        c.lstidxImdgError.Add(index);
                                                                        c.lstReason.Add(msg);
                                                                    }
                                                                }
                                                                break;
                                                            default:
                                                                break;

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // aft bay
                sbidx = -1;
                fbidx = -1;
                // Wider range (step 1): rule 3 records hits only in the hold, rule 4 on either
                // level, at any row.
                GetCheckImdgBayIndex(bidx, dhidx, 1, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                            {
                                if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                {
                                    CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                    if (ci2 != null && ci2.Slot.Trim() == "")
                                    {
                                        Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                        if (c2 != null && c2.lstIMDG.Count > 0)
                                        {
                                            for (int k = 0; k < c2.lstIMDG.Count; k++)
                                            {
                                                int idx2 = Program.gImdg.IndexOf(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                string g72_2 = GetSG72(idx2);
                                                if (unoidx == idx2)
                                                {
                                                    continue;
                                                }
                                                else if (g72.Length > 0 && g72 == g72_2)
                                                {
                                                    continue;
                                                }

                                                List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                if (lstClsNSubr2.Count > 0)
                                                {
                                                    for (int j = 0; j < lstClsNSubr2.Count; j++)
                                                    {
                                                        int imdgClsIdx = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[j]);
                                                        if (imdgClsIdx < 0)
                                                        {
                                                            continue;
                                                        }

                                                        string rcmd = xSegCharArr[imdgClsIdx];
                                                        switch (rcmd)
                                                        {
                                                            case "3":
                                                                if (dhidx == HoldDeck.Hold)
                                                                {
                                                                    msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                    c.lstidxImdgError.Add(index);
                                                                    c.lstReason.Add(msg);
                                                                }
                                                                break;

                                                            case "4":
                                                                msg = "eSeg by UN Nbr " + c2.Bay + c2.Row + c2.Tier + " (" + lstClsNSubr2[j] + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                c.lstidxImdgError.Add(index);
                                                                c.lstReason.Add(msg);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // msg holds the last reason recorded, or empty when nothing conflicted.
            return msg;
        }

        /// <summary>
        /// Cargo-type segregation between the candidate and the containers within one row of ridx,
        /// at any tier, in the same bay and the near bay range. Conflicts are found both ways: a
        /// '2' at position i of the candidate's ExtendSegregation2 list against a neighbour with
        /// cargo type i+1, and a '2' in the neighbour's list against the candidate's cargo types. A
        /// shared non-empty SG72 exempts a pair, as does a neighbour whose UN number equals the
        /// candidate record's GeneralRemark.
        /// </summary>
        private string CheckImdgSegregation2(int bidx, int ridx, int tidx, HoldDeck dhidx, string uno, string dgc)
        {
            string msg = "";
           
            // The pair lookup result indexes gIMDGClass below without a check, so the pair must
            // exist; both callers in this class confirm that before calling.
            int unoidx = Program.gImdg.IndexOf(uno, dgc);

            // An empty SG72 on the candidate means no neighbour can be exempted through SG72.
            string g72 = GetSG72(unoidx);

            // The candidate's three cargo-type values, checked against the neighbours'
            // ExtendSegregation2 lists in the reverse direction below.
            List<string> CargoType_Index_1 = GetImdgCargoTypeList(unoidx);
            // Comma-separated list with one entry per cargo-type group; only lists of 18 or more
            // entries are used.
            string[] sArrExtendSegregation2 = Program.gIMDGClass[unoidx].ExtendSegregation2.Split(',');

            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            BayInfo chkBay = Program.gBay[bidx];

            CellInfo chkci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];

            // centre bay
            if (chkci != null && chkci.Slot.Trim() == "")
            {
                for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                {
                    // Only the same row and its two neighbours are scanned: ridx 3 checks rows 2,
                    // 3 and 4.
                    if (Math.Abs(ridx - ridx2) < 2)
                    {
                        for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                        {
                            if (ridx2 != ridx || tidx2 != tidx)
                            {
                                // Only usable neighbour cells are considered.
                                CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx2, tidx2] : Program.gBay[bidx].HCell[ridx2, tidx2];
                                if (ci2 != null && ci2.Slot.Trim() == "")
                                {
                                    Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx2, tidx2] : Program.gBay[bidx].HCntr[ridx2, tidx2];
                                    if (c2 != null && c2.lstIMDG.Count > 0)
                                    {
                                        // 18 is the number of group names GetImdgCargoTypeName
                                        // knows; a shorter list skips this direction entirely.
                                        if (sArrExtendSegregation2.Length >= 18)
                                        {
                                            for (int i = 0; i < sArrExtendSegregation2.Length; i++)
                                            {
                                                if (sArrExtendSegregation2[i] == "2")
                                                {
                                                    IMDGClass c = Program.gIMDGClass[unoidx];
                                                    // Positions are zero-based but cargo-type values are
                                                    // one-based, so position 0 is compared with cargo
                                                    // type '1'.
                                                    string value = (i + 1).ToString();
                                                    for (int k = 0; k < c2.lstIMDG.Count; k++)
                                                    {
                                                        // The exemption is checked per neighbour entry;
                                                        // other entries on the same container are still
                                                        // compared.
                                                        string g72_2 = GetSG72(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);

                                                        if (g72.Length > 0 && g72 == g72_2)
                                                        {
                                                            continue;
                                                        }
                                                        // The neighbour entry's three cargo-type values;
                                                        // blank values never equal a position value.
                                                        List<string> lstType2 = GetImdgCargoTypeList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                        if (lstType2.Count > 0)
                                                        {
                                                            for (int j = 0; j < lstType2.Count; j++)
                                                            {
                                                                if (lstType2[j] == value)
                                                                {
                                                                    // The candidate record's GeneralRemark holding the
                                                                    // neighbour's UN number exempts that particular
                                                                    // pair.
                                                                    if (c.GeneralRemark != c2.lstIMDG[k].UNNo)
                                                                    {
                                                                        // Message order for this direction: candidate cell
                                                                        // and class/UN first, then the neighbour, then the
                                                                        // group name for position i.
                                                                        msg = GetBayRowTierString(bidx, ridx, tidx, dhidx);
                                                                        msg += "(" + dgc.PadRight(2, ' ') + "/" + uno + ")";
                                                                        msg += " - ";
                                                                        msg += c2.Bay + c2.Row + c2.Tier + "(" + c2.lstIMDG[k].DGClass.PadRight(2, ' ') + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                        msg += " ";
                                                                        msg += GetImdgCargoTypeName(i);
                                                                        return msg;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }


                                        // Reverse direction: the neighbour's own
                                        // ExtendSegregation2 list is checked against the
                                        // candidate's cargo types.
                                        if (CargoType_Index_1.Count > 0)
                                        {
                                            for (int i = 0; i < c2.lstIMDG.Count; i++)
                                            {
                                                int idx = Program.gImdg.IndexOf(c2.lstIMDG[i].UNNo, c2.lstIMDG[i].DGClass);
                                                // Neighbour entries with no record are skipped here,
                                                // since their list cannot be read.
                                                if (idx < 0) continue;

                                                string g72_2 = GetSG72(idx);
                                                if (g72.Length > 0 && g72 == g72_2)
                                                {
                                                    continue;
                                                }
                                                        
                                                // The neighbour record's own list, split separately
                                                // for each entry.
                                                string[] sArrExtendSegregation2_1 = Program.gIMDGClass[idx].ExtendSegregation2.Split(',');
                                                if (sArrExtendSegregation2_1.Length >= 18)
                                                {
                                                    for (int j = 0; j < sArrExtendSegregation2_1.Length; j++)
                                                    {
                                                        if (sArrExtendSegregation2_1[j] == "2")
                                                        {
                                                            IMDGClass c = Program.gIMDGClass[unoidx];
                                                            string value = (j + 1).ToString();
                                                            
                                                            // Each of the candidate's three cargo types is
                                                            // compared with the one-based position j + 1.
                                                            for (int k = 0; k < CargoType_Index_1.Count; k++)
                                                            {
                                                                if (CargoType_Index_1[k] == value)
                                                                {
                                                                    // The exemption still uses the candidate record's
                                                                    // GeneralRemark, compared with the neighbour's UN
                                                                    // number.
                                                                    if (c.GeneralRemark != c2.lstIMDG[i].UNNo)
                                                                    {
                                                                        // In this direction the neighbour is printed first,
                                                                        // then the candidate cell, then the group name for
                                                                        // position j.
                                                                        msg = c2.Bay + c2.Row + c2.Tier + "(" + c2.lstIMDG[i].DGClass.PadRight(2, ' ') + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                        msg += " - ";
                                                                        msg += GetBayRowTierString(bidx, ridx, tidx, dhidx);
                                                                        msg += "(" + dgc.PadRight(2, ' ') + "/" + uno + ")";
                                                                        msg += " ";
                                                                        msg += GetImdgCargoTypeName(j);
                                                                        return msg;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // fore bay
                int sbidx = -1;
                int fbidx = -1;
                // Near range (step 0) around bidx, which includes bidx itself, with the same
                // one-row limit. Cargo types have no wider-range scan.
                GetCheckImdgBayIndex(bidx, dhidx, 0, ref sbidx, ref fbidx);
                if (sbidx >= 0 && fbidx >= 0 && fbidx < Program.gBay.Length)
                {
                    for (int bidx2 = sbidx; bidx2 <= fbidx; bidx2++)
                    {
                        for (int ridx2 = 0; ridx2 < maxRows; ridx2++)
                        {
                            if (Math.Abs(ridx - ridx2) < 2)
                            {
                                for (int tidx2 = 0; tidx2 < maxTiers; tidx2++)
                                {
                                    if (bidx2 != bidx || ridx2 != ridx || tidx2 != tidx)
                                    {
                                        CellInfo ci2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCell[ridx2, tidx2] : Program.gBay[bidx2].HCell[ridx2, tidx2];
                                        if (ci2 != null && ci2.Slot.Trim() == "")
                                        {
                                            Cntr c2 = dhidx == HoldDeck.Deck ? Program.gBay[bidx2].DCntr[ridx2, tidx2] : Program.gBay[bidx2].HCntr[ridx2, tidx2];
                                            if (c2 != null && c2.lstIMDG.Count > 0)
                                            {
                                                // Same two-direction test as in the same bay, now
                                                // for the bays in the near range.
                                                if (sArrExtendSegregation2.Length >= 18)
                                                {
                                                    for (int i = 0; i < sArrExtendSegregation2.Length; i++)
                                                    {
                                                        if (sArrExtendSegregation2[i] == "2")
                                                        {
                                                            IMDGClass c = Program.gIMDGClass[unoidx];
                                                            string value = (i + 1).ToString();

                                                            for (int k = 0; k < c2.lstIMDG.Count; k++)
                                                            {
                                                                string g72_2 = GetSG72(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);

                                                                if (g72.Length > 0 && g72 == g72_2)
                                                                {
                                                                    continue;
                                                                }
                                                                List<string> lstType2 = GetImdgCargoTypeList(c2.lstIMDG[k].UNNo, c2.lstIMDG[k].DGClass);
                                                                if (lstType2.Count > 0)
                                                                {
                                                                    for (int j = 0; j < lstType2.Count; j++)
                                                                    {
                                                                        if (lstType2[j] == value)
                                                                        {
                                                                            if (c.GeneralRemark != c2.lstIMDG[k].UNNo)
                                                                            {
                                                                                msg = GetBayRowTierString(bidx, ridx, tidx, dhidx);
                                                                                // In the near range the class codes are printed
                                                                                // without padding, unlike in the same-bay messages
                                                                                // above.
                                                                                msg += "(" + dgc + "/" + uno + ")";
                                                                                msg += " - ";
                                                                                msg += c2.Bay + c2.Row + c2.Tier + "(" + c2.lstIMDG[k].DGClass + "/" + c2.lstIMDG[k].UNNo + ")";
                                                                                msg += " ";
                                                                                msg += GetImdgCargoTypeName(i);
                                                                                return msg;                                                                                
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                if (CargoType_Index_1.Count > 0)
                                                {
                                                    for (int i = 0; i < c2.lstIMDG.Count; i++)
                                                    {                                                    
                                                        int idx = Program.gImdg.IndexOf(c2.lstIMDG[i].UNNo, c2.lstIMDG[i].DGClass);
                                                        // The SG72 lookup runs before the unknown-record
                                                        // skip, but an unknown pair only yields an empty
                                                        // SG72.
                                                        string g72_2 = GetSG72(c2.lstIMDG[i].UNNo, c2.lstIMDG[i].DGClass);
                                                        if (idx < 0) continue;
                                                        if (g72.Length > 0 && g72 == g72_2)
                                                        {
                                                            continue;
                                                        }

                                                        string[] sArrExtendSegregation2_1 = Program.gIMDGClass[idx].ExtendSegregation2.Split(',');
                                                        if (sArrExtendSegregation2_1.Length >= 18)
                                                        {
                                                            for (int j = 0; j < sArrExtendSegregation2_1.Length; j++)
                                                            {
                                                                if (sArrExtendSegregation2_1[j] == "2")
                                                                {
                                                                    IMDGClass c = Program.gIMDGClass[unoidx];
                                                                    string value = (j + 1).ToString();
                                                                    
                                                                    for (int k = 0; k < CargoType_Index_1.Count; k++)
                                                                    {
                                                                        if (CargoType_Index_1[k] == value)
                                                                        {
                                                                            if (c.GeneralRemark != c2.lstIMDG[i].UNNo)
                                                                            {
                                                                                msg = c2.Bay + c2.Row + c2.Tier + "(" + c2.lstIMDG[i].DGClass + "/" + c2.lstIMDG[i].UNNo + ")";
                                                                                msg += " - ";
                                                                                msg += GetBayRowTierString(bidx, ridx, tidx, dhidx);
                                                                                msg += "(" + dgc + "/" + uno + ")";
                                                                                msg += " ";
                                                                                msg += GetImdgCargoTypeName(j);
                                                                                return msg;                                                                                
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Empty when the target cell is not usable or no pair conflicted.
            return msg;
        }

        /// <summary>
        /// Checks the IMDG entries carried together in the container in this cell against each
        /// other, each pair once (entry k only after entry n). A class table code of 2, 3 or 4
        /// between any class or subsidiary of the two entries fails, returning the cell label with
        /// both class/UN pairs. Pairs sharing a non-empty SG72 are exempt, and any other code
        /// passes.
        /// </summary>
        private string CheckImdgSegregation3(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            string msg = "";

            BayInfo chkBay = Program.gBay[bidx];

            CellInfo chkci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];

            if (chkci != null && chkci.Slot.Trim() == "")
            {
                // The usable cell must hold a container; CheckImdgCntr calls this only after
                // confirming one.
                Cntr chkC = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];
                // A single entry has nothing to be segregated from, so only containers with two or
                // more entries are checked.
                if (chkC.lstIMDG.Count > 1)
                {
                    for (int nLstIdx1 = 0; nLstIdx1 < chkC.lstIMDG.Count - 1; nLstIdx1++)
                    {
                        // SG72 of the first entry of the pair; the exemption needs both entries to
                        // share a non-empty value.
                        string g72 = GetSG72(chkC.lstIMDG[nLstIdx1].UNNo, chkC.lstIMDG[nLstIdx1].DGClass);
                        List<string> lstClsNSubr1 = GetImdgClassAndSubsidiaryList(chkC.lstIMDG[nLstIdx1].UNNo, chkC.lstIMDG[nLstIdx1].DGClass);
                        if (lstClsNSubr1.Count > 0)
                        {
                            for (int j = 0; j < lstClsNSubr1.Count; j++)
                            {
                                // The dgCls position of this entry's code gives the table row.
                                int idx1 = Program.gImdg.dgCls.IndexOf(lstClsNSubr1[j]);
                                if (idx1 < 0)
                                {
                                    continue;
                                }

                                // Starting at nLstIdx1 + 1 means each unordered pair is compared
                                // once and no entry is compared with itself.
                                for (int k = nLstIdx1 + 1; k < chkC.lstIMDG.Count; k++)
                                {
                                    string g72_2 = GetSG72(chkC.lstIMDG[k].UNNo, chkC.lstIMDG[k].DGClass);
                                    if (g72.Length > 0 && g72 == g72_2)
                                    {
                                        continue;
                                    }
                                    List<string> lstClsNSubr2 = GetImdgClassAndSubsidiaryList(chkC.lstIMDG[k].UNNo, chkC.lstIMDG[k].DGClass);
                                    if (lstClsNSubr2.Count > 0)
                                    {
                                        for (int u = 0; u < lstClsNSubr2.Count; u++)
                                        {
                                            // The dgCls position of the other entry's code gives
                                            // the table column.
                                            int idx2 = Program.gImdg.dgCls.IndexOf(lstClsNSubr2[u]);
                                            if (idx2 < 0)
                                            {
                                                continue;
                                            }

                                            string xseg = Program.gImdg.dgSeg[idx1, idx2];

                                            // Any code from 2 to 4 fails for goods in one
                                            // container; the row distances used between containers
                                            // play no part.
                                            switch (xseg)
                                            {
                                                case "2":
                                                case "3":
                                                case "4":
                                                    // Example result: '030282(3/xxxx - 8/yyyy)' for a
                                                    // conflicting pair in cell 030282.
                                                    msg = GetBayRowTierString(bidx, ridx, tidx, dhidx);
                                                    msg += "(";
                                                    msg += lstClsNSubr1[j] + "/" + chkC.lstIMDG[nLstIdx1].UNNo;
                                                    msg += " - ";
                                                    msg += lstClsNSubr2[u] + "/" + chkC.lstIMDG[k].UNNo;
                                                    msg += ")";
                                                    return msg;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return msg;
        }
           

        /// <summary>
        /// True only for indices inside the level's grid that reach a non-null cell with a blank
        /// Slot. bidx is not range-checked, so it must be a valid bay index.
        /// </summary>
        public bool IsCellExist(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            // Bounds come from the level's maximum tier and row counts.
            int tierCount = dhidx == HoldDeck.Deck ?
                Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int rowCnt = dhidx == HoldDeck.Deck ?
                Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            if (ridx >= 0 && ridx < rowCnt && tidx >= 0 && tidx < tierCount)
            {
                CellInfo ci = dhidx == HoldDeck.Deck ?
                    Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
                if (ci != null && ci.Slot.Trim() == "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps the container's own dhidx 0 to HoldDeck value 1 and anything else to 0. Elsewhere
        /// in this class c.dhidx 0 selects the deck grid, so the two numberings run opposite ways.
        /// </summary>
        public bool IsCellExist(Cntr c)
        {
            int bidx = c.bidx;
            int ridx = c.ridx;
            int tidx = c.tidx;
            // Example: a container whose dhidx is 0 is looked up with HoldDeck value 1.
            int dhidx = c.dhidx == 0 ? 1 : 0;

            return IsCellExist(bidx, ridx, tidx, (HoldDeck)dhidx);
        }

        /// <summary>
        /// Returns the highest tier index in the row with a usable cell, loaded or not, or -1 when
        /// the row has none. The HC mode of FindLoadablePosition uses it to find the top slot.
        /// </summary>
        public int GetTopTierIndex(int bidx, int ridx, HoldDeck dhidx)
        {
            int maxTiers = dhidx == HoldDeck.Deck ?
                Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;

            for (int tidx = maxTiers - 1; tidx >= 0; tidx--)
            {
                CellInfo ci = dhidx == HoldDeck.Deck ?
                    Program.gBay[bidx].DCell[ridx, tidx] :
                    Program.gBay[bidx].HCell[ridx, tidx];

                // An unusable or absent cell at the top is skipped, so the result can be below the
                // grid's last tier.
                if (ci != null && ci.Slot.Trim() == "")
                {
                    return tidx;
                }
            }
            return -1;
        }

        /// <summary>
        /// Hold rows only. It first chooses which sub-bays of the hatch to inspect: with fewer than
        /// three sub-bays only bidx's own; with three, sub-bays 0 and 1 for sub-bay 0, 1 and 2 for
        /// sub-bay 2, and all three for the middle one. For each tier it counts at most one
        /// container of sysSize 25 or 43 in those sub-bays, and counts in ecnt the tiers with no
        /// container but at least one usable cell.
        /// </summary>
        private int GetHCCount(int bidx, int ridx, ref int ecnt)
        {
            int hidx = Program.gGeneral.GetHatchIndex(bidx);
            // The position of bidx among the hatch's sub-bays; it selects the inspected group
            // below.
            int sbidx = Program.gGeneral.GetHatchSubBayIndex(hidx, bidx);
            int chkStart = 0;                    
            int chkEnd = Program.gHatch[hidx].SubBayCount - 1;
            // Worked example: in a hatch with three sub-bays, bidx as the first (sbidx 0) inspects
            // sub-bays 0 and 1, and bidx as the last (sbidx 2) inspects 1 and 2.
            if (Program.gHatch[hidx].SubBayCount < 3)
            {
                chkStart = sbidx;
                chkEnd = sbidx;
            }
            else
            {
                if (sbidx == 0)
                {
                    chkEnd = 1;
                }
                else if (sbidx == 2)
                {
                    chkStart = 1;
                }
            }

            // ecnt is a ref parameter and is reset here, so the caller's starting value does not
            // matter.
            ecnt = 0;
            int cnt = 0;
            // The tier loop uses the hold maximum only; deck rows are never counted here.
            for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
            {
                bool bkp = true;
                bool be = false;
                for (int chki = chkStart; chki <= chkEnd; chki++)
                {
                    BayInfo c20Bay = Program.gHatch[hidx].SubBay[chki];
                    // Slot is read without a null check, so every cell of the inspected sub-bays
                    // must exist at this row and tier.
                    if (c20Bay.HCell[ridx, tidx].Slot.Trim() == "")
                    {
                        // for twin 40 
                        if (Program.gHatch[hidx].SubBayCount == 3 && sbidx == 1)
                        {
                            // When bidx is the middle of three sub-bays, a tier counts as having
                            // room only if bidx's own cell is usable as well.
                            if (Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "")
                            {
                                be = true;
                            }
                        }
                        else
                        {
                            be = true;
                        }
                        // Any container marks the tier as not empty. Only sysSize 25 or 43 adds to
                        // the count, and the first such container ends the scan of that tier, so a
                        // tier counts once.
                        if (c20Bay.HCntr[ridx, tidx] != null)
                        {
                            bkp = false;
                            if (c20Bay.HCntr[ridx, tidx].sysSize == "43" || c20Bay.HCntr[ridx, tidx].sysSize == "25")
                            {
                                cnt++;
                                break;
                            }
                        }
                    }
                }
                // An empty tier: usable in at least one inspected sub-bay and holding no container
                // in any of them.
                if (bkp && be)
                {
                    ecnt++;
                }
            }
            // The number of tiers with a 25 or 43 container; a tier counts once even if several
            // inspected sub-bays hold one.
            return cnt;
        }

        /// <summary>
        /// Scans the row from the top tier down and returns the first container in a usable cell,
        /// or null when the row is empty. Slot is read without a null check, so every cell in the
        /// row must exist. The stacking-weight and clearance scans use this to name the container
        /// responsible for a row.
        /// </summary>
        public Cntr GetTopTierCntr(int bidx, int ridx, HoldDeck dhidx)
        {
            Cntr c1 = null;
            if (dhidx == HoldDeck.Deck)
            {
                for (int tidx = Program.gGeneral.DMaxTiers - 1; tidx >= 0; tidx--)
                {
                    if (Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "")
                    {
                        if (Program.gBay[bidx].DCntr[ridx, tidx] != null)
                        {
                            c1 = Program.gBay[bidx].DCntr[ridx, tidx];
                            break;
                        }
                    }
                }
            }
            else
            {
                for (int tidx = Program.gGeneral.HMaxTiers - 1; tidx >= 0; tidx--)
                {
                    if (Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "")
                    {
                        if (Program.gBay[bidx].HCntr[ridx, tidx] != null)
                        {
                            c1 = Program.gBay[bidx].HCntr[ridx, tidx];
                            break;
                        }
                    }
                }
            }
            return c1;
        }

        /// <summary>
        /// True when type and size, both non-blank after trimming, joined together equal any
        /// non-blank entry of Program.gCode.SizeTypeCode. Example: type 'AB' and size '12' are
        /// looked up as 'AB12'. Returns false when either part is blank or the code table is not
        /// loaded.
        /// </summary>
        public bool IsValidTypeSize(string typ, string siz)
        {
            // A blank type or size fails at once without touching the table.
            if (typ.Trim() != "" && siz.Trim() != "")
            {
                if (Program.gCode != null && Program.gCode.SizeTypeCode != null)
                {
                    string cmbv = typ.Trim() + siz.Trim();
                    for (int isoidx = 0; isoidx < Program.gCode.SizeTypeCode.GetLength(0); isoidx++)
                    {
                        for (int codeidx = 0; codeidx < Program.gCode.SizeTypeCode.GetLength(1); codeidx++)
                        {
                            // Blank table entries are skipped so they can never count as a match.
                            if (Program.gCode.SizeTypeCode[isoidx, codeidx].Trim() != "")
                            {
                                if (cmbv == Program.gCode.SizeTypeCode[isoidx, codeidx].Trim())
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up type plus size in SizeTypeCode and, on a match, rebuilds it as the Name of the
        /// ISOClass at the same row of gIsoClassMapping followed by a size code chosen by the
        /// column: columns 0 to 3 give '20', 4 gives '25', 5 to 8 give '40', 9 gives '43', 10 gives
        /// '45', 11 gives '48'. Unmatched input returns the plain joined text, and blank input
        /// returns an empty string.
        /// </summary>
        public string GetSysSizeType(string typ, string siz)
        {
            string syss = "";
            if (typ.Trim() != "" && siz.Trim() != "")
            {
                syss = typ.Trim() + siz.Trim();
                if (Program.gCode != null && Program.gCode.SizeTypeCode != null)
                {
                    for (int isoidx = 0; isoidx < Program.gCode.SizeTypeCode.GetLength(0); isoidx++)
                    {
                        for (int codeidx = 0; codeidx < Program.gCode.SizeTypeCode.GetLength(1); codeidx++)
                        {
                            if (Program.gCode.SizeTypeCode[isoidx, codeidx].Trim() != "")
                            {
                                if (syss == Program.gCode.SizeTypeCode[isoidx, codeidx].Trim())
                                {
                                    string t = "";
                                    string s = "";
                                    // The row index of the match picks the ISOClass from
                                    // gIsoClassMapping.
                                    ISOClass cls = Program.gIsoClassMapping[isoidx];
                                    t = cls.Name;
                                    // A column beyond 11 leaves s empty, so only the class name is
                                    // returned.
                                    switch (codeidx)
                                    {
                                        case 0:
                                        case 1:
                                        case 2:
                                        case 3:
                                            s = "20";
                                            break;
                                        case 4:
                                            s = "25";
                                            break;
                                        case 5:
                                        case 6:
                                        case 7:
                                        case 8:
                                            s = "40";
                                            break;
                                        case 9:
                                            s = "43";
                                            break;
                                        case 10:
                                            s = "45";
                                            break;
                                        case 11:
                                            s = "48";
                                            break;
                                    }
                                    return t + s;
                                }
                            }
                        }
                    }
                }
            }
            // No match returns the joined text unchanged, e.g. 'AB' and '99' give 'AB99'.
            return syss;
        }

        public bool IsCorrectCntrNo(string cno)
        {
            if (cno.Length == 11)
            {
                int sum = 0;
                char[] carr = cno.ToCharArray();
                for (int j = 0; j < 10; j++)
                {
                    if (j < 4)
                    {
                        if (carr[j] == 'A')
                        {
                            sum += 10 * (int)Math.Pow(2.0, j);
                        }
                        else if (carr[j] >= 'B' && carr[j] <= 'K')
                        {
                            sum += ((int)carr[j] - 66 + 12) * (int)Math.Pow(2.0, j);
                        }
                        else if (carr[j] >= 'L' && carr[j] <= 'U')
                        {
                            sum += ((int)carr[j] - 66 + 13) * (int)Math.Pow(2.0, j);
                        }
                        else if (carr[j] >= 'V' && carr[j] <= 'Z')
                        {
                            sum += ((int)carr[j] - 66 + 14) * (int)Math.Pow(2.0, j);
                        }
                    }
                    else
                    {
                        sum += ((int)carr[j] - 49 + 1) * (int)Math.Pow(2.0, j);
                    }
                }
                Math.DivRem(sum, 11, out sum);
                if (sum == 10)
                {
                    sum = 0;
                }

                if (sum != carr[10] - 49 + 1)
                {
                    return false;
                }
            }
            return true;
        }


        private bool CheckOverSlotCntr(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;
            
            CellInfo ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            if (ci != null && ci.Slot.Trim() == "")
            {
                Cntr c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];
                if (c != null)
                {
                    int sR;
                    int fR;

                    if (c.OverSlotHeight.Trim() != "")                        
                    {
                        // Tier index check                   
                        if (tidx < maxTiers - 1)
                        {
                            for (int tier = tidx + 1; tier < maxTiers; tier++)
                            {
                                ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tier] : Program.gBay[bidx].HCell[ridx, tier];
                                if (ci != null && ci.Slot.Trim() == "")
                                {
                                    Cntr vc = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tier] : Program.gBay[bidx].HCntr[ridx, tier];
                                    if (vc != null)
                                    {                                        
                                        return false;
                                    }
                                }
                            }
                        }
                    }


                    if (c.OverSlotPort.Trim() != "")                        
                    {
                        // Port check
                        if (ridx > 0)
                        {
                            sR = ridx - int.Parse(c.OverSlotPort);
                            fR = ridx - 1;
                            if (sR < 0)
                            {
                                sR = 0;
                            }
                            for (int row = sR; row <= fR; row++)
                            {
                                for (int tier = tidx; tier < maxTiers; tier++)
                                {
                                    ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[row, tier] : Program.gBay[bidx].HCell[row, tier];
                                    if (ci != null && ci.Slot.Trim() == "")
                                    {
                                        Cntr vc = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[row, tier] : Program.gBay[bidx].HCntr[row, tier];
                                        if (vc != null)
                                        {                                            
                                            return false;
                                        }
                                    }
                                }
                            }    
                        }
                    }

                    if (c.OverSlotStarboard.Trim() != "")                        
                    {
                        // Starboard check
                        if (ridx < maxRows - 1)
                        {
                            sR = ridx + 1;
                            fR = ridx + int.Parse(c.OverSlotStarboard);
                            if (fR > maxRows - 1)
                            {
                                fR = maxRows - 1;
                            }
                            for (int row = sR; row <= fR; row++)
                            {
                                for (int tier = tidx; tier < maxTiers; tier++)
                                {
                                    ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[row, tier] : Program.gBay[bidx].HCell[row, tier];
                                    if (ci != null && ci.Slot.Trim() == "")
                                    {
                                        Cntr vc = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[row, tier] : Program.gBay[bidx].HCntr[row, tier];
                                        if (vc != null)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }     
                        }                         
                    }
                }
           }
            return true;
        }
       

        private void GetCheckImdgBayIndex(int bidx, HoldDeck dhidx, int step, ref int b1, ref int b2)
        {
            b1 = -1;
            b2 = -1;
           double POS_LCG =
                dhidx == HoldDeck.Deck ? Program.gBay[bidx].Lcgdeck : Program.gBay[bidx].Lcghold;

            POS_LCG += (Program.gBay[bidx].Size == "2" ? 3.05 : 6.1);

            // used below to find b2
            double POS_LCG_1 =
                dhidx == HoldDeck.Deck ? Program.gBay[bidx].Lcgdeck : Program.gBay[bidx].Lcghold;
            POS_LCG_1 -= (Program.gBay[bidx].Size == "2" ? 3.05 : 6.1);


            if (step == 0)
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int bidx2 = bidx - 1; bidx2 >= 0; bidx2--)
                    {
                        if (bidx2 >= 0)
                        {
                            double POS_LCG2 =
                                dhidx == HoldDeck.Deck ? Program.gBay[bidx2].Lcgdeck : Program.gBay[bidx2].Lcghold;
                            POS_LCG2 -= (Program.gBay[bidx2].Size == "2" ? 3.05 : 6.1);

                            if (POS_LCG2 - POS_LCG >= 6.1)
                            {
                                b1 = bidx2 + 1;
                                break;
                            }
                        }
                    }

                    for (int bidx2 = bidx + 1; bidx2 < Program.gBay.Length; bidx2++)
                    {
                        if (bidx2 < Program.gBay.Length)
                        {
                            double POS_LCG2 =
                                dhidx == HoldDeck.Deck ? Program.gBay[bidx2].Lcgdeck : Program.gBay[bidx2].Lcghold;
                            POS_LCG2 += (Program.gBay[bidx2].Size == "2" ? 3.05 : 6.1);

                            if (POS_LCG_1 - POS_LCG2 >= 6.1)
                            {
                                b2 = bidx2 - 1;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (int bidx2 = bidx - 1; bidx2 >= 0; bidx2--)
                    {
                        if (bidx2 >= 0)
                        {
                            double POS_LCG2 =
                                dhidx == HoldDeck.Deck ? Program.gBay[bidx2].Lcgdeck : Program.gBay[bidx2].Lcghold;
                            POS_LCG2 -= (Program.gBay[bidx2].Size == "2" ? 3.05 : 6.1);

                            if (POS_LCG2 - POS_LCG >= 6.1 && Program.gBay[bidx2].HoldNo == Program.gBay[bidx].HoldNo ||
                                Program.gBay[bidx2].HoldNo != Program.gBay[bidx].HoldNo)
                            {
                                b1 = bidx2 + 1;
                                break;
                            }
                        }
                    }

                    for (int bidx2 = bidx + 1; bidx2 < Program.gBay.Length; bidx2++)
                    {
                        if (bidx2 < Program.gBay.Length)
                        {
                            double POS_LCG2 =
                                dhidx == HoldDeck.Deck ? Program.gBay[bidx2].Lcgdeck : Program.gBay[bidx2].Lcghold;
                            POS_LCG2 += (Program.gBay[bidx2].Size == "2" ? 3.05 : 6.1);

                            if (POS_LCG_1 - POS_LCG2 >= 6.1 && Program.gBay[bidx2].HoldNo == Program.gBay[bidx].HoldNo ||
                                Program.gBay[bidx2].HoldNo != Program.gBay[bidx].HoldNo)
                            {
                                b2 = bidx2 - 1;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int bidx2 = bidx - 1; bidx2 >= 0; bidx2--)
                    {
                        if (bidx2 >= 0)
                        {
                            double POS_LCG2 =
                                dhidx == HoldDeck.Deck ? Program.gBay[bidx2].Lcgdeck : Program.gBay[bidx2].Lcghold;
                            POS_LCG2 -= (Program.gBay[bidx2].Size == "2" ? 3.05 : 6.1);

                            if (POS_LCG2 - POS_LCG >= 24.0)
                            {
                                b1 = bidx2 + 1;
                                break;
                            }
                        }
                    }

                    for (int bidx2 = bidx + 1; bidx2 < Program.gBay.Length; bidx2++)
                    {
                        if (bidx2 < Program.gBay.Length)
                        {
                            double POS_LCG2 =
                                dhidx == HoldDeck.Deck ? Program.gBay[bidx2].Lcgdeck : Program.gBay[bidx2].Lcghold;
                            POS_LCG2 += (Program.gBay[bidx2].Size == "2" ? 3.05 : 6.1);

                            if (POS_LCG_1 - POS_LCG2 >= 24.0)
                            {
                                b2 = bidx2 - 1;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (int bidx2 = bidx - 1; bidx2 >= 0; bidx2--)
                    {
                        if (bidx2 >= 0 && Program.gBay[bidx2].HoldNo != Program.gBay[bidx].HoldNo)
                        {
                            b1 = bidx2 + 1;
                            break;
                        }
                    }

                    for (int bidx2 = bidx + 1; bidx2 < Program.gBay.Length; bidx2++)
                    {
                        if (bidx2 < Program.gBay.Length && Program.gBay[bidx2].HoldNo != Program.gBay[bidx].HoldNo)
                        {
                            b2 = bidx2 - 1;
                            break;
                        }
                    }
                }
            }
            if (b1 < 0) b1 = 0;
            if (b2 < 0) b2 = Program.gBay.Length - 1;
        }

        private bool CheckImdgCntr(int bidx, int ridx, int tidx, HoldDeck dhidx,
            List<string> lstReason, ref int idxImdgError)
        {
            bool result = true;
            
            CellInfo ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            if (ci != null && ci.Slot.Trim() == "")
            {
                Cntr c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];
                if (c != null && c.lstIMDG.Count > 0)
                {
                    c.lstidxImdgError.Clear();
                    c.lstReason.Clear();

                    for (int imdgIdx = 0; imdgIdx < c.lstIMDG.Count; imdgIdx++)
                    {
                        string msg = "";

                        // check uno
                        if (string.IsNullOrEmpty(c.lstIMDG[imdgIdx].UNNo))
                        {
                            msg = "UNNo is null";
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            idxImdgError = imdgIdx;
                            lstReason.Add(msg);
                            return false;
                        }

                        int unoidx = Program.gImdg.IndexOf(c.lstIMDG[imdgIdx].UNNo, c.lstIMDG[imdgIdx].DGClass);
                        if (unoidx == -1)
                        {
                            msg = "UNNo does not exist(UNNo : " + c.lstIMDG[imdgIdx].UNNo + ")";
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            idxImdgError = imdgIdx;
                            lstReason.Add(msg);
                            return false;
                        }

                        // check stowage category
                        msg = CheckImdgCategory(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // Segregation by cargo Type
                        msg = CheckImdgSegregation3(bidx, ridx, tidx, dhidx);
                        if (msg != "")
                        {
                            msg = "Seg by Coload " + msg;
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // SOLAS '83 IMDG Code - HOLD
                        msg = CheckImdgSolasClassHold(bidx, ridx, tidx, dhidx);
                        if (msg != "")
                        {
                            msg = "SOLAS '83 " + msg;
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // SOLAS '83 IMDG Code
                        msg = CheckImdgSolas83(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            msg = "SOLAS '83 " + msg;
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }


                        // check fire risk
                        msg = CheckImdgRF(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check Clear Living Quarters
                        msg = CheckImdgClearLivingQuarter(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check marine pollution
                        msg = CheckImdgPollution(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check radiant heat
                        msg = CheckImdgShadeFromRadiant(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check segregation
                        msg = CheckImdgSegregation(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            msg = "Seg by UN Nbr " + msg;
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check sg26
                        msg = CheckImdgSG26(bidx, ridx, tidx, dhidx, unoidx);
                        if (msg != "")
                        {
                            msg = "Seg by SG26 " + msg;
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check extendsegregation
                        msg = CheckImdgExtendSegregation(bidx, ridx, tidx, dhidx, unoidx, imdgIdx, ref c);
                        if (msg != "")
                        {
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }

                        // check segregation2
                        msg = CheckImdgSegregation2(bidx, ridx, tidx, dhidx, c.lstIMDG[imdgIdx].UNNo, c.lstIMDG[imdgIdx].DGClass);
                        if (msg != "")
                        {
                            msg = "Seg by Type " + msg;
                            c.lstidxImdgError.Add(imdgIdx);
                            c.lstReason.Add(msg);
                            if (!result)
                            {
                                lstReason.Add(msg);
                                idxImdgError = imdgIdx;
                            }
                            result = false;
                        }


                        if (result == false)
                        {
                            return result;
                        }
                    }
                }
            }
            return result;
        }        
        
        public bool GetOutmostRowIndex(int bidx, HoldDeck dhidx, ref int sridx, ref int fridx)
        {
            int tierCount = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int rowCnt = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            BayInfo chkBay = Program.gBay[bidx];
            sridx = -1;
            fridx = -1;            

            for (int ridx = 0; ridx < rowCnt; ridx++)
            {
                for (int tidx = 0; tidx < tierCount; tidx++)
                {
                    CellInfo ci = dhidx == HoldDeck.Deck ? chkBay.DCell[ridx, tidx] : chkBay.HCell[ridx, tidx];
                    if (ci != null && ci.Slot.Trim() == "")
                    {
                        sridx = ridx;
                        break;
                    }
                }
                if (sridx >= 0)
                {
                    break;
                }
            }
            for (int ridx = rowCnt - 1; ridx >= 0; ridx--)
            {
                for (int tidx = 0; tidx < tierCount; tidx++)
                {
                    CellInfo ci = dhidx == HoldDeck.Deck ? chkBay.DCell[ridx, tidx] : chkBay.HCell[ridx, tidx];
                    if (ci != null && ci.Slot.Trim() == "")
                    {
                        fridx = ridx;
                        break;
                    }
                }
                if (fridx >= 0)
                {
                    break;
                }
            }

            if (sridx >= 0 && fridx >= 0) 
                return true;                        
           
            return false;
        }

        public bool IsLoadableCell(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {            
            CellInfo ci = null;
            
            ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            if (ci != null && ci.Slot.Trim() == "")
            {
                Cntr c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];
                if ((c == null && !ci.Occupied) || (c != null && Program.gProfile.POL.Equals(c.POL)))
                {
                    if (tidx > 0)
                    {
                        for (int i = tidx - 1; i >= 0; i--)
                        {
                            ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, i] : Program.gBay[bidx].HCell[ridx, i];
                            if (ci != null && ci.Slot.Trim() == "")
                            {
                                c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, i] : Program.gBay[bidx].HCntr[ridx, i];
                                if (c != null && c.OverSlotHeight.Trim() != "")
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (ridx > 0)
                    {
                        for (int i = tidx; i >= 0; i--)
                        {
                            ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx - 1, i] : Program.gBay[bidx].HCell[ridx - 1, i];
                            if (ci != null && ci.Slot.Trim() == "")
                            {
                                c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx - 1, i] : Program.gBay[bidx].HCntr[ridx - 1, i];
                                if (c != null && c.OverSlotStarboard.Trim() != "")
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (ridx < (dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows) - 1)
                    {
                        for (int i = tidx; i >= 0; i--)
                        {
                            ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx + 1, i] : Program.gBay[bidx].HCell[ridx + 1, i];
                            if (ci != null && ci.Slot.Trim() == "")
                            {
                                c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx + 1, i] : Program.gBay[bidx].HCntr[ridx + 1, i];
                                if (c != null && c.OverSlotPort.Trim() != "")
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        private int FindLoadablePosition(LoadablePositionMode mode, int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            int find_cnt = 0;

            if (IsLoadableCell(bidx, ridx, tidx, dhidx))
            {
                CellInfo ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
                bool bFlag = false;               
                                
                switch(mode)
                {
                    case LoadablePositionMode.ZB:
                        if (ci.FortyFive.Trim() == "")
                        {
                            bFlag = true;
                        }
                        break;
                    case LoadablePositionMode.IMDG:
                        if (Program.gFuncTool.IsLoadablePositionForImdg(bidx, ridx, tidx, dhidx, Program.gOption.CheckedDgc, Program.gOption.CheckedUno, false))
                        {
                            bFlag = true;
                        }
                        break;
                    case LoadablePositionMode.HC:
                        if (dhidx == HoldDeck.Hold)
                        {
                            int ecnt = 0;
                            int hccnt = GetHCCount(bidx, ridx, ref ecnt);
                            if (ecnt > 1)
                            {
                                int tIdx = GetTopTierIndex(bidx, ridx, HoldDeck.Hold);
                                if (tIdx >= 0)
                                {
                                    if (ecnt <= 1 || tidx != tIdx)
                                    {
                                        bFlag = true;
                                    }
                                }
                            }
                            else
                            {
                                hccnt++;
                                if (hccnt > 0 && 30 * hccnt <= Program.gBay[bidx].HRowInf[ridx].Hclear)
                                {
                                    bFlag = true;
                                }
                            }
                        }
                        break;
                    case LoadablePositionMode.Reefer:
                        if (ci.Reefer.Trim() == "")
                        {
                            bFlag = true;
                        }
                        break;
                    case LoadablePositionMode.Space:
                        bFlag = true;
                        break;
                }
                if (bFlag)
                {
                    ci.Checked = true;
                    find_cnt++;
                }
            }
            return find_cnt;
        }

        private int FindLoadablePosition(LoadablePositionMode mode,int bidx, HoldDeck dhidx)
        {
            int find_cnt = 0;

            if (bidx < 0) return find_cnt;

            if (dhidx == HoldDeck.Deck)
            {
                for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                {
                    for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                    {
                        find_cnt += FindLoadablePosition(mode, bidx, ridx, tidx, dhidx);
                    }
                }
            }
            else
            {
                for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                {
                    for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                    {
                        find_cnt += FindLoadablePosition(mode, bidx, ridx, tidx, dhidx);
                    }
                }
            }
            return find_cnt;
        }

        private int FindLoadablePosition(LoadablePositionMode mode, int bidx)
        {
            int find_cnt = 0;
            find_cnt += FindLoadablePosition(mode, bidx, HoldDeck.Deck);
            find_cnt += FindLoadablePosition(mode, bidx, HoldDeck.Hold);

            return find_cnt;
        }

        public int FindLoadablePosition(LoadablePositionMode mode)
        {
            int find_cnt = 0;

            if (Program.gGeneral != null && Program.gGeneral.NoBays > 0)
            {
                for (int bidx = 0; bidx < Program.gBay.Length; bidx++)
                {
                    find_cnt += FindLoadablePosition(mode, bidx);
                }
            }

            return find_cnt;
        }

        public int CheckIrregularStowage(IrregularStowageMode mode)
        {
            int tot_cnt = 0;
            List<Cntr> lstIrrCntr = null;
            List<string> lststr = null;

            switch (mode)
            {
                case IrregularStowageMode.DuplicateContainerNo:
                    lstIrrCntr = GetIrrCntrListForDuplicatedCntrNo();
                    break;
                case IrregularStowageMode.StackingWeight:
                    Program.gFuncPlan.SetStackingWeight();
                    lstIrrCntr = GetIrrCntrListForStackingWeight();
                    break;
                case IrregularStowageMode.HatchCoverClearance:
                    lstIrrCntr = GetIrrCntrListForHCClearance();
                    break;
                case IrregularStowageMode.VoidSpace:
                    lststr = GetIrrCntrListForVoidSpace();
                    break;
                case IrregularStowageMode.LashingForce:
                    lstIrrCntr = GetIrrCntrListForLashingForce(ref lststr);
                    // manual lashing
                    if (lstIrrCntr.Count > 0)
                    {
                        if (MessageBox.Show(lstIrrCntr.Count.ToString() + " unit(s) of container exceed the limit of lashing force.\n" +
                            "Do you want to display them on bay plan?", "HiStow", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            for (int i = 0; i < lstIrrCntr.Count; i++)
                            {
                                Cntr c = lstIrrCntr[i];
                                if (c != null)
                                {
                                    if (c.bidx >= 0 && c.ridx >= 0 && c.tidx >= 0)
                                    {
                                        if (c.dhidx == 0)
                                        {
                                            Program.gBay[c.bidx].DCell[c.ridx, c.tidx].OverStowage = true;
                                        }
                                        else
                                        {
                                            Program.gBay[c.bidx].HCell[c.ridx, c.tidx].OverStowage = true;
                                        }
                                    }
                                }
                            }
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                            return tot_cnt;
                        }
                    }
                    break;
                case IrregularStowageMode.OverStowage: 
                    if(Program.gProfile.POL == "" && Program.gProfile.POD == "")
                    {
                            MessageBox.Show("Designate POL only(or POD only) to check Over Stowage.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return tot_cnt;
                    }
                    else if(Program.gProfile.POL != "" && Program.gProfile.POD != "")
                    {
                            MessageBox.Show("Designate POL only(or POD only) to check Over Stowage.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return tot_cnt;
                    } 
                    else if (Program.gProfile.POL != "")
                    {
                        if (Program.gCode.PortRotationCode.Length > 0)
                        {
                            int sr = GetPortIndexInRotation(Program.gProfile.POL);
                            if (sr >= 0 && sr < Program.gCode.PortRotationCode.Length)
                            {
                                List<Cntr> LC = null;
                                for (int i = sr; i < Program.gCode.PortRotationCode.Length; i++)
                                {
                                    if (Program.gCode.PortRotationCode[i] != null)
                                    {
                                        string pod = Program.gCode.PortRotationCode[i].Trim();
                                        if (pod != "")
                                        {
                                            LC = GetIrrCntrListForOverStowage(pod, true, false);
                                            if (LC != null && LC.Count > 0)
                                            {
                                                if (lstIrrCntr == null) lstIrrCntr = new List<Cntr>();
                                                for (int j = 0; j < LC.Count; j++)
                                                {
                                                    if (lstIrrCntr.IndexOf(LC[j]) < 0)
                                                    {
                                                        lstIrrCntr.Add(LC[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }                        
                    }
                    else
                    {
                        int fr = GetPortIndexInRotation(Program.gProfile.POD);
                        if (fr >= 0)
                        {
                            lstIrrCntr = GetIrrCntrListForOverStowage(Program.gProfile.POD, false, false);
                            // manual over stowage
                            if (lstIrrCntr.Count > 0)
                            {
                                if (MessageBox.Show(lstIrrCntr.Count.ToString() + " unit(s) of container should be restowed.\n" +
                                    "Do you want to display them on bay plan?", "HiStow", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    for (int i = 0; i < lstIrrCntr.Count; i++)
                                    {
                                        Cntr c = lstIrrCntr[i];
                                        if (c.bidx >= 0 && c.ridx >= 0 && c.tidx >= 0)
                                        {
                                            if (c.dhidx == 0)
                                            {
                                                Program.gBay[c.bidx].DCell[c.ridx, c.tidx].OverStowage = true;
                                            }
                                            else
                                            {
                                                Program.gBay[c.bidx].HCell[c.ridx, c.tidx].OverStowage = true;
                                            }
                                        }
                                    }
                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                    return tot_cnt;
                                }
                            }
                        }
                    }                  
                    break;
                case IrregularStowageMode.IncorrectContainerNo:
                case IrregularStowageMode.ContainerSizeType:                
                case IrregularStowageMode.ZBContainer:
                case IrregularStowageMode.ReeferReceptacle:
                case IrregularStowageMode.IMDGSegrigation:
                case IrregularStowageMode.OverSlotted:
                case IrregularStowageMode.CellGuideClearance:
                    lstIrrCntr = GetIrrCntrListInCell(mode, ref lststr);
                    break;
            }
            if (lstIrrCntr != null) tot_cnt += lstIrrCntr.Count;
            if (lststr != null) tot_cnt += lststr.Count;

            if (tot_cnt > 0)
            {
                SetIrrCntrToListbox(mode, lstIrrCntr, lststr);
            }
            else
            {
                if (Program.gFrmIrr != null)
                {
                    Program.gFrmIrr.Close();
                }
                if(!Program.gChkSave)
                    MessageBox.Show("No container stowed irregularly.", "Check Irregular Stowage", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return tot_cnt;
        }

        public void SetIrrCntrToListbox(IrregularStowageMode mode,List<Cntr> lstCntr, List<string> lstStr)
        {
            string str = "";
            List<string> lstIrrCntr = new List<string>();
                         
            Program.CheckLoadForm<frmIrregularStowage>();
            Program.gFrmIrr.Text = "Irregular Stowage";
            switch(mode)
            {
                case IrregularStowageMode.StackingWeight:
                    str = "Stacking Weight";
                    break;
                case IrregularStowageMode.ReeferReceptacle:
                    str = "Reefer Receptacle";
                    break;
                case IrregularStowageMode.IMDGSegrigation:
                    str = "IMDG Segregation";
                    break;
                case IrregularStowageMode.VoidSpace:
                    str = "Void Space";
                    break;
                case IrregularStowageMode.OverSlotted:
                    str = "Over Slotted";
                    break;
                case IrregularStowageMode.HatchCoverClearance:
                    str = "Hatch Cover Clearance";
                    break;
                case IrregularStowageMode.CellGuideClearance:
                    str = "Cell Guide Clearance";
                    break;
                case IrregularStowageMode.OverStowage:
                    str = "Over Stowage";
                    break;
                case IrregularStowageMode.IncorrectContainerNo:
                    str = "Incorrect Container No.";
                    break;
                case IrregularStowageMode.DuplicateContainerNo:
                    str = "Duplicate Container No.";
                    break;
                case IrregularStowageMode.ContainerSizeType:
                    str = "Container Size/Type";
                    break;
                case IrregularStowageMode.ZBContainer:
                    str = "45' Container";
                    break;
                case IrregularStowageMode.LashingForce:
                    str = "Lashing Force";
                    break;
            }
            

            Program.gFrmIrr.Text += " - " + str;
            if (lstCntr != null && lstCntr.Count > 0)
            {
                for (int i = 0; i < lstCntr.Count; i++)
                {
                    Cntr c = lstCntr[i];
                    if (c == null)
                        continue;
                    str = "";
                    str += c.Bay.Trim().PadRight(2, ' ') + c.Row.Trim().PadRight(2, ' ') + c.Tier.Trim().PadRight(2, ' ');
                    str += " ";
                    str += c.Cno.Trim().PadRight(11, ' ');
                    str += " ";
                    str += c.Opr.Trim().PadRight(3, ' ');
                    str += " ";
                    str += c.POL.Trim().PadRight(3, ' ');
                    str += " ";
                    str += c.POD.Trim().PadRight(3, ' ');
                    str += " ";
                    str += c.FullEmpty.Trim().PadRight(1, ' ');
                    str += (c.Wgt * 10).ToString().PadLeft(3, '0');
                    str += " ";
                    str += c.SpecialLable.Trim().PadRight(2, ' ');
                    str += " ";
                    str += c.Type.Trim().PadRight(2, ' ');
                    str += c.Size.Trim().PadRight(2, ' ');
                    str += " ";
                    str += c.OverSlotHeight.Trim().PadLeft(3, ' ');
                    str += " ";
                    str += c.OverSlotPort.Trim().PadLeft(3, ' ');
                    str += " ";
                    str += c.OverSlotStarboard.Trim().PadLeft(3, ' ');
                    str += " ";
                    if (mode == IrregularStowageMode.IMDGSegrigation)
                    {
                        for (int imdgCode = 0; imdgCode < c.lstidxImdgError.Count; imdgCode++)
                        {
                            string strH = "";
                            string strR = "";
                            string strT = "";
                            strH += "HA";
                            strH += c.lstIMDG[c.lstidxImdgError[imdgCode]].DGClass.Trim().PadRight(2, ' ');
                            strH += "/";
                            strH += c.lstIMDG[c.lstidxImdgError[imdgCode]].UNNo.Trim().PadRight(4, ' ');

                            strR = c.lstReason[imdgCode] + splitStr;
                            strT = strR + str + strH;
                            lstIrrCntr.Add(strT);
                        }
                    }
                    else if (mode == IrregularStowageMode.LashingForce)
                    {
                        if (lstStr.Count > 0 && i < lstStr.Count)
                        {
                            str += " ";
                            str += lstStr[i];
                        }
                        lstIrrCntr.Add(str);
                    }
                    else
                    {
                        lstIrrCntr.Add(str);
                    }
                }
            }
            if (lstStr != null && lstStr.Count > 0 && mode != IrregularStowageMode.IMDGSegrigation && mode != IrregularStowageMode.LashingForce)
            {
                foreach (string strTmp in lstStr)
                {
                    lstIrrCntr.Add(strTmp);
                }
            }
            lstIrrCntr.Sort();
            if (lstIrrCntr != null && mode == IrregularStowageMode.IMDGSegrigation)
            {
                List<string> lstIrrCntr2 = new List<string>();
                string org = "", tmp = "";
                int pos = 0;
                for (int i = 0; i < lstIrrCntr.Count; i++)
                {
                    org = lstIrrCntr[i];
                    if (org == null || org.Length < 1)
                    {
                        break;
                    }
                    pos = org.IndexOf(splitStr);
                    tmp = org.Substring(0, pos);
                    org = org.Remove(0, pos + splitStr.Length);
                    org += " ";
                    org += tmp;
                    lstIrrCntr2.Add(org);
                }
                Program.gFrmIrr.SetListbox(lstIrrCntr2);
            }
            else Program.gFrmIrr.SetListbox(lstIrrCntr);
        }


        private List<Cntr> GetIrrCntrListForStackingWeight()
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();
            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                        {
                           if (Program.gHatch[hidx].SubBay[sbidx] != null)
                            {
                                int bidx = Program.gHatch[hidx].SubBay[sbidx].bidx;

                               for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                   if (Program.gBay[bidx].DStkWgt[ridx].RmdWgt < 0)
                                    {
                                        Cntr c = GetTopTierCntr(bidx, ridx, HoldDeck.Deck);                                        
                                       if (c != null)
                                        {
                                            lstIrrCntr.Add(c);
                                        }
                                    }
                                }

                                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    if (Program.gBay[bidx].HStkWgt[ridx].RmdWgt < 0)
                                    {
                                        Cntr c = GetTopTierCntr(bidx, ridx, HoldDeck.Hold);
                                        if (c != null)
                                        {
                                            lstIrrCntr.Add(c);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return lstIrrCntr;
        }

        private List<string> GetIrrCntrListForVoidSpace()
        {
            List<string> lststr = new List<string>();
            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                        {
                            if (Program.gHatch[hidx].SubBay[sbidx] != null)
                            {
                                int bidx = Program.gHatch[hidx].SubBay[sbidx].bidx;

                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    int gCnt = 0;
                                    for (int tidx = Program.gGeneral.DMaxTiers - 1; tidx >= 0; tidx--)
                                    {
                                        if (Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "")
                                        {
                                            if (Program.gBay[bidx].DCntr[ridx, tidx] != null)
                                            {
                                                gCnt++;
                                            }
                                            else
                                            {
                                                if (gCnt > 0)
                                                {
                                            // stacker
                                                    if (int.Parse(Program.gBay[bidx].BayNo) % 2 == 0 
                                                            && bidx < Program.gBay.Length - 1)
                                                    {
                                                if (Program.gBay[bidx + 1].DCntr[ridx, tidx] != null &&
                                                            Program.gBay[bidx - 1].DCntr[ridx, tidx] != null)
                                                        {
                                                            gCnt++;
                                                        }
                                                        else
                                                        {
                                                string strVS = Program.gBay[bidx].BayNo;
                                                strVS += Program.gBay[bidx].DRowInf[ridx].No;
                                                strVS += Program.gBay[bidx].DTierInf[tidx].No;
                                                lststr.Add(strVS);
                                                        }
                                                    }
                                            else
                                                    {
                                                string strVS = Program.gBay[bidx].BayNo;
                                                strVS += Program.gBay[bidx].DRowInf[ridx].No;
                                                strVS += Program.gBay[bidx].DTierInf[tidx].No;
                                                lststr.Add(strVS);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    int gCnt = 0;
                                    for (int tidx = Program.gGeneral.HMaxTiers - 1; tidx >= 0; tidx--)
                                    {
                                        if (Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "")
                                        {
                                            if (Program.gBay[bidx].HCell[ridx, tidx].Occupied ||
                                                    Program.gBay[bidx].HCntr[ridx, tidx] != null)
                                            {
                                                gCnt++;
                                            }
                                            else
                                            {
                                                if (gCnt > 0)
                                                {
                                            string strVS = Program.gBay[bidx].BayNo;
                                            strVS += Program.gBay[bidx].HRowInf[ridx].No;
                                            strVS += Program.gBay[bidx].HTierInf[tidx].No;
                                            lststr.Add(strVS);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return lststr;
        }

        private List<Cntr> GetIrrCntrListForLashingForce2(ref List<string> lstReason)
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();
            lstReason = new List<string>();
            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                        {
                            if (Program.gHatch[hidx].SubBay[sbidx] != null)
                            {
                                int bidx = Program.gHatch[hidx].SubBay[sbidx].bidx;

                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    DeckRowInfo deckRow = Program.gBay[bidx].DRowInf[ridx];
                                    if (deckRow.No.Trim() != "")
                                    {
                                        for (int f_or_a = 0; f_or_a < 2; f_or_a++)
                                        {
                                            for (int chkTidx = 0; chkTidx < Program.gGeneral.DMaxTiers; chkTidx++)
                                            {
                                                // read 80ft. no lashing 
                                                int tidx = chkTidx;
                                                if (Program.gBay[bidx].DTierInf[0].No.Trim() == "80")
                                                {
                                                    if (Program.gBay[bidx].DCell[ridx, 0].Slot.Trim() != "")
                                                    {
                                                        tidx += 1;
                                                    }
                                                }
                                                if (tidx < Program.gGeneral.DMaxTiers)
                                                {
                                                    string strReason = "";
                                                    bool isOK = false;
                                                    Cntr c = Program.gBay[bidx].DCntr[ridx, tidx];

                                                    if (deckRow.RackForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Rack Force = ";
                                                        strReason += deckRow.RackForce(f_or_a, chkTidx).ToString("0.00");
                                                    }
                                                    if (deckRow.ShearForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Shear Force = ";
                                                        strReason += deckRow.ShearForce(f_or_a, chkTidx).ToString("0.00");
                                                    }
                                                    if (deckRow.CompressForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Compressive Force = ";
                                                        strReason += deckRow.CompressForce(f_or_a, chkTidx).ToString("0.00");
                                                    }
                                                    if (deckRow.TensionForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Tension Force = ";
                                                        strReason += deckRow.TensionForce(f_or_a, chkTidx).ToString("0.00");
                                                    }

                                                    if (isOK)
                                                    {
                                                        lstIrrCntr.Add(c);

                                                        strReason = (f_or_a == 0 ? "F" : "A") + " : " + strReason;
                                                        lstReason.Add(strReason);
                                                    }
                                                }
                                            }

                                            string strLashing = "";
                                            bool bok = false;

                                            if (deckRow.LashForce_S1_Percent(f_or_a) > 100)
                                            {
                                                if (bok)
                                                    strLashing += " , ";
                                                else bok = true;
                                                strLashing += "Lashing Force S1 = ";
                                                strLashing += deckRow.LashForce_S1(f_or_a).ToString("0.00");
                                            }
                                            if (deckRow.LashForce_S2_Percent(f_or_a) > 100)
                                            {
                                                if (bok)
                                                    strLashing += " , ";
                                                else bok = true;
                                                strLashing += "Lashing Force S2 = ";
                                                strLashing += deckRow.LashForce_S2(f_or_a).ToString("0.00");
                                            }
                                            if (deckRow.LashForce_L1_Percent(f_or_a) > 100)
                                            {
                                                if (bok)
                                                    strLashing += " , ";
                                                else bok = true;
                                                strLashing += "Lashing Force L1 = ";
                                                strLashing += deckRow.LashForce_L1(f_or_a).ToString("0.00");
                                            }

                                            if (bok)
                                            {
                                                Cntr c = new Cntr();
                                                lstIrrCntr.Add(c);

                                                strLashing = (f_or_a == 0 ? "F" : "A") + " : " + strLashing;
                                                lstReason.Add(strLashing);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return lstIrrCntr;
        }

        private List<Cntr> GetIrrCntrListForLashingForce(ref List<string> lstReason)
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();
            lstReason = new List<string>();
            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                        {
                            if (Program.gHatch[hidx].SubBay[sbidx] != null)
                            {
                                int bidx = Program.gHatch[hidx].SubBay[sbidx].bidx;
                                Program.gLashing.bayNo = bidx;
                                Program.gLashing.CalcLashing();

                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    DeckRowInfo deckRow = Program.gBay[bidx].DRowInf[ridx];
                                    if (deckRow.No.Trim() != "")
                                    {
                                        for (int f_or_a = 0; f_or_a < 2; f_or_a++)
                                        {
                                            for (int chkTidx = 0; chkTidx < Program.gGeneral.DMaxTiers; chkTidx++)
                                            {
                                                // read 80ft. no lashing 
                                                int tidx = chkTidx;
                                                if (Program.gBay[bidx].DTierInf[0].No.Trim() == "80")
                                                {
                                                    if (Program.gBay[bidx].DCell[ridx, 0].Slot.Trim() != "")
                                                    {
                                                        tidx += 1;
                                                    }
                                                }
                                                if (tidx < Program.gGeneral.DMaxTiers)
                                                {
                                                    string strReason = "";
                                                    bool isOK = false;
                                                    Cntr c = Program.gBay[bidx].DCntr[ridx, tidx];

                                                    if (deckRow.RackForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Rack Force = ";
                                                        strReason += deckRow.RackForce(f_or_a, chkTidx).ToString("0.00");
                                                    }
                                                    if (deckRow.ShearForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Shear Force = ";
                                                        strReason += deckRow.ShearForce(f_or_a, chkTidx).ToString("0.00");
                                                    }
                                                    if (deckRow.CompressForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Compressive Force = ";
                                                        strReason += deckRow.CompressForce(f_or_a, chkTidx).ToString("0.00");
                                                    }
                                                    if (deckRow.TensionForce_Percent(f_or_a, chkTidx) > 100)
                                                    {
                                                        if (isOK)
                                                            strReason += " , ";
                                                        else isOK = true;
                                                        strReason += "Tension Force = ";
                                                        strReason += deckRow.TensionForce(f_or_a, chkTidx).ToString("0.00");
                                                    }

                                                    if (isOK)
                                                    {
                                                        lstIrrCntr.Add(c);

                                                        strReason = (f_or_a == 0 ? "F" : "A") + " : " + strReason;
                                                        lstReason.Add(strReason);
                                                    }
                                                }
                                            }

                                            string strLashing = "";
                                            bool bok = false;

                                            if (deckRow.LashForce_S1_Percent(f_or_a) > 100)
                                            {
                                                if (bok)
                                                    strLashing += " , ";
                                                else bok = true;
                                                strLashing += "Lashing Force S1 = ";
                                                strLashing += deckRow.LashForce_S1(f_or_a).ToString("0.00");
                                            }
                                            if (deckRow.LashForce_S2_Percent(f_or_a) > 100)
                                            {
                                                if (bok)
                                                    strLashing += " , ";
                                                else bok = true;
                                                strLashing += "Lashing Force S2 = ";
                                                strLashing += deckRow.LashForce_S2(f_or_a).ToString("0.00");
                                            }
                                            if (deckRow.LashForce_L1_Percent(f_or_a) > 100)
                                            {
                                                if (bok)
                                                    strLashing += " , ";
                                                else bok = true;
                                                strLashing += "Lashing Force L1 = ";
                                                strLashing += deckRow.LashForce_L1(f_or_a).ToString("0.00");
                                            }
                                            
                                            if (bok)
                                            {
                                                Cntr c = Program.gBay[bidx].DCntr[ridx, 0];
                                                lstIrrCntr.Add(c);

                                                strLashing = (f_or_a == 0 ? "F" : "A") + " : " + strLashing;
                                                lstReason.Add(strLashing);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return lstIrrCntr;
        }

        private int GetPortIndexInRotation(string pod)
        {
            if (Program.gCode.PortRotationCode.Length > 0)
            {
                for (int i = 0; i < Program.gCode.PortRotationCode.Length; i++)
                {
                    if (Program.gCode.PortRotationCode[i] != null)
                    {
                        if (pod == Program.gCode.PortRotationCode[i])
                        {
                            return i;
                        }
                    }
                }                
            }
            return -1;
        }

        private void SetHatchcoverOpenFlag(int hidx, int ridx, Cntr c, 
               float[] HRowS, float[] HRowF, ref bool[] flagHC)
        {
            int oRSrow = ridx;
            int oRErow = ridx;

            int oPort = 0;
            int oStar = 0;
            if (Program.gFunction.IsNumber(c.OverSlotPort))
            {
                oPort = int.Parse(c.OverSlotPort);
            }
            if (Program.gFunction.IsNumber(c.OverSlotStarboard))
            {
                oStar = int.Parse(c.OverSlotStarboard);
            }

            if (oPort > 0)
            {
                oRSrow = ridx - oPort;
                if (oRSrow < 0)
                {
                    oRSrow = 0;
                }
            }
            if (oStar > 0)
            {
                oRErow = ridx + oStar;
                if (oRErow > Program.gGeneral.HMaxRows - 1)
                {
                    oRErow = Program.gGeneral.HMaxRows - 1;
                }
            }
            for (int ridx2 = oRSrow; ridx2 <= oRErow; ridx2++)
            {
                for (int hci = 0; hci < HRowS.Length; hci++)
                {
                    if (Program.gHatch[hidx].HRowClr[ridx2] > HRowS[hci] - 1 &&
                        Program.gHatch[hidx].HRowClr[ridx2] < HRowF[hci])
                    {
                        flagHC[hci] = true;
                    }
                }
            }
        }

        public int GetIrrCntrBayForOverStowage(int bidx)
        {
            int cnt = 0;
            if (Program.gGeneral == null) return cnt;
            if (Program.gBay == null) return cnt;
            if (bidx < 0) return cnt;

            if (Program.gBay.Length > bidx)
            {
                for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                {
                    for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                    {
                        if (Program.gBay[bidx].DCell[ridx, tidx].OverStowage) cnt++;
                    }
                }
                for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                {
                    for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                    {
                        if (Program.gBay[bidx].HCell[ridx, tidx].OverStowage) cnt++;
                    }
                }
            }
            return cnt;
        }

        public void ClearOverStowageContainer()
        {
            for (int bidx = 0; bidx < Program.gBay.Length; bidx++)
            {
                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                    {
                        Program.gBay[bidx].DCell[ridx, tidx].OverStowage = false;
                    }
                }
                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                    {
                        Program.gBay[bidx].HCell[ridx, tidx].OverStowage = false;
                    }
                }
            }
        }

        public List<Cntr> GetIrrCntrListForOverStowage(string pod, bool chkRotation, bool Checked)
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();            
            int refIdx = GetPortIndexInRotation(pod);

            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        // hatch cover
                        int cncnt = 0;
                        for (int i = 0; i < Program.gHatch[hidx].SubBayCount; i++)
                        {
                            if (Program.gHatch[hidx].SubBay[i].NoCovers > cncnt)
                            {
                                cncnt = Program.gHatch[hidx].SubBay[i].NoCovers;
                            }
                        }
                        bool[] flagHC = new bool[cncnt];
                        float[] HCs = new float[cncnt];
                        float[] HCf = new float[cncnt];
                        float[] HCS = new float[cncnt];
                        float[] HCF = new float[cncnt];
                        for (int i = 0; i < cncnt; i++)
                        {
                            flagHC[i] = false;
                            HCs[i] = -1;
                            HCf[i] = -1;
                            HCS[i] = -1;
                            HCF[i] = -1;
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                if (Program.gHatch[hidx].SubBay[sbidx].NoCovers > i)
                                {
                                    if (HCs[i] < 0 || Program.gHatch[hidx].SubBay[sbidx].Cover[i].St < HCs[i])
                                    {
                                        HCs[i] = Program.gHatch[hidx].SubBay[sbidx].Cover[i].St;
                                    }
                                    if (HCf[i] < 0 || Program.gHatch[hidx].SubBay[sbidx].Cover[i].Fn > HCf[i])
                                    {
                                        HCf[i] = Program.gHatch[hidx].SubBay[sbidx].Cover[i].Fn;
                                    }

                                    float NumOfSmallBay = (Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2f;
                                    float tmpff = Program.gHatch[hidx].SubBay[sbidx].Cover[i].St;
                                    if (HCS[i] < 0 || tmpff < HCS[i])
                                    {
                                        HCS[i] = tmpff;
                                    }
                                    tmpff = Program.gHatch[hidx].SubBay[sbidx].Cover[i].Fn;
                                    if (HCF[i] < 0 || tmpff > HCF[i])
                                    {
                                        HCF[i] = tmpff;
                                    }
                                }
                            }
                        }

                        // hold part
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                        {
                            bool bhrow = false;
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                // 20ft type section vessel
                                if (bay != null && bay.Size == "2")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        if (bay.HCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.HCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                            SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                    }
                                                }
                                                else
                                                {
                                                    if (c.POD == pod)
                                                    {
                                                        socnt = true;
                                                        if (Program.gHatch[hidx].SubBayCount > 2)
                                                        {
                                                            bhrow = true;
                                                        }
                                                        SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                // 40ft type section vessel
                                if (bay != null && bay.Size == "4")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        if (bay.HCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.HCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (bhrow || socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                            SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                    }
                                                }
                                                else
                                                {
                                                    if (c.POD == pod)
                                                    {
                                                        socnt = true;
                                                        SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC); 
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // imbedded in OHO
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                        {
                            bool bhrow = false;
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                // 20ft type section vessel
                                if (bay != null && bay.Size == "2")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        if (bay.HCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.HCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                            SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (lstIrrCntr.IndexOf(c) < 0 && tidx > 0
                                                        && c.POD != pod)
                                                    {
                                                        int stidx = ridx;
                                                        int ftidx = ridx;
                                                        int oPort = 0;
                                                        int oStar = 0;
                                                        if (Program.gFunction.IsNumber(c.OverSlotPort))
                                                        {
                                                            oPort = int.Parse(c.OverSlotPort);
                                                        }
                                                        if (Program.gFunction.IsNumber(c.OverSlotStarboard))
                                                        {
                                                            oStar = int.Parse(c.OverSlotStarboard);
                                                        }
                                                        if (oPort > 0)
                                                        {
                                                            stidx = ridx - oPort;
                                                            if (stidx < 0)
                                                            {
                                                                stidx = 0;
                                                            }
                                                        }
                                                        if (oStar > 0)
                                                        {
                                                            ftidx = ridx + oStar;
                                                            if (ftidx > Program.gGeneral.HMaxRows - 1)
                                                            {
                                                                ftidx = Program.gGeneral.HMaxRows - 1;
                                                            }
                                                        }

                                                        if (oPort > 0 || oStar > 0)
                                                        {
                                                            for (int tidx2 = stidx; tidx2 <= ftidx; tidx2++)
                                                            {
                                                                for (int tidx3 = 0; tidx3 <= tidx - 1; tidx3++)
                                                                {
                                                                    for (int sbidx2 = 0; sbidx2 < Program.gHatch[hidx].SubBayCount; sbidx2++)
                                                                    {
                                                                        BayInfo bay2 = Program.gHatch[hidx].SubBay[sbidx2];
                                                                        if (bay2 != null)
                                                                        {
                                                                            if (bay2.HCell[tidx2, tidx3] != null
                                                                                && bay2.HCell[tidx2, tidx3].Slot.Trim() == "")
                                                                            {
                                                                                Cntr c2 = bay2.HCntr[tidx2, tidx3];
                                                                                if (c2 != null)
                                                                                {
                                                                                    if (lstIrrCntr.IndexOf(c2) >= 0 || c2.POD == pod)
                                                                                    {
                                                                                        socnt = true;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    if (socnt) break;
                                                                }
                                                                if (socnt) break;
                                                            }
                                                            if (socnt)
                                                            {
                                                                lstIrrCntr.Add(c);

                                                                if (Program.gHatch[hidx].SubBayCount > 2)
                                                                {
                                                                    bhrow = true;
                                                                }
                                                                SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                // 40ft type section vessel
                                if (bay != null && bay.Size == "4")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        if (bay.HCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.HCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (bhrow || socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                            SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (lstIrrCntr.IndexOf(c) < 0 && tidx > 0
                                                        && c.POD != pod)
                                                    {
                                                        int stidx = ridx;
                                                        int ftidx = ridx;
                                                        int oPort = 0;
                                                        int oStar = 0;
                                                        if (Program.gFunction.IsNumber(c.OverSlotPort))
                                                        {
                                                            oPort = int.Parse(c.OverSlotPort);
                                                        }
                                                        if (Program.gFunction.IsNumber(c.OverSlotStarboard))
                                                        {
                                                            oStar = int.Parse(c.OverSlotStarboard);
                                                        }
                                                        if (oPort > 0)
                                                        {
                                                            stidx = ridx - oPort;
                                                            if (stidx < 0)
                                                            {
                                                                stidx = 0;
                                                            }
                                                        }
                                                        if (oStar > 0)
                                                        {
                                                            ftidx = ridx + oStar;
                                                            if (ftidx > Program.gGeneral.HMaxRows - 1)
                                                            {
                                                                ftidx = Program.gGeneral.HMaxRows - 1;
                                                            }
                                                        }

                                                        if (oPort > 0 || oStar > 0)
                                                        {
                                                            for (int tidx2 = stidx; tidx2 <= ftidx; tidx2++)
                                                            {
                                                                for (int tidx3 = 0; tidx3 <= tidx - 1; tidx3++)
                                                                {
                                                                    for (int sbidx2 = 0; sbidx2 < Program.gHatch[hidx].SubBayCount; sbidx2++)
                                                                    {
                                                                        BayInfo bay2 = Program.gHatch[hidx].SubBay[sbidx2];
                                                                        if (bay2 != null)
                                                                        {
                                                                            if (bay2.HCell[tidx2, tidx3] != null
                                                                                && bay2.HCell[tidx2, tidx3].Slot.Trim() == "")
                                                                            {
                                                                                Cntr c2 = bay2.HCntr[tidx2, tidx3];
                                                                                if (c2 != null)
                                                                                {
                                                                                    if (lstIrrCntr.IndexOf(c2) >= 0 || c2.POD == pod)
                                                                                    {
                                                                                        socnt = true;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    if (socnt) break;
                                                                }
                                                                if (socnt) break;
                                                            }
                                                            if (socnt)
                                                            {
                                                                lstIrrCntr.Add(c);
                                                                SetHatchcoverOpenFlag(hidx, ridx, c, HCS, HCF, ref flagHC);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        
                        // deck part
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                        {
                            bool bdrow = false;
                            bool bisinhatch = false;
                            for (int i = 0; i < HCs.Length; i++)
                            {
                                // hatch opened
                                if (ridx > HCs[i] - 1 && ridx < HCf[i])
                                {
                                    if (flagHC[i])
                                    {
                                        bisinhatch = true;
                                    }
                                }
                            }
                            // 20ft type section vessel
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                if (bay != null && bay.Size == "2")
                                {
                                    bool bopenedhrow = true;
                                    if (bisinhatch)
                                    {
                                        bopenedhrow = false;
                                        if (Program.gHatch[hidx].SubBay[sbidx].NoCovers > 0)
                                        {
                                            for (int i = 0; i < Program.gHatch[hidx].SubBay[sbidx].NoCovers; i++)
                                            {
                                                if (ridx > Program.gHatch[hidx].SubBay[sbidx].Cover[i].St - 1 &&
                                                    ridx < Program.gHatch[hidx].SubBay[sbidx].Cover[i].Fn)
                                                {
                                                    bopenedhrow = true;
                                                }
                                            }
                                        }
                                    }

                                    if (bopenedhrow)
                                    {
                                        bool socnt = false;
                                        for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                                        {
                                            if (bay.DCell[ridx, tidx] != null)
                                            {
                                                Cntr c = bay.DCntr[ridx, tidx];
                                                if (c != null)
                                                {
                                                    if (bisinhatch || socnt)
                                                    {
                                                        if (c.POD != pod)
                                                        {
                                                            int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                            if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                            {
                                                                lstIrrCntr.Add(c);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (c.POD == pod)
                                                        {
                                                            socnt = true;
                                                            if (Program.gHatch[hidx].SubBayCount > 2)
                                                            {
                                                                bdrow = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // 40ft type section vessel
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                if (bay != null && bay.Size == "4")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                                    {
                                        if (bay.DCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.DCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (bisinhatch || bdrow || socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (c.POD == pod)
                                                    {
                                                        socnt = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // imbedded in OHD
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                        {
                            bool bdrow = false;
                            // 20ft type section vessel
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                if (bay != null && bay.Size == "2")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                                    {
                                        if (bay.DCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.DCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (lstIrrCntr.IndexOf(c) < 0 && tidx > 0
                                                        && c.POD != pod)
                                                    {
                                                        int stidx = ridx;
                                                        int ftidx = ridx;
                                                        int oPort = 0;
                                                        int oStar = 0;
                                                        if (Program.gFunction.IsNumber(c.OverSlotPort))
                                                        {
                                                            oPort = int.Parse(c.OverSlotPort);
                                                        }
                                                        if (Program.gFunction.IsNumber(c.OverSlotStarboard))
                                                        {
                                                            oStar = int.Parse(c.OverSlotStarboard);
                                                        }
                                                        if (oPort > 0)
                                                        {
                                                            stidx = ridx - oPort;
                                                            if (stidx < 0)
                                                            {
                                                                stidx = 0;
                                                            }
                                                        }
                                                        if (oStar > 0)
                                                        {
                                                            ftidx = ridx + oStar;
                                                            if (ftidx > Program.gGeneral.DMaxRows - 1)
                                                            {
                                                                ftidx = Program.gGeneral.DMaxRows - 1;
                                                            }
                                                        }

                                                        if (oPort > 0 || oStar > 0)
                                                        {
                                                            for (int tidx2 = stidx; tidx2 <= ftidx; tidx2++)
                                                            {
                                                                for (int tidx3 = 0; tidx3 <= tidx - 1; tidx3++)
                                                                {
                                                                    for (int sbidx2 = 0; sbidx2 < Program.gHatch[hidx].SubBayCount; sbidx2++)
                                                                    {
                                                                        BayInfo bay2 = Program.gHatch[hidx].SubBay[sbidx2];
                                                                        if (bay2 != null)
                                                                        {
                                                                            if (bay2.DCell[tidx2, tidx3] != null
                                                                                && bay2.DCell[tidx2, tidx3].Slot.Trim() == "")
                                                                            {
                                                                                Cntr c2 = bay2.DCntr[tidx2, tidx3];
                                                                                if (c2 != null)
                                                                                {
                                                                                    if (lstIrrCntr.IndexOf(c2) >= 0 || c2.POD == pod)
                                                                                    {
                                                                                        socnt = true;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    if (socnt) break;
                                                                }
                                                                if (socnt) break;
                                                            }
                                                            if (socnt)
                                                            {
                                                                lstIrrCntr.Add(c);

                                                                if (Program.gHatch[hidx].SubBayCount > 2)
                                                                {
                                                                    bdrow = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // 40ft type section vessel
                            for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                            {
                                BayInfo bay = Program.gHatch[hidx].SubBay[sbidx];
                                if (bay != null && bay.Size == "4")
                                {
                                    bool socnt = false;
                                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                                    {
                                        if (bay.DCell[ridx, tidx] != null)
                                        {
                                            Cntr c = bay.DCntr[ridx, tidx];
                                            if (c != null)
                                            {
                                                if (bdrow || socnt)
                                                {
                                                    if (c.POD != pod)
                                                    {
                                                        int chkIdx2 = GetPortIndexInRotation(c.POD);
                                                        if (!chkRotation || chkIdx2 < 0 || chkIdx2 > refIdx)
                                                        {
                                                            lstIrrCntr.Add(c);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (lstIrrCntr.IndexOf(c) < 0 && tidx > 0
                                                        && c.POD != pod)
                                                    {
                                                        int stidx = ridx;
                                                        int ftidx = ridx;
                                                        int oPort = 0;
                                                        int oStar = 0;
                                                        if (Program.gFunction.IsNumber(c.OverSlotPort))
                                                        {
                                                            oPort = int.Parse(c.OverSlotPort);
                                                        }
                                                        if (Program.gFunction.IsNumber(c.OverSlotStarboard))
                                                        {
                                                            oStar = int.Parse(c.OverSlotStarboard);
                                                        }
                                                        if (oPort > 0)
                                                        {
                                                            stidx = ridx - oPort;
                                                            if (stidx < 0)
                                                            {
                                                                stidx = 0;
                                                            }
                                                        }
                                                        if (oStar > 0)
                                                        {
                                                            ftidx = ridx + oStar;
                                                            if (ftidx > Program.gGeneral.DMaxRows - 1)
                                                            {
                                                                ftidx = Program.gGeneral.DMaxRows - 1;
                                                            }
                                                        }

                                                        if (oPort > 0 || oStar > 0)
                                                        {
                                                            for (int tidx2 = stidx; tidx2 <= ftidx; tidx2++)
                                                            {
                                                                for (int tidx3 = 0; tidx3 <= tidx - 1; tidx3++)
                                                                {
                                                                    for (int sbidx2 = 0; sbidx2 < Program.gHatch[hidx].SubBayCount; sbidx2++)
                                                                    {
                                                                        BayInfo bay2 = Program.gHatch[hidx].SubBay[sbidx2];
                                                                        if (bay2 != null)
                                                                        {
                                                                            if (bay2.DCell[tidx2, tidx3] != null
                                                                                && bay2.DCell[tidx2, tidx3].Slot.Trim() == "")
                                                                            {
                                                                                Cntr c2 = bay2.DCntr[tidx2, tidx3];
                                                                                if (c2 != null)
                                                                                {
                                                                                    if (lstIrrCntr.IndexOf(c2) >= 0 || c2.POD == pod)
                                                                                    {
                                                                                        socnt = true;
                                                                                        break;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    if (socnt) break;
                                                                }
                                                                if (socnt) break;
                                                            }
                                                            if (socnt)
                                                            {
                                                                lstIrrCntr.Add(c);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return lstIrrCntr;
        }

        private List<Cntr> GetIrrCntrListForHCClearance()
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();

            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                        {
                            if (Program.gHatch[hidx].SubBay[sbidx] != null)
                            {
                              for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    int chkStart = 0;
                                    int chkEnd = Program.gHatch[hidx].SubBayCount - 1;
                                    if (Program.gHatch[hidx].SubBayCount < 3)
                                    {
                                        chkStart = sbidx;
                                        chkEnd = sbidx;
                                    }
                                    else
                                    {
                                        if (sbidx == 0)
                                        {
                                            chkEnd = 1;
                                        }
                                        else if (sbidx == 2)
                                        {
                                            chkStart = 1;
                                        }
                                    }

                                    int ftcnt = 0;
                                    Cntr ci20 = null;
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        bool bkp = true;
                                        for (int chki = chkStart; chki <= chkEnd; chki++)
                                        {
                                            BayInfo c20Bay = Program.gHatch[hidx].SubBay[chki];
                                            if (c20Bay.HCell[ridx, tidx].Slot.Trim() == "")
                                            {
                                                if (c20Bay.HCntr[ridx, tidx] != null)
                                                {
                                                    bkp = false;
                                                    if (c20Bay.HCntr[ridx, tidx].sysSize == "43" || 
                                                        c20Bay.HCntr[ridx, tidx].sysSize == "25")
                                                    {
                                                        ftcnt++;
                                                        ci20 = c20Bay.HCntr[ridx, tidx];
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        if (bkp)
                                        {
                                            ftcnt = 0;
                                            break;
                                        }
                                    }
                                    if (ftcnt > 0)
                                    {
                                        if (30 * ftcnt > Program.gHatch[hidx].SubBay[sbidx].HRowInf[ridx].Hclear)
                                        {
                                            ci20 = GetTopTierCntr(Program.gHatch[hidx].SubBay[sbidx].bidx, ridx, HoldDeck.Hold);
                                            if (ci20 != null)
                                            {
                                                lstIrrCntr.Add(ci20);
                                            }
                                        }
                                    }
                                }
                            }  
                        }
                    }
                }
            }
            return lstIrrCntr;
        }

        private List<Cntr> GetIrrCntrListForDuplicatedCntrNo()
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();
            if (Program.gCntr.Count > 1)
            {
                for (int i = 0; i < Program.gCntr.Count; i++)
                {
                    lstIrrCntr.Add(Program.gCntr[i]);
                }
                
                lstIrrCntr.Sort(CompareCntrsByCntrNo);
                
                for (int i = 0; i < lstIrrCntr.Count; )
                {
                    if (i < lstIrrCntr.Count - 1)
                    {
                        if (lstIrrCntr[i].Cno == lstIrrCntr[i+1].Cno)
                        {
                            i += 2;
                        }
                        else
	                    {
                            lstIrrCntr.Remove(lstIrrCntr[i]);
	                    }
                    }
                    else
	                {
                        lstIrrCntr.Remove(lstIrrCntr[i]);
	                }                    
                }
            }

            return lstIrrCntr;
        }

        private int CompareCntrsByCntrNo(Cntr x, Cntr y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    int retval = x.Cno.Length.CompareTo(y.Cno.Length);
                    if (retval != 0)
                    {
                        return retval;
                    }
                    else
                    {
                        return x.Cno.CompareTo(y.Cno);
                    }
                }
            }
        }



        private List<Cntr> GetIrrCntrListInCell(IrregularStowageMode mode, ref List<string> lstReason)
        {
            List<Cntr> lstIrrCntr = new List<Cntr>();
            lstReason = new List<string>();
            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    if (Program.gHatch[hidx].SubBayCount > 0)
                    {
                        for (int sbidx = 0; sbidx < Program.gHatch[hidx].SubBayCount; sbidx++)
                        {
                            if (Program.gHatch[hidx].SubBay[sbidx] != null)
                            {
                                int bidx = Program.gHatch[hidx].SubBay[sbidx].bidx;
                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                                    {
                                        Cntr c = GetIrrCntrListInCell(mode, hidx, sbidx, bidx, ridx, tidx, HoldDeck.Deck, ref lstReason);
                                        if (c != null)
                                        {
                                            lstIrrCntr.Add(c);
                                        }

                                    }
                                }
                                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        Cntr c = GetIrrCntrListInCell(mode, hidx, sbidx, bidx, ridx, tidx, HoldDeck.Hold, ref lstReason);
                                        if (c != null)
                                        {
                                            lstIrrCntr.Add(c);
                                        }
                                    }
                                }                                
                            }
                        }
                    }
                }
            }

            return lstIrrCntr;
        }

        private Cntr GetIrrCntrListInCell(IrregularStowageMode mode, 
            int hidx, int sbidx, int bidx, int ridx, int tidx, HoldDeck dhidx, ref List<string> lstReason)
        {            
            Cntr c = null;
            bool bFlag = false;                       
            
            CellInfo ci = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            if (ci != null && ci.Slot.Trim() == "")
            {
                c = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];
                if (c != null)
                {
                    switch (mode)
                    {
                        case IrregularStowageMode.ReeferReceptacle:
                            if (c.Temperature.Trim() != "" && ci.Reefer.Trim() != "")
                            {
                                bFlag = true;
                            }
                            break;                           
                        case IrregularStowageMode.IncorrectContainerNo:
                            if(!IsCorrectCntrNo(c.Cno))
                            {
                                bFlag = true;
                            }
                            break;
                        case IrregularStowageMode.ZBContainer:
                            if (c.sysSize == "45" && ci.FortyFive.Trim() != "")
                            {
                                bFlag = true;
                            }
                            break;
                        case IrregularStowageMode.CellGuideClearance:
                            if (dhidx == HoldDeck.Deck && ci.Guide.Trim() == "")
                            {
                                if (c.OverDimPort.Trim() != "")
                                {
                                    if (float.Parse(c.OverDimPort) > Program.gBay[bidx].HRowInf[ridx].Cgclear)
                                    {
                                        bFlag = true;
                                    }
                                }
                                if (c.OverDimStarboard.Trim() != "")
                                {
                                    if (float.Parse(c.OverDimStarboard) > Program.gBay[bidx].HRowInf[ridx].Cgclear)
                                    {
                                        bFlag = true;
                                    }
                                }
                            }
                            break;
                        case IrregularStowageMode.OverSlotted:
                            if (c.OverSlotHeight.Trim() != "" || c.OverSlotPort.Trim() != "" || c.OverSlotStarboard.Trim() != "")
                            {
                                if (CheckOverSlotCntr(bidx, ridx, tidx, dhidx) == false)
                                {
                                    bFlag = true;
                                }
                            }
                            break;
                        case IrregularStowageMode.ContainerSizeType:
                            if (!IsValidTypeSize(c.Type, c.Size))
                            {
                                bFlag = true;
                            }
                            break;
                        case IrregularStowageMode.IMDGSegrigation:
                            if (c.lstIMDG.Count > 0)
                            {
                                if (CheckImdgCntr(bidx, ridx, tidx, dhidx, lstReason, ref c.idxImdgError) == false)
                                {
                                    bFlag = true;
                                }
                            }
                            break;
                    }
                }
            } 

            return bFlag ? c : null;
        }

        private UserDialogResult g_Result = UserDialogResult.OK;
        public delegate void SetButtonIndex(bool bChkButton, bool bChkAll);
        public SetButtonIndex setButtonIndex = null;
        private string splitStr = "|<>|";
    }
}
