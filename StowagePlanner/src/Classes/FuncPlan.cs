/*
 * Implements the stowage-plan editing operations on shared program state. That state is the
 * per-bay deck and hold grids in Program.gBay (cell flags in DCell/HCell and containers in
 * DCntr/HCntr, each indexed [row, tier]), plus the loaded list gCntr, the parked shift list
 * gCntrShift, the discharge list gCntrDisc and the picked-source list gEditList. A mouse click
 * reaches CellSelectedEventHandler, which chooses an operation by the shifting mode, then the
 * change-of-destination option, then the editing mode. The operations check targets with
 * CheckPlanValidation and return how many cells they changed. After a positive count from an
 * operation that moved containers, the handler clears and rebuilds occupancy, recomputes stacking
 * weights and refreshes stability before repainting views, because each step reads what the step
 * before it wrote. The remaining methods are bulk clear and set helpers for cell flags, blink
 * marking, weight lookup, discharge by port and reading saved discharge counts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using StowagePlanner.Controls;
using StowagePlanner.Forms;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// The methods keep no instance state. They read and write static data reached through Program,
    /// so every call works on the one plan the rest of the program shows.
    /// </summary>
    class FuncPlan
    {
        #region "Base"

        public void Swap(int a, int b) { int temp = a; a = b; b = temp; }
        public void Swap(string a, string b) { string temp = a; a = b; b = temp; }
        /// <summary>
        /// Exchanges the two references held in the callers' variables. Neither container object is
        /// modified, and no grid slot changes unless the caller passed grid elements by reference.
        /// </summary>
        public void Swap(ref Cntr a, ref Cntr b) { Cntr temp = a; a = b; b = temp; }

        /// <summary>
        /// Decides whether container c may go into the slot sc. Each later check runs only while
        /// bRet is still true, so the first rule that fails decides the result and the later rules
        /// are skipped.
        /// </summary>
        public bool CheckPlanValidation(Cntr c, SelectedCell sc)
        {
            // Starts true, so a slot to which no rule applies is accepted. Every later step can
            // only turn it false, never back to true.
            bool bRet = true;

            // Holds the container already in the target slot, or null for an empty slot. Only the
            // high-cube test reads it, so a paste onto an occupied slot is judged partly by the
            // container it will replace.
            Cntr fcntr = null;
            // The hold and the deck keep separate container grids, so the deck/hold flag picks
            // which array the row and tier indexes point into.
            if (sc.dhidx == HoldDeck.Deck)
            {
                // bidx picks the bay, and ridx and tidx index the deck grid as [row, tier]. An
                // index outside the grid throws IndexOutOfRangeException before any rule runs.
                fcntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
            }
            else
            {
                // Any dhidx other than Deck is treated as hold. Hold and deck are the only two
                // cases the rest of the method tells apart.
                fcntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];
            }

            // The high-cube check runs when the slot is empty or already holds a shorter size code
            // than c. Both sizes are parsed as integers, so for example "40" < "43" triggers it,
            // while a "43" already in the slot does not. A size code that is not numeric throws
            // here.
            if (fcntr == null || Int32.Parse(fcntr.sysSize) < Int32.Parse(c.sysSize))
                bRet = Program.gFuncTool.IsLoadablePositionForHC(sc.bidx, sc.ridx, sc.tidx, sc.dhidx, c);

            // MaxTiers caps the tier loops below. It comes from the deck or hold limit, matching
            // the grid being checked.
            int MaxTiers = (sc.dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            // A non-blank Temperature marks c as a reefer, and a reefer needs a slot that passes
            // the reefer position check.
            if (bRet && c.Temperature.Trim() != "")
                bRet = Program.gFuncTool.IsLoadablePositionForReefer(sc.bidx, sc.ridx, sc.tidx, sc.dhidx);

            // Size codes "45" and "48" are never accepted in the hold, whatever the position
            // checks would say.
            if (bRet && sc.dhidx == HoldDeck.Hold && (c.sysSize == "45" || c.sysSize == "48"))
                bRet = false;
            // On deck, 45 and 48 sizes must still pass their own position check.
            if (bRet && (c.sysSize == "45" || c.sysSize == "48"))
                if (!Program.gFuncTool.IsLoadablePositionFor45(sc.bidx, sc.ridx, sc.tidx, sc.dhidx))
                    bRet = false;


            // Each dangerous-goods entry on c is checked against the slot in turn. The loop stops
            // at the first entry the IMDG check rejects.
            if (bRet && c.lstIMDG.Count > 0)
            {
                // Entries are checked in list order, each with its own class and UN number, and
                // the trailing true argument is the same for every entry. For example, with two
                // entries where the first is rejected, the second is never checked.
                for (int dgcIdx = 0; dgcIdx < c.lstIMDG.Count; dgcIdx++)
                {
                    // The bay, row, tier and deck/hold arguments stay the same across iterations;
                    // only the dangerous-goods class and UN number change from one call to the
                    // next.
                    if (!Program.gFuncTool.IsLoadablePositionForImdg(sc.bidx, sc.ridx, sc.tidx, sc.dhidx, c.lstIMDG[dgcIdx].DGClass, c.lstIMDG[dgcIdx].UNNo, true))
                    {
                        bRet = false;
                        break;
                    }
                }
            }



            //* check allow size mix (40, 43) *
            if (!Program.gOption.CheckAllowSizMix && bRet != false
                    && sc.dhidx == HoldDeck.Deck && sc.tidx > 0
                    && (c.sysSize == "40" || c.sysSize == "43"))
            {
                // Sub-bays of one hatch share rows and tiers. That is why the same ridx and t can
                // index every sub-bay's grid.
                int hatchIdx = Program.gGeneral.GetHatchIndex(sc.bidx);
                // With no sub-bays the whole size-mix rule is skipped, so the placement passes
                // this rule whatever sits below it.
                if (Program.gHatch[hatchIdx].SubBayCount > 0)
                {
                    // Walks every sub-bay index of the hatch the target bay belongs to. The target
                    // bay, when it is listed in SubBay, is scanned the same way as its neighbours.
                    for (int i = 0; i < Program.gHatch[hatchIdx].SubBayCount; i++)
                    {
                        // A null sub-bay entry is skipped, so a hatch may have gaps in its SubBay
                        // array.
                        if (Program.gHatch[hatchIdx].SubBay[i] != null)
                        {
                            // subBSidx turns the sub-bay entry back into an index into
                            // Program.gBay, so all grids are read through gBay and not through the
                            // BayInfo entry itself.
                            int subBSidx = Program.gHatch[hatchIdx].SubBay[i].bidx;
                            // Only tiers strictly below the target are scanned, t from 0 to
                            // sc.tidx - 1. The guard already excludes tier 0, below which nothing
                            // can stand.
                            for (int t = 0; t < sc.tidx; t++)
                            {
                                if (Program.gBay[subBSidx].DCntr[sc.ridx, t] != null)
                                {
                                    // Sizes are matched as exact strings against the cases below.
                                    // Any size not listed, for example "40", leaves bRet unchanged
                                    // and the scan goes on.
                                    switch (Program.gBay[subBSidx].DCntr[sc.ridx, t].sysSize)
                                    {
                                        case "20":
                                        case "25":
                                        case "45":
                                            // Example: a "20" at tier 0, row 3 of sub-bay 0, and a
                                            // "40" to be placed at tier 2, row 3 of sub-bay 1. The
                                            // scan of sub-bay 0 reaches tier 0, matches "20" and
                                            // rejects the placement.
                                            bRet = false;
                                            break;
                                    }

                                    // These breaks leave the tier loop and then the sub-bay loop
                                    // as soon as one blocking container is found.
                                    if (!bRet) break;
                                }
                            }
                            // Leaves the sub-bay loop as well, so the remaining sub-bays are not
                            // scanned once one blocker is found.
                            if (!bRet) break;
                        }
                    }
                }
            }


            //* check space above 20-40 cntrs (deck) *
            if (bRet &&
                    sc.dhidx == HoldDeck.Deck && sc.tidx >= 0 && sc.tidx < (MaxTiers - 1)
                    && (c.sysSize == "20" || c.sysSize == "25" || c.sysSize == "45"))
            {
                // This deck rule mirrors the size-mix rule but runs whatever CheckAllowSizMix
                // says. A 20, 25 or 45 may not go under a 40 or 43 already stacked higher in the
                // same row of any sub-bay of the hatch.
                int hatchIdx = Program.gGeneral.GetHatchIndex(sc.bidx);
                if (Program.gHatch[hatchIdx].SubBayCount > 0)
                {
                    for (int i = 0; i < Program.gHatch[hatchIdx].SubBayCount; i++)
                    {
                        if (Program.gHatch[hatchIdx].SubBay[i] != null)
                        {
                            int subBSidx = Program.gHatch[hatchIdx].SubBay[i].bidx;
                            // Scans from the tier just above the target up to MaxTiers - 1.
                            // Example: with MaxTiers 8 and target tier 3, tiers 4 to 7 are
                            // scanned. A target at tier 7 is excluded by the guard because no tier
                            // lies above it.
                            for (int t = sc.tidx + 1; t < MaxTiers; t++)
                            {
                                if (Program.gBay[subBSidx].DCntr[sc.ridx, t] != null)
                                {
                                    switch (Program.gBay[subBSidx].DCntr[sc.ridx, t].sysSize)
                                    {
                                        case "40":
                                        case "43":
                                            // Example: a "40" at tier 5 over a planned "20" at
                                            // tier 3 in the same row rejects the slot, and a "43"
                                            // there is rejected the same way. A "45" above does
                                            // not block.
                                            bRet = false;
                                            break;
                                    }

                                    if (!bRet) break;
                                }
                            }
                            if (!bRet) break;
                        }
                    }
                }
            }


            //* check space above 20-40 cntrs (hold) *
            if (bRet && sc.dhidx == HoldDeck.Hold && sc.tidx >= 0 && sc.tidx < (MaxTiers - 1) && (c.sysSize == "40" || c.sysSize == "43"))
            {
                // In the hold the test runs the other way. A 40 or 43 is rejected when a 20 or 25
                // already sits above it in the same row of any sub-bay. A 45 or 48 has already
                // been rejected for the hold earlier in this method.
                int hatchIdx = Program.gGeneral.GetHatchIndex(sc.bidx);
                if (Program.gHatch[hatchIdx].SubBayCount > 0)
                {
                    for (int i = 0; i < Program.gHatch[hatchIdx].SubBayCount; i++)
                    {
                        if (Program.gHatch[hatchIdx].SubBay[i] != null)
                        {
                            int subBSidx = Program.gHatch[hatchIdx].SubBay[i].bidx;
                            for (int t = sc.tidx + 1; t < MaxTiers; t++)
                            {
                                // Reads the hold grid HCntr, so deck containers never block a hold
                                // placement, and the deck rules above never read the hold grid.
                                if (Program.gBay[subBSidx].HCntr[sc.ridx, t] != null)
                                {
                                    switch (Program.gBay[subBSidx].HCntr[sc.ridx, t].sysSize)
                                    {
                                        case "20":
                                        case "25":
                                            bRet = false;
                                            break;
                                    }

                                    if (!bRet) break;
                                }
                            }
                            if (!bRet) break;
                        }
                    }
                }
            }


            // The result is false from the first failing rule, or true when every applicable rule
            // passed. This method shows no message itself, so each caller decides whether and how
            // to tell the user.
            return bRet;
        }

        /// <summary>
        /// Booking-forecast check for a new container. It applies only when the option is on, the
        /// forecast window is open and a general or special plan row is current. With no plan row
        /// it always passes.
        /// </summary>
        private bool CheckCbfValidation(Cntr c)
        {
            // Starts true, so a disabled option, a closed forecast window or a missing plan row
            // all leave the container accepted.
            bool bRet = true;
            // The three nested tests run in order: option, open forecast window, current plan row.
            // Failing any of them skips both the size tests and the quota question.
            if (Program.gOption.CheckCbfQuantity)
                if (Program.gFrmCntrBkgForecast != null)
                    if (Program.gCBF.curGenPlan != null || Program.gCBF.curSpcPlan != null)
                    {
                        // Compares the first character of the container size with the third
                        // character of the plan's type/size code. For example, size "40" against
                        // TPSZ "DC40" compares "4" with "4". A TPSZ shorter than 3 characters
                        // throws.
                        if (bRet && Program.gCBF.curGenPlan != null && c.sysSize.Substring(0, 1) != Program.gCBF.curGenPlan.TPSZ.Substring(2, 1)) bRet = false;
                        // When both plan rows are set, the container must match both. Example:
                        // size "20" fails against a special plan TPSZ "DC40" even after it matched
                        // a general plan TPSZ "DC20".
                        if (bRet && Program.gCBF.curSpcPlan != null && c.sysSize.Substring(0, 1) != Program.gCBF.curSpcPlan.TPSZ.Substring(2, 1)) bRet = false;

                        // When the quota is used up, the user can still choose to load. Only the
                        // answer No rejects the container.
                        if (bRet && GetCbfRemainedCnt(c) <= 0)
                        {
                            // The message box blocks until the user answers. The quota is
                            // consulted only after both size tests passed, so a size mismatch is
                            // rejected without any question.
                            if (MessageBox.Show(
                                    "Exceed CBF Quantity for selected item.\nContinue to load anyway?",
                                    "HiStow",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.No)
                                bRet = false;
                        }
                    }

            // A false result makes InsertProfile leave the cell empty before it copies any
            // forecast data and before the plan check runs.
            return bRet;
        }


        /// <summary>
        /// Remaining quota of the current plan row, taken from the general plan first and then the
        /// special plan. For example, QTY 10 with Loaded 10 gives 0, which counts as exceeded. With
        /// no plan row it returns -1, which also reads as exceeded.
        /// </summary>
        private int GetCbfRemainedCnt(Cntr c)
        {
            // -1 is kept only when neither plan row is set. CheckCbfValidation calls this only
            // after confirming that a row exists, so a real quota is compared there.
            int remained = -1;

            // When both rows are set, only the general plan's quota is used, while
            // CheckCbfValidation still compares the size against both rows.
            if (Program.gCBF.curGenPlan != null)
            {
                // InsertProfile raises Loaded after each container it places, so the remainder
                // falls by one per placement. Example: QTY 3 and Loaded 2 give 1, which still
                // passes. The next placement brings it to 0 and triggers the question.
                remained = Program.gCBF.curGenPlan.QTY - Program.gCBF.curGenPlan.Loaded;
            }
            else if (Program.gCBF.curSpcPlan != null)
            {
                remained = Program.gCBF.curSpcPlan.QTY - Program.gCBF.curSpcPlan.Loaded;
            }

            return remained;
        }


        /// <summary>
        /// Recomputes the stacking weight of every row in every sub-bay of every hatch. It runs in
        /// three passes: own totals, then shared weight from neighbours, then remaining capacity.
        /// Every TtlWgt must be final before any bay reads its neighbours' totals.
        /// </summary>
        public void SetStackingWeight()
        {
            // Nothing runs until the general vessel data exists and has at least one hatch.
            // Otherwise all stack weights keep their previous values.
            if (Program.gGeneral != null && Program.gGeneral.NoHatches > 0)
            {
                // Each hatch runs all three passes before the next hatch starts. No hatch reads
                // another hatch's weights, so hatches can be processed in any order.
                for (int hatchIndex = 0; hatchIndex < Program.gGeneral.NoHatches; hatchIndex++)
                {
                    if (Program.gHatch[hatchIndex].SubBayCount > 0)
                    {
                        // First pass: the own totals of every sub-bay of this hatch, deck rows
                        // first, then hold rows.
                        for (int subBay = 0; subBay < Program.gHatch[hatchIndex].SubBayCount; subBay++)
                        {
                            // SubBay holds BayInfo objects, and the totals are written into those
                            // objects. The second and third passes read them back from the same
                            // entries.
                            BayInfo curBay = Program.gHatch[hatchIndex].SubBay[subBay];
                            if (curBay != null)
                            {
                                // Deck rows run to DMaxRows and hold rows to HMaxRows. DStkWgt,
                                // DCell and DCntr must be at least that large, or this throws.
                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    // The total is reset first because this method is called again
                                    // after every edit. Without the reset, weights would build up
                                    // across calls.
                                    curBay.DStkWgt[ridx].TtlWgt = 0;
                                    // Every deck tier of the row is summed, from tier 0 up to
                                    // DMaxTiers - 1, regardless of which containers stand above or
                                    // below.
                                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                                    {
                                        // Only plain cells are counted. A cell with a non-blank
                                        // Slot marker is not a usable position and adds no weight.
                                        if (curBay.DCell[ridx, tidx].Slot.Trim() == "")
                                        {
                                            // A plain cell with no container adds nothing, so an
                                            // empty row ends with a total of 0.
                                            if (curBay.DCntr[ridx, tidx] != null)
                                            {
                                                Cntr curCntr = curBay.DCntr[ridx, tidx];
                                                // In simulation mode a container with zero weight is
                                                // given the average weight for its ports, size and
                                                // full/empty state, so that empty-weight
                                                // placeholders still load the stack.
                                                if (curCntr.Wgt == 0 && Program.gSimulationMode)
                                                {
                                                    // Called through Program.gFuncPlan. GetWeightbyCode
                                                    // returns whole units, and it returns 0 when the
                                                    // size or full/empty flag is blank, so such a
                                                    // container still adds nothing.
                                                    float fWeight = Program.gFuncPlan.GetWeightbyCode(curCntr.POL, curCntr.POD, curCntr.WGG, curCntr.sysSize, curCntr.FullEmpty);
                                                    curBay.DStkWgt[ridx].TtlWgt += fWeight;
                                                }
                                                else
                                                {
                                                    // Outside simulation mode, or when a weight is set,
                                                    // the container's own Wgt is added as it stands,
                                                    // including a zero weight.
                                                    curBay.DStkWgt[ridx].TtlWgt += curBay.DCntr[ridx, tidx].Wgt;
                                                }
                                            }
                                        }
                                    }
                                }

                                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    // Reset for the same reason as the deck total, because each
                                    // call rebuilds the hold totals from the grid.
                                    curBay.HStkWgt[ridx].TtlWgt = 0;
                                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; tidx++)
                                    {
                                        // Same plain-cell rule as on deck, read from the hold cell
                                        // grid HCell.
                                        if (curBay.HCell[ridx, tidx].Slot.Trim() == "")
                                        {
                                            if (curBay.HCntr[ridx, tidx] != null)
                                            {
                                                Cntr curCntr = curBay.HCntr[ridx, tidx];
                                                if (curCntr.Wgt == 0 && Program.gSimulationMode)
                                                {
                                                    // Same simulation-mode substitution as on deck,
                                                    // using the hold container's ports, weight group,
                                                    // size and full/empty flag.
                                                    float fWeight = Program.gFuncPlan.GetWeightbyCode(curCntr.POL, curCntr.POD, curCntr.WGG, curCntr.sysSize, curCntr.FullEmpty);
                                                    curBay.HStkWgt[ridx].TtlWgt += fWeight;
                                                }
                                                else
                                                {
                                                    curBay.HStkWgt[ridx].TtlWgt += curBay.HCntr[ridx, tidx].Wgt;
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }

                        // Second pass. It runs only after every sub-bay of this hatch has a fresh
                        // TtlWgt, because bay 1 reads bays 0 and 2, and the other bays read bay 1.
                        for (int subBay = 0; subBay < Program.gHatch[hatchIndex].SubBayCount; subBay++)
                        {
                            BayInfo curBay = Program.gHatch[hatchIndex].SubBay[subBay];
                            if (curBay != null)
                            {
                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    // StkWgt starts as the bay's own total. With one or two
                                    // sub-bays nothing is added, so the stack weight equals the
                                    // own weight.
                                    curBay.DStkWgt[ridx].StkWgt = curBay.DStkWgt[ridx].TtlWgt;
                                    // With more than two sub-bays, index 1 is the middle bay that
                                    // overlaps both ends. It takes half the total of bays 0 and 2,
                                    // and each end takes half of bay 1. For example, totals of 20,
                                    // 30 and 10 give bay 1 a stack weight of 30 + 10 + 5 = 45, and
                                    // bay 0 a stack weight of 20 + 15 = 35. With one or two
                                    // sub-bays each bay keeps only its own total.
                                    if (Program.gHatch[hatchIndex].SubBayCount > 2)
                                    {
                                        if (subBay == 1)
                                        {
                                            // This reads bay 2, so it needs at least three
                                            // sub-bays, which the SubBayCount > 2 test guarantees.
                                            curBay.DStkWgt[ridx].StkWgt += Program.gHatch[hatchIndex].SubBay[0].DStkWgt[ridx].TtlWgt / 2;
                                            // Adds the second half-share. With SubBay[0] at 20 and
                                            // SubBay[2] at 10, bay 1 gains 10 + 5 on top of its
                                            // own total.
                                            curBay.DStkWgt[ridx].StkWgt += Program.gHatch[hatchIndex].SubBay[2].DStkWgt[ridx].TtlWgt / 2;
                                        }
                                        else
                                        {
                                            // Bay 0, bay 2 and any higher index each take half of
                                            // bay 1's total. They never read each other, so bays 0
                                            // and 2 share nothing directly.
                                            curBay.DStkWgt[ridx].StkWgt += Program.gHatch[hatchIndex].SubBay[1].DStkWgt[ridx].TtlWgt / 2;
                                        }
                                    }
                                }

                                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    // Hold rows follow the deck rule exactly, using the hold
                                    // totals HStkWgt.
                                    curBay.HStkWgt[ridx].StkWgt = curBay.HStkWgt[ridx].TtlWgt;
                                    if (Program.gHatch[hatchIndex].SubBayCount > 2)
                                    {
                                        if (subBay == 1)
                                        {
                                            curBay.HStkWgt[ridx].StkWgt += Program.gHatch[hatchIndex].SubBay[0].HStkWgt[ridx].TtlWgt / 2;
                                            // Example: hold totals of 12, 8 and 4 give bay 1 a
                                            // hold stack weight of 8 + 6 + 2 = 16.
                                            curBay.HStkWgt[ridx].StkWgt += Program.gHatch[hatchIndex].SubBay[2].HStkWgt[ridx].TtlWgt / 2;
                                        }
                                        else
                                        {
                                            // Example: with the same totals, bay 0 gets 12 + 4 =
                                            // 16 and bay 2 gets 4 + 4 = 8.
                                            curBay.HStkWgt[ridx].StkWgt += Program.gHatch[hatchIndex].SubBay[1].HStkWgt[ridx].TtlWgt / 2;
                                        }
                                    }
                                }
                            }
                        }

                        // Third pass: remaining capacity, computed from the StkWgt values the
                        // second pass just finished.
                        for (int subBay = 0; subBay < Program.gHatch[hatchIndex].SubBayCount; subBay++)
                        {
                            BayInfo curBay = Program.gHatch[hatchIndex].SubBay[subBay];
                            if (curBay != null)
                            {
                                for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ridx++)
                                {
                                    // Both branches apply the same formula, so a row with a zero
                                    // limit still gets a value: 0 / 10 - 45 = -45.
                                    if (curBay.DRowInf[ridx].StkWgt > 0)
                                    {
                                        // The row limit StkWgt is held in tenths while the weights
                                        // are in whole units, hence the division by 10. For
                                        // example, a limit of 800 gives 80.0, and 80.0 minus a
                                        // stack weight of 45 leaves 35. A negative result means
                                        // the row is overloaded.
                                        curBay.DStkWgt[ridx].RmdWgt = (float)(curBay.DRowInf[ridx].StkWgt / 10) - curBay.DStkWgt[ridx].StkWgt;
                                    }
                                    else
                                    {
                                        // Same expression as the branch above. A negative limit
                                        // yields a remaining weight even lower than minus the
                                        // stack weight.
                                        curBay.DStkWgt[ridx].RmdWgt = (float)(curBay.DRowInf[ridx].StkWgt / 10) - curBay.DStkWgt[ridx].StkWgt;
                                    }
                                }

                                for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ridx++)
                                {
                                    if (curBay.HRowInf[ridx].StkWgt > 0)
                                    {
                                        // Hold remaining capacity uses the hold row limits in
                                        // HRowInf, scaled by the same division by 10.
                                        curBay.HStkWgt[ridx].RmdWgt = (float)(curBay.HRowInf[ridx].StkWgt / 10) - curBay.HStkWgt[ridx].StkWgt;
                                    }
                                    else
                                    {
                                        curBay.HStkWgt[ridx].RmdWgt = (float)(curBay.HRowInf[ridx].StkWgt / 10) - curBay.HStkWgt[ridx].StkWgt;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the remaining stack capacity of one row in tenths. It counts the row's own
        /// containers in full and those at the same row and tier in the previous or next bay of the
        /// same hatch at half weight. For example, a limit of 500 with 20 of own weight and 10 in
        /// each neighbour gives 500 - round(10 × 30) = 200.
        /// </summary>
        public int GetStackingWeight(int bidx, int ridx, HoldDeck DeckOrHold)
        {
            // Accumulates in whole units. The conversion to tenths happens once at the end, so
            // rounding is applied to the total rather than to each container.
            float fTotWeight = 0;

            // Any value other than Deck uses the hold branch below.
            if (DeckOrHold == HoldDeck.Deck)
            {
                // Unlike SetStackingWeight, no average weight is substituted here, so zero-weight
                // containers add nothing even in simulation mode.
                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    if (Program.gBay[bidx].DCell[ridx, t].Slot.Trim() == "")
                    {
                        if (Program.gBay[bidx].DCntr[ridx, t] != null)
                        {
                            Cntr cntr = Program.gBay[bidx].DCntr[ridx, t];
                            // The row's own containers count at full weight.
                            fTotWeight += cntr.Wgt;
                        }
                    }
                }

                // check prev bay
                if (bidx > 0)
                {
                    // HatchNo strings are compared, so a neighbour in another hatch never counts.
                    // The bidx > 0 guard avoids reading index -1 for the first bay.
                    if (Program.gBay[bidx].HatchNo == Program.gBay[bidx - 1].HatchNo)
                    {
                        // The neighbour is read at the same row and tier indexes as this bay, so
                        // the bays of one hatch are expected to share their grid layout.
                        for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                        {
                            // The Slot marker tested is this bay's cell, not the neighbour's. So a
                            // neighbour container only counts where this bay has a usable cell at
                            // that row and tier.
                            if (Program.gBay[bidx].DCell[ridx, t].Slot.Trim() == "")
                            {
                                if (Program.gBay[bidx - 1].DCntr[ridx, t] != null)
                                {
                                    Cntr cntr = Program.gBay[bidx - 1].DCntr[ridx, t];
                                    // Half weight: a 20.0 container in the previous bay adds 10.0.
                                    fTotWeight += (float)(0.5 * cntr.Wgt);
                                }
                            }
                        }
                    }
                }

                // check next bay
                if (bidx < (Program.gGeneral.NoBays - 1))
                {
                    // The last bay, index NoBays - 1, has no next bay, and the guard keeps bidx +
                    // 1 inside the array.
                    if (Program.gBay[bidx].HatchNo == Program.gBay[bidx + 1].HatchNo)
                    {
                        for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                        {
                            if (Program.gBay[bidx].DCell[ridx, t].Slot.Trim() == "")
                            {
                                if (Program.gBay[bidx + 1].DCntr[ridx, t] != null)
                                {
                                    Cntr cntr = Program.gBay[bidx + 1].DCntr[ridx, t];
                                    // Same half weight as the previous bay. With both neighbours
                                    // holding 10.0 in this row, they add 10.0 in total.
                                    fTotWeight += (float)(0.5 * cntr.Wgt);
                                }
                            }
                        }
                    }
                }

                // The total is scaled by 10 and rounded to match the tenths limit before
                // subtracting. The final int cast then drops any remaining fraction.
                fTotWeight = Program.gBay[bidx].DRowInf[ridx].StkWgt - (float)(Math.Round((10 * fTotWeight)));
            }
            else
            {
                // Hold tiers run to HMaxTiers, with the same full-weight rule for own containers.
                for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                {
                    if (Program.gBay[bidx].HCell[ridx, t].Slot.Trim() == "")
                    {
                        if (Program.gBay[bidx].HCntr[ridx, t] != null)
                        {
                            Cntr cntr = Program.gBay[bidx].HCntr[ridx, t];
                            fTotWeight += cntr.Wgt;
                        }
                    }
                }

                // check prev bay
                if (bidx > 0)
                {
                    if (Program.gBay[bidx].HatchNo == Program.gBay[bidx - 1].HatchNo)
                    {
                        for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                        {
                            if (Program.gBay[bidx].HCell[ridx, t].Slot.Trim() == "")
                            {
                                if (Program.gBay[bidx - 1].HCntr[ridx, t] != null)
                                {
                                    Cntr cntr = Program.gBay[bidx - 1].HCntr[ridx, t];
                                    fTotWeight += (float)(0.5 * cntr.Wgt);
                                }
                            }
                        }
                    }
                }

                // check next bay
                if (bidx < (Program.gGeneral.NoBays - 1))
                {
                    if (Program.gBay[bidx].HatchNo == Program.gBay[bidx + 1].HatchNo)
                    {
                        for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                        {
                            if (Program.gBay[bidx].HCell[ridx, t].Slot.Trim() == "")
                            {
                                if (Program.gBay[bidx + 1].HCntr[ridx, t] != null)
                                {
                                    Cntr cntr = Program.gBay[bidx + 1].HCntr[ridx, t];
                                    fTotWeight += (float)(0.5 * cntr.Wgt);
                                }
                            }
                        }
                    }
                }

                // Example for the hold: a limit of 300 with 12.34 of weight gives 10 × 12.34 =
                // 123.4, which rounds to 123 and leaves 177.
                fTotWeight = Program.gBay[bidx].HRowInf[ridx].StkWgt - (float)(Math.Round((10 * fTotWeight)));
            }

            // The cast truncates toward zero. Math.Round without a mode rounds halves to even, so
            // a weighted total of 2.25 becomes 22.5 and rounds to 22. A negative result means the
            // row is over its limit.
            return (int)(fTotWeight);
        }

        /// <summary>
        /// Refreshes one planning view if it is open. A view whose form field is null is skipped
        /// without error.
        /// </summary>
        public void RefreshForm(RefreshFormMode mode)
        {
            // Modes not listed fall through the switch with no effect, so unknown values are
            // ignored.
            switch (mode)
            {
                case RefreshFormMode.BayPlan:
                    // Each view is refreshed only when its Program field is set. Otherwise its
                    // case does nothing and does not throw.
                    if (Program.gFrmBayView != null)
                        Program.gFrmBayView.RefreshForm();
                    break;

                case RefreshFormMode.LoadingSummary:
                    if (Program.gFrmLoadingSummary != null)
                        Program.gFrmLoadingSummary.RefreshForm();
                    break;

                case RefreshFormMode.GeneralPlan:
                    if (Program.gFrmVesselView != null)
                        Program.gFrmVesselView.RefreshForm();
                    break;

                case RefreshFormMode.GeneralArrangement:
                    // This view is repainted with Refresh(), not RefreshForm().
                    if (Program.gFrmSide != null)
                        Program.gFrmSide.Refresh();
                    break;

                case RefreshFormMode.ScanView:
                    if (Program.gFrmScanView != null)
                        Program.gFrmScanView.RefreshForm();
                    break;

                case RefreshFormMode.IMDGMap:
                    if (Program.gFrmIMDGMap != null)
                        Program.gFrmIMDGMap.RefreshForm();
                    break;

                case RefreshFormMode.DraftSummary:
                    if (Program.gFrmDraftSummay != null)
                        Program.gFrmDraftSummay.RefreshForm();
                    break;

                case RefreshFormMode.StabilitySummary:
                    // StabilitySummary repaints gFrmGZ, while SummaryStability further down
                    // reloads gFrmSum. The two similarly named modes drive different forms.
                    if (Program.gFrmGZ != null)
                        Program.gFrmGZ.RefreshForm();
                    break;

                case RefreshFormMode.LongitudinalStress:
                    if (Program.gFrmSFBM != null)
                        Program.gFrmSFBM.RefreshForm();
                    break;

                case RefreshFormMode.TorsionalMoment:
                    if (Program.gFrmTM != null)
                        Program.gFrmTM.RefreshForm();
                    break;

                case RefreshFormMode.Visibility:
                    if (Program.gFrmVisibilityView != null)
                        Program.gFrmVisibilityView.RefreshForm();
                    break;

                // Shifting is never requested by RefreshAll. The click handler asks for it
                // directly after shift operations.
                case RefreshFormMode.Shifting:
                    if (Program.gFrmShift != null)
                        Program.gFrmShift.RefreshForm();
                    break;

                case RefreshFormMode.SummaryStability:
                    // The stability summary reloads through Loading(), and the long-hatch view
                    // takes setRefresh(true). Each form type has its own refresh entry point.
                    if (Program.gFrmSum != null)
                        Program.gFrmSum.Loading();
                    break;

                case RefreshFormMode.DisplacementSummary:
                    if (Program.gFrmDisp != null)
                        Program.gFrmDisp.RefreshForm();
                    break;

                // OBLPlan is also left out of RefreshAll. After inserts and deletes the handler
                // calls gFrmOblPlan.RefreshForm itself.
                case RefreshFormMode.OBLPlan:
                    if (Program.gFrmOblPlan != null)
                        Program.gFrmOblPlan.RefreshForm();
                    break;

                case RefreshFormMode.LongHatch:
                    if (Program.gFrmLongHatchArrangement != null)
                        Program.gFrmLongHatchArrangement.setRefresh(true);
                    break;

                case RefreshFormMode.IMDGCount:
                    if (Program.gFrmIMDGList != null)
                        Program.gFrmIMDGList.RefreshForm();
                    break;

                case RefreshFormMode.OOGCount:
                    if (Program.gFrmOOGCount != null)
                        Program.gFrmOOGCount.RefreshForm();
                    break;
            }
        }

        /// <summary>
        /// The bay and loading views always refresh. Every other view refreshes only when its
        /// update option is on, so that heavy views can stay stale during editing.
        /// </summary>
        public void RefreshAll()
        {
            // These two calls carry no option test, so the bay and loading views stay current
            // after every edit that ends with RefreshAll.
            RefreshForm(RefreshFormMode.BayPlan);
            RefreshForm(RefreshFormMode.LoadingSummary);

            // Each following call depends only on its own Update option. The options are read at
            // call time, so switching one on takes effect at the next refresh.
            if (Program.gOption.UpdateGeneralPlan)
                RefreshForm(RefreshFormMode.GeneralPlan);

            if (Program.gOption.UpdateGeneralArrangement)
                RefreshForm(RefreshFormMode.GeneralArrangement);

            if (Program.gOption.UpdateScanView)
                RefreshForm(RefreshFormMode.ScanView);

            if (Program.gOption.UpdateImdgMap)
                RefreshForm(RefreshFormMode.IMDGMap);

            if (Program.gOption.UpdateDraftSummary)
                RefreshForm(RefreshFormMode.DraftSummary);

            if (Program.gOption.UpdateStabilitySummary)
                RefreshForm(RefreshFormMode.StabilitySummary);

            if (Program.gOption.UpdateLongitudinalStress)
                RefreshForm(RefreshFormMode.LongitudinalStress);

            if (Program.gOption.UpdateTorsionalMoment)
                RefreshForm(RefreshFormMode.TorsionalMoment);

            // SummaryStability and StabilitySummary are separate options that refresh different
            // forms, so either can be on without the other.
            if (Program.gOption.UpdateSummaryStability)
                RefreshForm(RefreshFormMode.SummaryStability);

            if (Program.gOption.UpdateDisplacementSummary)
                RefreshForm(RefreshFormMode.DisplacementSummary);

            if (Program.gOption.UpdateVisibility)
                RefreshForm(RefreshFormMode.Visibility);

            if (Program.gOption.UpdateLongHatch)
                RefreshForm(RefreshFormMode.LongHatch);

            if (Program.gOption.UpdateIMDGCount)
                RefreshForm(RefreshFormMode.IMDGCount);

            // Neither the Shifting view nor the OBL plan view is refreshed here, whatever the
            // options say.
            if (Program.gOption.UpdateOOGCount)
                RefreshForm(RefreshFormMode.OOGCount);
        }

        /// <summary>
        /// Fills siz and typ from the current option settings. It first looks them up in the
        /// size/type code table and otherwise falls back to fixed codes. It returns true only when
        /// the table gave a 4-character code, but siz and typ are set on both paths. When gBay is
        /// null, nothing is set and it returns false.
        /// </summary>
        private bool SetContainerSizeType(int bidx, ref string siz, ref string typ)
        {
            // With gBay null, siz and typ keep the values the caller passed in.
            if (Program.gBay != null)
            {
                // Both indexes start at 0, which is the dry, standard-size entry when no case
                // below changes them.
                int rowIdx = 0, colIdx = 0;

                // The table row is the container type and the column is the size class. Dry is row
                // 0.
                switch (Program.gOption.ContainerType)
                {
                    // rowIdx follows ContainerType. Any value not listed, including Dry, uses row
                    // 0.
                    case ContainerType.Reefer:
                        rowIdx = 1; break;
                    case ContainerType.OpenTop:
                        rowIdx = 2; break;
                    case ContainerType.Tank:
                        rowIdx = 3; break;
                    case ContainerType.FlatRack:
                        rowIdx = 4; break;
                    case ContainerType.Platform:
                        rowIdx = 5; break;
                    case ContainerType.OpenSide:
                        rowIdx = 6; break;
                    default:        // Dry
                        rowIdx = 0; break;
                }

                // A bay of size "2" holds 20-foot containers. Its columns are 4 for high cube and
                // 2 otherwise; ZB has no separate 20-foot column. Other bays use 9 for high cube,
                // 10 for ZB and 7 for standard.
                if (Program.gBay[bidx].Size == "2")
                {
                    // Example: a dry container in a 20-foot bay with HC chosen looks up row 0,
                    // column 4.
                    switch (Program.gOption.ContainerSize)
                    {
                        case ContainerSize.HC:
                            colIdx = 4; break;
                        // ZB in a 20-foot bay reads the same column as the standard size, so both
                        // give the same table code there.
                        case ContainerSize.ZB:
                            colIdx = 2; break;
                        default:
                            colIdx = 2; break;
                    }
                }
                else
                {
                    switch (Program.gOption.ContainerSize)
                    {
                        // Example: a reefer in a bay not of size "2" with HC chosen reads row 1,
                        // column 9.
                        case ContainerSize.HC:
                            colIdx = 9; break;
                        case ContainerSize.ZB:
                            colIdx = 10; break;
                        default:
                            colIdx = 7; break;
                    }
                }

                if (colIdx >= 0 && rowIdx >= 0)
                {
                    // The table must have at least 7 rows and 11 columns for the largest indexes
                    // used. A null entry throws when Length is read.
                    string code = Program.gCode.SizeTypeCode[rowIdx, colIdx];
                    // A table entry is two type characters followed by two size characters. For
                    // example, "RF43" gives type "RF" and size "43". Any entry not exactly 4 long
                    // is ignored and the fallback is used.
                    if (code.Length == 4)
                    {
                        typ = code.Substring(0, 2).Trim();
                        siz = code.Substring(2, 2).Trim();
                        // Returning here skips the fallback entirely, so on this path siz and typ
                        // come only from the table.
                        return true;
                    }
                }

                // The fallback sizes are 25 for a high-cube 20-foot bay and 20 otherwise. In other
                // bays they are 43 for high cube, 45 for ZB and 40 otherwise.
                if (Program.gBay[bidx].Size == "2")
                {
                    // ZB in a 20-foot bay falls back to "20", the same as the standard size,
                    // because only HC has its own case.
                    switch (Program.gOption.ContainerSize)
                    {
                        case ContainerSize.HC:
                            siz = "25";
                            break;
                        default:
                            siz = "20";
                            break;
                    }
                }
                else
                {
                    switch (Program.gOption.ContainerSize)
                    {
                        case ContainerSize.HC:
                            siz = "43";
                            break;
                        case ContainerSize.ZB:
                            siz = "45";
                            break;
                        default:
                            siz = "40";
                            break;
                    }
                }

                // The fallback type follows the same mapping as the table row: Reefer gives RF,
                // OpenTop OT and so on. Dry and any unlisted type give DC.
                switch (Program.gOption.ContainerType)
                {
                    case ContainerType.Reefer:
                        typ = "RF";
                        break;
                    case ContainerType.OpenTop:
                        typ = "OT";
                        break;
                    case ContainerType.Tank:
                        typ = "TK";
                        break;
                    case ContainerType.FlatRack:
                        typ = "FR";
                        break;
                    case ContainerType.Platform:
                        typ = "PF";
                        break;
                    case ContainerType.OpenSide:
                        typ = "OS";
                        break;
                    default:        // Dry
                        typ = "DC";
                        break;
                }
            }

            // Reached both when the fallback filled siz and typ and when gBay was null. Callers in
            // this class ignore the result, so to them the two cases look alike.
            return false;
        }

        /// <summary>
        /// Same as the overload above, but size and type come from the arguments instead of the
        /// global options. Used when a checked cell forces ZB or HC.
        /// </summary>
        private bool SetContainerSizeType(int bidx, ref string siz, ref string typ, ContainerSize SizeOption, ContainerType TypeOption)
        {
            if (Program.gBay != null)
            {
                int rowIdx = 0, colIdx = 0;

                // TypeOption takes the place of Program.gOption.ContainerType. InsertProfile
                // passes the global type with a forced size, so in practice only the column choice
                // differs from the first overload.
                switch (TypeOption)
                {
                    case ContainerType.Reefer:
                        rowIdx = 1;
                        break;
                    case ContainerType.OpenTop:
                        rowIdx = 2;
                        break;
                    case ContainerType.Tank:
                        rowIdx = 3;
                        break;
                    case ContainerType.FlatRack:
                        rowIdx = 4;
                        break;
                    case ContainerType.Platform:
                        rowIdx = 5;
                        break;
                    case ContainerType.OpenSide:
                        rowIdx = 6;
                        break;
                    default:        // Dry
                        rowIdx = 0;
                        break;
                }

                // Bay size "2" selects the 20-foot columns exactly as in the first overload.
                if (Program.gBay[bidx].Size == "2")
                {
                    switch (SizeOption)
                    {
                        // Example: forcing HC in a 20-foot bay reads column 4. Without a
                        // 4-character entry there, it falls back to "25".
                        case ContainerSize.HC:
                            colIdx = 4;
                            break;
                        case ContainerSize.ZB:
                            colIdx = 2;
                            break;
                        default:
                            colIdx = 2;
                            break;
                    }
                }
                else
                {
                    switch (SizeOption)
                    {
                        case ContainerSize.HC:
                            colIdx = 9;
                            break;
                        case ContainerSize.ZB:
                            colIdx = 10;
                            break;
                        default:
                            colIdx = 7;
                            break;
                    }
                }

                if (colIdx >= 0 && rowIdx >= 0)
                {
                    // Same table and same 4-character rule as the first overload.
                    string code = Program.gCode.SizeTypeCode[rowIdx, colIdx];
                    if (code.Length == 4)
                    {
                        typ = code.Substring(0, 2).Trim();
                        siz = code.Substring(2, 2).Trim();
                        return true;
                    }
                }

                // The fallback sizes match the first overload but are driven by SizeOption.
                if (Program.gBay[bidx].Size == "2")
                {
                    switch (SizeOption)
                    {
                        case ContainerSize.HC:
                            siz = "25";
                            break;
                        default:
                            siz = "20";
                            break;
                    }
                }
                else
                {
                    switch (SizeOption)
                    {
                        case ContainerSize.HC:
                            siz = "43";
                            break;
                        case ContainerSize.ZB:
                            siz = "45";
                            break;
                        default:
                            siz = "40";
                            break;
                    }
                }

                // The fallback type is driven by TypeOption, with the same codes as the first
                // overload.
                switch (TypeOption)
                {
                    case ContainerType.Reefer:
                        typ = "RF";
                        break;
                    case ContainerType.OpenTop:
                        typ = "OT";
                        break;
                    case ContainerType.Tank:
                        typ = "TK";
                        break;
                    case ContainerType.FlatRack:
                        typ = "FR";
                        break;
                    case ContainerType.Platform:
                        typ = "PF";
                        break;
                    case ContainerType.OpenSide:
                        typ = "OS";
                        break;
                    default:        // Dry
                        typ = "DC";
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Drops from the edit list every selection that points at a plain cell and clears its
        /// highlight. Entries on marked cells stay. The index advances only when nothing was
        /// removed, because Remove shifts the next entry into position i. Returns the number
        /// removed.
        /// </summary>
        public int ClearSelectdList()
        {
            // The count lets the caller repaint only when something was removed.
            int result = 0;
            if (Program.gEditList.Count > 0)
            {
                // The header has no increment. The loop advances only on the branch that keeps an
                // entry.
                for (int i = 0; i < Program.gEditList.Count; )
                {
                    SelectedCell scell = Program.gEditList[i];
                    // The highlight lives on the cell flag Selected, not on the container, so
                    // empty cells can be highlighted too.
                    CellInfo cell = null;
                    if (scell.dhidx == HoldDeck.Deck)
                        cell = Program.gBay[scell.bidx].DCell[scell.ridx, scell.tidx];
                    else
                        cell = Program.gBay[scell.bidx].HCell[scell.ridx, scell.tidx];

                    // Entries on marked cells are kept with their highlight, so they survive a
                    // reset of the picks and join the next selection.
                    if (cell.Slot.Trim() == "")
                    {
                        // The highlight is cleared before the entry leaves the list, so no
                        // highlighted plain cell is left without an entry.
                        cell.Selected = false;
                        Program.gEditList.Remove(scell);
                        result++;
                    }
                    else
                        i++;
                }
            }
            return result;
        }

        /// <summary>
        /// Central mouse handler for cell selection. The shifting mode wins over the editing mode.
        /// A left click applies the edit and any other button undoes it or picks source cells.
        /// sender must be the list of selected cells, or nothing happens.
        /// </summary>
        public void CellSelectedEventHandler(Form form, object sender, MouseEventArgs e)
        {
            // At these zoom levels the vessel view ignores cell clicks entirely.
            if (form is frmVesselView)
                switch (Program.gOption.GeneralPlanMode)
                {
                    // These four zoom styles turn any click in the vessel view into a no-op. The
                    // check comes before the port checks, so no message is shown either.
                    case BayControlZoomStyle.P100:
                    case BayControlZoomStyle.P125:
                    case BayControlZoomStyle.P150:
                    case BayControlZoomStyle.P175:
                        return;
                }

            // Stays empty when the port checks pass. Non-empty text means show it and change
            // nothing.
            string sMessage = "";
            // The port requirements are checked first, so no operation starts without the ports it
            // compares against.
            switch (Program.gOption.ShiftingMode)
            {
                case ShiftingMode.From:
                case ShiftingMode.To:
                    // Shifting needs at least a POL or a POD. Change of destination needs both;
                    // without them it returns with no message. Move, exchange and copy need a POL.
                    if (Program.gProfile.POL == "" && Program.gProfile.POD == "")
                    {
                        // Example: with a POL set and the POD blank, shifting proceeds. Only when
                        // both are blank does this message appear.
                        sMessage = "Please select POL or POD.";
                    }
                    break;

                default:
                    // The change-of-destination option takes precedence over the editing mode,
                    // both in this port check and in the dispatch below.
                    if (Program.gOption.CodWithHistory)
                    {
                        if (Program.gProfile.POL == "" || Program.gProfile.POD == "")
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Insert and delete, EditingMode.None, have no port test here. The insert
                        // branch checks POL and POD itself, and DeleteProfile does nothing with a
                        // blank POL.
                        switch (Program.gOption.EditingMode)
                        {
                            case EditingMode.Exchange:
                            case EditingMode.Move:
                            case EditingMode.Copy:
                                if (Program.gProfile.POL == "")
                                {
                                    sMessage = "Please select POL first.";
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    break;
            }

            // A message ends the handler, so the click changes nothing.
            if (sMessage != "")
            {
                MessageBox.Show(sMessage, "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The sender must be the list of clicked cells. CopyShifting, by contrast, casts
                // its sender to a list of integers.
                if (sender != null && sender is List<SelectedCell>)
                {
                    // The list is used as passed. The operations read it and do not keep it,
                    // except where they add its cells to gEditList.
                    List<SelectedCell> sList = (List<SelectedCell>)sender;

                    // A second switch on the same mode, this time to dispatch. The first switch
                    // only gathered messages.
                    switch (Program.gOption.ShiftingMode)
                    {
                        case ShiftingMode.From:
                            // Shift operations ignore clicks from the vessel view, whatever the
                            // button.
                            if (!(form is frmVesselView))
                            {
                                // The left button parks the clicked containers. Any other button,
                                // including the middle one, undoes shifts.
                                if (e.Button == MouseButtons.Left)
                                {
                                    // After any change of positions, occupancy is rebuilt from
                                    // scratch: cleared first, then set. Stack weights and
                                    // stability are then recomputed before the views repaint,
                                    // because the views read those values.
                                    if (Program.gFuncPlan.AddShiftCntrs(sList) > 0)
                                    {
                                        // DirtyFlag marks the plan as changed. ResetCntrInfo
                                        // clears it.
                                        Program.DirtyFlag = true;
                                        // Occupancy is cleared for every bay before it is set
                                        // again, because SetOccupyInfo only ever sets flags to
                                        // true and would otherwise leave stale blocks.
                                        Program.gFuncPlan.ClearOccupyInfo();
                                        Program.gFuncPlan.SetOccupyInfo();
                                        // Stack weights are rebuilt after occupancy, but they read
                                        // the container grids and Slot markers, not the Occupied
                                        // flags.
                                        Program.gFuncPlan.SetStackingWeight();

                                        Program.gFrmMain.RefreshStability();
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                        // The shift window is repainted so that the newly parked
                                        // containers appear in its list.
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.Shifting);
                                    }
                                }
                                else
                                {
                                    // Undo takes only containers marked Shifted back into the
                                    // shift list. Other clicked cells add 0.
                                    if (Program.gFuncPlan.UndoShiftCntrs(sList) > 0)
                                    {
                                        Program.DirtyFlag = true;
                                        Program.gFuncPlan.ClearOccupyInfo();
                                        Program.gFuncPlan.SetOccupyInfo();
                                        Program.gFuncPlan.SetStackingWeight();

                                        Program.gFrmMain.RefreshStability();
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.Shifting);
                                    }
                                }
                            }
                            break;

                        case ShiftingMode.To:
                            if (!(form is frmVesselView))
                            {
                                if (e.Button == MouseButtons.Left)
                                {
                                    // ShiftCntrs places the containers selected in the shift
                                    // window. The clicked cells serve only as targets.
                                    if (Program.gFuncPlan.ShiftCntrs(sList) > 0)
                                    {
                                        // The shift summary is updated before the rest of the
                                        // refresh so it reflects the containers just placed.
                                        if (Program.gFrmShift != null)
                                            Program.gFrmShift.RefreshSummary();

                                        // Same rebuild order as for parking: flag, occupancy,
                                        // weights, stability, then views.
                                        Program.DirtyFlag = true;
                                        Program.gFuncPlan.ClearOccupyInfo();
                                        Program.gFuncPlan.SetOccupyInfo();
                                        Program.gFuncPlan.SetStackingWeight();

                                        Program.gFrmMain.RefreshStability();
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                    }
                                }
                                else
                                {
                                    // Undo in shift-to mode matches the shift-from branch exactly,
                                    // including the repaint of the shift window.
                                    if (Program.gFuncPlan.UndoShiftCntrs(sList) > 0)
                                    {
                                        Program.DirtyFlag = true;
                                        Program.gFuncPlan.ClearOccupyInfo();
                                        Program.gFuncPlan.SetOccupyInfo();
                                        Program.gFuncPlan.SetStackingWeight();

                                        Program.gFrmMain.RefreshStability();
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.Shifting);
                                    }
                                }
                            }
                            break;

                        default:
                            // Change of destination accepts clicks from every form except the
                            // vessel view.
                            if (Program.gOption.CodWithHistory)
                            {
                                if (!(form is frmVesselView))
                                {
                                    if (e.Button == MouseButtons.Left)
                                    {
                                        // This repeats the port test above, which already returned
                                        // when either port was blank.
                                        if (Program.gProfile.POL != "" && Program.gProfile.POD != "")
                                        {
                                            // A change of destination alters only port fields, not
                                            // positions. That is why occupancy, weights and
                                            // stability are not recomputed here.
                                            if (Program.gFuncPlan.ChangeOfDestination(sList) > 0)
                                            {
                                                Program.DirtyFlag = true;
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Program.gProfile.POL != "" && Program.gProfile.POD != "")
                                        {
                                            // Undo restores the POD saved in COD. See
                                            // UndoChangeOfDestination for which containers
                                            // qualify.
                                            if (Program.gFuncPlan.UndoChangeOfDestination(sList) > 0)
                                            {
                                                Program.DirtyFlag = true;
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // EditingMode decides the operation. Move, Exchange and Copy first
                                // need sources picked with a non-left click, and a later left
                                // click places them.
                                switch (Program.gOption.EditingMode)
                                {
                                    case EditingMode.Move:
                                        if (e.Button == MouseButtons.Left)
                                        {
                                            // Without picked sources, a left click in move mode
                                            // does nothing.
                                            if (Program.gEditList.Count > 0)
                                            {
                                                // Move clicks are accepted from the vessel view at
                                                // the zoom levels not filtered at the top. Only
                                                // shifting, pasting and insert/delete exclude that
                                                // view.
                                                if (Program.gFuncPlan.MoveCntrs(sList) > 0)
                                                {
                                                    Program.DirtyFlag = true;
                                                    Program.gFuncPlan.ClearOccupyInfo();
                                                    Program.gFuncPlan.SetOccupyInfo();
                                                    Program.gFuncPlan.SetStackingWeight();

                                                    Program.gFrmMain.RefreshStability();
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A right click in move mode replaces the current
                                            // source selection: stale entries are cleared first,
                                            // then the clicked containers are picked.
                                            if (Program.gEditList.Count > 0)
                                            {
                                                // ClearSelectdList keeps entries on marked cells, so
                                                // those stay in gEditList next to the new picks.
                                                if (Program.gFuncPlan.ClearSelectdList() > 0)
                                                {
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                                }
                                            }

                                            // Picking sources only highlights cells and does not
                                            // change the plan, so DirtyFlag is left alone.
                                            if (Program.gFuncPlan.CutCntrs(sList) > 0)
                                            {
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                            }
                                        }
                                        break;

                                    // Exchange follows the same pattern: a right click picks
                                    // cells, and a left click swaps them with the clicked cells in
                                    // order.
                                    case EditingMode.Exchange:
                                        if (e.Button == MouseButtons.Left)
                                        {
                                            if (Program.gEditList.Count > 0)
                                            {
                                                // ExchageCells needs as many clicked cells as picked
                                                // ones. The pick list is emptied after any attempt
                                                // that passed validation.
                                                if (Program.gFuncPlan.ExchageCells(sList) > 0)
                                                {
                                                    Program.DirtyFlag = true;
                                                    Program.gFuncPlan.ClearOccupyInfo();
                                                    Program.gFuncPlan.SetOccupyInfo();
                                                    Program.gFuncPlan.SetStackingWeight();

                                                    Program.gFrmMain.RefreshStability();
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (Program.gEditList.Count > 0)
                                            {
                                                if (Program.gFuncPlan.ClearSelectdList() > 0)
                                                {
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                                }
                                            }

                                            // CutCells validates the whole click before picking
                                            // any cell, so one bad cell rejects the entire
                                            // selection.
                                            if (Program.gFuncPlan.CutCells(sList) > 0)
                                            {
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                            }
                                        }
                                        break;

                                    // Pasting is blocked in the vessel view, while picking a
                                    // source with another button is allowed there.
                                    case EditingMode.Copy:
                                        if (e.Button == MouseButtons.Left)
                                        {
                                            if (!(form is frmVesselView))
                                            {
                                                if (Program.gEditList.Count > 0)
                                                {
                                                    // Every clicked target gets a copy of the first
                                                    // picked source. The source stays picked, so further
                                                    // left clicks paste it again.
                                                    if (Program.gFuncPlan.PasteCells(sList) > 0)
                                                    {
                                                        Program.DirtyFlag = true;
                                                        Program.gFuncPlan.ClearOccupyInfo();
                                                        Program.gFuncPlan.SetOccupyInfo();
                                                        Program.gFuncPlan.SetStackingWeight();

                                                        Program.gFrmMain.RefreshStability();
                                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                                        // A paste adds new containers, so the loading
                                                        // summary is repainted as well. Move and Exchange do
                                                        // not request it.
                                                        Program.gFuncPlan.RefreshForm(RefreshFormMode.LoadingSummary);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (Program.gEditList.Count > 0)
                                            {
                                                if (Program.gFuncPlan.ClearSelectdList() > 0)
                                                {
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                    Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                                }
                                            }

                                            // Copy mode keeps at most one source. CopyCntrs stops
                                            // after the first cell it accepts.
                                            if (Program.gFuncPlan.CopyCntrs(sList) > 0)
                                            {
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                                                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                                            }
                                        }
                                        break;

                                    // None is the insert/delete mode, and it ignores clicks from
                                    // the vessel view entirely.
                                    case EditingMode.None:
                                        if (!(form is frmVesselView))
                                        {
                                            if (e.Button == MouseButtons.Left)
                                            {
                                                // With the OBL list window open, a left click places
                                                // the containers picked in that list. Otherwise it
                                                // creates new containers from the current profile.
                                                if (Program.gFrmOblPlan != null)
                                                {
                                                    // Only whether the OBL window is open decides the
                                                    // branch. The profile ports are not checked for OBL
                                                    // inserts.
                                                    if (Program.gFuncPlan.InsertOBLs(sList) > 0)
                                                    {
                                                        // The OBL list is repainted first, so that the
                                                        // containers just placed are shown as placed.
                                                        if (Program.gFrmOblPlan != null)
                                                            Program.gFrmOblPlan.RefreshForm();

                                                        Program.DirtyFlag = true;
                                                        Program.gFuncPlan.ClearOccupyInfo();
                                                        Program.gFuncPlan.SetOccupyInfo();
                                                        Program.gFuncPlan.SetStackingWeight();

                                                        Program.gFrmMain.RefreshStability();
                                                        // RefreshAll repaints the bay and loading views and
                                                        // every view whose update option is set.
                                                        Program.gFuncPlan.RefreshAll();
                                                    }
                                                }
                                                else
                                                {
                                                    // Profile inserts need both ports. Without them the
                                                    // left click silently does nothing.
                                                    if (Program.gProfile.POL != "" && Program.gProfile.POD != "")
                                                    {
                                                        if (Program.gFuncPlan.InsertProfileList(sList) > 0)
                                                        {
                                                            Program.DirtyFlag = true;
                                                            Program.gFuncPlan.ClearOccupyInfo();
                                                            Program.gFuncPlan.SetOccupyInfo();
                                                            Program.gFuncPlan.SetStackingWeight();

                                                            Program.gFrmMain.RefreshStability();
                                                            Program.gFuncPlan.RefreshAll();

                                                            // The forecast window shows the Loaded counts that
                                                            // InsertProfile just raised.
                                                            if (Program.gFrmCntrBkgForecast != null)
                                                                Program.gFrmCntrBkgForecast.refreshSummary();

                                                            if (Program.gFrmOblPlan != null)
                                                                Program.gFrmOblPlan.RefreshForm();
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Delete runs for any non-left button and removes
                                                // only containers of the current POL.
                                                if (Program.gFuncPlan.DeleteProfileList(sList) > 0)
                                                {
                                                    Program.DirtyFlag = true;
                                                    Program.gFuncPlan.ClearOccupyInfo();
                                                    Program.gFuncPlan.SetOccupyInfo();
                                                    Program.gFuncPlan.SetStackingWeight();

                                                    Program.gFrmMain.RefreshStability();
                                                    Program.gFuncPlan.RefreshAll();

                                                    // The forecast and OBL windows are repainted after a
                                                    // delete, just as after an insert.
                                                    if (Program.gFrmCntrBkgForecast != null)
                                                        Program.gFrmCntrBkgForecast.refreshSummary();

                                                    if (Program.gFrmOblPlan != null)
                                                        Program.gFrmOblPlan.RefreshForm();
                                                }
                                            }
                                        }
                                        break;

                                    // Other editing modes ignore the click.
                                    default:
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
        }

        #endregion "Base"

        #region "Shifting Container"

        /// <summary>
        /// Enters shift-from mode. The sender is cast to a list of indices, so any other sender
        /// type throws.
        /// </summary>
        public void CopyShifting(Form form, object sender)
        {
            List<int> indices = (List<int>)sender;

            string sMessage = "";
            // The mode switch comes before the port test, so shift-from mode is on even when the
            // warning is shown.
            Program.gOption.ShiftingMode = ShiftingMode.From;
            if (Program.gProfile.POL == "" && Program.gProfile.POD == "")
            {
                sMessage = "Please select POL or POD.";
                // The message only informs. The method returns normally either way.
                MessageBox.Show(sMessage, "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public int CopyShiftCntrs(List<int> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Takes an unshifted container out of its slot and out of the loaded list and parks it in
        /// the shift list. The slot is cleared only if the container was actually in gCntr.
        /// </summary>
        private int CopyShiftCntr(SelectedCell sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            // A null cell or a marked cell is skipped, and the method returns 0.
            if (cell != null && cell.Slot.Trim() == "")
            {
                Cntr cntr = null;
                {
                    if (sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    else
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                    if (cntr != null)
                    {
                        // A container already shifted stays where it is and adds 0.
                        if (!cntr.Shifted)
                        {
                            // List<T>.Remove returns false when the container is not in gCntr. In
                            // that case the slot and the shift list are left unchanged.
                            if (Program.gCntr.Remove(cntr))
                            {
                                if (sc.dhidx == HoldDeck.Deck)
                                    Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = null;
                                else
                                    Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = null;

                                // From here the container lives only in gCntrShift. Its Bay, Row
                                // and Tier still name the slot it left.
                                Program.gCntrShift.Add(cntr);
                                result++;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Marks one plain cell as a source for exchange. Empty cells are accepted too, so an
        /// exchange can move a container into an empty slot.
        /// </summary>
        private int CutCell(SelectedCell sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            // A marked cell is not picked and adds 0.
            if (cell != null && cell.Slot.Trim() == "")
            {
                // The cell is recorded, not a container, which is why an empty cell can be an
                // exchange source.
                Program.gEditList.Add(sc);
                cell.Selected = true;
                result++;
            }

            return result;
        }

        public int CutCells(List<SelectedCell> sList)
        {
            int result = 0;
            if (sList.Count > 0)
            {
                // Validation runs over the whole list first. One bad cell means no cell is picked
                // and 0 is returned.
                if (CutCellsValidation(sList))
                {
                    for (int i = 0; i < sList.Count; ++i)
                    {
                        // Each accepted cell adds 1, so the result equals the number of plain
                        // cells in the click.
                        result += CutCell(sList[i]);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// All sources must be plain cells. Each must hold a container of the current POL or be an
        /// empty cell not covered by an overhang. The first violation shows a message and rejects
        /// the whole selection.
        /// </summary>
        private bool CutCellsValidation(List<SelectedCell> sList)
        {
            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    SelectedCell sc = sList[i];
                    CellInfo cell = null;
                    if (sc.dhidx == HoldDeck.Deck)
                        cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                    else
                        cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

                    // A marked cell is neither checked nor rejected here. It passes this loop, and
                    // CutCell later skips it.
                    if (cell != null && cell.Slot.Trim() == "")
                    {
                        Cntr cntr = null;
                        {
                            if (sc.dhidx == HoldDeck.Deck)
                                cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                            else
                                cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                            if (cntr != null)
                            {
                                // Example: with profile POL "A", a clicked container with POL "B"
                                // rejects the whole selection, even if every other cell was
                                // acceptable.
                                if (cntr.POL != Program.gProfile.POL)
                                {
                                    MessageBox.Show("Containers different with POL are selected. Retry again.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return false;
                                }
                            }
                            else if (cell.Occupied)
                            {
                                // An empty cell covered by another container's overhang cannot be
                                // an exchange source.
                                MessageBox.Show("Occupied cells are selected. Retry again.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }
                    }
                }
            }
            // Reached when no rule failed, which includes an empty list.
            return true;
        }
        #endregion "Cut Cells"
        #region "Shifting Container"

        /// <summary>
        /// Moves an unshifted container from its slot into the shift list. Containers already
        /// marked Shifted are left alone, so a second click cannot remove them twice.
        /// </summary>
        private int AddShiftCntr(SelectedCell sc)
        {
            // Returns 1 when a container was parked and 0 otherwise.
            int result = 0;
            CellInfo cell = null;
            if (sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            // Marked and null cells are skipped, exactly as in CopyShiftCntr.
            if (cell != null && cell.Slot.Trim() == "")
            {
                Cntr cntr = null;
                {
                    if (sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    else
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                    if (cntr != null)
                    {
                        if (!cntr.Shifted)
                        {
                            // The container leaves gCntr first. Only when that succeeds are the
                            // slot cleared and the shift list extended.
                            if (Program.gCntr.Remove(cntr))
                            {
                                if (sc.dhidx == HoldDeck.Deck)
                                    Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = null;
                                else
                                    Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = null;

                                // Bay, Row and Tier keep the old slot's values. GetShiftCntr and
                                // the shift window find the container by those strings.
                                Program.gCntrShift.Add(cntr);
                                result++;
                            }
                        }
                    }
                }
            }

            return result;
        }

        public int AddShiftCntrs(List<SelectedCell> sList)
        {
            int result = 0;
            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // Each clicked cell is handled on its own, and failures add 0.
                    result += AddShiftCntr(sList[i]);
                }
            }
            return result;
        }

        private int GetIndexFromShiftList(Cntr c)
        {
            if (Program.gCntrShift.Count > 0)
            {
                for (int i = 0; i < Program.gCntrShift.Count; ++i)
                {
                    // Compares with ==. Returns the first matching index, or -1 when the container
                    // is not parked.
                    if (Program.gCntrShift[i] == c)
                        return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Places a parked container into slot sc and returns it from the shift list to the loaded
        /// list. When history is recorded, the old position is saved as Bay, Row and Tier, each
        /// padded to 2 characters. For example, bay "3", row "2", tier "82" gives " 3 282", which
        /// UndoShiftCntr slices back apart.
        /// </summary>
        private void ShiftCntr(Cntr scntr, SelectedCell sc)
        {
            if (Program.gFrmShift != null)
            {
                // The list entry is found by the container's old Bay, Row and Tier, so it must be
                // removed before those fields are overwritten below.
                Program.gFrmShift.RemoveItem(scntr.Bay, scntr.Row, scntr.Tier);
            }
            // With history off, Shifted stays false and no PrePosition is recorded, so
            // UndoShiftCntr will not take this container back later.
            if (Program.gFrmShift.IsHistoryChecked())
            {
                scntr.Shifted = true;
                // The shift count comes from the shift window at the moment of placement.
                scntr.Shifts = Program.gFrmShift.GetShiftTimes();
                scntr.Sc = Program.gProfile.Sc;
                // The shift port is the POL when one is set, otherwise the POD, otherwise blank.
                if (Program.gProfile.POL != "")
                    scntr.POS = Program.gProfile.POL;
                else if (Program.gProfile.POD != "")
                    scntr.POS = Program.gProfile.POD;
                else
                    scntr.POS = "";

                // PrePosition must be built before Bay, Row and Tier are overwritten below.
                scntr.PrePosition = scntr.Bay.Trim().PadLeft(2, ' ') + scntr.Row.Trim().PadLeft(2, ' ') + scntr.Tier.Trim().PadLeft(2, ' ');
            }

            // The indexes are set first, because the Bay, Row and Tier lookups below go through
            // them.
            scntr.bidx = sc.bidx;
            scntr.ridx = sc.ridx;
            scntr.tidx = sc.tidx;

            // BayNo comes from the target bay, so the stored bay string names the new position.
            scntr.Bay = Program.gBay[scntr.bidx].BayNo;
            if (sc.dhidx == HoldDeck.Deck)
            {
                // On Cntr, dhidx is an integer: 0 for deck and 1 for hold. That is why it is set
                // by hand instead of copied from sc.
                scntr.dhidx = 0;
                scntr.Row = Program.gBay[scntr.bidx].DRowInf[scntr.ridx].No;
                // Row and tier numbers come from the bay's row and tier tables at the new indexes,
                // so Row and Tier hold labels, not indexes.
                scntr.Tier = Program.gBay[scntr.bidx].DTierInf[scntr.tidx].No;

                Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = scntr;
            }
            else
            {
                scntr.dhidx = 1;
                scntr.Row = Program.gBay[scntr.bidx].HRowInf[scntr.ridx].No;
                scntr.Tier = Program.gBay[scntr.bidx].HTierInf[scntr.tidx].No;

                Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = scntr;
            }

            // Leaving the shift list and joining gCntr completes the move. The grid slot was
            // already written above.
            Program.gCntrShift.Remove(scntr);
            Program.gCntr.Add(scntr);
        }
        #endregion "Shifting Container"
        #region "Insert OBL Cntrs"
        /// <summary>
        /// Places the containers picked in the OBL list into the selected cells, pairing them by
        /// position. The i-th picked container goes into the i-th free cell, and any extra on
        /// either side is ignored. Only empty plain cells not covered by an overhang are targets.
        /// </summary>
        public int InsertOBLs(List<SelectedCell> sList)
        {
            int result = 0;
            // Kept after the loop so that InsertOBL receives the list-box index of each container
            // it places.
            System.Windows.Forms.ListBox.SelectedIndexCollection idxList = null;
            // Collects the target cells: plain, empty and not covered by an overhang.
            List<SelectedCell> possList = new List<SelectedCell>();
            List<OBLCntr> oblList = new List<OBLCntr>();

            if (sList.Count > 0)
            {
                foreach (var sc in sList)
                {
                    CellInfo cInfo = null;
                    if (sc.dhidx == HoldDeck.Deck)
                        cInfo = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                    else
                        cInfo = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

                    // Marked cells are never targets.
                    if (cInfo.Slot.Trim() == "")
                    {
                        Cntr cntr = null;
                        {
                            if (sc.dhidx == HoldDeck.Deck)
                                cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                            else
                                cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                            // Both tests are needed, because a cell can be free of its own
                            // container yet blocked by a neighbour's overhang.
                            if (cntr == null && !cInfo.Occupied)
                            {
                                possList.Add(sc);
                            }
                        }
                    }
                }
            }

            if (possList.Count > 0)
            {
                if (Program.gFrmOblPlan != null)
                {
                    // These are the indices selected in the OBL list box, and they index
                    // gSelOBLCntr directly.
                    idxList = Program.gFrmOblPlan.GetSelectedIndices();
                    if (idxList.Count > 0)
                    {
                        for (int i = 0; i < idxList.Count; ++i)
                        {
                            int idx = idxList[i];
                            // A null entry is skipped, so oblList can be shorter than idxList.
                            OBLCntr oblCntr = Program.gSelOBLCntr[idx];
                            if (oblCntr != null)
                            {
                                oblList.Add(oblCntr);
                            }
                        }
                    }
                }

                if (oblList.Count > 0)
                {
                    bool valid = true;
                    string currSize = "";
                    foreach (var o in oblList)
                    {
                        var oCntr = o;
                        // All picked containers must share the first size character, for example
                        // all "2" or all "4". That character must also equal the target bay's
                        // Size.
                        if (currSize == "")
                        {
                            // Substring(0, 1) throws on an empty sysSize.
                            currSize = oCntr.cntr.sysSize.Substring(0, 1);
                        }
                        else
                        {
                            if (currSize != oCntr.cntr.sysSize.Substring(0, 1))
                            {
                                valid = false;
                                break;
                            }
                        }
                    }

                    if (valid)
                    {
                        // Only the first target cell's bay is checked against the size. This
                        // assumes every selected cell lies in bays of the same size.
                        if (currSize == Program.gBay[possList[0].bidx].Size)
                        {
                            // Example: three picked containers and two free cells place at most
                            // two. Five cells and two containers leave three cells empty.
                            for (int i = 0; i < oblList.Count && i < possList.Count; ++i)
                            {
                                {
                                    // A pair that fails the plan check is skipped. Later pairs
                                    // keep their own index, so a rejected container is not moved
                                    // on to the next cell.
                                    if (CheckPlanValidation(oblList[i].cntr, possList[i]))
                                    {
                                        InsertOBL(idxList[i], oblList[i], possList[i]);
                                        result++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Nothing is placed, and result stays 0.
                            MessageBox.Show("Container and Bay size are mismatched.\nCheck the size mode(20' or 40') and container size", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mixed Container Size(20/40).\nCheck selected containers in Listbox.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("Select Containers from Listbox.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Shown when none of the clicked cells could take a container.
                MessageBox.Show("Check selected cells.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return result;
        }

        /// <summary>
        /// Puts an OBL container into its slot and tags it with DeleteTag. DeleteProfile clears the
        /// tag again when the container is taken out.
        /// </summary>
        private void InsertOBL(int idx, OBLCntr scntr, SelectedCell sc)
        {
            {
                // The indexes are set first, because the Bay, Row and Tier lookups below use them.
                scntr.cntr.bidx = sc.bidx;
                scntr.cntr.ridx = sc.ridx;
                scntr.cntr.tidx = sc.tidx;

                scntr.cntr.Bay = Program.gBay[scntr.cntr.bidx].BayNo;
                if (sc.dhidx == HoldDeck.Deck)
                {
                    // Uses the same integer deck/hold code as ShiftCntr, 0 for deck and 1 for
                    // hold.
                    scntr.cntr.dhidx = 0;
                    scntr.cntr.Row = Program.gBay[scntr.cntr.bidx].DRowInf[scntr.cntr.ridx].No;
                    scntr.cntr.Tier = Program.gBay[scntr.cntr.bidx].DTierInf[scntr.cntr.tidx].No;

                    Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = scntr.cntr;
                }
                else
                {
                    scntr.cntr.dhidx = 1;
                    scntr.cntr.Row = Program.gBay[scntr.cntr.bidx].HRowInf[scntr.cntr.ridx].No;
                    scntr.cntr.Tier = Program.gBay[scntr.cntr.bidx].HTierInf[scntr.cntr.tidx].No;

                    Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = scntr.cntr;
                }

                // The tag stays set until DeleteProfile finds this container in gOBLCntr.
                scntr.DeleteTag = true;
                // The OBL entry itself is not removed from any list here. Only its container joins
                // gCntr.
                Program.gCntr.Add(scntr.cntr);
            }
        }
        #endregion
        #region "Shifting Container"

        /// <summary>
        /// Places containers picked in the shift window into the selected free cells, pairing them
        /// by position. Each list item begins with Bay, Row and Tier, 2 characters each. For
        /// example, " 3 282..." looks up bay " 3", row " 2", tier "82". Items shorter than 6
        /// characters throw.
        /// </summary>
        public int ShiftCntrs(List<SelectedCell> sList)
        {
            int result = 0;
            // These are the items selected in the shift window's list box.
            System.Windows.Forms.ListBox.SelectedObjectCollection idxList = null;
            List<SelectedCell> possList = new List<SelectedCell>();
            List<Cntr> scntrList = new List<Cntr>();

            if (sList.Count > 0)
            {
                foreach (var sc in sList)
                {
                    CellInfo cInfo = null;
                    if (sc.dhidx == HoldDeck.Deck)
                        cInfo = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                    else
                        cInfo = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

                    if (cInfo.Slot.Trim() == "")
                    {
                        Cntr cntr = null;
                        {
                            if (sc.dhidx == HoldDeck.Deck)
                                cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                            else
                                cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                            if (cntr == null && !cInfo.Occupied)
                            {
                                // Target cells follow the same rule as for OBL inserts.
                                possList.Add(sc);
                            }
                        }
                    }
                }
            }

            if (possList.Count > 0)
            {
                if (Program.gFrmShift != null)
                {
                    idxList = Program.gFrmShift.GetSelectedItems();
                    if (idxList.Count > 0)
                    {
                        for (int i = 0; i < idxList.Count; ++i)
                        {
                            // Each item is cast to string, so the list box must hold strings.
                            string substr = (string)idxList[i];

                            // The three 2-character pieces must equal a parked container's Bay,
                            // Row and Tier strings exactly, or null is returned and the item is
                            // skipped.
                            Cntr cntr = GetShiftCntr(substr.Substring(0, 2), substr.Substring(2, 2), substr.Substring(4, 2));
                            if (cntr != null)
                            {
                                scntrList.Add(cntr);
                            }
                        }
                    }
                }

                if (scntrList.Count > 0)
                {
                    bool valid = true;
                    string currSize = "";
                    foreach (var sc in scntrList)
                    {
                        Cntr cntr = sc;
                        if (currSize == "")
                        {
                            // The first character of each size is compared, for example "2" from
                            // "20" or "4" from "43".
                            currSize = cntr.sysSize.Substring(0, 1);
                        }
                        else
                        {
                            if (currSize != cntr.sysSize.Substring(0, 1))
                            {
                                valid = false;
                                break;
                            }
                        }
                    }

                    if (valid)
                    {
                        // Only the first target bay's Size is compared with the containers' first
                        // size character.
                        if (currSize == Program.gBay[possList[0].bidx].Size)
                        {
                            // Unlike the other placements, shifted containers are placed without
                            // CheckPlanValidation.
                            for (int i = 0; i < scntrList.Count && i < possList.Count; ++i)
                            {
                                {
                                    // Pairs are placed in order, and result counts the placements.
                                    ShiftCntr(scntrList[i], possList[i]);
                                    result++;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Container and Bay size are mismatched.\nCheck the size mode(20' or 40') and container size", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mixed Container Size(20/40).\nCheck selected containers in Listbox.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("Select Containers from Listbox.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Shown when no clicked cell was free.
                MessageBox.Show("Check selected cells.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return result;
        }


        public int UndoShiftCntrs(List<SelectedCell> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // Each clicked cell is undone independently, and the counts are summed.
                    result += UndoShiftCntr(sList[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Reverses a shift. It pulls a Shifted container out of its slot, restores its old Bay,
        /// Row and Tier from PrePosition, recomputes its indexes and parks it in the shift list
        /// again. A PrePosition shorter than 6 characters throws.
        /// </summary>
        private int UndoShiftCntr(SelectedCell sc)
        {
            int result = 0;

            Cntr cntr = null;
            CellInfo cInfo = null;

            if (sc.dhidx == HoldDeck.Deck)
                cInfo = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cInfo = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            if (cInfo.Slot.Trim() == "")
            {
                if (sc.dhidx == HoldDeck.Deck)
                    cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                else
                    cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                if (cntr != null)
                {
                    // Only containers placed while history was on carry Shifted, so others are
                    // left in place.
                    if (cntr.Shifted)
                    {
                        // Leaving gCntr must succeed before the slot is cleared.
                        if (Program.gCntr.Remove(cntr))
                        {
                            if (sc.dhidx == HoldDeck.Deck)
                                Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = null;
                            else
                                Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = null;

                            // PrePosition keeps the padded 2-character pieces, so the restored
                            // Bay, Row and Tier may have a leading space. GetShiftCntr matches
                            // those exact strings.
                            cntr.Bay = cntr.PrePosition.Substring(0, 2);
                            cntr.Row = cntr.PrePosition.Substring(2, 2);
                            cntr.Tier = cntr.PrePosition.Substring(4, 2);
                            // The indexes must be recomputed from the restored strings, because
                            // bidx, ridx and tidx still point at the slot it was shifted into.
                            Program.gGeneral.getBayRowTierIndex(cntr.Bay, cntr.Row, cntr.Tier, ref cntr.bidx, ref cntr.ridx, ref cntr.tidx, ref cntr.dhidx);
                            // The history fields are cleared, so the container looks unshifted
                            // while parked and can be shifted again with a fresh record.
                            cntr.Shifted = false;
                            cntr.Shifts = "";
                            cntr.Sc = "";
                            cntr.POS = "";
                            cntr.PrePosition = "";

                            Program.gCntr.Remove(cntr);
                            // The container is back in the shift list, with Bay, Row and Tier
                            // again those of its earlier slot, so the shift window can list it
                            // there.
                            Program.gCntrShift.Add(cntr);
                            result++;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Finds a parked container by exact string match on Bay, Row and Tier, including any
        /// padding. Returns the first match, or null.
        /// </summary>
        public Cntr GetShiftCntr(string Bay, string Row, string Tier)
        {
            if (Program.gCntrShift.Count > 0)
            {
                for (int i = 0; i < Program.gCntrShift.Count; ++i)
                {
                    // Bay is compared first, and Row and Tier only when Bay matches.
                    if (Bay == Program.gCntrShift[i].Bay)
                    {
                        if (Row == Program.gCntrShift[i].Row)
                        {
                            if (Tier == Program.gCntrShift[i].Tier)
                            {
                                return Program.gCntrShift[i];
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// An index-based lookup. Negative or out-of-range indexes give null instead of throwing.
        /// </summary>
        public Cntr GetShiftCntr(int Index)
        {
            if (Program.gCntrShift.Count > 0 && Index >= 0 && Index < Program.gCntrShift.Count)
            {
                return Program.gCntrShift[Index];
            }
            return null;
        }

        /// <summary>
        /// Puts a parked container back at the position it holds, if that slot is plain, empty and
        /// not covered by an overhang. Otherwise it reports the container in the way.
        /// </summary>
        public int RemoveShiftCntr(Cntr sc)
        {
            // Returns 1 when the container was restored to its slot.
            int result = 0;
            if (sc != null)
            {
                CellInfo cInfo = null;
                // Cntr.dhidx is the integer code: 0 selects the deck grid and any other value the
                // hold grid.
                if (sc.dhidx == 0)
                    cInfo = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                else
                    cInfo = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

                if (cInfo != null && cInfo.Slot.Trim() == "")
                {
                    Cntr cntr = null;
                    {
                        if (sc.dhidx == 0)
                            cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                        else
                            cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                        // The container's own indexes decide the target, so it returns to the slot
                        // recorded when it was parked or when an undo restored its position.
                        if (cntr == null && !cInfo.Occupied)
                        {
                            // The container must still be in gCntrShift, otherwise nothing is
                            // written.
                            if (Program.gCntrShift.Remove(sc))
                            {
                                if (sc.dhidx == 0)
                                    Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = sc;
                                else
                                    Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = sc;

                                Program.gCntr.Add(sc);
                                result++;
                            }
                        }
                        else
                        {
                            // Also shown when the slot is empty but covered by an overhang. In
                            // that case no position is appended to the text.
                            string sMessage = "Already other container exist";
                            if (cntr != null)
                                sMessage += "(" + cntr.Bay + "-" + cntr.Row + "-" + cntr.Tier + ")";
                            MessageBox.Show(sMessage, "Shifting Containers", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Restores every container picked in the shift window. The index stays put after a
        /// successful restore because RemoveItem takes the entry out of the selected collection.
        /// </summary>
        public int RemoveShiftCntrs()
        {
            int result = 0;

            if (Program.gFrmShift != null)
            {
                System.Windows.Forms.ListBox.SelectedObjectCollection idxList = Program.gFrmShift.GetSelectedItems();
                if (idxList.Count > 0)
                {
                    // Example: three selected items where the first is restored. It leaves the
                    // collection, the second moves to index 0 and is read next with i still 0.
                    for (int i = 0; i < idxList.Count;)
                    {
                        string substr = (string)idxList[i];

                        Cntr cntr = GetShiftCntr(substr.Substring(0, 2), substr.Substring(2, 2), substr.Substring(4, 2));
                        if (cntr != null)
                        {
                            if (RemoveShiftCntr(cntr) > 0)
                            {
                                result++;
                                // RemoveItem receives the list item itself, not its index.
                                Program.gFrmShift.RemoveItem(idxList[i]);
                            }
                            else
                                i++;
                        }
                        else
                            i++;
                    }
                }
            }

            return result;
        }
        #endregion "Shifting Container"

        #region "Exchage Container"
        #region "Container"

        /// <summary>
        /// Picks a container as a move or copy source. Only containers of the current POL can be
        /// picked, and the cell is highlighted.
        /// </summary>
        private int CutCntr(SelectedCell sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            if (cell != null && cell.Slot.Trim() == "")
            {
                Cntr cntr = null;
                {
                    if (sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    else
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                    if (cntr != null)
                    {
                        // Only containers of the current POL can be picked. Others return 0
                        // without a message.
                        if (cntr.POL == Program.gProfile.POL)
                        {
                            // The clicked cell is recorded, and Move and Copy later read it back
                            // as the source.
                            Program.gEditList.Add(sc);
                            cell.Selected = true;
                            result++;
                        }
                    }
                }
            }
            return result;
        }

        public int CutCntrs(List<SelectedCell> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // Every qualifying cell is picked, so move mode can carry several sources.
                    result += CutCntr(sList[i]);
                }
            }
            return result;
        }

        public int CopyCntrs(List<SelectedCell> sList)
        {
            int result = 0;
            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // The first clicked cell that CutCntr accepts becomes the single source, and
                    // the rest are ignored.
                    if (CutCntr(sList[i]) > 0)
                    {
                        result++;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Moves the container at from_sc to to_sc if the plan check passes. The target is written
        /// before the source is cleared, so the container is never absent from both slots. Anything
        /// already at to_sc is overwritten.
        /// </summary>
        private int MoveCntr(SelectedCell from_sc, SelectedCell to_sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (from_sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[from_sc.bidx].DCell[from_sc.ridx, from_sc.tidx];
            else
                cell = Program.gBay[from_sc.bidx].HCell[from_sc.ridx, from_sc.tidx];

            // A marked source cell moves nothing.
            if (cell != null && cell.Slot.Trim() == "")
            {
                Cntr cntr = null;
                {
                    if (from_sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[from_sc.bidx].DCntr[from_sc.ridx, from_sc.tidx];
                    else
                        cntr = Program.gBay[from_sc.bidx].HCntr[from_sc.ridx, from_sc.tidx];

                    if (cntr != null)
                    {
                        // The container is still in its source slot while the rules run, so the
                        // stacking checks see it there.
                        if (CheckPlanValidation(cntr, to_sc))
                        {
                            // The highlight is cleared on the source cell, which is about to
                            // become empty.
                            cell.Selected = false;

                            // The indexes are set first for the row and tier lookups below.
                            cntr.bidx = to_sc.bidx;
                            cntr.ridx = to_sc.ridx;
                            cntr.tidx = to_sc.tidx;

                            cntr.Bay = Program.gBay[cntr.bidx].BayNo;
                            if (to_sc.dhidx == HoldDeck.Deck)
                            {
                                cntr.dhidx = 0;
                                cntr.Row = Program.gBay[cntr.bidx].DRowInf[cntr.ridx].No;
                                cntr.Tier = Program.gBay[cntr.bidx].DTierInf[cntr.tidx].No;

                                // The target slot is written before the source slot is cleared.
                                Program.gBay[to_sc.bidx].DCntr[to_sc.ridx, to_sc.tidx] = cntr;
                            }
                            else
                            {
                                cntr.dhidx = 1;
                                cntr.Row = Program.gBay[cntr.bidx].HRowInf[cntr.ridx].No;
                                cntr.Tier = Program.gBay[cntr.bidx].HTierInf[cntr.tidx].No;

                                Program.gBay[to_sc.bidx].HCntr[to_sc.ridx, to_sc.tidx] = cntr;
                            }

                            if (from_sc.dhidx == HoldDeck.Deck)
                                Program.gBay[from_sc.bidx].DCntr[from_sc.ridx, from_sc.tidx] = null;
                            else
                                Program.gBay[from_sc.bidx].HCntr[from_sc.ridx, from_sc.tidx] = null;

                            // gCntr is not touched, so the container object stays in the loaded
                            // list throughout the move.
                            result++;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Pairs the picked sources with the selected empty, unoccupied cells in order. A source
        /// that moves is removed from both lists at index i, so the next pair slides into i. A
        /// failed move advances i, leaving that source and cell unpaired. Only the first source's
        /// bay size is compared with the first target's.
        /// </summary>
        public int MoveCntrs(List<SelectedCell> sList)
        {
            int result = 0;

            List<SelectedCell> possList = new List<SelectedCell>();

            // Targets are the clicked cells that are plain, empty and not overhung.
            foreach (var sc in sList)
            {
                CellInfo cInfo = null;
                if (sc.dhidx == HoldDeck.Deck)
                    cInfo = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                else
                    cInfo = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

                if (cInfo != null && cInfo.Slot.Trim() == "")
                {
                    Cntr cntr = null;
                    if (sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    else
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                    if (cntr == null && !cInfo.Occupied)
                    {
                        possList.Add(sc);
                    }
                }
            }

            // Needs at least one picked source and one free target, otherwise 0 is returned
            // without a message.
            if (Program.gEditList.Count > 0 && possList.Count > 0)
            {
                // Moving requires equal bay Size values so that 20-foot containers go only to
                // 20-foot bays.
                if (Program.gBay[Program.gEditList[0].bidx].Size == Program.gBay[possList[0].bidx].Size)
                {
                    // Example: sources A, B, C and free cells X, Y. If A moves to X, both lists
                    // shrink and B to Y is tried at index 0. If that fails, i becomes 1 and the
                    // loop ends, because possList has one entry left.
                    for (int i = 0; i < Program.gEditList.Count && i < possList.Count; )
                    {
                        if (MoveCntr(Program.gEditList[i], possList[i]) > 0)
                        {
                            // Moved sources leave gEditList. Sources that failed stay picked and
                            // highlighted for another try.
                            Program.gEditList.Remove(Program.gEditList[i]);
                            possList.Remove(possList[i]);
                            result++;
                        }
                        else
                            i++;
                    }
                }
                else
                {
                    // Nothing moves, and the picks are kept.
                    MessageBox.Show("Container and Bay size are mismatched.\nCheck the size mode(20' or 40') and container size", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return result;
        }

        /// <summary>
        /// Swaps the contents of two plain cells, where either may be empty. Each container must
        /// pass the plan check at the other's cell. Both grid slots are written before the
        /// containers' own position fields are updated.
        /// </summary>
        private int ExchageCell(SelectedCell from_sc, SelectedCell to_sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (from_sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[from_sc.bidx].DCell[from_sc.ridx, from_sc.tidx];
            else
                cell = Program.gBay[from_sc.bidx].HCell[from_sc.ridx, from_sc.tidx];

            // The source must be a plain cell. The target's plainness is tested separately below.
            if (cell != null && cell.Slot.Trim() == "")
            {
                Cntr fcntr = null;
                {
                    if (from_sc.dhidx == HoldDeck.Deck)
                        fcntr = Program.gBay[from_sc.bidx].DCntr[from_sc.ridx, from_sc.tidx];
                    else
                        fcntr = Program.gBay[from_sc.bidx].HCntr[from_sc.ridx, from_sc.tidx];

                    CellInfo cell1 = null;
                    if (to_sc.dhidx == HoldDeck.Deck)
                        cell1 = Program.gBay[to_sc.bidx].DCell[to_sc.ridx, to_sc.tidx];
                    else
                        cell1 = Program.gBay[to_sc.bidx].HCell[to_sc.ridx, to_sc.tidx];

                    if (cell1 != null && cell1.Slot.Trim() == "")
                    {
                        Cntr tcntr = null;
                        if (to_sc.dhidx == HoldDeck.Deck)
                            tcntr = Program.gBay[to_sc.bidx].DCntr[to_sc.ridx, to_sc.tidx];
                        else
                            tcntr = Program.gBay[to_sc.bidx].HCntr[to_sc.ridx, to_sc.tidx];


                        // Both checks run before any write, with both containers still in their
                        // original slots.
                        if ((fcntr == null || CheckPlanValidation(fcntr, to_sc)) &&
                            (tcntr == null || CheckPlanValidation(tcntr, from_sc)))
                        {
                            // Only the source highlight is cleared, because only picked sources
                            // were highlighted.
                            cell.Selected = false;

                            // Grid slots are written first. Either may receive null when its
                            // partner cell was empty.
                            if (to_sc.dhidx == HoldDeck.Deck)
                                Program.gBay[to_sc.bidx].DCntr[to_sc.ridx, to_sc.tidx] = fcntr;
                            else
                                Program.gBay[to_sc.bidx].HCntr[to_sc.ridx, to_sc.tidx] = fcntr;

                            if (from_sc.dhidx == HoldDeck.Deck)
                                Program.gBay[from_sc.bidx].DCntr[from_sc.ridx, from_sc.tidx] = tcntr;
                            else
                                Program.gBay[from_sc.bidx].HCntr[from_sc.ridx, from_sc.tidx] = tcntr;



                            // The position fields follow, taken from the slot each container now
                            // occupies.
                            if (fcntr != null)
                            {
                                fcntr.bidx = to_sc.bidx;
                                fcntr.ridx = to_sc.ridx;
                                fcntr.tidx = to_sc.tidx;
                                fcntr.Bay = Program.gBay[fcntr.bidx].BayNo;
                                if (to_sc.dhidx == HoldDeck.Deck)
                                {
                                    fcntr.dhidx = 0;
                                    fcntr.Row = Program.gBay[fcntr.bidx].DRowInf[fcntr.ridx].No;
                                    fcntr.Tier = Program.gBay[fcntr.bidx].DTierInf[fcntr.tidx].No;
                                }
                                else
                                {
                                    fcntr.dhidx = 1;
                                    fcntr.Row = Program.gBay[fcntr.bidx].HRowInf[fcntr.ridx].No;
                                    fcntr.Tier = Program.gBay[fcntr.bidx].HTierInf[fcntr.tidx].No;
                                }
                            }

                            if (tcntr != null)
                            {
                                tcntr.bidx = from_sc.bidx;
                                tcntr.ridx = from_sc.ridx;
                                tcntr.tidx = from_sc.tidx;
                                tcntr.Bay = Program.gBay[tcntr.bidx].BayNo;
                                if (from_sc.dhidx == HoldDeck.Deck)
                                {
                                    tcntr.dhidx = 0;
                                    tcntr.Row = Program.gBay[tcntr.bidx].DRowInf[tcntr.ridx].No;
                                    tcntr.Tier = Program.gBay[tcntr.bidx].DTierInf[tcntr.tidx].No;
                                }
                                else
                                {
                                    tcntr.dhidx = 1;
                                    tcntr.Row = Program.gBay[tcntr.bidx].HRowInf[tcntr.ridx].No;
                                    tcntr.Tier = Program.gBay[tcntr.bidx].HTierInf[tcntr.tidx].No;
                                }
                            }
                            // The swap is counted even when both cells were empty.
                            result++;
                        }
                    }
                }
            }
            return result;
        }


        public int ExchageCells(List<SelectedCell> sList)
        {
            int result = 0;

            // An exchange needs exactly as many targets as picked sources. The whole set is
            // validated before any swap, and the pick list is emptied afterwards, whatever the
            // number of swaps.
            if (Program.gEditList.Count == sList.Count)
            {
                // The handler calls this only with a non-empty gEditList, so index 0 exists here.
                // Only the first pair's bay sizes are compared.
                if (Program.gBay[Program.gEditList[0].bidx].Size == Program.gBay[sList[0].bidx].Size)
                {
                    if (ExchageCellsValidation(Program.gEditList, sList))
                    {
                        for (int i = 0; i < Program.gEditList.Count; ++i)
                        {
                            // Pairs are taken by index: the i-th picked source with the i-th
                            // clicked cell.
                            if (ExchageCell(Program.gEditList[i], sList[i]) > 0)
                            {
                                result++;
                            }
                        }
                        // Emptied after the loop. The source highlights of swapped cells were
                        // already cleared in ExchageCell.
                        Program.gEditList.Clear();
                    }
                }
                else
                {
                    MessageBox.Show("Container size is different with bay.\nCheck Size mode(20' or 40') or Container size.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // The picks are kept, so the user can click again with the right number of cells.
                MessageBox.Show("The no. of cells must be same. Retry again.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return result;
        }

        /// <summary>
        /// Checks each source/target pair. Empty cells covered by an overhang are rejected, and so
        /// are containers of another POL or containers that fail the plan check at the other cell.
        /// The first failure rejects the whole exchange.
        /// </summary>
        public bool ExchageCellsValidation(List<SelectedCell> fromList, List<SelectedCell> toList)
        {
            // The loop stops at the shorter list, although ExchageCells only calls this with lists
            // of equal length.
            for (int i = 0; i < fromList.Count && i < toList.Count; ++i)
            {
                SelectedCell fsc = fromList[i];
                SelectedCell tsc = toList[i];

                CellInfo cell = null;
                if (fsc.dhidx == HoldDeck.Deck)
                    cell = Program.gBay[fsc.bidx].DCell[fsc.ridx, fsc.tidx];
                else
                    cell = Program.gBay[fsc.bidx].HCell[fsc.ridx, fsc.tidx];

                // A marked source cell skips its pair entirely.
                if (cell != null && cell.Slot.Trim() == "")
                {
                    Cntr fcntr = null;
                    {
                        if (fsc.dhidx == HoldDeck.Deck)
                            fcntr = Program.gBay[fsc.bidx].DCntr[fsc.ridx, fsc.tidx];
                        else
                            fcntr = Program.gBay[fsc.bidx].HCntr[fsc.ridx, fsc.tidx];

                        CellInfo cell1 = null;
                        if (tsc.dhidx == HoldDeck.Deck)
                            cell1 = Program.gBay[tsc.bidx].DCell[tsc.ridx, tsc.tidx];
                        else
                            cell1 = Program.gBay[tsc.bidx].HCell[tsc.ridx, tsc.tidx];

                        if (cell1 != null && cell1.Slot.Trim() == "")
                        {
                            Cntr tcntr = null;

                            if (tsc.dhidx == HoldDeck.Deck)
                                tcntr = Program.gBay[tsc.bidx].DCntr[tsc.ridx, tsc.tidx];
                            else
                                tcntr = Program.gBay[tsc.bidx].HCntr[tsc.ridx, tsc.tidx];

                            // Example: an empty target cell with Occupied set, because a
                            // neighbour's overhang covers it, fails here.
                            if ((fcntr == null && cell.Occupied) || (tcntr == null && cell1.Occupied))
                            {
                                MessageBox.Show("Occupied cells are selected. Retry again.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }

                            if (fcntr != null)
                            {
                                if (fcntr.POL != Program.gProfile.POL)
                                {
                                    MessageBox.Show("Containers different with POL are selected. Retry again.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return false;
                                }
                            }

                            if (tcntr != null)
                            {
                                if (tcntr.POL != Program.gProfile.POL)
                                {
                                    MessageBox.Show("Containers different with POL are selected. Retry again.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return false;
                                }
                            }

                            // The plan check runs last, after the cheaper POL tests.
                            if (fcntr != null)
                            {
                                if (!CheckPlanValidation(fcntr, tsc))
                                    return false;
                            }

                            if (tcntr != null)
                            {
                                if (!CheckPlanValidation(tcntr, fsc))
                                    return false;
                            }
                        }
                    }
                }
            }

            // All pairs passed, or the lists were empty.
            return true;
        }
        #endregion "Container"
        #region "Paste"

        /// <summary>
        /// Copies the container at frm_sc into to_sc as a new container. The copy gets a blank
        /// container number and its own clones of the IMDG entries, so editing the copy does not
        /// touch the source's entries. A container already at the target is taken out of gCntr
        /// before its grid slot is overwritten.
        /// </summary>
        private int PasteCell(SelectedCell frm_sc, SelectedCell to_sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (frm_sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[frm_sc.bidx].DCell[frm_sc.ridx, frm_sc.tidx];
            else
                cell = Program.gBay[frm_sc.bidx].HCell[frm_sc.ridx, frm_sc.tidx];

            if (cell != null && cell.Slot.Trim() == "")
            {
                Cntr cfrom = null;
                {
                    if (frm_sc.dhidx == HoldDeck.Deck)
                        cfrom = Program.gBay[frm_sc.bidx].DCntr[frm_sc.ridx, frm_sc.tidx];
                    else
                        cfrom = Program.gBay[frm_sc.bidx].HCntr[frm_sc.ridx, frm_sc.tidx];

                    if (cfrom != null)
                    {
                        // The target's current container, if any, is still in place during the
                        // check.
                        if (CheckPlanValidation(cfrom, to_sc))
                        {
                            Cntr cto = null;
                            if (to_sc.dhidx == HoldDeck.Deck)
                                cto = Program.gBay[to_sc.bidx].DCntr[to_sc.ridx, to_sc.tidx];
                            else
                                cto = Program.gBay[to_sc.bidx].HCntr[to_sc.ridx, to_sc.tidx];

                            if (cto != null)
                            {
                                // The old container is removed from gCntr before its slot is
                                // overwritten below. After that, neither the grid nor the loaded
                                // list refers to it.
                                Program.gCntr.Remove(cto);
                            }

                            // Clone gives the copy its own object. Cno, the IMDG entries and the
                            // position are then replaced.
                            Cntr cntr = (Cntr)cfrom.Clone();

                            // The blank number marks the copy as a new container, distinct from
                            // its source.
                            cntr.Cno = "";
                            cntr.lstIMDG = new List<AddIMDGInfo>();
                            if (cfrom.lstIMDG.Count > 0)
                            {
                                for (int lstIdx = 0; lstIdx < cfrom.lstIMDG.Count; ++lstIdx)
                                {
                                    AddIMDGInfo newIMDG = (AddIMDGInfo)cfrom.lstIMDG[lstIdx].Clone();
                                    cntr.lstIMDG.Add(newIMDG);
                                }
                            }
                            // The indexes are set before the Bay, Row and Tier lookups that use
                            // them.
                            cntr.bidx = to_sc.bidx;
                            cntr.ridx = to_sc.ridx;
                            cntr.tidx = to_sc.tidx;

                            cntr.Bay = Program.gBay[cntr.bidx].BayNo;
                            if (to_sc.dhidx == HoldDeck.Deck)
                            {
                                cntr.dhidx = 0;
                                cntr.Row = Program.gBay[cntr.bidx].DRowInf[cntr.ridx].No;
                                cntr.Tier = Program.gBay[cntr.bidx].DTierInf[cntr.tidx].No;
                                Program.gBay[to_sc.bidx].DCntr[to_sc.ridx, to_sc.tidx] = cntr;
                            }
                            else
                            {
                                cntr.dhidx = 1;
                                cntr.Row = Program.gBay[cntr.bidx].HRowInf[cntr.ridx].No;
                                cntr.Tier = Program.gBay[cntr.bidx].HTierInf[cntr.tidx].No;
                                Program.gBay[to_sc.bidx].HCntr[to_sc.ridx, to_sc.tidx] = cntr;
                            }

                            // Each paste adds one new container to gCntr.
                            Program.gCntr.Add(cntr);
                            result++;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Pastes the single copy source into every selected target. Targets are empty, unoccupied
        /// cells, or cells holding a container of the current POL. Only the first source is used,
        /// even if more were picked.
        /// </summary>
        public int PasteCells(List<SelectedCell> sList)
        {
            int result = 0;
            List<SelectedCell> possList = new List<SelectedCell>();

            if (sList.Count > 0)
            {
                foreach (var sc in sList)
                {
                    CellInfo cInfo = null;
                    if (sc.dhidx == HoldDeck.Deck)
                        cInfo = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                    else
                        cInfo = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

                    if (cInfo != null && cInfo.Slot.Trim() == "")
                    {
                        Cntr cntr = null;
                        {
                            if (sc.dhidx == HoldDeck.Deck)
                                cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                            else
                                cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                            // Cells holding a container of the current POL are valid targets, and
                            // pasting replaces that container.
                            if ((cntr == null && !cInfo.Occupied) ||
                                (cntr != null && cntr.POL == Program.gProfile.POL))
                            {
                                possList.Add(sc);
                            }
                        }
                    }
                }
            }

            if (Program.gEditList.Count > 0 && possList.Count > 0)
            {
                // The sizes of the first source bay and the first target bay must match.
                if (Program.gBay[Program.gEditList[0].bidx].Size == Program.gBay[possList[0].bidx].Size)
                {
                    for (int i = 0; i < possList.Count; ++i)
                    {
                        // Always the first picked source, so a copy of it goes into every target
                        // that passes the plan check.
                        if (PasteCell(Program.gEditList[0], possList[i]) > 0)
                        {
                            result++;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Container size is different with bay.\nCheck Size mode(20' or 40') or Container size.", "HiStow", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return result;
        }

        #endregion "Paste"
        #endregion "Exchage Container"
        #region "Profile Cntrs"

        /// <summary>
        /// Creates a new container from the current profile in an empty, unoccupied plain cell. If
        /// the cell is already filled and checked, it rewrites that container's ports and
        /// attributes from the profile instead. Returns 1 for a cell handled either way.
        /// </summary>
        private int InsertProfile(SelectedCell sc)
        {
            int result = 0;
            int ntier = (sc.dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;

            CellInfo cell = null;
            if (sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            // Marked cells are skipped entirely, and result stays 0.
            if (cell.Slot.Trim() == "")
            {
                Cntr cntr = null;
                {
                    if (sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    else
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                    // A new container goes only into a cell that is empty and not covered by an
                    // overhang. The else branch handles the remaining plain cells.
                    if (cntr == null && !cell.Occupied)
                    {
                        Cntr scntr = null;
                        scntr = new Cntr();
                        // The Clone replaces the fresh Cntr made just above. The IMDG list is then
                        // replaced so the new container does not share the profile's list.
                        scntr = (Cntr)Program.gProfile.Clone();
                        scntr.lstIMDG = new List<AddIMDGInfo>();

                        // The indexes are set before SetContainerSizeType reads bidx.
                        scntr.bidx = sc.bidx;
                        scntr.ridx = sc.ridx;
                        scntr.tidx = sc.tidx;
                        // Cntr stores deck as 0 and hold as 1.
                        scntr.dhidx = (sc.dhidx == HoldDeck.Deck) ? 0 : 1;
                        // Size and Type come from the options and the table for the target bay,
                        // replacing whatever the profile held.
                        SetContainerSizeType(scntr.bidx, ref scntr.Size, ref scntr.Type);
                        // The weight comes from the code tables unless simulated weights are in
                        // use. Booking-forecast data may overwrite it further down.
                        if (!Program.gSimulWeight)
                        {
                            // The estimate uses the profile ports and the Size just set, not
                            // sysSize.
                            scntr.Wgt = Program.gFuncPlan.GetWeightbyCode(scntr.POL, scntr.POD, scntr.WGG, scntr.Size, scntr.FullEmpty);
                        }

                        // A checked cell overrides the profile for that one container: ZB or HC
                        // size, a dangerous-goods entry, or reefer settings. The check mark is
                        // consumed either way.
                        if (cell.Checked)
                        {
                            // Cleared before the switch, so Loadable and OverStow marks are
                            // consumed too, even though they change nothing.
                            cell.Checked = false;
                            switch (Program.gOption.CheckedMode)
                            {
                                case CheckedMode.ZB:
                                    // Forces ZB but keeps the global container type.
                                    SetContainerSizeType(scntr.bidx, ref scntr.Size, ref scntr.Type, ContainerSize.ZB, Program.gOption.ContainerType);
                                    break;

                                case CheckedMode.IMDG:
                                    // One entry with the checked class and UN number is added. The
                                    // other fields start blank or 0.
                                    AddIMDGInfo dgcItem = new AddIMDGInfo();
                                    dgcItem.DGClass = Program.gOption.CheckedDgc;
                                    dgcItem.UNNo = Program.gOption.CheckedUno;
                                    dgcItem.NetWeight = 0;
                                    dgcItem.Remark = "";
                                    dgcItem.SRisk1 = "";
                                    dgcItem.SRisk2 = "";
                                    dgcItem.SRisk3 = "";
                                    dgcItem.SRisk4 = "";
                                    dgcItem.AcceptNo = "";
                                    scntr.Dgt = "";
                                    scntr.lstIMDG.Add(dgcItem);
                                    break;

                                case CheckedMode.HC:
                                    SetContainerSizeType(scntr.bidx, ref scntr.Size, ref scntr.Type, ContainerSize.HC, Program.gOption.ContainerType);
                                    break;

                                case CheckedMode.Reefer:
                                    scntr.SpecialLable = "";
                                    // Reefer mode sets Temperature to "C", which also makes the
                                    // later reefer position check apply.
                                    scntr.Temperature = "C";
                                    scntr.FullEmpty = "F";
                                    scntr.Type = "RF";
                                    break;

                                case CheckedMode.Loadable:
                                    break;

                                case CheckedMode.OverStow:
                                    break;
                            }
                        }

                        // the system size/type the checks read, as the plan reader sets them
                        string sst = Program.gFuncTool.GetSysSizeType(scntr.Type, scntr.Size);
                        // Example: a result of "RF43" sets sysType "RF" and sysSize "43". A result
                        // shorter than 2 characters leaves both as cloned from the profile.
                        if (sst.Length >= 2) { scntr.sysType = sst.Substring(0, sst.Length - 2); scntr.sysSize = sst.Substring(sst.Length - 2); }

                        // A container with no shift count carries no shift port.
                        if (scntr.Shifts.Trim() == "")
                            scntr.Sc = "";

                        // Bay, Row and Tier strings are filled from the bay tables before any
                        // check runs.
                        scntr.Bay = Program.gBay[sc.bidx].BayNo;
                        if (sc.dhidx == HoldDeck.Deck)
                        {
                            scntr.Row = Program.gBay[sc.bidx].DRowInf[sc.ridx].No;
                            scntr.Tier = Program.gBay[sc.bidx].DTierInf[sc.tidx].No;
                        }
                        else
                        {
                            scntr.Row = Program.gBay[sc.bidx].HRowInf[sc.ridx].No;
                            scntr.Tier = Program.gBay[sc.bidx].HTierInf[sc.tidx].No;
                        }

                        // The forecast check, which may ask the user, comes before the plan check.
                        // Forecast data may change POL, weight and IMDG entries, and the plan
                        // check must see those values.
                        bool bValidation = CheckCbfValidation(scntr);
                        // A rejected forecast check leaves the cell empty and adds 0.
                        if (bValidation)
                        {
                            if (Program.gFrmCntrBkgForecast != null)
                            {
                                if (Program.gCBF.curGenPlan != null)
                                {
                                    // The POL of the forecast row replaces the profile POL.
                                    scntr.POL = Program.gCBF.curGenPlan.Port;
                                    // Example: Wgt "235" gives 23.5, and a blank value gives 0. A
                                    // non-numeric value throws in Int32.Parse.
                                    if (Program.gCBF.curGenPlan.Wgt.Trim() != "")
                                        scntr.Wgt = (float)(Int32.Parse(Program.gCBF.curGenPlan.Wgt.Trim()) / 10.0);
                                    else
                                        scntr.Wgt = 0;

                                    // Up to four dangerous-goods entries may be added, one for
                                    // each non-blank DG field, each with its matching UN number.
                                    if (Program.gCBF.curGenPlan.DG.Trim() != "")
                                    {
                                        AddIMDGInfo dgcItem = new AddIMDGInfo();
                                        dgcItem.DGClass = Program.gCBF.curGenPlan.DG;
                                        dgcItem.UNNo = Program.gCBF.curGenPlan.Unno;
                                        dgcItem.NetWeight = 0;
                                        dgcItem.Remark = "";
                                        dgcItem.SRisk1 = "";
                                        dgcItem.SRisk2 = "";
                                        dgcItem.SRisk3 = "";
                                        dgcItem.SRisk4 = "";
                                        dgcItem.AcceptNo = "";
                                        scntr.Dgt = "";
                                        scntr.lstIMDG.Add(dgcItem);
                                    }

                                    if (Program.gCBF.curGenPlan.DG1.Trim() != "")
                                    {
                                        AddIMDGInfo dgcItem = new AddIMDGInfo();
                                        dgcItem.DGClass = Program.gCBF.curGenPlan.DG1;
                                        dgcItem.UNNo = Program.gCBF.curGenPlan.Unno1;
                                        dgcItem.NetWeight = 0;
                                        dgcItem.Remark = "";
                                        dgcItem.SRisk1 = "";
                                        dgcItem.SRisk2 = "";
                                        dgcItem.SRisk3 = "";
                                        dgcItem.SRisk4 = "";
                                        dgcItem.AcceptNo = "";
                                        scntr.Dgt = "";
                                        scntr.lstIMDG.Add(dgcItem);
                                    }

                                    if (Program.gCBF.curGenPlan.DG2.Trim() != "")
                                    {
                                        AddIMDGInfo dgcItem = new AddIMDGInfo();
                                        dgcItem.DGClass = Program.gCBF.curGenPlan.DG2;
                                        dgcItem.UNNo = Program.gCBF.curGenPlan.Unno2;
                                        dgcItem.NetWeight = 0;
                                        dgcItem.Remark = "";
                                        dgcItem.SRisk1 = "";
                                        dgcItem.SRisk2 = "";
                                        dgcItem.SRisk3 = "";
                                        dgcItem.SRisk4 = "";
                                        dgcItem.AcceptNo = "";
                                        scntr.Dgt = "";
                                        scntr.lstIMDG.Add(dgcItem);
                                    }

                                    if (Program.gCBF.curGenPlan.DG3.Trim() != "")
                                    {
                                        AddIMDGInfo dgcItem = new AddIMDGInfo();
                                        dgcItem.DGClass = Program.gCBF.curGenPlan.DG3;
                                        dgcItem.UNNo = Program.gCBF.curGenPlan.Unno3;
                                        dgcItem.NetWeight = 0;
                                        dgcItem.Remark = "";
                                        dgcItem.SRisk1 = "";
                                        dgcItem.SRisk2 = "";
                                        dgcItem.SRisk3 = "";
                                        dgcItem.SRisk4 = "";
                                        dgcItem.AcceptNo = "";
                                        scntr.Dgt = "";
                                        scntr.lstIMDG.Add(dgcItem);
                                    }
                                }
                                else if (Program.gCBF.curSpcPlan != null)
                                {
                                    // The special plan is used only when no general plan row is
                                    // current.
                                    scntr.POL = Program.gCBF.curSpcPlan.Port;
                                    if (Program.gCBF.curSpcPlan.Wgt.Trim() != "")
                                        scntr.Wgt = (float)(Int32.Parse(Program.gCBF.curSpcPlan.Wgt.Trim()) / 10.0);
                                    else
                                        scntr.Wgt = 0;
                                    // FinalDestination, POR and the five overdimension fields come
                                    // only from a special plan. General plan rows set just the
                                    // port, weight and dangerous goods.
                                    scntr.FinalDestination = Program.gCBF.curSpcPlan.DEST;
                                    scntr.POR = Program.gCBF.curSpcPlan.POR;

                                    scntr.OverDimFore = Program.gCBF.curSpcPlan.OverLF;
                                    scntr.OverDimAfter = Program.gCBF.curSpcPlan.OverLA;
                                    scntr.OverDimHeight = Program.gCBF.curSpcPlan.OverH;
                                    scntr.OverDimPort = Program.gCBF.curSpcPlan.OverWP;
                                    scntr.OverDimStarboard = Program.gCBF.curSpcPlan.OverWS;
                                }
                            }


                            // The plan check sees the final size, weight, IMDG entries and
                            // temperature, after every override above.
                            if (CheckPlanValidation(scntr, sc))
                            {
                                if (sc.dhidx == HoldDeck.Deck)
                                {
                                    Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = scntr;
                                }
                                else
                                {
                                    Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = scntr;
                                }

                                // The grid slot is written first and then the loaded list, so the
                                // two stay in step.
                                Program.gCntr.Add(scntr);

                                result++;

                                if (Program.gFrmCntrBkgForecast != null)
                                {
                                    if (Program.gCBF.curGenPlan != null)
                                    {
                                        // The loaded count goes up only after the container is
                                        // actually placed, so a failed plan check does not use up
                                        // quota.
                                        Program.gCBF.curGenPlan.Loaded++;
                                    }
                                    else if (Program.gCBF.curSpcPlan != null)
                                    {
                                        Program.gCBF.curSpcPlan.Loaded++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Existing containers are rewritten only when the cell is checked and both
                        // profile ports are set. The check mark is not cleared on this path.
                        if (cell.Checked && Program.gProfile.POL != "" && Program.gProfile.POD != "")
                        {
                            cntr.POL = Program.gProfile.POL;
                            cntr.POD = Program.gProfile.POD;
                            cntr.POD2 = Program.gProfile.POD2;
                            // Size and type are recomputed from the current options.
                            SetContainerSizeType(cntr.bidx, ref cntr.Size, ref cntr.Type);
                            cntr.DeliveryType = Program.gProfile.DeliveryType;
                            cntr.SpecialLable = Program.gProfile.SpecialLable;
                            // The weight group is taken from the profile only when no actual
                            // weight is set.
                            if (cntr.Wgt == 0)
                                cntr.WGG = Program.gProfile.WGG;
                            cntr.Sc = Program.gProfile.Sc;
                            cntr.Hi = Program.gProfile.Hi;
                            cntr.FullEmpty = Program.gProfile.FullEmpty;
                            cntr.Ac = Program.gProfile.Ac;

                            // An existing container counts as changed only in IMDG checked mode.
                            // In other modes its fields are still rewritten, but it adds nothing
                            // to the result.
                            if (Program.gOption.CheckedMode == CheckedMode.IMDG)
                            {
                                // Only the first existing IMDG entry is overwritten, and any
                                // further entries are kept.
                                if (cntr.lstIMDG.Count > 0)
                                {
                                    cntr.lstIMDG[0].DGClass = Program.gOption.CheckedDgc;
                                    cntr.lstIMDG[0].UNNo = Program.gOption.CheckedUno;
                                }
                                else
                                {
                                    AddIMDGInfo dgcItem = new AddIMDGInfo();
                                    dgcItem.DGClass = Program.gOption.CheckedDgc;
                                    dgcItem.UNNo = Program.gOption.CheckedUno;
                                    dgcItem.NetWeight = 0;
                                    dgcItem.Remark = "";
                                    dgcItem.SRisk1 = "";
                                    dgcItem.SRisk2 = "";
                                    dgcItem.SRisk3 = "";
                                    dgcItem.SRisk4 = "";
                                    dgcItem.AcceptNo = "";
                                    cntr.Dgt = "";
                                    cntr.lstIMDG.Add(dgcItem);
                                }
                                // The weight estimate is refreshed only on the IMDG path.
                                if (!Program.gSimulWeight)
                                {
                                    cntr.Wgt = Program.gFuncPlan.GetWeightbyCode(cntr.POL, cntr.POD, cntr.WGG, cntr.Size, cntr.FullEmpty);
                                }
                                // Example: three checked cells holding containers in ZB mode
                                // return 0, even though their fields were rewritten.
                                result++;
                            }
                        }
                    }
                }
            }

            return result;
        }

        public int InsertProfileList(List<SelectedCell> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // The results are summed per cell, so the handler repaints when any cell was
                    // filled or changed.
                    result += InsertProfile(sList[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes a container of the current POL from its cell and the loaded list. If it came
        /// from the OBL list, its DeleteTag is cleared so it can be placed again.
        /// </summary>
        private int DeleteProfile(SelectedCell sc)
        {
            int result = 0;
            CellInfo cell = null;
            if (sc.dhidx == HoldDeck.Deck)
                cell = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
            else
                cell = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            // Marked cells delete nothing.
            if (cell.Slot.Trim() == "")
            {
                Cntr cntr = null;
                {
                    if (sc.dhidx == HoldDeck.Deck)
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    else
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                    if (cntr != null)
                    {
                        // With a blank profile POL nothing is deleted, not even containers whose
                        // POL is blank.
                        if (Program.gProfile.POL != "" && cntr.POL == Program.gProfile.POL)
                        {
                            if (Program.gCntr.Remove(cntr))
                            {
                                if (sc.dhidx == HoldDeck.Deck)
                                    Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] = null;
                                else
                                    Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx] = null;

                                // Only the first OBL entry holding this exact container object is
                                // examined.
                                if (Program.gOBLCntr.Count > 0)
                                {
                                    for (int i = 0; i < Program.gOBLCntr.Count; ++i)
                                    {
                                        if (Program.gOBLCntr[i].cntr == cntr)
                                        {
                                            if (Program.gOBLCntr[i].DeleteTag)
                                            {
                                                Program.gOBLCntr[i].DeleteTag = false;
                                            }
                                            break;
                                        }
                                    }
                                }
                                // Counted whether or not the container came from the OBL list.
                                result++;
                            }
                        }
                    }
                }
            }

            return result;
        }

        public int DeleteProfileList(List<SelectedCell> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // The results are summed per cell, and each clicked cell deletes at most one
                    // container.
                    result += DeleteProfile(sList[i]);
                }
            }
            return result;
        }
        #endregion "Insert Profile Cntrs"

        #region "Change Of Destination"

        /// <summary>
        /// Changes the POD of a container of the current POL to the profile's POD and POD2, keeping
        /// the old POD in COD. Nothing happens when both already match.
        /// </summary>
        private int ChangeOfDestination(SelectedCell sc)
        {
            int result = 0;
            CellInfo cell = (sc.dhidx == HoldDeck.Deck) ? Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx] : Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            if (cell.Slot.Trim() == "")
            {
                Cntr cntr = (sc.dhidx == HoldDeck.Deck) ? Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] : Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                if (cntr != null)
                {
                    if (Program.gProfile.POL != "" && Program.gProfile.POD != "")
                    {
                        // Example: a container bound for "B" with profile POD "C" is changed. One
                        // already bound for "C" with the same POD2 is left alone.
                        if (cntr.POL == Program.gProfile.POL && (cntr.POD != Program.gProfile.POD || cntr.POD2 != Program.gProfile.POD2))
                        {
                            // COD keeps only the previous POD. Changing A to B and then B to C
                            // leaves COD "B", so an undo returns the container to B.
                            cntr.COD = cntr.POD;
                            cntr.POD = Program.gProfile.POD;
                            cntr.POD2 = Program.gProfile.POD2;
                            result++;
                        }
                    }
                }
            }

            return result;
        }

        public int ChangeOfDestination(List<SelectedCell> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    // Each clicked cell is handled independently, and the counts are summed.
                    result += ChangeOfDestination(sList[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Restores the POD saved in COD and clears COD and POD2. Only containers with a non-blank
        /// COD are affected.
        /// </summary>
        private int UndoChangeOfDestination(SelectedCell sc)
        {
            int result = 0;
            CellInfo cell = (sc.dhidx == HoldDeck.Deck) ? Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx] : Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];

            if (cell.Slot.Trim() == "")
            {
                Cntr cntr = (sc.dhidx == HoldDeck.Deck) ? Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx] : Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];

                if (cntr != null)
                {
                    if (Program.gProfile.POL != "" && Program.gProfile.POD != "")
                    {
                        // A blank COD means no change was recorded, so the container is skipped.
                        if (cntr.POL == Program.gProfile.POL && cntr.COD.Trim() != "")
                        {
                            // POD2 is cleared rather than restored, because ChangeOfDestination
                            // did not save its earlier value.
                            cntr.POD = cntr.COD;
                            cntr.COD = "";
                            // A null POD2 is left null, and a blank one is left as it is.
                            if (cntr.POD2 != null)
                                if (cntr.POD2.Trim() != "")
                                    cntr.POD2 = "";
                            result++;
                        }
                    }
                }
            }

            return result;
        }

        public int UndoChangeOfDestination(List<SelectedCell> sList)
        {
            int result = 0;

            if (sList.Count > 0)
            {
                for (int i = 0; i < sList.Count; ++i)
                {
                    result += UndoChangeOfDestination(sList[i]);
                }
            }
            return result;
        }
        #endregion "Change Of Destination"


        #region "Set & Reset Information"

        /// <summary>
        /// Clears one flag, in the deck or hold cell grid.
        /// </summary>
        public void ClearOccupyInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            if (dhidx == HoldDeck.Deck)
                Program.gBay[bidx].DCell[ridx, tidx].Occupied = false;
            else
                Program.gBay[bidx].HCell[ridx, tidx].Occupied = false;
        }

        /// <summary>
        /// A negative bay index is ignored.
        /// </summary>
        public void ClearOccupyInfo(int bidx, HoldDeck dhidx)
        {
            if (bidx < 0)
            {
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    // Every deck cell of the bay is cleared, tier by tier.
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            ClearOccupyInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            ClearOccupyInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
        }

        public void ClearOccupyInfo(int bidx)
        {
            ClearOccupyInfo(bidx, HoldDeck.Deck);
            ClearOccupyInfo(bidx, HoldDeck.Hold);
        }

        /// <summary>
        /// Walks gBay.Length entries. NoBays only decides whether the loop runs at all.
        /// </summary>
        public void ClearOccupyInfo()
        {
            if (Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    ClearOccupyInfo(i);
                }
            }
        }

        /// <summary>
        /// Marks a container's cell as occupied and projects the block onto the overlapping
        /// sub-bays of its hatch. Overhang in slots widens the row range. For example, ridx 3 with
        /// port 1 and starboard 2 covers rows 2 to 5, clamped to the grid. HatchNo is 1-based and
        /// must be numeric.
        /// </summary>
        public void SetOccupyInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            // HatchNo is 1-based, so hatch "1" maps to gHatch[0]. A non-numeric HatchNo throws.
            int hatchIdx = Int32.Parse(Program.gBay[bidx].HatchNo) - 1;
            int ntier = (dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int nrow = (dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;
            CellInfo curCell = (dhidx == HoldDeck.Deck) ? Program.gBay[bidx].DCell[ridx, tidx] : Program.gBay[bidx].HCell[ridx, tidx];
            Cntr curCntr = (dhidx == HoldDeck.Deck) ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];

            // Marked cells never mark anything.
            if (curCell.Slot.Trim() == "")
            {
                if (curCntr != null)
                {
                    // The container's own cell is flagged too. The insert paths test the container
                    // slot and the flag separately.
                    curCell.Occupied = true;

                    int major = ridx;
                    int minor = ridx;
                    int portOverHang = 0;
                    int starboardOverHang = 0;
                    int heightOverHang = 0;

                    // Non-numeric or blank overhang fields count as 0.
                    if (Program.gFunction.IsNumber(curCntr.OverSlotPort))
                        portOverHang = Int32.Parse(curCntr.OverSlotPort);
                    if (Program.gFunction.IsNumber(curCntr.OverSlotStarboard))
                        starboardOverHang = Int32.Parse(curCntr.OverSlotStarboard);
                    if (Program.gFunction.IsNumber(curCntr.OverSlotHeight))
                        heightOverHang = Int32.Parse(curCntr.OverSlotHeight);

                    // Example: ridx 1 with a port overhang of 3 gives major -2, which is clamped
                    // to 0.
                    if (portOverHang > 0)
                    {
                        major = ridx - portOverHang;
                        if (major < 0)
                            major = 0;
                    }

                    if (starboardOverHang > 0)
                    {
                        minor = ridx + starboardOverHang;
                        // Example with 10 rows: ridx 8 with a starboard overhang of 4 gives 12,
                        // which is clamped to 9.
                        if (minor > nrow - 1)
                            minor = nrow - 1;
                    }

                    // For a bay of Size "4", every other sub-bay except index 1 is blocked from
                    // this tier to the top across the covered rows. Any checked mark there is
                    // cleared.
                    if (Program.gBay[bidx].Size == "4")
                    {
                        // Walks every sub-bay of the hatch.
                        for (int subb_idx = 0; subb_idx < Program.gHatch[hatchIdx].SubBayCount; subb_idx++)
                        {
                            // The container's own bay and the sub-bay at index 1 are never marked
                            // in this branch.
                            if (subb_idx != 1 && Program.gHatch[hatchIdx].SubBay[subb_idx].bidx != bidx)
                            {
                                for (int ridx_offset = major; ridx_offset <= minor; ridx_offset++)
                                {
                                    // Marks from the container's tier up to the top tier of that
                                    // deck or hold.
                                    for (int tidx_offset = tidx; tidx_offset < ntier; tidx_offset++)
                                    {
                                        if (dhidx == HoldDeck.Deck)
                                        {
                                            Program.gHatch[hatchIdx].SubBay[subb_idx].DCell[ridx_offset, tidx_offset].Occupied = true;
                                            Program.gHatch[hatchIdx].SubBay[subb_idx].DCell[ridx_offset, tidx_offset].Checked = false;
                                        }
                                        else
                                        {
                                            Program.gHatch[hatchIdx].SubBay[subb_idx].HCell[ridx_offset, tidx_offset].Occupied = true;
                                            Program.gHatch[hatchIdx].SubBay[subb_idx].HCell[ridx_offset, tidx_offset].Checked = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Otherwise only the middle sub-bay, index 1, is blocked. On the
                        // container's own row just its tier is blocked, unless there is a height
                        // overhang, which blocks to the top. Side-overhang rows are blocked to the
                        // top.
                        if (Program.gHatch[hatchIdx].SubBayCount > 1 &&
                            Program.gHatch[hatchIdx].SubBay[1] != null)
                        {
                            // The covered rows run from major to minor inclusive.
                            for (int ridx_offset = major; ridx_offset <= minor; ridx_offset++)
                            {
                                // Example with ntier 8 and tidx 2: the container's own row blocks
                                // tier 2 only, or tiers 2 to 7 with a height overhang. A side row
                                // blocks tiers 2 to 7.
                                int row_maxoffset = tidx + 1;
                                if (ridx_offset == ridx)
                                {
                                    if (heightOverHang > 0)
                                        row_maxoffset = ntier;
                                }
                                else
                                {
                                    row_maxoffset = ntier;
                                }

                                for (int tidx_offset = tidx; tidx_offset < row_maxoffset; tidx_offset++)
                                {
                                    if (dhidx == HoldDeck.Deck)
                                    {
                                        Program.gHatch[hatchIdx].SubBay[1].DCell[ridx_offset, tidx_offset].Occupied = true;
                                        Program.gHatch[hatchIdx].SubBay[1].DCell[ridx_offset, tidx_offset].Checked = false;
                                    }
                                    else
                                    {
                                        Program.gHatch[hatchIdx].SubBay[1].HCell[ridx_offset, tidx_offset].Occupied = true;
                                        Program.gHatch[hatchIdx].SubBay[1].HCell[ridx_offset, tidx_offset].Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void SetOccupyInfo(int bidx, HoldDeck dhidx)
        {
            if (bidx < 0)
            {
                // nothing...
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    // Flags are only ever set to true, so the loop order does not change the
                    // result. Stale flags remain unless ClearOccupyInfo ran first.
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            SetOccupyInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            SetOccupyInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
        }


        public void SetOccupyInfo(int bidx)
        {
            SetOccupyInfo(bidx, HoldDeck.Deck);
            SetOccupyInfo(bidx, HoldDeck.Hold);
        }

        public void SetOccupyInfo()
        {
            if (Program.gGeneral.NoBays > 0)
            {
                // Every bay, deck and hold.
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    SetOccupyInfo(i);
                }
            }
        }

        /// <summary>
        /// Empties one grid slot. The container stays in any list it belongs to.
        /// </summary>
        public void ClearCellCntr(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            if (dhidx == HoldDeck.Deck)
                Program.gBay[bidx].DCntr[ridx, tidx] = null;
            else
                Program.gBay[bidx].HCntr[ridx, tidx] = null;
        }

        public void ClearCellCntr(int bidx, HoldDeck dhidx)
        {
            if (bidx < 0)
            {
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            ClearCellCntr(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {

                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            ClearCellCntr(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
        }

        public void ClearCellCntr(int bidx)
        {
            ClearCellCntr(bidx, HoldDeck.Deck);
            ClearCellCntr(bidx, HoldDeck.Hold);
        }

        public void ClearCellCntr()
        {
            // Empties every bay's deck and hold grids. gCntr is left as it is.
            if (Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    ClearCellCntr(i);
                }
            }
        }

        public void ClearCheckedInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            if (dhidx == HoldDeck.Deck)
                Program.gBay[bidx].DCell[ridx, tidx].Checked = false;
            else
                Program.gBay[bidx].HCell[ridx, tidx].Checked = false;
        }

        public void ClearCheckedInfo(int bidx, HoldDeck dhidx)
        {
            if (bidx < 0)
            {
                // nothing;
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            ClearCheckedInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            ClearCheckedInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
        }

        public void ClearCheckedInfo(int bidx)
        {
            ClearCheckedInfo(bidx, HoldDeck.Deck);
            ClearCheckedInfo(bidx, HoldDeck.Hold);
        }

        public void ClearCheckedInfo()
        {
            // The checked class and UN number are reset along with the marks, even when no bay
            // exists.
            Program.gOption.CheckedDgc = "";
            Program.gOption.CheckedUno = "";
            if (Program.gGeneral != null && Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    ClearCheckedInfo(i);
                }
            }
        }

        /// <summary>
        /// Clears one overstowage flag, in the deck or hold cell grid.
        /// </summary>
        public void ClearOverStowageInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            if (dhidx == HoldDeck.Deck)
                Program.gBay[bidx].DCell[ridx, tidx].OverStowage = false;
            else
                Program.gBay[bidx].HCell[ridx, tidx].OverStowage = false;
        }

        public void ClearOverStowageInfo(int bidx, HoldDeck dhidx)
        {
            if (bidx < 0)
            {
                // nothing;
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            ClearOverStowageInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            ClearOverStowageInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
        }

        public void ClearOverStowageInfo(int bidx)
        {
            ClearOverStowageInfo(bidx, HoldDeck.Deck);
            ClearOverStowageInfo(bidx, HoldDeck.Hold);
        }

        public void ClearOverStowageInfo()
        {
            if (Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    ClearOverStowageInfo(i);
                }
            }
        }


        /// <summary>
        /// Null cells are tolerated here, unlike the other clear routines.
        /// </summary>
        private void ClearBlinkedInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            if (dhidx == HoldDeck.Deck)
            {
                // Writes only when the flag is currently set.
                if (Program.gBay[bidx].DCell[ridx, tidx] != null && Program.gBay[bidx].DCell[ridx, tidx].Blinked)
                {
                    Program.gBay[bidx].DCell[ridx, tidx].Blinked = false;
                }
            }
            else
            {
                if (Program.gBay[bidx].HCell[ridx, tidx] != null && Program.gBay[bidx].HCell[ridx, tidx].Blinked)
                {
                    Program.gBay[bidx].HCell[ridx, tidx].Blinked = false;
                }
            }
        }


        private void ClearBlinkedInfo(int bidx, HoldDeck dhidx)
        {
            if (bidx < 0)
            {
                // nothing;
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            ClearBlinkedInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            ClearBlinkedInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
        }

        private void ClearBlinkedInfo(int bidx)
        {
            ClearBlinkedInfo(bidx, HoldDeck.Deck);
            ClearBlinkedInfo(bidx, HoldDeck.Hold);
        }

        public void ClearBlinkedInfo()
        {
            Program.gOption.NoBlinked = 0;  // refresh number of cells to be blinked

            if (Program.gGeneral != null && Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    ClearBlinkedInfo(i);
                }
            }
        }


        /// <summary>
        /// Sets the blink flag of one plain cell for the current blink mode and returns 1 when it
        /// blinks. The flag is rewritten every time, so a cell that no longer qualifies stops
        /// blinking.
        /// </summary>
        private int SetBlinkedInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            int result = 0;
            CellInfo curCell = null;

            if (dhidx == HoldDeck.Deck)
            {
                curCell = Program.gBay[bidx].DCell[ridx, tidx];
            }
            else
            {
                curCell = Program.gBay[bidx].HCell[ridx, tidx];
            }

            // Marked and null cells never blink and return 0.
            if (curCell != null && curCell.Slot.Trim() == "")
            {
                Cntr curCntr = null;
                if (dhidx == HoldDeck.Deck)
                {
                    curCntr = Program.gBay[bidx].DCntr[ridx, tidx];
                }
                else
                {
                    curCntr = Program.gBay[bidx].HCntr[ridx, tidx];
                }

                bool blink = false;
                // A mode not listed leaves blink false, so the cell stops blinking.
                switch (Program.gOption.CellBlinkMode)
                {
                    case CellBlinkMode.SpecialRemark:
                        if (curCntr != null)
                        {
                            if (curCntr.Remark.Trim() != "")
                            {
                                blink = true;
                            }
                        }
                        break;

                    case CellBlinkMode.Restow:
                        // Restow mode makes no cell blink.
                        break;

                    case CellBlinkMode.BB_AK:
                        if (curCntr != null)
                        {
                            if (curCntr.SpecialLable == "BB" || curCntr.SpecialLable == "AK")
                            {
                                blink = true;
                            }
                            // Concatenating the trimmed fields tests whether any of the three is
                            // non-blank.
                            if (curCntr.OverSlotHeight.Trim() + curCntr.OverSlotPort.Trim() + curCntr.OverSlotStarboard.Trim() != "")
                            {
                                blink = true;
                            }
                            if (curCntr.BreakBulkBreadth.Trim() + curCntr.BreakBulkHeight.Trim() + curCntr.BreakBulkLength.Trim() != "")
                            {
                                blink = true;
                            }
                        }
                        break;

                    case CellBlinkMode.Reefer:
                        if (curCntr != null)
                        {
                            if (curCntr.Temperature.Trim() != "")
                            {
                                blink = true;
                            }
                        }
                        break;

                    // Reefer-receptacle mode highlights cells that are empty, not overhung and
                    // have a blank Reefer field.
                    case CellBlinkMode.ReeferReceptacle:
                        if (curCntr == null &&
                            curCell.Occupied == false &&
                            curCell.Reefer.Trim() == "")
                        {
                            blink = true;
                        }
                        break;

                    case CellBlinkMode.Size43:
                        if (curCntr != null && (curCntr.sysSize == "43" || curCntr.sysSize == "25" || curCntr.sysSize == "45"))
                        {
                            blink = true;
                        }
                        break;

                    case CellBlinkMode.CheckedPosition:
                        // This mode reads cell flags, so empty cells can blink too.
                        if (curCell.Checked || curCell.OverStowage)
                        {
                            blink = true;
                        }
                        break;

                    case CellBlinkMode.Size45:
                        if (curCntr != null && (curCntr.sysSize == "45" || curCntr.sysSize == "48"))
                        {
                            blink = true;
                        }
                        break;

                    case CellBlinkMode.Empty:
                        if (curCntr != null && curCntr.FullEmpty == "E")
                        {
                            blink = true;
                        }
                        break;

                    case CellBlinkMode.OverWeight:
                        // With the option off, no cell blinks in this mode.
                        if (Program.gOption.UseMaxTierWeight)
                        {
                            if (dhidx == HoldDeck.Deck)
                            {
                                // The per-tier weight limit applies only to deck tiers 1 through 5
                                // and is indexed by tier.
                                if (tidx > 0 && tidx <= 5)
                                {
                                    if (curCntr != null)
                                    {
                                        // sMaxTierWeight is indexed by tier index, so it needs
                                        // entries up to index 5.
                                        if (curCntr.Wgt > Program.gOption.sMaxTierWeight[tidx])
                                        {
                                            blink = true;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case CellBlinkMode.IMDG:
                        if (curCntr != null)
                        {
                            if (curCntr.lstIMDG.Count > 0)
                                blink = true;
                        }
                        break;
                }

                // Stored every time, including false.
                curCell.Blinked = blink;
                if (blink)
                {
                    result++;
                }
            }

            return result;
        }

        private int SetBlinkedInfo(int bidx, HoldDeck dhidx)
        {
            int result = 0;
            if (bidx < 0)
            {
                // nothing;
            }
            else
            {
                if (dhidx == HoldDeck.Deck)
                {
                    for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.DMaxRows; ++ridx)
                        {
                            result += SetBlinkedInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
                else
                {
                    for (int tidx = 0; tidx < Program.gGeneral.HMaxTiers; ++tidx)
                    {
                        for (int ridx = 0; ridx < Program.gGeneral.HMaxRows; ++ridx)
                        {
                            result += SetBlinkedInfo(bidx, ridx, tidx, dhidx);
                        }
                    }
                }
            }
            return result;
        }

        private int SetBlinkedInfo(int bidx)
        {
            int result = 0;
            result += SetBlinkedInfo(bidx, HoldDeck.Deck);
            result += SetBlinkedInfo(bidx, HoldDeck.Hold);
            return result;
        }

        public int SetBlinkedInfo()
        {
            int result = 0;
            if (Program.gGeneral != null && Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gBay.Length; ++i)
                {
                    result += SetBlinkedInfo(i);
                }
            }
            // Returns the number of blinking cells across all bays.
            return result;
        }

        /// <summary>
        /// The grids are emptied and the cell flags reset, but the container lists are kept.
        /// ResetCntrInfo handles those.
        /// </summary>
        public void ResetCellInfo()
        {
            // Clears the grids first, then occupancy, checked marks and overstowage flags. Blink
            // flags are not reset here.
            ClearCellCntr();
            ClearOccupyInfo();
            ClearCheckedInfo();
            ClearOverStowageInfo();
        }

        public void ResetCntrInfo()
        {
            // The dirty flag is cleared, so a fresh plan counts as unchanged.
            Program.DirtyFlag = false;
            Program.gCntr.Clear();
            Program.gCntrDisc.Clear();
            Program.gCntrShift.Clear();
            Program.gCntrErr.Clear();
            Program.gEditList.Clear();
            // gShiftList is emptied as well as gEditList.
            Program.gShiftList.Clear();
        }

        #endregion "Set & Reset Information"

        #region "Discharging POD"

        /// <summary>
        /// Takes every container whose POD matches out of its slot and into the discharge list,
        /// which is emptied first. The index stays put after a removal because Remove shifts the
        /// next container into position i.
        /// </summary>
        public int DischargingAllContainerByPOD(string pod)
        {
            int result = 0;
            // Cleared first, so the list holds only containers discharged by this call.
            Program.gCntrDisc.Clear();

            if (Program.gCntr.Count > 0)
            {
                for (int i = 0; i < Program.gCntr.Count; )
                {
                    Cntr cntr = Program.gCntr[i];
                    // An exact string match, so " A" and "A" count as different ports.
                    if (cntr.POD == pod)
                    {
                        // The slot is cleared through the container's own indexes, with integer
                        // dhidx 0 meaning deck.
                        if (cntr.dhidx == 0)
                            Program.gBay[cntr.bidx].DCntr[cntr.ridx, cntr.tidx] = null;
                        else
                            Program.gBay[cntr.bidx].HCntr[cntr.ridx, cntr.tidx] = null;

                        Program.gCntr.Remove(cntr);
                        Program.gCntrDisc.Add(cntr);
                        result++;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces the POD and POD2 of containers with an optional destination by the chosen port.
        /// It needs a port, no POL, and both POD and POD2 in the profile. Views are refreshed only
        /// when something changed.
        /// </summary>
        public int FixOptionalContainers()
        {
            int result = 0;
            // SelectedPort must be set. Otherwise a message is shown and nothing changes.
            if (Program.gOption.SelectedPort.Trim() != "")
            {
                // The port replacement runs only when no POL is chosen.
                if (Program.gProfile.POL.Trim() == "")
                {
                    if (Program.gProfile.POD.Trim() != "" &&
                        Program.gProfile.POD2.Trim() != "")
                    {
                        if (Program.gCntr.Count > 0)
                        {
                            for (int i = 0; i < Program.gCntr.Count; ++i)
                            {
                                Cntr cntr = Program.gCntr[i];
                                // The comparison is trimmed, so padding on either side does not
                                // matter here.
                                if (cntr.POD.Trim() == Program.gProfile.POD.Trim() &&
                                    cntr.POD2.Trim() == Program.gProfile.POD2.Trim())
                                {
                                    // Example: a container with POD "A" and POD2 "B", profile POD
                                    // "A" and POD2 "B", and selected port "B" gets POD "B" and a
                                    // blank POD2.
                                    cntr.POD = Program.gOption.SelectedPort;
                                    cntr.POD2 = "";
                                    result++;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("POD and 2nd POD are not selected ! ", Program.gFrmMain.Text);
                    }
                }
                else
                {
                    MessageBox.Show("POL is selected.", Program.gFrmMain.Text);
                }
            }
            else
            {
                MessageBox.Show("POD and 2nd POD are not selected ! ", Program.gFrmMain.Text);
            }

            // Views repaint only when at least one container changed.
            if (result > 0)
            {
                Program.gFuncPlan.RefreshAll();
            }

            return result;
        }

        #endregion "Discharging POD"

        /// <summary>
        /// Returns an estimated weight in whole units from tables stored in tenths. A blank size or
        /// full/empty flag gives 0.
        /// </summary>
        public float GetWeightbyCode(
                string p_sPOL,
                string p_sPOD,
                string p_sWG,
                string p_sSiz,
                string p_sFoE)
        {
            float fWgtUnit = 0;

            if (p_sSiz == "" || p_sFoE == "") return fWgtUnit;

            // In simulation mode the table is indexed by POL row, POD column and a kind index: 0
            // for 20-foot full, 1 for other sizes full, 2 for 20-foot empty and 3 for other sizes
            // empty. For example, stored 235 returns 23.5. An unknown POL or POD returns 0.
            if (Program.gSimulType)
            {
                // Finds the POL's row by its position in PortCode. Both ports use the same
                // ordering.
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (p_sPOL.Equals(Program.gCode.PortCode[i].CodeBody))
                    {
                        // The POD search is capped by the table's second dimension, so a POD
                        // beyond the table is treated as unknown.
                        for (int j = 0; j < Program.gCode.PortCode.Length && j < Program.gCode.AverageWeightCode.GetLength(1); j++)
                        {
                            if (p_sPOD.Equals(Program.gCode.PortCode[j].CodeBody))
                            {
                                int k = 0;
                                // Example: POL at index 1, POD at index 3, size "40" and flag "F"
                                // give k = 1, and a stored 180 returns 18.0.
                                if (!p_sSiz.Substring(0, 1).Equals("2"))
                                    k += 1;
                                if (!p_sFoE.Substring(0, 1).Equals("F"))
                                    k += 2;

                                return (float)(Program.gCode.AverageWeightCode[i, j, k] / 10f);
                            }
                        }
                        // Stops after the first matching POL even if the POD was not found, and
                        // the method then returns 0.
                        break;
                    }
                }
            }
            else
            {
                int idxSiz = 0, idxWGG = 0;

                // The size class is 0 for sizes starting with "2" and 1 for every other size, for
                // example 40, 43 or 45.
                if (!p_sSiz.Substring(0, 1).Equals("2"))
                    idxSiz += 1;

                // Otherwise the table is indexed by size class and weight group. Blank and unknown
                // groups both map to 0. Only the third column of the table is read.
                switch (p_sWG.Trim())
                {
                    case "":
                        idxWGG = 0; break;
                    case "X":
                        idxWGG = 1; break;
                    case "H":
                        idxWGG = 2; break;
                    case "M":
                        idxWGG = 3; break;
                    case "L":
                        idxWGG = 4; break;
                    case "U":
                        idxWGG = 5; break;
                }

                // Example: size "40" with group "H" reads [1, 2, 2], and a stored 225 returns
                // 22.5.
                return (float)(Program.gCode.WeightClassCode[idxSiz, idxWGG, 2] / 10f);
            }
            return fWgtUnit;
        }

        /// <summary>
        /// Loads the saved discharge counts for the current POL from the vessel's plan folder,
        /// creating the folder if needed. With no saved file, the discharge list is emptied.
        /// </summary>
        public void GetDischargingByPODData()
        {
            // 저장된 하역항 별 하역 기본 데이터 가져오기..
            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(Program.gOption.DirectoryPlan + "\\" + Program.gGeneral.VCode.Trim() + "\\");
            // The folder under DirectoryPlan named after VCode is created if absent, so a first
            // call for a vessel does not fail on the path.
            if (!dirInfo.Exists)
                dirInfo.Create();

            // The file name is the trimmed VCode, an underscore, the POL as stored and ".dcp". For
            // example, VCode "V1" and POL "P" give "V1_P.dcp".
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(dirInfo.FullName + Program.gGeneral.VCode.Trim() + "_" + Program.gProfile.POL + ".dcp");
            if (fileInfo.Exists)
            {
                CaspFileReader cr = new CaspFileReader();
                // The reader fills gCntrDisc through the ref argument.
                cr.readDischargingCount(fileInfo.FullName, ref Program.gCntrDisc);
            }
            else
            {
                // Without a file, the list left by an earlier call does not linger.
                Program.gCntrDisc.Clear();
            }
        }
    }
}
