/*
 * Loads a ship's stowage and stability data from a comma-separated text file into the static
 * tables on Program. The constructor makes a fresh gShip for a real file name, disposes the open
 * vessel and hatch forms, and then calls readGeneral. readGeneral reads the file strictly in
 * sequence: first a header line whose counts and maxima size every later section, then fixed
 * blocks for hatches, bays, covers, rows, tiers, cell attributes, tanks, frames, weights, curves,
 * IMDG codes, cover sets, wind and damage data. Because each section's line count and field count
 * come from values read earlier, the sections must appear in exactly this order, and lines after
 * the last section are never read. Once reading is done, each hatch cover's deck and hold row
 * indexes are derived from the loaded data, all under the invariant culture, which is restored
 * afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    /// <summary>
    /// Has no fields of its own. Every value it reads goes into static members of Program, so
    /// creating a DataRead object only serves to run the load.
    /// </summary>
    public class DataRead
    {
        /// <summary>
        /// When fileName is null, the ship already in Program.gShip is kept, and readGeneral is
        /// still called with null. The StreamReader constructor then throws ArgumentNullException,
        /// which the catch in readGeneral turns into a message box, so nothing is loaded.
        /// </summary>
        public DataRead(string fileName)
        {
            if (fileName != null)
            {
                // A fresh Ship is made only when there is a real file. The other global tables are
                // not cleared here, so a section skipped later because its count is zero keeps the
                // array from an earlier load.
                Program.gShip = new Ship();
            }

            // The open vessel and hatch forms are disposed before readGeneral replaces the globals
            // they display.
            if (Program.frmvessel != null)
            {
                Program.frmvessel.Dispose();
            }

            if (Program.frmhatch != null)
            {
                Program.frmhatch.Dispose();
            }
            readGeneral(fileName);
        }

        /// <summary>
        /// Fills the global tables from a comma-separated text file. Any exception, such as a short
        /// line, a bad number or running out of lines, is caught at the bottom, and its message
        /// is shown to the user. Tables filled before the failure keep their new
        /// contents and the rest keep whatever they held before, so a failed load can leave the
        /// globals in a mixed state.
        /// </summary>
        public void readGeneral(string fileName)
        {
            // The caller's culture is saved so the finally block can put it back whether the load
            // succeeds or throws.
            CultureInfo prevCulture = Thread.CurrentThread.CurrentCulture;
            // This is set on the current thread, so it also affects any other parsing or
            // formatting done on this thread until the finally block runs.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // The reader is disposed when this block exits, including on an exception, and
                // that happens before the catch below shows its message.
                using (StreamReader scrFile = new StreamReader(fileName))
                {
                    // str holds the current line. n is the running field index into it; each
                    // section resets n to 0 before a new line, except where one line spans several
                    // bays or items.
                    string str;
                    int n;
                    // i and j index the outer items, such as bays, hatches and tanks, and their
                    // rows. k and l index tiers, frames or pairs in the inner loops.
                    int i, j;
                    int k, l;
                    n = 0;

                    // The header is one line of 58 comma-separated fields read in a fixed order.
                    // Fields after the 58th are ignored, and a shorter line throws
                    // IndexOutOfRangeException into the catch.
                    str = scrFile.ReadLine();
                    // An empty file gives null here. The header is then skipped, and every section
                    // below is sized from whatever counts gShip already holds.
                    if (str != null)
                    {
                        // The line is split on every comma, quoted or not, so a text value
                        // containing a comma shifts every later field. Split is rerun for each
                        // field, and n picks field n of the same line each time.
                        Program.gShip.sVer = str.Split(',')[n++].Replace("\"", "");
                        Program.gShip.sVCode = str.Split(',')[n++].Replace("\"", "");
                        Program.gShip.sVName = str.Split(',')[n++].Replace("\"", "");
                        Program.gShip.sCallsign = str.Split(',')[n++].Replace("\"", "");
                        Program.gShip.sInmarsat = str.Split(',')[n++].Replace("\"", "");
                        Program.gShip.sLloyd = str.Split(',')[n++].Replace("\"", "");

                        // These counts set the size of every bay and hatch array allocated below
                        // and the number of lines the bay and hatch sections read.
                        Program.gShip.iNoBays = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoHatches = Convert.ToInt32(str.Split(',')[n++]);

                        // The deck row maximum sizes dRowInf and dCell. The hold row maximum sizes
                        // hRowInf (with one extra slot), hCell and each hatch's fHRowClr.
                        Program.gShip.iDMaxRows = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iHMaxRows = Convert.ToInt32(str.Split(',')[n++]);

                        // The tier maxima size the tier arrays and the second dimension of the
                        // cell grids, so they set how many values each cell attribute line holds.
                        Program.gShip.iDMaxTiers = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iHMaxTiers = Convert.ToInt32(str.Split(',')[n++]);
                        
                        Program.gShip.iBgHatch = Convert.ToInt32(str.Split(',')[n++]);

                        // float.Parse and Convert.ToInt32 use the invariant culture set above, so
                        // decimal separators in the file are read as points.
                        Program.gShip.fBgRefPos = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fStemclr = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fSternclr = float.Parse(str.Split(',')[n++]);

                        // Text fields have their double quotes stripped. Numeric fields are parsed
                        // as they stand, so a number written in quotes fails to parse and ends the
                        // load.
                        Program.gShip.sBnRule = str.Split(',')[n++].Replace("\"", "");

                        Program.gShip.fTopHgt = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fAntHgt = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fLoa = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fLbp = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fVWidth = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVDepth = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVDisp = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fVMinDraft = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVMaxDraft = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fProHgt = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fProDp = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fProToAp = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fDrfAft = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fDrfMid = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fDrfFore = float.Parse(str.Split(',')[n++]);

                        // These nine counts decide how many lines the tank, frame, weight, hydro,
                        // bulkhead and wind sections read, or how many value groups the single
                        // flood and KN lines hold. A count of 0 or less skips that section, and
                        // its global is left untouched.
                        Program.gShip.iNoFrame = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoTanks = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoBlkHead = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoLgtWgt = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoDeadWgt = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoFlood = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoKnCurve = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoHydro = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gShip.iNoWind = Convert.ToInt32(str.Split(',')[n++]);

                        Program.gShip.fLightWgt = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fLightLcg = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fLightVcg = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fLightTcg = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fVbDis = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVbHgt = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVbFPFE = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVbIMO = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVbSuez = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fVbPanama = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fGdTolerance = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fConstWgt = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fConstLcg = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fConstVcg = float.Parse(str.Split(',')[n++]);
                        Program.gShip.fConstTcg = float.Parse(str.Split(',')[n++]);

                        Program.gShip.fAk = float.Parse(str.Split(',')[n++]);

                        // This is the 58th and last header field. It sizes the damage-condition
                        // section, which is the last one read from the file.
                        Program.gShip.iNoDmgCon = int.Parse(str.Split(',')[n++]);

                        // If the copy form asked for a copy, the loaded vessel takes its code and
                        // name from that form instead of from the file. The check is an exact,
                        // case-sensitive match on "Copy". The flag is then set to "No" so that a
                        // later load keeps the file's values. This step runs only when a header
                        // line was read.
                        if (Program.frmcopynew != null)
                        {
                            if (Program.frmcopynew.sOpenCopy == "Copy")
                            {
                                Program.gShip.sVCode = Program.frmcopynew.sCopyVCode;
                                Program.gShip.sVName = Program.frmcopynew.sCopyVName;
                            }
                            Program.frmcopynew.sOpenCopy = "No";
                        }
                    }

                    // Every bay gets hold arrays. hRowInf has iHMaxRows + 1 slots because hold
                    // rows are read into slots 1 to iHMaxRows below, while slot 0 is still filled
                    // by the fCgclear pass. For example, 8 hold rows give slots 0 to 8.
                    Program.gBay = new BayInfo[Program.gShip.iNoBays];
                    for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
                    {
                        Program.gBay[iBay] = new BayInfo();
                        Program.gBay[iBay].hRowInf = new HoldRowInfo[Program.gShip.iHMaxRows + 1];
                        Program.gBay[iBay].hTierInf = new TierInfo[Program.gShip.iHMaxTiers];
                        Program.gBay[iBay].hCell = new CellInfo[Program.gShip.iHMaxRows, Program.gShip.iHMaxTiers];
                        // Deck arrays are created only when the ship has both deck rows and deck
                        // tiers. With both counts at zero, the deck sections below run zero times
                        // and never touch these null arrays.
                        if (Program.gShip.iDMaxTiers != 0 && Program.gShip.iDMaxRows != 0)
                        {
                            Program.gBay[iBay].dRowInf = new DeckRowInfo[Program.gShip.iDMaxRows];
                            Program.gBay[iBay].dTierInf = new TierInfo[Program.gShip.iDMaxTiers];
                            Program.gBay[iBay].dCell = new CellInfo[Program.gShip.iDMaxRows, Program.gShip.iDMaxTiers];
                        }
                    }

                    // Hatch section: one line per hatch with seven fields, six integers followed
                    // by one quoted text field.
                    Program.gHatch = new HatchInfo[Program.gShip.iNoHatches];
                    for (i = 0; i < Program.gShip.iNoHatches; i++)
                    {
                        n = 0;
                        Program.gHatch[i] = new HatchInfo();
                        str = scrFile.ReadLine();
                        Program.gHatch[i].iDmaxTr = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gHatch[i].iDbRow = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gHatch[i].iDeRow = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gHatch[i].iHmaxTr = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gHatch[i].iHbRow = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gHatch[i].iHeRow = Convert.ToInt32(str.Split(',')[n++]);
                        Program.gHatch[i].sDerrick = str.Split(',')[n++].Replace("\"", "");
                    }

                    // Each hatch gets one clearance slot per hold row before any clearance line is
                    // read.
                    for (i = 0; i < Program.gShip.iNoHatches; i++)
                    {
                        Program.gHatch[i].fHRowClr = new float[Program.gShip.iHMaxRows];
                    }
                    
                    // iNoHatches × iHMaxRows lines follow, hatch by hatch, and only the first
                    // field of each is used. For example, with 3 hatches and 8 hold rows there are
                    // 24 lines, and gHatch[2] row 0 is the 17th.
                    for (i = 0; i < Program.gShip.iNoHatches; i++)
                    {
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            str = scrFile.ReadLine();
                            Program.gHatch[i].fHRowClr[j] = float.Parse(str.Split(',')[0]);
                        }
                    }

                    // One line per bay with twelve fields. After its quotes are stripped, sHatchNo
                    // must be a bare 1-based hatch number, because the cover step at the end
                    // parses it to pick the hatch whose row clearances this bay uses.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        Program.gBay[i].sHatchNo = str.Split(',')[n++].Replace("\"", "");
                        Program.gBay[i].sBayNo = str.Split(',')[n++].Replace("\"", "");
                        Program.gBay[i].sHoldNo = str.Split(',')[n++].Replace("\"", "");
                        Program.gBay[i].fLcgdeck = float.Parse(str.Split(',')[n++]);
                        Program.gBay[i].fLcghold = float.Parse(str.Split(',')[n++]);
                        Program.gBay[i].sSize = str.Split(',')[n++].Replace("\"", "");
                        Program.gBay[i].sUserNo = str.Split(',')[n++].Replace("\"", "");
                        Program.gBay[i].fDAfFrame = float.Parse(str.Split(',')[n++]);
                        Program.gBay[i].fDFrFrame = float.Parse(str.Split(',')[n++]);
                        Program.gBay[i].fHAfFrame = float.Parse(str.Split(',')[n++]);
                        Program.gBay[i].fHFrFrame = float.Parse(str.Split(',')[n++]);
                        // iNoCovers decides how many cover groups the cover section reads for this
                        // bay and how many covers the final step maps.
                        Program.gBay[i].iNoCovers = int.Parse(str.Split(',')[n++]);
                    }

                    // Cover arrays are made only for bays with at least one cover. A bay with 0
                    // covers never has Cover assigned here, and every later cover loop runs zero
                    // times for it.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        if (Program.gBay[i].iNoCovers >= 1)
                        {
                            Program.gBay[i].Cover = new HatchCover[Program.gBay[i].iNoCovers];
                        }
                    }

                    // One line per bay is read even when the bay has no covers. It holds three
                    // fields per cover: type, start and finish. n is not reset between covers, so
                    // cover j uses fields 3j to 3j + 2; for example, 2 covers need 6 fields and
                    // the second starts at field 3.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        str = scrFile.ReadLine();
                        n = 0;
                        for (j = 0; j < Program.gBay[i].iNoCovers; j++)
                        {
                            Program.gBay[i].Cover[j] = new HatchCover();
                            Program.gBay[i].Cover[j].sHtype = str.Split(',')[n++].Replace("\"", "");
                            Program.gBay[i].Cover[j].fSt = float.Parse(str.Split(',')[n++]);
                            Program.gBay[i].Cover[j].fFn = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // iNoBays × iDMaxRows lines, bay by bay. Each line has a quoted row text and
                    // two numbers for one deck row.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gBay[i].dRowInf[j] = new DeckRowInfo();
                            Program.gBay[i].dRowInf[j].sNo = str.Split(',')[n++].Replace("\"", "");
                            Program.gBay[i].dRowInf[j].fTcg = float.Parse(str.Split(',')[n++]);
                            Program.gBay[i].dRowInf[j].fStkWgt = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // Every hold row object, slot 0 included, is created before reading so that
                    // the fCgclear pass below can write into every slot.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j <= Program.gShip.iHMaxRows; j++)
                        {
                            Program.gBay[i].hRowInf[j] = new HoldRowInfo();
                        }
                    }

                    // Hold row lines start at j = 1, so slot 0 gets no sNo, fTcg, fHclear or
                    // fStkWgt from the file. There are iNoBays × iHMaxRows lines with four fields
                    // each.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 1; j <= Program.gShip.iHMaxRows; j++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gBay[i].hRowInf[j].sNo = str.Split(',')[n++].Replace("\"", "");
                            Program.gBay[i].hRowInf[j].fTcg = float.Parse(str.Split(',')[n++]);
                            Program.gBay[i].hRowInf[j].fHclear = float.Parse(str.Split(',')[n++]);
                            Program.gBay[i].hRowInf[j].fStkWgt = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // A single line carries fCgclear for every bay and every hold row slot from 0
                    // to iHMaxRows, and n keeps running across bays. For example, 3 bays with 8
                    // hold rows need 27 values, and bay 1 slot 0 is field 9.
                    n = 0;
                    str = scrFile.ReadLine();
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j <= Program.gShip.iHMaxRows; j++)
                        {
                            Program.gBay[i].hRowInf[j].fCgclear = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // Deck tiers come first, then hold tiers. Each has one line per bay and tier
                    // with a quoted tier text and one number.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gBay[i].dTierInf[j] = new TierInfo();
                            Program.gBay[i].dTierInf[j].sNo = str.Split(',')[n++].Replace("\"", "");
                            Program.gBay[i].dTierInf[j].fVcg = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gBay[i].hTierInf[j] = new TierInfo();
                            Program.gBay[i].hTierInf[j].sNo = str.Split(',')[n++].Replace("\"", "");
                            Program.gBay[i].hTierInf[j].fVcg = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // Deck cell attributes follow as eight blocks. In each block there is one line
                    // per bay listing every row and tier row by row, so field j × iDMaxTiers + k
                    // belongs to row j, tier k. For example, 5 rows by 4 tiers give 20 fields, and
                    // row 2 tier 1 is field 9. These values keep any quotes.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                // Cells are created only in this first block. The seven blocks
                                // after it write into these objects, so the sSlot block must stay
                                // first.
                                Program.gBay[i].dCell[j, k] = new CellInfo();
                                Program.gBay[i].dCell[j, k].sSlot = str.Split(',')[n++];
                            }
                        }
                    }

                    // Same layout as the sSlot block, with one attribute per block in this order:
                    // sReefer, sHigh, sGuide, sEmt, sAcross, sDanger, sFortyFive.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sReefer = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sHigh = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sGuide = str.Split(',')[n++];
                            }
                        }
                    }

                    // n is reset for each bay because each bay's attribute list is on its own
                    // line.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sEmt = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sAcross = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sDanger = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iDMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                Program.gBay[i].dCell[j, k].sFortyFive = str.Split(',')[n++];
                            }
                        }
                    }

                    // Hold cells use the same row-by-row layout with iHMaxRows × iHMaxTiers fields
                    // per line, and this block creates them. Their blocks run sSlot, sReefer,
                    // sHigh, sGuide, sEmt, sAcross, sTwindeck, sDanger; hold cells take sTwindeck
                    // where deck cells take sFortyFive.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k] = new CellInfo();
                                Program.gBay[i].hCell[j, k].sSlot = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sReefer = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sHigh = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sGuide = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sEmt = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sAcross = str.Split(',')[n++];
                            }
                        }
                    }

                    // In the hold order sTwindeck comes before sDanger, so these two blocks cannot
                    // be swapped without changing the file layout.
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sTwindeck = str.Split(',')[n++];
                            }
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            for (k = 0; k < Program.gShip.iHMaxTiers; k++)
                            {
                                Program.gBay[i].hCell[j, k].sDanger = str.Split(',')[n++];
                            }
                        }
                    }

                    // With no tanks, gTank is not reassigned and keeps any array from an earlier
                    // load.
                    if (Program.gShip.iNoTanks > 0)
                    {
                        Program.gTank = new TankInfo[Program.gShip.iNoTanks];
                        // One line per tank: 16 fixed fields, then iNoTkVol groups of six values
                        // on the same line. For example, 3 volume entries need 16 + 18 = 34
                        // fields, and entry 1 starts at field 22.
                        for (i = 0; i < Program.gShip.iNoTanks; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gTank[i] = new TankInfo();
                            Program.gTank[i].sTkname = str.Split(',')[n++].Replace("\"", "");
                            Program.gTank[i].sTkType = str.Split(',')[n++].Replace("\"", "");
                            Program.gTank[i].tankNo = int.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fCapacity = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fDensity = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fAfFrame = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fFrFrame = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].iNoTkVol = Convert.ToInt32(str.Split(',')[n++]);
                            Program.gTank[i].fMidBtm = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMidTop = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMidPrt = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMidStb = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMxLcg = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMxTcg = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMxVcg = float.Parse(str.Split(',')[n++]);
                            Program.gTank[i].fMxFsm = float.Parse(str.Split(',')[n++]);

                            // When iNoTkVol is 0 or less, the six per-entry arrays are left
                            // unassigned and no extra fields are read.
                            if (Program.gTank[i].iNoTkVol > 0)
                            {
                                Program.gTank[i].fLevel = new float[Program.gTank[i].iNoTkVol];
                                Program.gTank[i].fVolume = new float[Program.gTank[i].iNoTkVol];
                                Program.gTank[i].fLcg = new float[Program.gTank[i].iNoTkVol];
                                Program.gTank[i].fVcg = new float[Program.gTank[i].iNoTkVol];
                                Program.gTank[i].fTcg = new float[Program.gTank[i].iNoTkVol];
                                Program.gTank[i].fFsm = new float[Program.gTank[i].iNoTkVol];

                                // Values are interleaved per entry in the order fLevel, fVolume,
                                // fLcg, fVcg, fTcg, fFsm rather than grouped per array.
                                for (j = 0; j < Program.gTank[i].iNoTkVol; j++)
                                {
                                    Program.gTank[i].fLevel[j] = float.Parse(str.Split(',')[n++]);
                                    Program.gTank[i].fVolume[j] = float.Parse(str.Split(',')[n++]);
                                    Program.gTank[i].fLcg[j] = float.Parse(str.Split(',')[n++]);
                                    Program.gTank[i].fVcg[j] = float.Parse(str.Split(',')[n++]);
                                    Program.gTank[i].fTcg[j] = float.Parse(str.Split(',')[n++]);
                                    Program.gTank[i].fFsm[j] = float.Parse(str.Split(',')[n++]);
                                }
                            }
                        }
                    }

                    // Each frame line holds three fixed fields, then iNoBonj pairs of fDraft and
                    // fArea. For example, iNoBonj 4 needs 3 + 8 = 11 fields, with the third pair
                    // at fields 7 and 8.
                    if (Program.gShip.iNoFrame > 0)
                    {
                        Program.gFrame = new FrameInfo[Program.gShip.iNoFrame];
                        for (k = 0; k < Program.gShip.iNoFrame; k++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gFrame[k] = new FrameInfo();
                            Program.gFrame[k].fFmNo = float.Parse(str.Split(',')[n++]);
                            Program.gFrame[k].fDist = float.Parse(str.Split(',')[n++]);
                            Program.gFrame[k].iNoBonj = Convert.ToInt32(str.Split(',')[n++]);
                            if (Program.gFrame[k].iNoBonj > 0)
                            {
                                Program.gFrame[k].fDraft = new float[Program.gFrame[k].iNoBonj];
                                Program.gFrame[k].fArea = new float[Program.gFrame[k].iNoBonj];

                                for (l = 0; l < Program.gFrame[k].iNoBonj; l++)
                                {
                                    Program.gFrame[k].fDraft[l] = float.Parse(str.Split(',')[n++]);
                                    Program.gFrame[k].fArea[l] = float.Parse(str.Split(',')[n++]);
                                }
                            }
                        }
                    }

                    // Seven fields per line: a quoted item text followed by six numbers.
                    if (Program.gShip.iNoDeadWgt > 0)
                    {
                        Program.gDeadWgt = new DeadWgtInfo[Program.gShip.iNoDeadWgt];
                        for (i = 0; i < Program.gShip.iNoDeadWgt; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gDeadWgt[i] = new DeadWgtInfo();
                            Program.gDeadWgt[i].sItem = str.Split(',')[n++].Replace("\"", "");
                            Program.gDeadWgt[i].fWgt = float.Parse(str.Split(',')[n++]);
                            Program.gDeadWgt[i].fLcg = float.Parse(str.Split(',')[n++]);
                            Program.gDeadWgt[i].fTcg = float.Parse(str.Split(',')[n++]);
                            Program.gDeadWgt[i].fVcg = float.Parse(str.Split(',')[n++]);
                            Program.gDeadWgt[i].fAfFrame = float.Parse(str.Split(',')[n++]);
                            Program.gDeadWgt[i].fFrFrame = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // Four numbers per line, one line per entry.
                    if (Program.gShip.iNoLgtWgt > 0)
                    {
                        Program.gLgtWgt = new LgtWgtInfo[Program.gShip.iNoLgtWgt];
                        for (i = 0; i < Program.gShip.iNoLgtWgt; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gLgtWgt[i] = new LgtWgtInfo();
                            Program.gLgtWgt[i].fAfFrame = float.Parse(str.Split(',')[n++]);
                            Program.gLgtWgt[i].fFrFrame = float.Parse(str.Split(',')[n++]);
                            Program.gLgtWgt[i].fWgt = float.Parse(str.Split(',')[n++]);
                            Program.gLgtWgt[i].fLcg = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // All flood entries share one line as iNoFlood pairs, and n is reset once for
                    // the whole line. For example, 4 entries need 8 fields.
                    if (Program.gShip.iNoFlood > 0)
                    {
                        Program.gFlood = new FloodAngleInfo[Program.gShip.iNoFlood];
                        n = 0;
                        str = scrFile.ReadLine();
                        for (i = 0; i < Program.gShip.iNoFlood; i++)
                        {
                            Program.gFlood[i] = new FloodAngleInfo();
                            Program.gFlood[i].fDisp = float.Parse(str.Split(',')[n++]);
                            Program.gFlood[i].fAngle = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // One line holds every KN curve in groups of nine: fDisp followed by eight
                    // fAngle values. For example, 3 curves need 27 fields, and curve 1 starts at
                    // field 9.
                    if (Program.gShip.iNoKnCurve > 0)
                    {
                        Program.gKn = new KnInfo[Program.gShip.iNoKnCurve];
                        n = 0;
                        str = scrFile.ReadLine();
                        for (i = 0; i < Program.gShip.iNoKnCurve; i++)
                        {
                            Program.gKn[i] = new KnInfo();
                            Program.gKn[i].fDisp = float.Parse(str.Split(',')[n++]);

                            // fAngle is not allocated here, so a new KnInfo must already supply at
                            // least eight slots; otherwise the load ends in the catch below.
                            for (j = 0; j < 8; j++)
                            {
                                Program.gKn[i].fAngle[j] = float.Parse(str.Split(',')[n++]);
                            }
                        }
                    }

                    // Ten numbers per line, one line per hydro entry.
                    if (Program.gShip.iNoHydro > 0)
                    {
                        Program.gHydro = new HydroInfo[Program.gShip.iNoHydro];
                        for (i = 0; i < Program.gShip.iNoHydro; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gHydro[i] = new HydroInfo();
                            Program.gHydro[i].fDraft = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fDisp = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fVol = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fTpc = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fMtc = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fLcb = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fLcf = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fKb = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fKmt = float.Parse(str.Split(',')[n++]);
                            Program.gHydro[i].fCb = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // Thirteen numbers per line: fFmNo followed by twelve more values.
                    if (Program.gShip.iNoBlkHead > 0)
                    {
                        Program.gBlkHead = new BlkHeadInfo[Program.gShip.iNoBlkHead];
                        for (i = 0; i < Program.gShip.iNoBlkHead; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gBlkHead[i] = new BlkHeadInfo();
                            Program.gBlkHead[i].fFmNo = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fShrfSeaPos = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fShrfSeaNeg = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fShrFHbrPos = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fShrFHbrNeg = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fBmSeaPos = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fBmSeaNeg = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fBmHbrPos = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fBmHbrNeg = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fTmSeaPos = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fTmSeaNeg = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fTmHbrPos = float.Parse(str.Split(',')[n++]);
                            Program.gBlkHead[i].fTmHbrNeg = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // IMDG codes come as two groups of iNoBays lines: all of first index 0, then
                    // all of index 1. Each line must have at least 30 fields. The count of 30 is
                    // fixed here and not taken from the header, and codes keep any quotes.
                    Program.gImgdInfo = new IMDGInfo[2, Program.gShip.iNoBays];
                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        Program.gImgdInfo[0, i] = new IMDGInfo();
                        Program.gImgdInfo[0, i].iNoImdg = 30;
                        Program.gImgdInfo[0, i].imdgCode = new string[30];
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < 30; j++)
                        {
                            Program.gImgdInfo[0, i].imdgCode[j] = str.Split(',')[n++];
                        }
                    }

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        Program.gImgdInfo[1, i] = new IMDGInfo();
                        Program.gImgdInfo[1, i].iNoImdg = 30;
                        Program.gImgdInfo[1, i].imdgCode = new string[30];
                        n = 0;
                        str = scrFile.ReadLine();
                        for (j = 0; j < 30; j++)
                        {
                            Program.gImgdInfo[1, i].imdgCode[j] = str.Split(',')[n++];
                        }
                    }

                    //Hatch Cover Set
                    str = scrFile.ReadLine();
                    // The cover set count is the whole line, not a field. This line is always
                    // required, even when the count is 0. gCoverStat itself is not created here,
                    // only its members are assigned.
                    Program.gCoverStat.iNoCoverSet = int.Parse(str);
                    Program.gCoverStat.hchCoverSet = new HatchCoverSet[Program.gCoverStat.iNoCoverSet];
                    // Six fields per set. The four text fields keep any quotes.
                    for (i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
                    {
                        str = scrFile.ReadLine();
                        n = 0;
                        Program.gCoverStat.hchCoverSet[i] = new HatchCoverSet();
                        Program.gCoverStat.hchCoverSet[i].sSetName = str.Split(',')[n++];
                        Program.gCoverStat.hchCoverSet[i].sHtype = str.Split(',')[n++];
                        Program.gCoverStat.hchCoverSet[i].sBaySt = str.Split(',')[n++];
                        Program.gCoverStat.hchCoverSet[i].sBayFn = str.Split(',')[n++];
                        Program.gCoverStat.hchCoverSet[i].fRowSt = float.Parse(str.Split(',')[n++]);
                        Program.gCoverStat.hchCoverSet[i].fRowFn = float.Parse(str.Split(',')[n++]);
                    }

                    // Four numbers per line, all parsed as float.
                    if (Program.gShip.iNoWind > 0)
                    {
                        Program.gWind = new WindPF[Program.gShip.iNoWind];
                        for (i = 0; i < Program.gShip.iNoWind; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gWind[i] = new WindPF();
                            Program.gWind[i].fDraft = float.Parse(str.Split(',')[n++]);
                            Program.gWind[i].sLwl = float.Parse(str.Split(',')[n++]);
                            Program.gWind[i].sWindArea = float.Parse(str.Split(',')[n++]);
                            Program.gWind[i].sHeellever = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // This is the last section read; any lines after it are ignored.
                    if (Program.gShip.iNoDmgCon > 0)
                    {
                        Program.gDmgCon = new DmgCon[Program.gShip.iNoDmgCon];
                        for (i = 0; i < Program.gShip.iNoDmgCon; i++)
                        {
                            n = 0;
                            str = scrFile.ReadLine();
                            Program.gDmgCon[i] = new DmgCon();
                            Program.gDmgCon[i].fDisp = float.Parse(str.Split(',')[n++]);
                            Program.gDmgCon[i].fMinGM = float.Parse(str.Split(',')[n++]);
                        }
                    }

                    // Nothing more is read from here on; the rest derives cover row indexes from
                    // data already loaded. hldRowHeight has one slot per hold row and is reused
                    // for every bay.
                    float[] hldRowHeight = new float[Program.gShip.iHMaxRows];

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j < Program.gBay[i].iNoCovers; j++)
                        {
                            // The cast truncates toward zero, so fSt 3.7 gives 3 and -1.5 gives
                            // -1.
                            Program.gBay[i].Cover[j].iDeckSt = (int)Program.gBay[i].Cover[j].fSt;
                            Program.gBay[i].Cover[j].iDeckFn = (int)Program.gBay[i].Cover[j].fFn;
                        }
                    }

                    int iSt, iFn;
                    iSt = 0;
                    iFn = 0;

                    for (i = 0; i < Program.gShip.iNoBays; i++)
                    {
                        for (j = 0; j < Program.gShip.iHMaxRows; j++)
                        {
                            // sHatchNo is taken as 1-based, so "3" selects gHatch[2]. The
                            // row-count difference is halved in integer arithmetic before being
                            // added: 11 deck rows and 8 hold rows add 1, while 8 deck rows and 11
                            // hold rows add -1. A non-numeric sHatchNo, or a hatch number outside
                            // 1 to iNoHatches, throws into the catch.
                            hldRowHeight[j] = Program.gHatch[Int32.Parse(Program.gBay[i].sHatchNo) - 1].fHRowClr[j] + (Program.gShip.iDMaxRows - Program.gShip.iHMaxRows) / 2;
                        }

                        for (j = 0; j < Program.gBay[i].iNoCovers; j++)
                        {
                            iSt = (int)Program.gBay[i].Cover[j].fSt;
                            iFn = (int)Program.gBay[i].Cover[j].fFn;

                            for (k = 0; k < hldRowHeight.Length; k++)
                            {
                                // The loop does not stop on a match, so iHoldSt ends as the last k
                                // whose truncated value equals iSt, and iHoldFn as the last k
                                // whose truncated value is at most iFn. For example, values 1, 2,
                                // 3, 4 with fSt 2 and fFn 3.5 give iHoldSt 1 and iHoldFn 2. With
                                // no match, either field keeps its prior value.
                                if (iSt == (int)hldRowHeight[k])
                                {
                                    Program.gBay[i].Cover[j].iHoldSt = k;
                                }
                                if (iFn >= (int)hldRowHeight[k])
                                {
                                    Program.gBay[i].Cover[j].iHoldFn = k;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The user is told in a message box. The error is not rethrown and no status is
                // returned, so callers go on as after a good load.
                MessageBox.Show(fileName + " : " + ex.Message, "Read Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs on every path, so the invariant culture does not stay on the caller's
                // thread after the load.
                Thread.CurrentThread.CurrentCulture = prevCulture;
            }
        }
    }
}
