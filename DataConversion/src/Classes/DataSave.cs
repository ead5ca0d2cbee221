/*
 * Exports the program's global ship model (gShip, gHatch, gBay, gCoverStat, gWind and gImgdInfo)
 * to a text file of comma-separated lines in one fixed sequence. The constructor does the whole
 * export. It switches the thread to the invariant culture, opens a writer, builds each line in one
 * reused string buffer and writes it, then restores the culture in a finally block. Counts in the
 * header line (iNoHatchs, iNoBays, the deck and hold row and tier maxima, iNoWind) set how many
 * lines or values most later sections hold. So the file can only be split back into sections by
 * reading those header values first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace DataConversion.Classes
{
    /// <summary>
    /// Writes all the global ship data to fileName as comma-separated text. The constructor does
    /// the whole export, and the section order is the file format, so reordering any block breaks
    /// the reader. File.CreateText overwrites an existing file.
    /// </summary>
    public class DataSave
    {
        /// <summary>
        /// Preconditions: every global array must already be filled and sized to at least the
        /// counts the header reports. Otherwise an index throws partway through, and the file is
        /// left holding only the sections written so far. Exceptions from file access or indexing
        /// propagate to the caller after the culture is restored.
        /// </summary>
        public DataSave(string fileName)
        {
            // Loop counters shared by every section; each loop resets its own counter, so reusing
            // them across sections is harmless.
            int i = 0, j = 0;
            int k = 0;

            // Saved so the finally block can put the caller's culture back exactly as it was.
            CultureInfo prevCulture = Thread.CurrentThread.CurrentCulture;
            // Under the invariant culture a float prints as "1.5" rather than "1,5". A comma
            // decimal separator would split one value into two fields in this comma-separated
            // format.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The try/finally guarantees the thread culture is restored even when a write or an
            // array access throws.
            try
            {
            // The using block disposes the writer at the end of the export, which flushes and
            // closes the file. File.CreateText writes UTF-8 text.
            using (StreamWriter sw = File.CreateText(fileName))
            {
                // Reused buffer: each line is rebuilt from an empty or first-field string before
                // it is written.
                string sLine = "";

                #region Ship Data No. 1
                // Ship header line: the fields end with a trailing data version of 12 and no
                // trailing comma.
                sLine = Program.gShip.sVer + ",";
            // String fields are appended without quoting or escaping, so their text goes into the
            // line exactly as held.
            sLine = sLine + Program.gShip.sVCode + ",";
            sLine = sLine + Program.gShip.sVName + ",";
            sLine = sLine + Program.gShip.sCallsign + ",";
            sLine = sLine + Program.gShip.sInmarsat + ",";
            sLine = sLine + Program.gShip.sLloyd + ",";

            // These integer counts control later loops: iNoHatchs sets the hatch sections, iNoBays
            // every bay section, and the max rows and tiers the sizes of the row, tier and cell
            // sections.
            sLine = sLine + Program.gShip.iNoBays.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoHatchs.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iDMaxRows.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iHMaxRows.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iDMaxTiers.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iHMaxTiers.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iBgHatch.ToString().Trim() + ",";
            // Float fields format under the invariant culture set above. Trim has nothing to
            // remove from a number's text.
            sLine = sLine + Program.gShip.fBgRefPos.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fStemclr.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fSternclr.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.sBnRule + ",";
            sLine = sLine + Program.gShip.fTopHgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fAntHgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fLoa.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fLbp.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVWidth.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVDepth.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVDisp.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVMinDraft.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVMaxDraft.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fProHgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fProDp.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fProToAp.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fDrfAft.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fDrfMid.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fDrfFore.ToString().Trim() + ",";
            // Of the counts from iNoFrame to iNoWind, only iNoWind drives a loop in this method;
            // the others are written as header values only.
            sLine = sLine + Program.gShip.iNoFrame.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoTanks.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoBlkHead.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoLgtWgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoDeadWgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoFlood.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoKnCurve.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoHydro.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.iNoWind.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fLightWgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fLightLcg.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fLightVcg.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fLightTcg.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVbDis.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVbHgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVbFPFE.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVbIMO.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVbSuez.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fVbPanama.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fGdTolerance.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fConstWgt.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fConstLcg.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fConstVcg.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fConstTcg.ToString().Trim() + ",";
            sLine = sLine + Program.gShip.fAk.ToString().Trim() + ",";

            // Format version tag written as the last field of the first line.
            sLine = sLine + "12"; // Data Version

            // The whole header goes out as a single line, so its field count fixes the layout of
            // the first line.
            sw.WriteLine(sLine);
            #endregion //Ship Data No. 1

            #region Ship Data No. 2
            // One line per hatch with seven fields, the last (sDerrick) without a trailing comma.
            // gHatch needs at least iNoHatchs entries.
            for (i = 0; i < Program.gShip.iNoHatchs; i++)
            {
                sLine = "";
                sLine = sLine + Program.gHatch[i].iDmaxTr.ToString().Trim() + ",";
                sLine = sLine + Program.gHatch[i].iDbRow.ToString().Trim() + ",";
                sLine = sLine + Program.gHatch[i].iDeRow.ToString().Trim() + ",";
                sLine = sLine + Program.gHatch[i].iHmaxTr.ToString().Trim() + ",";
                sLine = sLine + Program.gHatch[i].iHbRow.ToString().Trim() + ",";
                sLine = sLine + Program.gHatch[i].iHeRow.ToString().Trim() + ",";
                sLine = sLine + Program.gHatch[i].sDerrick;
                sw.WriteLine(sLine);
            }
            #endregion //Ship Data No. 2

            #region Ship Data No. 3
            // Hatch-major order with one value per line, each ending in a comma. For example, 2
            // hatches with iHMaxRows 10 give 20 lines: hatch 0 rows 0 to 9, then hatch 1 rows 0 to
            // 9. fHRowClr needs at least iHMaxRows entries.
            for (i = 0; i < Program.gShip.iNoHatchs; i++)
            {
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    sLine = "";
                    sLine = sLine + Program.gHatch[i].fHRowClr[j].ToString().Trim() + ",";
                    sw.WriteLine(sLine);
                }
            }
            #endregion //Ship Data No. 3

            #region Bay Data
            // One line per bay with twelve fields. iNoCovers comes last with no trailing comma,
            // and it also sets how long that bay's line in the cover section below will be.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                sLine = sLine + Program.gBay[i].sHatchNo.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].sBayNo + ",";
                sLine = sLine + Program.gBay[i].sHoldNo + ",";
                sLine = sLine + Program.gBay[i].fLcgdeck.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].fLcghold.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].sSize + ",";
                sLine = sLine + Program.gBay[i].sUserNo + ",";
                sLine = sLine + Program.gBay[i].fDAfFrame.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].fDFrFrame.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].fHAfFrame.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].fHFrFrame.ToString().Trim() + ",";
                sLine = sLine + Program.gBay[i].iNoCovers;
                

                sw.WriteLine(sLine);
            }

            // One line per bay, holding iNoCovers groups of type, start and finish; a bay with no
            // covers writes an empty line.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Fresh buffer per bay. For example, a bay with iNoCovers 2 gives six fields, each
                // followed by a comma.
                sLine = "";

                for (j = 0; j < Program.gBay[i].iNoCovers; j++)
                {
                    sLine = sLine + Program.gBay[i].Cover[j].sHtype + ",";
                    sLine = sLine + Program.gBay[i].Cover[j].fSt.ToString().Trim() + ",";
                    sLine = sLine + Program.gBay[i].Cover[j].fFn.ToString().Trim() + ",";
                }
                sw.WriteLine(sLine);
            }

            // Deck rows are written from index 0.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Bay-major order giving iNoBays times iDMaxRows lines. For example, 4 bays with
                // 12 deck rows give 48 lines, each with sNo, fTcg and fStkWgt.
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    sLine = "";
                    sLine = sLine + Program.gBay[i].dRowInf[j].sNo + ",";
                    sLine = sLine + Program.gBay[i].dRowInf[j].fTcg.ToString().Trim() + ",";
                    sLine = sLine + Program.gBay[i].dRowInf[j].fStkWgt.ToString().Trim();
                    sw.WriteLine(sLine);
                }
            }

            // Hold rows are written from index 1 through iHMaxRows, so hRowInf needs at least
            // iHMaxRows + 1 entries. These lines end with a trailing comma, while the deck row
            // lines do not.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                // For example, with iHMaxRows 10 this writes entries 1 to 10 for each bay. Entry 0
                // is skipped here but still used in the fCgclear line below.
                for (j = 1; j <= Program.gShip.iHMaxRows; j++)
                {
                    sLine = "";
                    sLine = sLine + Program.gBay[i].hRowInf[j].sNo + ",";
                    sLine = sLine + Program.gBay[i].hRowInf[j].fTcg.ToString().Trim() + ",";
                    sLine = sLine + Program.gBay[i].hRowInf[j].fHclear.ToString().Trim() + ",";
                    sLine = sLine + Program.gBay[i].hRowInf[j].fStkWgt.ToString().Trim() + ",";
                    sw.WriteLine(sLine);
                }
            }

            // One single line for all bays holding fCgclear for indices 0 through iHMaxRows, so
            // each bay contributes iHMaxRows + 1 values.
            sLine = "";
            // Shares one buffer across all bays. For example, 4 bays with iHMaxRows 10 give 4
            // times 11 = 44 values on a single line, bay 0 first.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                for (j = 0; j <= Program.gShip.iHMaxRows; j++)
                {
                    sLine = sLine + Program.gBay[i].hRowInf[j].fCgclear.ToString().Trim() + ",";
                }
            }
            // Written once after all bays, so this section always adds exactly one line, even when
            // iNoBays is zero.
            sw.WriteLine(sLine);

            // Deck tiers, then hold tiers, one line each, with no trailing comma.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Bay-major order giving iNoBays times iDMaxTiers lines, each with sNo and fVcg.
                for (j = 0; j < Program.gShip.iDMaxTiers; j++)
                {
                    sLine = "";
                    sLine = sLine + Program.gBay[i].dTierInf[j].sNo + ",";
                    sLine = sLine + Program.gBay[i].dTierInf[j].fVcg.ToString().Trim();
                    sw.WriteLine(sLine);
                }
            }

            // Hold tiers start at index 0, unlike hold rows, giving iNoBays times iHMaxTiers
            // lines.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                for (j = 0; j < Program.gShip.iHMaxTiers; j++)
                {
                    sLine = "";
                    sLine = sLine + Program.gBay[i].hTierInf[j].sNo + ",";
                    sLine = sLine + Program.gBay[i].hTierInf[j].fVcg.ToString().Trim();
                    sw.WriteLine(sLine);
                }
            }

            // Deck cell attributes: one line per bay and per attribute, row-major, giving
            // iDMaxRows times iDMaxTiers values. Deck blocks cover slot, reefer, high, guide,
            // empty, across, danger and forty-five, with no twindeck.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Row-major order inside each bay. For example, iDMaxRows 3 and iDMaxTiers 2 write
                // cells [0,0], [0,1], [1,0], [1,1], [2,0], [2,1]: six values, each followed by a
                // comma.
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sSlot + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same per-bay layout as the slot block, holding the sReefer attribute.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sReefer + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same layout, holding sHigh.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sHigh + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same layout, holding sGuide.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sGuide + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same layout, holding sEmt.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sEmt + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same layout, holding sAcross.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sAcross + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same layout, holding sDanger.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sDanger + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Last deck block, holding sFortyFive; the hold blocks start right after it.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iDMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].dCell[j, k].sFortyFive + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Hold cell attributes follow the same layout with hold dimensions. Hold blocks
            // include twindeck and leave out forty-five.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Hold blocks use iHMaxRows by iHMaxTiers. For example, 10 rows and 8 tiers give
                // 80 values per bay line, with rows starting at index 0, unlike the hold row lines
                // above.
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sSlot + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same hold layout, holding sReefer.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sReefer + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same hold layout, holding sHigh.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sHigh + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same hold layout, holding sGuide.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sGuide + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same hold layout, holding sEmt.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sEmt + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Same hold layout, holding sAcross.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sAcross + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // The twindeck block sits between across and danger, so the hold block order is not
            // the same as the deck block order.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sTwindeck + ",";
                    }
                }
                sw.WriteLine(sLine);
            }

            // Last hold block, holding sDanger.
            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sLine = "";
                for (j = 0; j < Program.gShip.iHMaxRows; j++)
                {
                    for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        sLine = sLine + Program.gBay[i].hCell[j, k].sDanger + ",";
                    }
                }
                sw.WriteLine(sLine);
            }


            // The 30 codes per bay for index 0 and then index 1 are written only when gImgdInfo
            // exists, so their lines are left out entirely otherwise.
            if (Program.gImgdInfo != null)
            {
                // gImgdInfo needs a first dimension of at least 2 and a second of at least
                // iNoBays. Each imdgCode array needs at least 30 entries, indices 0 to 29.
                for (i = 0; i < Program.gShip.iNoBays; i++)
                {
                    sLine = "";
                    for (j = 0; j < 30; j++)
                    {
                        sLine = sLine + Program.gImgdInfo[0, i].imdgCode[j].ToString().Trim() + ",";
                    }
                    sw.WriteLine(sLine);
                }

                // Second set of iNoBays lines, taken from first index 1 and laid out the same way
                // as the first set.
                for (i = 0; i < Program.gShip.iNoBays; i++)
                {
                    sLine = "";
                    for (j = 0; j < 30; j++)
                    {
                        sLine = sLine + Program.gImgdInfo[1, i].imdgCode[j].ToString().Trim() + ",";
                    }
                    sw.WriteLine(sLine);
                }
            }
            #endregion //Bay Data

            #region Cover Data
            // The count line is written only when the count is zero or positive; a negative count
            // writes nothing in this section.
            if (Program.gCoverStat.iNoCoverSet > 0)
            {
                // Count line first, then that many set lines. Each set line has six fields and
                // ends with a trailing comma, and hchCoverSet needs at least iNoCoverSet entries.
                sLine = Program.gCoverStat.iNoCoverSet.ToString().Trim();
                sw.WriteLine(sLine);

                for (i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
                {
                    sLine = "";
                    sLine = sLine + Program.gCoverStat.hchCoverSet[i].sSetName.ToString().Trim() + ",";
                    sLine = sLine + Program.gCoverStat.hchCoverSet[i].sHtype.ToString().Trim() + ",";
                    sLine = sLine + Program.gCoverStat.hchCoverSet[i].sBaySt.ToString().Trim() + ",";
                    sLine = sLine + Program.gCoverStat.hchCoverSet[i].sBayFn.ToString().Trim() + ",";
                    sLine = sLine + Program.gCoverStat.hchCoverSet[i].fRowSt.ToString().Trim() + ",";
                    sLine = sLine + Program.gCoverStat.hchCoverSet[i].fRowFn.ToString().Trim() + ",";
                    sw.WriteLine(sLine);
                }
            }
            else if(Program.gCoverStat.iNoCoverSet ==0)
            {
                // A zero count still writes its "0" line, so this section holds one line even with
                // no sets.
                sLine = Program.gCoverStat.iNoCoverSet.ToString().Trim();
                sw.WriteLine(sLine);
            }
             
            #endregion //Cover Data

            #region Wind Data
            // One line per wind entry; nothing is written when iNoWind is zero.
            if (Program.gShip.iNoWind > 0)
            {
                // Each line holds four fields plus a trailing comma. fDraft is joined through
                // string concatenation, which formats it with the current culture, here the
                // invariant one. gWind needs at least iNoWind entries.
                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    sLine = "";
                    sLine = sLine + Program.gWind[i].fDraft + ",";
                    sLine = sLine + Program.gWind[i].sLwl + ",";
                    sLine = sLine + Program.gWind[i].sWindArea + ",";
                    sLine = sLine + Program.gWind[i].sHeellever + ",";
                    sw.WriteLine(sLine);
                }
            }
            #endregion  //Wind Data

            #region tmp
            // A fixed table of twelve value pairs that does not depend on any ship data. It is
            // written after the wind lines, so it always ends the file.
            sLine = "";
            // The literal "\r\n" separators split the buffer into twelve physical lines from a
            // single WriteLine. Only the final line ending comes from the writer's NewLine.
            sLine = sLine + "2.4,1,\r\n";
            sLine = sLine + "2.5,0.98,\r\n";
            sLine = sLine + "2.6,0.96,\r\n";
            sLine = sLine + "2.7,0.95,\r\n";
            sLine = sLine + "2.8,0.93,\r\n";
            sLine = sLine + "2.9,0.91,\r\n";
            sLine = sLine + "3,0.9,\r\n";
            sLine = sLine + "3.1,0.88,\r\n";
            sLine = sLine + "3.2,0.86,\r\n";
            sLine = sLine + "3.3,0.84,\r\n";
            sLine = sLine + "3.4,0.82,\r\n";
            sLine = sLine + "3.5,0.8,";
            // One call writes the whole table; the last pair keeps its trailing comma before the
            // writer's newline.
            sw.WriteLine(sLine);

            #endregion
        }
            }
            finally
            {
                // Runs after the using block has closed the file, whether the export finished or
                // threw.
                Thread.CurrentThread.CurrentCulture = prevCulture;
            }
        }
    }
}
