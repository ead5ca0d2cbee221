/*
 * Writes the whole in-memory vessel model, taken from the static fields on Program (gShip, gHatch,
 * gBay, gTank, gFrame and the others), to a comma-separated text file. All the work happens in the
 * DataSave constructor. It switches the current thread to invariant culture, then writes a header
 * line whose counts size the later sections. The sections follow in a fixed order: hatches, bays,
 * rows, tiers, cell grids, tanks, frames, weights, stability tables, dangerous-goods codes, cover
 * sets, wind data and damage criteria. Loop bounds come from the gShip counts, so every global
 * array must be at least as large as those counts. The save-as form's flag is read and cleared
 * while the header is built, and the previous culture is restored in a finally block.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;

    namespace ShipEditor.Classes
{
    /// <summary>
    /// In this file the class holds only its constructor and no fields. Creating an instance
    /// performs the save, so the object carries no state afterwards and is usually discarded at
    /// once.
    /// </summary>
    public class DataSave
    {
        /// <summary>
        /// Writes the whole vessel profile as comma-separated lines in one fixed order; a reader
        /// must consume the sections in exactly this sequence, because section lengths come from
        /// the counts written in the header line.
        /// </summary>
        public DataSave( string fileName)
        {
            // File.CreateText overwrites any existing file, and the using block flushes and closes
            // it even if a write throws partway, leaving a truncated file.
            // Numbers are written with the invariant culture so the decimal separator never
            // collides with the comma used between fields.
            CultureInfo savedCulture = Thread.CurrentThread.CurrentCulture;
            // The change affects only the calling thread. The previous culture was captured just
            // above so the finally block can put it back once the file is done.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Everything after the culture switch runs inside this try. An exception from creating
            // the file or from any write still passes through the finally block, which restores
            // the culture before the exception reaches the caller.
            try
            {
            using (StreamWriter outfile = File.CreateText(fileName))
            {
                // Each output line is built in this one string and then written with WriteLine.
                // Every section sets it back to empty before building a line, so no text carries
                // over from the line before.
                string outstr;
                // Header line: version, vessel code, names and all section counts. The counts here
                // must match the loops below or the file cannot be read back.
                outstr = Program.gShip.sVer + ",";

                // A pending "save as" replaces the vessel code with the new name for this one
                // write, then the flag is reset so later saves use the stored code again.
                if (Program.frmsaveas.Saveasyesno == "Yes")
                {
                    // Field 2 becomes the save-as name instead of sVCode. gShip.sVCode itself is
                    // not changed by this method, so only the written file carries the new name.
                    outstr = outstr + Program.frmsaveas.SaveName + ",";
                    // The flag is cleared while the header string is still being built, before any
                    // line reaches the file. An exception later in this method therefore still
                    // leaves the flag at "No".
                    Program.frmsaveas.Saveasyesno = "No";
                }
                else
                {
                    outstr = outstr + Program.gShip.sVCode + ",";
                }
                
                // Fields 3 to 6 follow the vessel code. Every field has a fixed position, so
                // inserting or removing one anywhere in the header shifts all later fields,
                // including the section counts a reader depends on.
                outstr = outstr + Program.gShip.sVName + ",";
                outstr = outstr + Program.gShip.sCallsign + ",";
                outstr = outstr + Program.gShip.sInmarsat + ",";
                outstr = outstr + Program.gShip.sLloyd + ",";
                // Field 7, iNoBays, bounds every per-bay loop below. Field 8, iNoHatches, bounds
                // the two hatch sections that come straight after the header.
                outstr = outstr + Program.gShip.iNoBays.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoHatches.ToString().Trim() + ",";
                // Fields 9 to 12 are the deck and hold row and tier maxima. They set the inner
                // loop bounds of the row, tier and cell sections, so each bay's row, tier and cell
                // arrays must cover them.
                outstr = outstr + Program.gShip.iDMaxRows.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iHMaxRows.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iDMaxTiers.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iHMaxTiers.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iBgHatch.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fBgRefPos.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fStemclr.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fSternclr.ToString().Trim() + ",";
                // Strings are written raw, so a comma inside any text field shifts every following
                // column on this line.
                outstr = outstr + Program.gShip.sBnRule + ",";
                outstr = outstr + Program.gShip.fTopHgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fAntHgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fLoa.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fLbp.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVWidth.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVDepth.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVDisp.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVMinDraft.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVMaxDraft.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fProHgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fProDp.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fProToAp.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fDrfAft.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fDrfMid.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fDrfFore.ToString().Trim() + ",";
                // Fields 33 to 41 are section counts for frames, tanks, bulkheads, lightweight
                // items, deadweight items, flood points, KN curves, hydrostatic drafts and wind
                // drafts. The body writes those sections in a different order: tanks, frames,
                // deadweight, lightweight, flood, KN, hydrostatics, bulkheads, then wind.
                outstr = outstr + Program.gShip.iNoFrame.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoTanks.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoBlkHead.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoLgtWgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoDeadWgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoFlood.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoKnCurve.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoHydro.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.iNoWind.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fLightWgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fLightLcg.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fLightVcg.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fLightTcg.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVbDis.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVbHgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVbFPFE.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVbIMO.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVbSuez.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fVbPanama.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fGdTolerance.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fConstWgt.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fConstLcg.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fConstVcg.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fConstTcg.ToString().Trim() + ",";
                outstr = outstr + Program.gShip.fAk.ToString().Trim() + ",";
                // Last header field has no trailing comma, unlike most data lines below.
                outstr = outstr + Program.gShip.iNoDmgCon.ToString().Trim();
                // WriteLine ends each line with the writer's NewLine string. File.CreateText
                // encodes the text as UTF-8.
                outfile.WriteLine(outstr);

                // One line per hatch, seven fields, the last without a trailing comma.
                for (int iHatch = 0; iHatch < Program.gShip.iNoHatches; iHatch++)
                {
                    outstr = "";
                    // Deck values iDmaxTr, iDbRow and iDeRow come first, then the hold values in
                    // the same order. gHatch must hold at least iNoHatches entries.
                    outstr = outstr + Program.gHatch[iHatch].iDmaxTr.ToString().Trim() + ",";
                    outstr = outstr + Program.gHatch[iHatch].iDbRow.ToString().Trim() + ",";
                    outstr = outstr + Program.gHatch[iHatch].iDeRow.ToString().Trim() + ",";
                    outstr = outstr + Program.gHatch[iHatch].iHmaxTr.ToString().Trim() + ",";
                    outstr = outstr + Program.gHatch[iHatch].iHbRow.ToString().Trim() + ",";
                    outstr = outstr + Program.gHatch[iHatch].iHeRow.ToString().Trim() + ",";
                    // sDerrick is appended without ToString or Trim and with no comma after it, so
                    // it closes the line exactly as stored.
                    outstr = outstr + Program.gHatch[iHatch].sDerrick;
                    outfile.WriteLine(outstr);
                }
                //'ハッチカバー
                for (int iHatch = 0; iHatch < Program.gShip.iNoHatches; iHatch++)
                {
                    // One line per hatch row clearance, iNoHatches × iHMaxRows lines in total;
                    // each fHRowClr array must hold at least iHMaxRows entries.
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        outstr = "";
                        // Each clearance line carries one value followed by a comma. A clearance
                        // of 1.25 becomes the line "1.25,", which splits on commas into the value
                        // and an empty string.
                        outstr = outstr + Program.gHatch[iHatch].fHRowClr[iRow].ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }
                // One line per bay, twelve fields; iNoCovers is written last so the cover section
                // that follows can be sized.
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    // Bay lines run from bay 0 to iNoBays − 1, so gBay must hold at least iNoBays
                    // entries. sHatchNo is trimmed, but sBayNo, sHoldNo, sSize and sUserNo are
                    // written untrimmed.
                    outstr = outstr + Program.gBay[iBay].sHatchNo.ToString().Trim() + ",";
                    outstr = outstr + Program.gBay[iBay].sBayNo + ",";
                    outstr = outstr + Program.gBay[iBay].sHoldNo + ",";
                    outstr = outstr + Program.gBay[iBay].fLcgdeck.ToString().Trim() + ",";
                    outstr = outstr + Program.gBay[iBay].fLcghold.ToString().Trim() + ",";
                    outstr = outstr + Program.gBay[iBay].sSize + ",";
                    outstr = outstr + Program.gBay[iBay].sUserNo + ",";
                    outstr = outstr + Program.gBay[iBay].fDAfFrame.ToString().Trim() + ",";
                    outstr = outstr + Program.gBay[iBay].fDFrFrame.ToString().Trim() + ",";
                    outstr = outstr + Program.gBay[iBay].fHAfFrame.ToString().Trim() + ",";
                    outstr = outstr + Program.gBay[iBay].fHFrFrame.ToString().Trim() + ",";
                    // iNoCovers is concatenated directly with no trailing comma. The implicit
                    // conversion also formats it with the thread's current culture, which is
                    // invariant at this point.
                    outstr = outstr + Program.gBay[iBay].iNoCovers;
                    outfile.WriteLine(outstr);

                }
                // One line per bay holding iNoCovers triples of type, start and finish; a bay with
                // no covers still writes an empty line.
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    // Each cover adds three comma-terminated values. A bay with two covers writes
                    // six values and a line ending in a comma, and Cover must hold at least
                    // iNoCovers entries.
                    for (int i = 0; i < Program.gBay[iBay].iNoCovers; i++)
                    {
                        outstr = outstr + Program.gBay[iBay].Cover[i].sHtype + ",";
                        outstr = outstr + Program.gBay[iBay].Cover[i].fSt.ToString().Trim() + ",";
                        outstr = outstr + Program.gBay[iBay].Cover[i].fFn.ToString().Trim() + ",";
                    }
                    outfile.WriteLine(outstr);
                }
                // Deck rows: iNoBays × iDMaxRows lines, indexed from 0.
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        outstr = "";
                        // Deck row lines have three fields and no trailing comma. A bay with 10
                        // deck rows writes 10 lines, for rows 0 to 9 in order, before the next bay
                        // starts.
                        outstr = outstr + Program.gBay[iBay].dRowInf[iRow].sNo + ",";
                        outstr = outstr + Program.gBay[iBay].dRowInf[iRow].fTcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBay[iBay].dRowInf[iRow].fStkWgt.ToString().Trim();
                        outfile.WriteLine(outstr);
                    }
                }
                // Hold rows follow only after the deck rows of every bay, giving iNoBays ×
                // iHMaxRows lines.
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    // Hold rows are indexed 1 to iHMaxRows, unlike the deck rows, so hRowInf needs
                    // iHMaxRows + 1 entries and index 0 is not written here.
                    for (int iRow = 1; iRow <= Program.gShip.iHMaxRows; iRow++)
                    {
                        outstr = "";
                        // Hold row lines have four fields and end with a comma, unlike the deck
                        // row lines above.
                        outstr = outstr + Program.gBay[iBay].hRowInf[iRow].sNo + ",";
                        outstr = outstr + Program.gBay[iBay].hRowInf[iRow].fTcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBay[iBay].hRowInf[iRow].fHclear.ToString().Trim() + ",";
                        outstr = outstr + Program.gBay[iBay].hRowInf[iRow].fStkWgt.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }

                }
                // All bays' hold-row fCgclear values go on a single line. The row index runs 0 to
                // iHMaxRows inclusive, so each bay contributes iHMaxRows + 1 values; for 10 bays
                // with 8 rows that is 90 values.
                outstr = "";
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    for (int iRow = 0; iRow <= Program.gShip.iHMaxRows; iRow++)
                    {
                        outstr = outstr + Program.gBay[iBay].hRowInf[iRow].fCgclear.ToString().Trim() + ",";
                    }
                }
                // The line is written even when iNoBays is zero. In that case it is empty, so the
                // section still takes up exactly one line.
                outfile.WriteLine(outstr);
                // Deck tiers: iNoBays × iDMaxTiers lines of number and VCG.
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                    {
                        outstr = "";
                        // Deck tier lines hold a tier number and a VCG with no trailing comma.
                        // Tiers run from index 0, so dTierInf needs iDMaxTiers entries.
                        outstr = outstr + Program.gBay[iBay].dTierInf[iTier].sNo + ",";
                        outstr = outstr + Program.gBay[iBay].dTierInf[iTier].fVcg.ToString().Trim();
                        outfile.WriteLine(outstr);
                    }

                }
                //// Hold tier info
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    // Hold tiers run from 0 to iHMaxTiers − 1, unlike the hold rows written above.
                    // hTierInf therefore needs only iHMaxTiers entries.
                    for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                    {
                        outstr = "";
                        outstr = outstr + Program.gBay[iBay].hTierInf[iTier].sNo + ",";
                        outstr = outstr + Program.gBay[iBay].hTierInf[iTier].fVcg.ToString().Trim();
                        outfile.WriteLine(outstr);
                    }

                }
                //// Deck cell
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    // The deck cell grids follow as eight blocks, one per attribute, in the order
                    // sSlot, sReefer, sHigh, sGuide, sEmt, sAcross, sDanger, sFortyFive. Each
                    // block has one line per bay. Within a line the row loop is outer, so cell
                    // (row r, tier t) is value r × iDMaxTiers + t. With 5 tiers, row 2 tier 3 is
                    // value 13, counting from 0.
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            // Every value, the last one included, is followed by a comma. A bay
                            // with 6 rows and 4 tiers writes 24 values and 24 commas, and dCell
                            // must be at least iDMaxRows by iDMaxTiers.
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sSlot + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                // The blocks carry no labels and are told apart only by their position. The
                // sReefer block must therefore start only after the sSlot lines of all bays are
                // written.
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sReefer + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sHigh + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sGuide + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sEmt + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sAcross + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sDanger + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    // sFortyFive closes the deck blocks. The hold blocks below have no sFortyFive
                    // and carry sTwindeck instead.
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iDMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iDMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].dCell[iRow, iTier].sFortyFive + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                //// Hold Cell
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    // Hold cell grids use the same row-outer layout with iHMaxRows × iHMaxTiers
                    // values per line. Their rows start at index 0, although the hold row lines
                    // above start at 1. With 8 rows and 5 tiers, each line carries 40 values.
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sSlot + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sReefer + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sHigh + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sGuide + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sEmt + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sAcross + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            // sTwindeck takes the seventh hold block, the position sDanger holds
                            // among the deck blocks. The sDanger hold block follows as the eighth
                            // and last.
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sTwindeck + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                {
                    outstr = "";
                    for (int iRow = 0; iRow < Program.gShip.iHMaxRows; iRow++)
                    {
                        for (int iTier = 0; iTier < Program.gShip.iHMaxTiers; iTier++)
                        {
                            outstr = outstr + Program.gBay[iBay].hCell[iRow, iTier].sDanger + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }

                // One line per tank: sixteen fixed fields, then iNoTkVol groups of six sounding
                // values. The level and property arrays must each hold at least iNoTkVol entries.
                if (Program.gShip.iNoTanks > 0)
                {
                    for (int iTank = 0; iTank < Program.gShip.iNoTanks; iTank++)
                    {
                        outstr = "";
                        // Tank lines begin directly after the last hold cell block, with no marker
                        // between sections. Their number comes only from header field 34, so that
                        // count must match gTank's filled entries.
                        outstr = outstr + Program.gTank[iTank].sTkname + ",";
                        outstr = outstr + Program.gTank[iTank].sTkType + ",";
                        outstr = outstr + Program.gTank[iTank].tankNo.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fCapacity.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fDensity.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fAfFrame.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fFrFrame.ToString().Trim() + ",";
                        // iNoTkVol is the eighth of the sixteen fixed fields. A reader knows the
                        // number of sounding groups once the fixed part is parsed. Three soundings
                        // give 16 + 18 = 34 comma-terminated values.
                        outstr = outstr + Program.gTank[iTank].iNoTkVol.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMidBtm.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMidTop.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMidPrt.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMidStb.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMxLcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMxTcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMxVcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gTank[iTank].fMxFsm.ToString().Trim() + ",";
                        if (Program.gTank[iTank].iNoTkVol > 0)
                        {
                            for (int i = 0; i < Program.gTank[iTank].iNoTkVol; i++)
                            {
                                // The six arrays are parallel, so values at the same index form
                                // one group. They are written in the order level, volume, LCG,
                                // VCG, TCG, FSM.
                                outstr = outstr + Program.gTank[iTank].fLevel[i].ToString().Trim() + ",";
                                outstr = outstr + Program.gTank[iTank].fVolume[i].ToString().Trim() + ",";
                                outstr = outstr + Program.gTank[iTank].fLcg[i].ToString().Trim() + ",";
                                outstr = outstr + Program.gTank[iTank].fVcg[i].ToString().Trim() + ",";
                                outstr = outstr + Program.gTank[iTank].fTcg[i].ToString().Trim() + ",";
                                outstr = outstr + Program.gTank[iTank].fFsm[i].ToString().Trim() + ",";
                            }
                        }
                        outfile.WriteLine(outstr);
                    }
                }
                // One line per frame: number, distance and iNoBonj, then that many draft/area
                // pairs.
                if (Program.gShip.iNoFrame > 0)
                {
                    for (int iFrame = 0; iFrame < Program.gShip.iNoFrame; iFrame++)
                    {
                        outstr = "";
                        // Frame lines come after the tanks even though the frame count precedes
                        // the tank count in the header. A frame with iNoBonj 4 writes 3 + 8 = 11
                        // values, ending in a comma.
                        outstr = outstr + Program.gFrame[iFrame].fFmNo.ToString().Trim() + ",";
                        outstr = outstr + Program.gFrame[iFrame].fDist.ToString().Trim() + ",";
                        outstr = outstr + Program.gFrame[iFrame].iNoBonj.ToString().Trim() + ",";
                        if (Program.gFrame[iFrame].iNoBonj > 0)
                        {
                            for (int i = 0; i < Program.gFrame[iFrame].iNoBonj; i++)
                            {
                                outstr = outstr + Program.gFrame[iFrame].fDraft[i].ToString().Trim() + ",";
                                outstr = outstr + Program.gFrame[iFrame].fArea[i].ToString().Trim() + ",";
                            }
                        }
                        outfile.WriteLine(outstr);
                    }
                }
                // Deadweight items, one line each, seven fields.
                if (Program.gShip.iNoDeadWgt > 0)
                {
                    // Deadweight items precede lightweight items in the body, although the
                    // lightweight count is header field 36 and the deadweight count is field 37.
                    for (int iItm = 0; iItm < Program.gShip.iNoDeadWgt; iItm++)
                    {
                        outstr = "";
                        // sItem is the only text field. The numeric fields follow as weight, LCG,
                        // TCG and VCG, with TCG before VCG, and then the aft and fore frames.
                        outstr = outstr + Program.gDeadWgt[iItm].sItem + ",";
                        outstr = outstr + Program.gDeadWgt[iItm].fWgt.ToString().Trim() + ",";
                        outstr = outstr + Program.gDeadWgt[iItm].fLcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gDeadWgt[iItm].fTcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gDeadWgt[iItm].fVcg.ToString().Trim() + ",";
                        outstr = outstr + Program.gDeadWgt[iItm].fAfFrame.ToString().Trim() + ",";
                        outstr = outstr + Program.gDeadWgt[iItm].fFrFrame.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }

                if (Program.gShip.iNoLgtWgt > 0)
                {
                    for (int iFrame = 0; iFrame < Program.gShip.iNoLgtWgt; iFrame++)
                    {
                        outstr = "";
                        // Lightweight lines put the frame range first and end with weight and LCG,
                        // the reverse of the deadweight layout where the frames come last. No VCG
                        // or TCG is stored for these items.
                        outstr = outstr + Program.gLgtWgt[iFrame].fAfFrame.ToString().Trim() + ",";
                        outstr = outstr + Program.gLgtWgt[iFrame].fFrFrame.ToString().Trim() + ",";
                        outstr = outstr + Program.gLgtWgt[iFrame].fWgt.ToString().Trim() + ",";
                        outstr = outstr + Program.gLgtWgt[iFrame].fLcg.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }

                // Flood angles all go on one line as disp/angle pairs; nothing is written when the
                // count is zero.
                if (Program.gShip.iNoFlood > 0)
                {
                    outstr = "";
                    for (int iCnt = 0; iCnt < Program.gShip.iNoFlood; iCnt++)
                    {
                        // With three flood points the single line reads d0,a0,d1,a1,d2,a2 and ends
                        // with a trailing comma.
                        outstr = outstr + Program.gFlood[iCnt].fDisp.ToString().Trim() + ",";
                        outstr = outstr + Program.gFlood[iCnt].fAngle.ToString().Trim() + ",";                      
                    }
                    outfile.WriteLine(outstr);
                }
                // KN curves all go on one line as nine values per entry: the displacement plus
                // eight angle values. Three curves give 27 values.
                if (Program.gShip.iNoKnCurve > 0)
                {
                    outstr = "";
                    for (int iCnt = 0; iCnt < Program.gShip.iNoKnCurve; iCnt++)
                    {
                        outstr = outstr + Program.gKn[iCnt].fDisp.ToString().Trim() + ",";
                        // Exactly eight angle values are written per curve whatever fAngle's
                        // length is. fAngle needs at least eight entries, and any further entries
                        // are not saved.
                        for (int i = 0; i < 8; i++)
                        {
                            outstr = outstr + Program.gKn[iCnt].fAngle[i].ToString().Trim() + ",";
                        }
                    }
                    outfile.WriteLine(outstr);
                }
                // One line per hydrostatic draft, ten fields, no trailing comma.
                if (Program.gShip.iNoHydro > 0)
                {
                    for (int iCnt = 0; iCnt < Program.gShip.iNoHydro; iCnt++)
                    {
                        outstr = "";
                        // Per draft the field order is draft, displacement, volume, TPC, MTC, LCB,
                        // LCF, KB, KMT, then Cb with no comma after it.
                        outstr = outstr + Program.gHydro[iCnt].fDraft.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fDisp.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fVol.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fTpc.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fMtc.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fLcb.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fLcf.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fKb.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fKmt.ToString().Trim() + ",";
                        outstr = outstr + Program.gHydro[iCnt].fCb.ToString().Trim();
                        outfile.WriteLine(outstr);
                    }
                }
                // One line per bulkhead: frame number and twelve limits for shear, bending and
                // torsion, each positive and negative, at sea and in harbour.
                if (Program.gShip.iNoBlkHead > 0)
                {
                    for (int iFrame = 0; iFrame < Program.gShip.iNoBlkHead; iFrame++)
                    {
                        outstr = "";
                        outstr = outstr + Program.gBlkHead[iFrame].fFmNo.ToString().Trim() + ",";
                        // Within each of the shear, bending and torsion groups the order is sea
                        // positive, sea negative, harbour positive, harbour negative. Changing it
                        // would swap limits when the file is read back.
                        outstr = outstr + Program.gBlkHead[iFrame].fShrfSeaPos.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fShrfSeaNeg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fShrFHbrPos.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fShrFHbrNeg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fBmSeaPos.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fBmSeaNeg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fBmHbrPos.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fBmHbrNeg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fTmSeaPos.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fTmSeaNeg.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fTmHbrPos.ToString().Trim() + ",";
                        outstr = outstr + Program.gBlkHead[iFrame].fTmHbrNeg.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }
                // Dangerous-goods segregation is written only when the table exists: two blocks of
                // one line per bay, first index 0 then index 1, each with 30 codes. Every imdgCode
                // array needs at least 30 non-null entries.
                if (Program.gImgdInfo != null)
                { 
                    // No header field records whether this table was written. The presence of
                    // these 2 × iNoBays lines depends only on gImgdInfo being non-null at save
                    // time. The first array index selects the block and the second the bay, so
                    // gImgdInfo must cover indexes 0 and 1 for every bay.
                    for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                    {
                        outstr = "";
                        for (int iCnt = 0; iCnt < 30; iCnt++)
                        {
                            outstr = outstr + Program.gImgdInfo[0, iBay].imdgCode[iCnt].ToString().Trim() + ",";
                        }
                        outfile.WriteLine(outstr);
                    
                    }

                    // Block 1 starts only after all bays of block 0 are written, so bay order 0 to
                    // iNoBays − 1 appears twice rather than the two blocks alternating per bay.
                    for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                    {
                        outstr = "";
                        for (int iCnt = 0; iCnt < 30; iCnt++)
                        {
                            outstr = outstr + Program.gImgdInfo[1, iBay].imdgCode[iCnt].ToString().Trim() + ",";
                        }
                        outfile.WriteLine(outstr);
                    }
                }
                //''カバー状態の書き込み
                if (Program.gCoverStat.iNoCoverSet > 0)
                {
                    // Unlike the other sections, the cover-set count is written on its own line
                    // here rather than in the header, so a reader learns it only at this point in
                    // the file.
                    outstr = Program.gCoverStat.iNoCoverSet.ToString().Trim();
                    outfile.WriteLine(outstr);
                    for (int i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
                    {
                        outstr = "";
                        // Each cover-set line holds six comma-terminated values: sSetName, sHtype,
                        // the start and finish bay, and the start and finish row. Each value is
                        // trimmed of surrounding spaces.
                        outstr = outstr + Program.gCoverStat.hchCoverSet[i].sSetName.ToString().Trim() + ",";
                        outstr = outstr + Program.gCoverStat.hchCoverSet[i].sHtype.ToString().Trim() + ",";
                        outstr = outstr + Program.gCoverStat.hchCoverSet[i].sBaySt.ToString().Trim() + ",";
                        outstr = outstr + Program.gCoverStat.hchCoverSet[i].sBayFn.ToString().Trim() + ",";
                        outstr = outstr + Program.gCoverStat.hchCoverSet[i].fRowSt.ToString().Trim() + ",";
                        outstr = outstr + Program.gCoverStat.hchCoverSet[i].fRowFn.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }
                else if (Program.gCoverStat.iNoCoverSet == 0)
                {
                    // A zero count still writes the line "0", so this section is present even when
                    // no cover sets exist. A negative count matches neither branch and writes
                    // nothing here.
                    outstr = Program.gCoverStat.iNoCoverSet.ToString().Trim();
                    outfile.WriteLine(outstr);
                }
                // Wind data: one line per draft with four fields.
                if (Program.gShip.iNoWind > 0)
                {
                    for (int iCnt = 0; iCnt < Program.gShip.iNoWind; iCnt++)
                    {
                        outstr = "";
                        // The draft comes first. sLwl, sWindArea and sHeellever each pass through
                        // ToString().Trim(), so any surrounding spaces in them are dropped.
                        outstr = outstr + Program.gWind[iCnt].fDraft.ToString().Trim() + ",";
                        outstr = outstr + Program.gWind[iCnt].sLwl.ToString().Trim() + ",";
                        outstr = outstr + Program.gWind[iCnt].sWindArea.ToString().Trim() + ",";
                        outstr = outstr + Program.gWind[iCnt].sHeellever.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }
                // Damage criteria come last: displacement and minimum GM, one line each.
                if (Program.gShip.iNoDmgCon > 0)
                {
                    for (int iCnt = 0; iCnt < Program.gShip.iNoDmgCon; iCnt++)
                    {
                        outstr = "";
                        // Each damage-criterion line ends with a comma after the minimum GM.
                        // Nothing is written after this section, so with iNoDmgCon at zero the
                        // file ends with whichever earlier section wrote last.
                        outstr = outstr + Program.gDmgCon[iCnt].fDisp.ToString().Trim() + ",";
                        outstr = outstr + Program.gDmgCon[iCnt].fMinGM.ToString().Trim() + ",";
                        outfile.WriteLine(outstr);
                    }
                }
            }
            }
            finally
            {
                // This restore also runs when an exception escapes the writes. The exception then
                // continues to the caller after the thread's culture is back to what it was on
                // entry.
                Thread.CurrentThread.CurrentCulture = savedCulture;
            }
        }
    }
}
