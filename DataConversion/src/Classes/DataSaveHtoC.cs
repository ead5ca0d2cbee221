/*
 * Reads a comma-separated ship description from pPath into the shared static arrays on Program
 * (gShip, gHatch, gBay, gTank, gFrame and the rest), then renders them as one long string of
 * fixed-size binary sections and writes it to fileName. All work runs inside the constructor in
 * two phases. The parse phase walks the input strictly in sequence and takes each section's record
 * count from the header line. The write phase reads back only what the parse phase stored.
 * Characters 0 to 255 stand for bytes: the helper methods turn ints and floats into such
 * characters, and the writer's single-byte encoding turns them back into bytes.
 */
using System;
using System.Text;
using System.IO;
using System.Globalization;
using System.Threading;

namespace DataConversion.Classes
{
    /// <summary>
    /// Holds no state of its own. Constructing it performs the whole conversion and leaves its
    /// results in Program's static fields and in the output file.
    /// </summary>
    public class DataSaveHtoC
    {
        /// <summary>
        /// pPath names the input text and fileName the output, which is overwritten. A parse
        /// failure (too few fields, a non-numeric value, a missing line) reaches the caller as an
        /// exception after the finally block has restored the culture and disposed the writer. The
        /// Program globals are replaced section by section as parsing proceeds, so after a failure
        /// they may hold a mix of new and earlier data.
        /// </summary>
        public DataSaveHtoC(string pPath, string fileName)
        {
            //CSV数据
            StreamReader sr = new StreamReader(pPath);
            // The first line holds the general ship fields in a fixed order. Every section after
            // it is read positionally, so the line counts must match the header's counts exactly.
            String strLine = sr.ReadLine();
            // Fields are split on every comma and never trimmed. Numeric parsing tolerates
            // surrounding spaces, but string fields keep them, which matters because the cell
            // codes further down are compared against a single space " ".
            string[] strFileds = strLine.Split(',');

            // Created before the try block with append set to false, so the output file is
            // truncated as soon as the conversion starts and stays empty if parsing fails. The
            // encoding is the same single-byte code page used by ToHexString2 and ToHexString4, so
            // each char from 0 to 255 in the built string goes out as the byte of the same value.
            StreamWriter sw = new StreamWriter(fileName, false, Encoding.GetEncoding(28591));
            // The .vif numbers are written with a decimal point, so they are read in the invariant culture.
            CultureInfo prevCulture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture stays in force through the whole try block. It therefore also
            // governs the yyyyMMdd date stamp written into the output header, which always uses
            // the Gregorian calendar.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try 
            {
                // A new Ship replaces whatever Program.gShip held before, and every later section
                // reads its sizes from this object.
                Program.gShip=new Ship();
                Program.gShip.sVer=strFileds[0];
                Program.gShip.sVCode=strFileds[1];
                // The padded widths feed straight into the output header. PadRight only lengthens,
                // so these four fields must already be no longer than 20, 6, 9 and 7 characters
                // for the header to keep its positions.
                Program.gShip.sVName=strFileds[2].PadRight(20);
                Program.gShip.sCallsign=strFileds[3].PadRight(6);
                Program.gShip.sInmarsat=strFileds[4].PadRight(9);
                Program.gShip.sLloyd=strFileds[5].PadRight(7);
                // The bay, hatch, row and tier counts set the size of every later section and of
                // every per-bay loop. A negative count makes the array allocations throw. A count
                // larger than the records actually present makes a later read run past the data.
                Program.gShip.iNoBays=Convert.ToInt32(strFileds[6]);
                Program.gShip.iNoHatchs=Convert.ToInt32(strFileds[7]);
                Program.gShip.iDMaxRows=Convert.ToInt32(strFileds[8]);
                Program.gShip.iHMaxRows=Convert.ToInt32(strFileds[9]);
                Program.gShip.iDMaxTiers=Convert.ToInt32(strFileds[10]);
                Program.gShip.iHMaxTiers=Convert.ToInt32(strFileds[11]);
                Program.gShip.iBgHatch=Convert.ToInt32(strFileds[12]);
                Program.gShip.fBgRefPos=float.Parse(strFileds[13]);
                Program.gShip.fStemclr=float.Parse(strFileds[14]);
                Program.gShip.fSternclr=float.Parse(strFileds[15]);
                Program.gShip.sBnRule=strFileds[16];
                Program.gShip.fTopHgt=float.Parse(strFileds[17]);
                Program.gShip.fAntHgt=float.Parse(strFileds[18]);
                Program.gShip.fLoa=float.Parse(strFileds[19]);
                Program.gShip.fLbp=float.Parse(strFileds[20]);
                Program.gShip.fVWidth=float.Parse(strFileds[21]);
                Program.gShip.fVDepth=float.Parse(strFileds[22]);
                Program.gShip.fVDisp=float.Parse(strFileds[23]);
                Program.gShip.fVMinDraft=float.Parse(strFileds[24]);
                Program.gShip.fVMaxDraft=float.Parse(strFileds[25]);
                Program.gShip.fProHgt=float.Parse(strFileds[26]);
                Program.gShip.fProDp=float.Parse(strFileds[27]);
                Program.gShip.fProToAp=float.Parse(strFileds[28]);
                Program.gShip.fDrfAft=float.Parse(strFileds[29]);
                Program.gShip.fDrfMid=float.Parse(strFileds[30]);
                Program.gShip.fDrfFore=float.Parse(strFileds[31]);
                // These counts are used in a different order from the one they appear in here.
                // After the bay sections come tanks, frames, deadweight items, lightweight items,
                // flood angles, KN curves, hydrostatics, bulkheads, IMDG codes, the cover set
                // count and finally wind data.
                Program.gShip.iNoFrame=Convert.ToInt32(strFileds[32]);
                Program.gShip.iNoTanks=Convert.ToInt32(strFileds[33]);
                Program.gShip.iNoBlkHead=Convert.ToInt32(strFileds[34]);
                Program.gShip.iNoLgtWgt=Convert.ToInt32(strFileds[35]);
                Program.gShip.iNoDeadWgt=Convert.ToInt32(strFileds[36]);
                Program.gShip.iNoFlood=Convert.ToInt32(strFileds[37]);
                Program.gShip.iNoKnCurve=Convert.ToInt32(strFileds[38]);
                Program.gShip.iNoHydro=Convert.ToInt32(strFileds[39]);
                Program.gShip.iNoWind=Convert.ToInt32(strFileds[40]);
                Program.gShip.fLightWgt = float.Parse(strFileds[41]);
                Program.gShip.fLightLcg = float.Parse(strFileds[42]);
                Program.gShip.fLightVcg = float.Parse(strFileds[43]);
                Program.gShip.fLightTcg = float.Parse(strFileds[44]);
                Program.gShip.fVbDis = float.Parse(strFileds[45]);
                Program.gShip.fVbHgt = float.Parse(strFileds[46]);
                Program.gShip.fVbFPFE = float.Parse(strFileds[47]);
                Program.gShip.fVbIMO = float.Parse(strFileds[48]);
                Program.gShip.fVbSuez = float.Parse(strFileds[49]);
                Program.gShip.fVbPanama = float.Parse(strFileds[50]);
                Program.gShip.fGdTolerance = float.Parse(strFileds[51]);
                Program.gShip.fConstWgt = float.Parse(strFileds[52]);
                Program.gShip.fConstLcg = float.Parse(strFileds[53]);
                Program.gShip.fConstVcg = float.Parse(strFileds[54]);
                Program.gShip.fConstTcg = float.Parse(strFileds[55]);
                Program.gShip.fAk = float.Parse(strFileds[56]);

                // A count of zero gives an empty array. The hatch loop then does not run, but the
                // line read next is still where the following section begins.
                Program.gHatch = new HatchInfo[Program.gShip.iNoHatchs];

                // Each section loop ends by reading the following line, so when a loop finishes,
                // strFileds already holds the first line of the next section. If the input ends
                // early, ReadLine returns null and Split throws a NullReferenceException.
                strLine = sr.ReadLine();
                strFileds = strLine.Split(',');
                // One line per hatch. After the loop the reader is already on the first clearance
                // line.
                for (int i = 0; i < Program.gShip.iNoHatchs; i++)
                {
                    Program.gHatch[i] = new HatchInfo();
                    // Only the first seven fields are read, and any further fields on a hatch line
                    // are ignored.
                    Program.gHatch[i].iDmaxTr = Convert.ToInt32(strFileds[0]);
                    Program.gHatch[i].iDbRow = Convert.ToInt32(strFileds[1]);
                    Program.gHatch[i].iDeRow = Convert.ToInt32(strFileds[2]);
                    Program.gHatch[i].iHmaxTr = Convert.ToInt32(strFileds[3]);
                    Program.gHatch[i].iHbRow = Convert.ToInt32(strFileds[4]);
                    Program.gHatch[i].iHeRow = Convert.ToInt32(strFileds[5]);
                    Program.gHatch[i].sDerrick = strFileds[6];
          
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                // One clearance value per line, iHMaxRows lines for each hatch.
                for (int i = 0; i < Program.gShip.iNoHatchs; i++)
                {
                    for (int j = 0; j < Program.gShip.iHMaxRows; j++)
                    {
                        // Only the first field of each line is used. Example: with 2 hatches and
                        // iHMaxRows of 10 this consumes 20 lines, the first ten for hatch 0 and
                        // the next ten for hatch 1.
                        Program.gHatch[i].fHRowClr[j]=float.Parse(strFileds[0]);
                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');
                    }
                    
                }
                // The bay lines follow directly after the last clearance line, one line per bay
                // with twelve fields.
                Program.gBay = new BayInfo[Program.gShip.iNoBays];

                for (int i = 0; i < Program.gShip.iNoBays; i++)
                {
                    Program.gBay[i] = new BayInfo();
                    // Kept as text here. The write phase converts it to an int, both for output
                    // and as a one-based index into gHatch.
                    Program.gBay[i].sHatchNo=strFileds[0];
                    Program.gBay[i].sBayNo=strFileds[1];
                    Program.gBay[i].sHoldNo=strFileds[2];
                    // The deck and hold LCG values are later written scaled by 100 into two-byte
                    // fields.
                    Program.gBay[i].fLcgdeck=float.Parse(strFileds[3]);
                    Program.gBay[i].fLcghold=float.Parse(strFileds[4]);
                    Program.gBay[i].sSize=strFileds[5];
                    Program.gBay[i].sUserNo=strFileds[6];
                    Program.gBay[i].fDAfFrame=float.Parse(strFileds[7]);
                    Program.gBay[i].fDFrFrame=float.Parse(strFileds[8]);
                    Program.gBay[i].fHAfFrame=float.Parse(strFileds[9]);
                    Program.gBay[i].fHFrFrame=float.Parse(strFileds[10]);
                    // This count tells the cover section how many fields to take from this bay's
                    // cover line.
                    Program.gBay[i].iNoCovers=Convert.ToInt32(strFileds[11]);

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                
                }

                // Each bay's covers sit on a single line of three fields per cover. A bay with no
                // covers still consumes a line.
                int index = 0;
                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    // A bay with iNoCovers of 0 gets an empty array. The write phase relies on
                    // this when it checks Cover.Length before reading Cover[0].
                    Program.gBay[j].Cover=new HatchCover[Program.gBay[j].iNoCovers];
                    index = 0;
                    for (int i = 0; i < Program.gBay[j].iNoCovers; i++)
                    {
                        Program.gBay[j].Cover[i] = new HatchCover();
                        // index walks the line in steps of three. Example: the second cover of a
                        // bay reads fields 3, 4 and 5, so a bay with 2 covers needs at least 6
                        // fields on its line.
                        Program.gBay[j].Cover[i].sHtype = strFileds[index++];
                        Program.gBay[j].Cover[i].fSt=float.Parse(strFileds[index++]);
                        Program.gBay[j].Cover[i].fFn=float.Parse(strFileds[index++]);
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    // Deck rows take one line each, bay by bay, so this section spans iNoBays *
                    // iDMaxRows lines.
                    Program.gBay[j].dRowInf=new DeckRowInfo[Program.gShip.iDMaxRows];
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        Program.gBay[j].dRowInf[i] = new DeckRowInfo();
                        Program.gBay[j].dRowInf[i].sNo=strFileds[0];
                        Program.gBay[j].dRowInf[i].fTcg=float.Parse(strFileds[1]);
                        Program.gBay[j].dRowInf[i].fStkWgt=float.Parse(strFileds[2]);

                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');

                    }
                }
                

                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    // Has one more slot than iHMaxRows. Index 0 is created empty and receives only
                    // fCgclear, from the single line read further down.
                    Program.gBay[j].hRowInf=new HoldRowInfo[Program.gShip.iHMaxRows+1];
                    // Starting at 1 puts the first hold row line into hRowInf[1]. This matches the
                    // write phase, which reads hold rows from index 1 onwards.
                    for (int i = 1; i <=Program.gShip.iHMaxRows; i++)
                    {
                        // hRowInf[0] is created only on the first pass, so iHMaxRows must be at
                        // least 1 for the fCgclear step below to find an object there.
                        if(i==1)
                            Program.gBay[j].hRowInf[0] = new HoldRowInfo();
                        Program.gBay[j].hRowInf[i] = new HoldRowInfo();
                        Program.gBay[j].hRowInf[i].sNo=strFileds[0];
                        Program.gBay[j].hRowInf[i].fTcg=float.Parse(strFileds[1]);
                        Program.gBay[j].hRowInf[i].fHclear=float.Parse(strFileds[2]);
                        Program.gBay[j].hRowInf[i].fStkWgt=float.Parse(strFileds[3]);

                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');

                    }
                }
                index = 0;

                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    // Reads iHMaxRows + 1 clearance values per bay from one line, continuing the
                    // index across bays. That line must therefore hold iNoBays * (iHMaxRows + 1)
                    // fields.
                    for (int i = 0; i <= Program.gShip.iHMaxRows; i++)
                    {
                        
                        // Example: with 3 bays and iHMaxRows of 10, each bay takes 11 values. Bay
                        // 0 reads fields 0 to 10 and bay 1 reads fields 11 to 21, so the line
                        // needs 33 fields.
                        Program.gBay[j].hRowInf[i].fCgclear=float.Parse(strFileds[index++]);
                    }

                }
                // Read once for the whole fCgclear block, so that block uses exactly one line even
                // when iNoBays is 0.
                strLine = sr.ReadLine();
                strFileds = strLine.Split(',');


                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    // Deck tiers take one line each, iDMaxTiers lines per bay, and are all read
                    // before any hold tier.
                    Program.gBay[j].dTierInf=new TierInfo[Program.gShip.iDMaxTiers];
                    for (int i = 0; i < Program.gShip.iDMaxTiers; i++)
                    {
                        Program.gBay[j].dTierInf[i]=new TierInfo();
                        Program.gBay[j].dTierInf[i].sNo=strFileds[0];
                        Program.gBay[j].dTierInf[i].fVcg=float.Parse(strFileds[1]);

                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');

                    }
                }
                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    // Hold tiers follow the same pattern, iHMaxTiers lines per bay. The length of
                    // this array later decides how many hold tiers are written per bay.
                    Program.gBay[j].hTierInf=new TierInfo[Program.gShip.iHMaxTiers];

                    for (int i = 0; i < Program.gShip.iHMaxTiers; i++)
                    {
                        Program.gBay[j].hTierInf[i]=new TierInfo();
                        Program.gBay[j].hTierInf[i].sNo=strFileds[0];
                        Program.gBay[j].hTierInf[i].fVcg=float.Parse(strFileds[1]);

                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');

                    }
                }

                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    // Each bay's slot grid is one line holding rows * tiers fields, in row-major
                    // order.
                    Program.gBay[k].dCell = new CellInfo[Program.gShip.iDMaxRows, Program.gShip.iDMaxTiers];
                    // Resetting index per bay matches the one-line-per-bay layout, where each
                    // bay's grid starts at field 0 of its own line.
                    index = 0;
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j] = new CellInfo();
                            // The field index is row * iDMaxTiers + tier. Example: with 6 tiers
                            // per row, row 2 tier 3 comes from field 15.
                            Program.gBay[k].dCell[i, j].sSlot = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                // The seven deck attribute grids that follow share the slot grid's shape. Each
                // takes one line per bay, and they come after the slot lines in the order reefer,
                // high, guide, emt, across, danger, fortyfive.
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            // The cells were created by the slot pass above, so this pass and the
                            // later deck passes only fill in fields on existing objects.
                            Program.gBay[k].dCell[i, j].sReefer = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j].sHigh = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j].sGuide = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j].sEmt = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;
                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j].sAcross = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j].sDanger = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iDMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                        {
                            Program.gBay[k].dCell[i, j].sFortyFive = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }

                //H_CELL
                index = 0;
                // The hold grid repeats the deck pattern with iHMaxRows by iHMaxTiers cells. Its
                // eight passes come in the order slot, reefer, high, guide, emt, across, twindeck,
                // danger, with twindeck in the place the deck gives to fortyfive.
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    Program.gBay[k].hCell = new CellInfo[Program.gShip.iHMaxRows, Program.gShip.iHMaxTiers];

                    index = 0;
                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j] = new CellInfo();
                            // The written cell codes depend on the slot, reefer and guide values
                            // of hold cells and on the slot, reefer and fortyfive values of deck
                            // cells.
                            Program.gBay[k].hCell[i, j].sSlot = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sReefer = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;
                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sHigh = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sGuide = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sEmt = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sAcross = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }

                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sTwindeck = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }
                index = 0;
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++)
                    {
                        for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                        {
                            Program.gBay[k].hCell[i, j].sDanger = strFileds[index++];

                        }
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }
               

                // Tanks take one line each, and the line length depends on the size of the tank's
                // volume table.
                Program.gTank = new TankInfo[Program.gShip.iNoTanks];
                index = 0;

                for (int k = 0; k < Program.gShip.iNoTanks; k++)
                {
                    Program.gTank[k]  = new TankInfo();

                    Program.gTank[k].sTkname=strFileds[0];
                    Program.gTank[k].sTkType=strFileds[1];
                    // tankNo must be a whole number, because Convert.ToInt32 on a string rejects a
                    // value with a decimal point.
                    Program.gTank[k].tankNo=Convert.ToInt32(strFileds[2]);
                    Program.gTank[k].fCapacity=float.Parse(strFileds[3]);
                    Program.gTank[k].fDensity=float.Parse(strFileds[4]);
                    Program.gTank[k].fAfFrame = float.Parse(strFileds[5]);

                    Program.gTank[k].fFrFrame=float.Parse(strFileds[6]);
                    Program.gTank[k].iNoTkVol=Convert.ToInt32(strFileds[7]);
                    Program.gTank[k].fMidBtm = float.Parse(strFileds[8]);
                    Program.gTank[k].fMidTop = float.Parse(strFileds[9]);
                    Program.gTank[k].fMidPrt = float.Parse(strFileds[10]);
                    Program.gTank[k].fMidStb=float.Parse(strFileds[11]);
                    Program.gTank[k].fMxLcg=float.Parse(strFileds[12]);
                    Program.gTank[k].fMxTcg=float.Parse(strFileds[13]);
                    Program.gTank[k].fMxVcg=float.Parse(strFileds[14]);
                    Program.gTank[k].fMxFsm=float.Parse(strFileds[15]);
                    // The six table arrays are sized to iNoTkVol even when it is 0, so tanks
                    // without a table get empty arrays rather than null.
                    Program.gTank[k].fVolume = new float[Program.gTank[k].iNoTkVol];
                    Program.gTank[k].fLevel = new float[Program.gTank[k].iNoTkVol];
                    Program.gTank[k].fVcg = new float[Program.gTank[k].iNoTkVol];
                    Program.gTank[k].fTcg = new float[Program.gTank[k].iNoTkVol];
                    Program.gTank[k].fLcg = new float[Program.gTank[k].iNoTkVol];
                    Program.gTank[k].fFsm = new float[Program.gTank[k].iNoTkVol];
                    if (Program.gTank[k].iNoTkVol > 0)
                    {
                        // Volume table entries start at field 16, with six fields per entry:
                        // level, volume, lcg, vcg, tcg and fsm.
                        index = 16;
                        // Example: with iNoTkVol of 3, the entries use fields 16 to 33, so the
                        // tank line must hold at least 34 fields.
                        for (int i = 0; i < Program.gTank[k].iNoTkVol; i++)
                        {
                            Program.gTank[k].fLevel[i]=float.Parse(strFileds[index++]);
                            Program.gTank[k].fVolume[i]=float.Parse(strFileds[index++]);
                            Program.gTank[k].fLcg[i]=float.Parse(strFileds[index++]);
                            Program.gTank[k].fVcg[i]=float.Parse(strFileds[index++]);
                            Program.gTank[k].fTcg[i]=float.Parse(strFileds[index++]);
                            Program.gTank[k].fFsm[i]=float.Parse(strFileds[index++]);

                        }
                    }

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                
                }

                index = 0;
                Program.gFrame = new FrameInfo[Program.gShip.iNoFrame];
                for (int k = 0; k < Program.gShip.iNoFrame; k++)
                {
                    Program.gFrame[k] = new FrameInfo();
                    // Frame numbers are padded to at least six characters, and longer ones stay
                    // whole.
                    Program.gFrame[k].sFmNo= strFileds[0].PadRight(6);
                    Program.gFrame[k].fDist=float.Parse(strFileds[1]);
                    // iNoBonj sets both array sizes and the number of pairs read from the same
                    // line.
                    Program.gFrame[k].iNoBonj=Convert.ToInt32(strFileds[2]);
                    Program.gFrame[k].fDraft = new float[Program.gFrame[k].iNoBonj];
                    Program.gFrame[k].fArea = new float[Program.gFrame[k].iNoBonj];
                    if (Program.gFrame[k].iNoBonj > 0)
                    {
                        // The draft and area pairs start at field 3.
                        index = 3;
                        // Example: with iNoBonj of 2, the pairs come from fields 3 and 4, then 5
                        // and 6, so the line needs at least 7 fields.
                        for (int i = 0; i < Program.gFrame[k].iNoBonj; i++)
                        {
                            Program.gFrame[k].fDraft[i] = float.Parse(strFileds[index++]);
                            Program.gFrame[k].fArea[i] = float.Parse(strFileds[index++]);
                        }
                    }

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }

                Program.gDeadWgt = new DeadWgtInfo[Program.gShip.iNoDeadWgt];

                for (int k = 0; k < Program.gShip.iNoDeadWgt; k++)
                {
                    Program.gDeadWgt[k]  = new DeadWgtInfo();

                    // Deadweight items take one line each with seven fields.
                    Program.gDeadWgt[k].sItem=strFileds[0];
                    Program.gDeadWgt[k].fWgt=float.Parse(strFileds[1]);
                    Program.gDeadWgt[k].fLcg=float.Parse(strFileds[2]);
                    Program.gDeadWgt[k].fTcg=float.Parse(strFileds[3]);
                    Program.gDeadWgt[k].fVcg=float.Parse(strFileds[4]);
                    Program.gDeadWgt[k].fAfFrame=float.Parse(strFileds[5]);
                    Program.gDeadWgt[k].fFrFrame=float.Parse(strFileds[6]);

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                
                }


                Program.gLgtWgt = new LgtWgtInfo[Program.gShip.iNoLgtWgt];

                for (int k = 0; k < Program.gShip.iNoLgtWgt; k++)
                {
                    Program.gLgtWgt[k] = new LgtWgtInfo();

                    // Lightweight items take one line each, and only the first four fields are
                    // read.
                    Program.gLgtWgt[k].fAfFrame = float.Parse(strFileds[0]);
                    Program.gLgtWgt[k].fFrFrame = float.Parse(strFileds[1]);
                    Program.gLgtWgt[k].fWgt = float.Parse(strFileds[2]);
                    Program.gLgtWgt[k].fLcg = float.Parse(strFileds[3]);

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }

                Program.gFlood = new FloodAngleInfo[Program.gShip.iNoFlood];
                index = 0;

                // All flood entries are read from the current line as pairs, continuing the index
                // across entries, and the line is advanced only once afterwards.
                for (int k = 0; k < Program.gShip.iNoFlood; k++)
                {
                    Program.gFlood[k] = new FloodAngleInfo();

                    Program.gFlood[k].fDisp=float.Parse(strFileds[index++]);
                    Program.gFlood[k].fAngle=float.Parse(strFileds[index++]);
                
                }

                // Because this read sits outside the loop, the flood line must be present even
                // when iNoFlood is 0. Example: an iNoFlood of 3 takes fields 0 to 5 as three
                // displacement and angle pairs.
                strLine = sr.ReadLine();
                strFileds = strLine.Split(',');


                index = 0;
                Program.gKn = new KnInfo[Program.gShip.iNoKnCurve];
                // Each KN entry takes nine fields from one shared line: a displacement followed by
                // eight angle values.
                for (int k = 0; k < Program.gShip.iNoKnCurve; k++)
                {
                    Program.gKn[k]  = new KnInfo();
                    // Example: the second curve reads its displacement from field 9 and its eight
                    // angles from fields 10 to 17.
                    Program.gKn[k].fDisp=float.Parse(strFileds[index++]);
                    for (int i = 0; i < 8; i++)
                    {
                        Program.gKn[k].fAngle[i]=float.Parse(strFileds[index++]);
                    }
                    
                
                }

                // As with the flood data, one line is consumed here even when iNoKnCurve is 0.
                strLine = sr.ReadLine();
                strFileds = strLine.Split(',');

                Program.gHydro = new HydroInfo[Program.gShip.iNoHydro];
                for (int k = 0; k < Program.gShip.iNoHydro; k++)
                {
                    Program.gHydro[k] = new HydroInfo();
                    // Hydrostatic rows take one line each and use exactly the first ten fields.
                    Program.gHydro[k].fDraft = float.Parse(strFileds[0]);
                    Program.gHydro[k].fDisp = float.Parse(strFileds[1]);
                    Program.gHydro[k].fVol = float.Parse(strFileds[2]);
                    Program.gHydro[k].fTpc = float.Parse(strFileds[3]);
                    Program.gHydro[k].fMtc = float.Parse(strFileds[4]);
                    Program.gHydro[k].fLcb = float.Parse(strFileds[5]);
                    Program.gHydro[k].fLcf = float.Parse(strFileds[6]);
                    Program.gHydro[k].fKb = float.Parse(strFileds[7]);
                    Program.gHydro[k].fKmt = float.Parse(strFileds[8]);
                    Program.gHydro[k].fCb = float.Parse(strFileds[9]);

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                
                }

                Program.gBlkHead = new BlkHeadInfo[Program.gShip.iNoBlkHead];
                for (int k = 0; k < Program.gShip.iNoBlkHead; k++)
                {
                    Program.gBlkHead[k] = new BlkHeadInfo();

                    // Bulkhead rows take one line each with thirteen fields: a frame label
                    // followed by twelve numbers.
                    Program.gBlkHead[k].sFmNo = strFileds[0];
                    Program.gBlkHead[k].fShrfSeaPos = float.Parse(strFileds[1]);
                    Program.gBlkHead[k].fShrfSeaNeg= float.Parse(strFileds[2]);
                    Program.gBlkHead[k].fShrFHbrPos = float.Parse(strFileds[3]);
                    Program.gBlkHead[k].fShrFHbrNeg = float.Parse(strFileds[4]);
                    Program.gBlkHead[k].fBmSeaPos = float.Parse(strFileds[5]);
                    Program.gBlkHead[k].fBmSeaNeg = float.Parse(strFileds[6]);
                    Program.gBlkHead[k].fBmHbrPos = float.Parse(strFileds[7]);
                    Program.gBlkHead[k].fBmHbrNeg = float.Parse(strFileds[8]);
                    Program.gBlkHead[k].fTmSeaPos = float.Parse(strFileds[9]);
                    Program.gBlkHead[k].fTmSeaNeg = float.Parse(strFileds[10]);
                    Program.gBlkHead[k].fTmHbrPos = float.Parse(strFileds[11]);
                    Program.gBlkHead[k].fTmHbrNeg = float.Parse(strFileds[12]);


                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                }

                // The first index selects one of two code sets, each with one entry per bay. All
                // of set 0's lines come first, then all of set 1's.
                Program.gImgdInfo = new IMDGInfo[2, Program.gShip.iNoBays];
                index = 0;
                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    Program.gImgdInfo[0, j] = new IMDGInfo();
                    index = 0;
                    Program.gImgdInfo[0, j].imdgCode = new string[30];
                    // Exactly 30 fields are taken from each line, and a line with fewer throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < 30; i++)
                    {
                        Program.gImgdInfo[0, j].imdgCode[i] = strFileds[index++];
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                for (int j = 0; j < Program.gShip.iNoBays; j++)
                {
                    Program.gImgdInfo[1, j] = new IMDGInfo();
                    index = 0;
                    Program.gImgdInfo[1, j].imdgCode = new string[30];
                    for (int i = 0; i < 30; i++)
                    {
                        Program.gImgdInfo[1, j].imdgCode[i] = strFileds[index++];
                    }
                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }
                

                Program.gCoverStat = new CoverStatus();
                // A freshly made CoverStatus decides which branch runs here. In both branches the
                // count is read from the current line and one line is consumed.
                if (Program.gCoverStat.iNoCoverSet > 0)
                {
                    Program.gCoverStat.iNoCoverSet = Convert.ToInt32(strFileds[0]);

                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');

                    // Each cover set takes one line with six fields, the last two parsed as
                    // numbers.
                    for (int i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
                    {
                        Program.gCoverStat.hchCoverSet[i] = new HatchCoverSet();
                        Program.gCoverStat.hchCoverSet[i].sSetName = strFileds[0];
                        Program.gCoverStat.hchCoverSet[i].sHtype = strFileds[1];
                        Program.gCoverStat.hchCoverSet[i].sBaySt = strFileds[2];
                        Program.gCoverStat.hchCoverSet[i].sBayFn = strFileds[3];
                        Program.gCoverStat.hchCoverSet[i].fRowSt = float.Parse(strFileds[4]);
                        Program.gCoverStat.hchCoverSet[i].fRowFn = float.Parse(strFileds[5]);

                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');

                    }
                }
                else
                    if (Program.gCoverStat.iNoCoverSet == 0)
                    {
                        // Only the count is stored here, and the line read next is treated as the
                        // start of the wind data.
                        Program.gCoverStat.iNoCoverSet = Convert.ToInt32(strFileds[0]);

                        strLine = sr.ReadLine();
                        strFileds = strLine.Split(',');
                    }

                // The wind section is the last one read. Like the others, its loop loads one more
                // line after each record, so the input needs a line after the last record read. At
                // end of file ReadLine returns null and Split throws.
                Program.gWind = new WindPF[Program.gShip.iNoWind];
                for (int i = 0; i < Program.gShip.iNoWind; i++)
                {
                    Program.gWind[i] = new WindPF();
                    Program.gWind[i].fDraft = float.Parse(strFileds[0]);
                    Program.gWind[i].sLwl = float.Parse(strFileds[1]);
                    Program.gWind[i].sWindArea = float.Parse(strFileds[2]);
                    Program.gWind[i].sHeellever = float.Parse(strFileds[3]);


                    strLine = sr.ReadLine();
                    strFileds = strLine.Split(',');
                }

                //CASP 头文件 
              
                string strFile = "CASP SHIP DEFINE FILE\r\n6.10 \r\n";    
                // The date stamp is eight digits followed by a fixed suffix and padding. \x1a ends
                // the header text.
                strFile += DateTime.Now.ToString("yyyyMMdd") + "-000" + "     \r\n\x1a" ;

                //一般船舶信息

                strFile += Program.gShip.sVCode + Program.gShip.sVName + Program.gShip.sCallsign + Program.gShip.sInmarsat + Program.gShip.sLloyd;
                // sVCode is appended without padding, so its length sets the position of every
                // later byte. Each float then takes four characters, which are its raw IEEE bytes.
                strFile += ToHexString2(Program.gShip.fLoa);
                strFile += ToHexString2(Program.gShip.fLbp);
                strFile += ToHexString2(Program.gShip.fVWidth);
                strFile += ToHexString2(Program.gShip.fVDepth);
                strFile += ToHexString2(Program.gShip.fTopHgt);
                strFile += ToHexString2(Program.gShip.fAntHgt);
                strFile += ToHexString2(Program.gShip.fVMaxDraft);
                strFile += ToHexString2(Program.gShip.fVDisp);
                strFile += "\0\0\0\0";
                // iDMaxRows and iHMaxRows are each written twice, with zero written beside the
                // second copies.
                strFile += ToHexString(Program.gShip.iDMaxRows);
                // ToHexString followed by a NUL forms a two-byte little-endian field. This layout
                // holds only for values below 256, since a larger value does not fit in the
                // one-byte character.
                strFile += "\0";
                strFile += ToHexString(Program.gShip.iHMaxRows);
                strFile += "\0";
                strFile += ToHexString(Program.gShip.iDMaxRows);
                strFile += "\0";
                strFile += ToHexString(0);
                strFile += "\0";
                strFile += ToHexString(Program.gShip.iHMaxRows);
                strFile += "\0";
                strFile += ToHexString(0);
                strFile += "\0";
                strFile += ToHexString(Program.gShip.iNoHatchs);
                strFile += "\0";
                strFile += ToHexString(Program.gShip.iBgHatch);
                strFile += "\0";
                strFile += ToHexString(Program.gShip.iNoBays);
                strFile += "\0";
                strFile += "\0\0";
                // The lightweight totals come from the header fields, not from the gLgtWgt records
                // read above.
                strFile += ToHexString2(Program.gShip.fLightWgt);
                strFile += ToHexString2(Program.gShip.fLightLcg);
                strFile += ToHexString2(Program.gShip.fLightVcg);
                strFile += ToHexString2(Program.gShip.fLightTcg);
                strFile += "\0\0\0\0";
                //stability
                strFile += ToHexString2(Program.gShip.fConstWgt);
                strFile += ToHexString2(Program.gShip.fConstLcg);
                strFile += ToHexString2(Program.gShip.fConstVcg);
                strFile += ToHexString2(Program.gShip.fConstTcg);

                strFile += "\0\0\0\0";
       
               // Pads with 308 NULs so the cell grid starts at a fixed position.
               for (int i = 0; i < 308; i++)
               {
                       strFile += "\0";
                   
               }

               // hh holds the current cell's code. i12 counts two-character entries across all
               // bays for the fill after the loop, and index1 counts them within one bay for that
               // bay's padding.
               Int32 hh = 0;
               Int32 i12 = 0;
               Int32 index1 = 0;

                // Each bay's block lists the hold tiers first and then the deck tiers, with 20 row
                // entries per tier. Example: 8 hold tiers and 6 deck tiers give 280 entries, so
                // 120 padding entries follow.
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                {
                    index1 = 0;
                    // i is the tier and j the row, so the grid is read as hCell[row, tier] while
                    // the output runs tier by tier.
                    for (int i = 0; i < Program.gBay[k].hTierInf.Length; i++)
                    {
                         for (int j = 0; j < 20; j++)
                         {
                             i12++;
                             index1++;
                             // Each bay record holds 20 row slots per hold tier, each two
                             // characters wide. Rows beyond iHMaxRows are zero-filled so every
                             // tier keeps the same width.
                             if (j > Program.gBay[k].hCell.GetLength(0) - 1)
                                 strFile += "\0" + "\0";
                             else
                             {
                                 // The first matching branch wins, so the order of these tests
                                 // sets which cell code is chosen. A blank slot with guide "X" and
                                 // a blank reefer gives 11. Without the blank reefer it gives 9,
                                 // with only a blank reefer it gives 3, and with only the blank
                                 // slot it gives 1. Any non-blank slot gives 0.
                                 if (Program.gBay[k].hCell[j, i].sSlot == " " && Program.gBay[k].hCell[j, i].sGuide == "X" && Program.gBay[k].hCell[j, i].sReefer == " ")
                                     hh = 11;
                                 else
                                     if (Program.gBay[k].hCell[j, i].sSlot == " " && Program.gBay[k].hCell[j, i].sGuide == "X")
                                         hh = 9;
                                     else
                                         if (Program.gBay[k].hCell[j, i].sSlot == " " && Program.gBay[k].hCell[j, i].sReefer == " ")
                                             hh = 3;
                                         else
                                             if (Program.gBay[k].hCell[j, i].sSlot == " ")
                                                 hh = 1;
                                             else
                                                 hh = 0;
                                 // The code is at most 11, so it always fits in the low byte of
                                 // the two-byte field.
                                 strFile += ToHexString(hh);
                                 strFile += "\0";
                             }
                         }
                     }

                    for (int i = 0; i < Program.gBay[k].dTierInf.Length; i++)
                    {
                        for (int j = 0; j < 20; j++)
                         {
                             i12++;
                             index1++;
                             // Also checks the tier bound, although dTierInf and dCell both use
                             // iDMaxTiers, so only the row check can take effect.
                             if (j > Program.gBay[k].dCell.GetLength(0) - 1 || i > Program.gBay[k].dCell.GetLength(1) - 1)
                                 strFile += "\0" + "\0";
                             else
                             {
                                 // As in the hold grid, branch order matters. Blank slot plus
                                 // blank reefer plus blank fortyfive gives 7, slot plus fortyfive
                                 // gives 5, slot plus reefer gives 3, slot alone gives 1, and
                                 // anything else gives 0.
                                 if (Program.gBay[k].dCell[j, i].sSlot == " " && Program.gBay[k].dCell[j, i].sReefer == " " && Program.gBay[k].dCell[j, i].sFortyFive == " ")
                                     hh = 7;
                                 else
                                     if (Program.gBay[k].dCell[j, i].sSlot == " " && Program.gBay[k].dCell[j, i].sFortyFive == " ")
                                         hh = 5;
                                     else
                                         if (Program.gBay[k].dCell[j, i].sSlot == " " && Program.gBay[k].dCell[j, i].sReefer == " ")
                                             hh = 3;
                                         else
                                             if (Program.gBay[k].dCell[j, i].sSlot == " ")
                                                 hh = 1;
                                             else
                                                 hh = 0;
                                 // Deck codes go up to 7 and fit in one byte, like the hold codes.
                                 strFile += ToHexString(hh);
                                 strFile += "\0";
                             }
                         }
                     }

                     // Pads each bay's cell block to 400 two-character entries, which is 800
                     // characters. i12 counts those entries across all bays for the section-wide
                     // fill that follows.
                     if (index1 < 400)
                     {
                         // If hold and deck tiers together exceed 20, index1 passes 400. No
                         // padding is then added, and this bay's block grows past 800 characters.
                         for (int g = 0; g < 400 - index1; g++)
                         {
                             i12++;
                             strFile += "\0" + "\0";
                         }
                     }
                 }
                 // Fills the cell section out to 60000 characters. Example: with 10 bays, i12 is
                 // 4000, so 52000 NULs follow. The loop runs zero times if the cells already
                 // exceed 60000.
                 for (int i = 0; i < 60000 - i12 * 2; i++)
                 {
                     // i12 counts entries, not characters, which is why it is doubled here.
                     strFile += "\0";
                 }

                 //bay情报
                 for (int i = 0; i < Program.gShip.iNoBays; i++)
                 {
                     // Each bay record is 144 characters: bay number 2, user number 4, hatch 2,
                     // cover count 2, two LCGs 4, hold tier count 2, 20 clearances 40, then 16
                     // NULs, 6 covers 24 and 48 NULs. The size holds only while bay and user
                     // numbers fit in 2 and 4 characters.
                     strFile += Program.gBay[i].sBayNo.PadRight(2);
                     strFile += Program.gBay[i].sUserNo.PadRight(4);
                     // sHatchNo must be an integer. It is also used as a one-based index into
                     // gHatch further down.
                     strFile += ToHexString(Convert.ToInt32(Program.gBay[i].sHatchNo));
                     strFile += "\0";
                     strFile += ToHexString(Program.gBay[i].iNoCovers);
                     strFile += "\0";
                     // Longitudinal positions are stored as hundredths in two bytes. Example:
                     // 45.67 gives 4567.
                     strFile += ToHexString4(Program.gBay[i].fLcgdeck * 100);
                     strFile += ToHexString4(Program.gBay[i].fLcghold * 100);
                     // Uses the length of hTierInf, which equals iHMaxTiers for every bay.
                     strFile += ToHexString(Program.gBay[i].hTierInf.Length);
                     strFile += "\0";

                     for (int j = 0; j < 20; j++)
                     {
                         // fHRowClr is reached through sHatchNo - 1, so a hatch number outside
                         // 1..iNoHatchs throws.
                         if (j > Program.gHatch[Convert.ToInt32(Program.gBay[i].sHatchNo) - 1].fHRowClr.Length - 1)
                             strFile += "\0" + "\0";
                         else
                             strFile += ToHexString4(Program.gHatch[Convert.ToInt32(Program.gBay[i].sHatchNo) - 1].fHRowClr[j] * 4 + 1);
                     }

                     for (int j = 0; j < 16; j++)
                     {
                         strFile += "\0";
                     }
                     for (int j = 0; j < 6; j++)
                     {
                         if (j < Program.gBay[i].iNoCovers)
                         {
                             // Cover start and end are scaled the same way, as value * 4 + 1
                             // rounded. Up to six covers fit, and any remaining entries are
                             // zero-filled.
                             strFile += ToHexString(Convert.ToInt32(Program.gBay[i].Cover[j].fSt * 4 + 1));
                             strFile += "\0";
                             strFile += ToHexString(Convert.ToInt32(Program.gBay[i].Cover[j].fFn * 4 + 1));
                             strFile += "\0";
                         }
                         else 
                         {
                             strFile += "\0" + "\0" + "\0" + "\0";
                         }
                     }
                     for (int j = 0; j < 48; j++)
                     {
                         strFile += "\0";
                     }
                 }


                 // The bay section is 144 characters per bay, padded to 10800, which is 75 bays
                 // times 144. With more than 75 bays no padding is added and the following offsets
                 // move.
                 for (int i = 0; i < 10800 - Program.gShip.iNoBays * 144; i++)
                 {
                     strFile += "\0";
                 }

                // Each hold record is 160 NULs followed by the hold number as a two-byte field.
                for (int k = 0; k < Program.gShip.iNoBays; k++)
                 {
                     for (int i = 0; i < 160; i++)
                     {
                         strFile += "\0";
                     }
                     // An empty hold number is written as 0, and any other value must parse as an
                     // integer.
                     strFile += ToHexString(Convert.ToInt32((Program.gBay[k].sHoldNo == "" ? "0" : Program.gBay[k].sHoldNo)));
                     strFile += "\0";
                 }

                 // The hold section uses 162 characters per bay, padded to 12150, which is 75 bays
                 // times 162.
                 for (int i = 0; i < 12150 - Program.gShip.iNoBays * 162; i++)
                 {
                     strFile += "\0";
                 }

                 string st = "";
                 for (int i = 0; i < Program.gShip.iNoBays; i++)
                 {
                     for (int j = 0; j < 25; j++)
                     {
                         // Only 25 of the 30 codes read per bay are written, each padded to three
                         // characters. The second IMDG set, gImgdInfo[1, ...], is not written.
                         st = (Program.gImgdInfo[0, i].imdgCode[j] == null ? "" : Program.gImgdInfo[0, i].imdgCode[j]);

                         // PadRight(3) fills short and empty codes with spaces. A code longer than
                         // three characters stays whole and moves everything after it.
                         strFile += st.PadRight(3);

                     }
                 }

                // The IMDG section uses 75 characters per bay (25 codes of 3), padded to 5625.
                for (int i = 0; i < 5625 - Program.gShip.iNoBays * 75; i++)
                 {
                     strFile += "\0";
                 }

                 //rowTier
                for (int j = 0; j < Program.gShip.iNoBays; j++)
                 {
                     // Each bay's name block holds 20 hold row names, 10 hold tier names, 10 deck
                     // tier names and 20 deck row names, two characters each. Tiers past the tenth
                     // are not named.
                     for (int i = 0; i < 20; i++)
                     {
                         // hRowInf[0] is an extra leading entry, so hold row names are taken from
                         // index 1 onwards.
                         if (i + 1 > Program.gBay[j].hRowInf.Length - 1)
                             strFile += "\0"+"\0";
                         else
                             strFile += Program.gBay[j].hRowInf[i + 1].sNo.PadRight(2);
                     }
                     // Hold tier names come from hTierInf starting at index 0, unlike hold rows,
                     // which skip index 0.
                     for (int i = 0; i < 10; i++)
                     {
                         if (i > Program.gBay[j].hTierInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += Program.gBay[j].hTierInf[i].sNo.PadRight(2);
                     }
                     for (int i = 0; i < 10; i++)
                     {
                         if (i > Program.gBay[j].dTierInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += Program.gBay[j].dTierInf[i].sNo.PadRight(2);
                     }
                     for (int i = 0; i < 20; i++)
                     {
                         if (i > Program.gBay[j].dRowInf.Length - 1)
                             strFile += "\0" + "\0";
                         else
                             strFile += Program.gBay[j].dRowInf[i].sNo.PadRight(2);
                     }
                 }

                 // The row and tier name section uses 120 characters per bay (60 names of 2),
                 // padded to 9000.
                 for (int i = 0; i < 9000 - Program.gShip.iNoBays * 120; i++)
                 {
                     strFile += "\0";
                 }


                 // Each bay writes seven two-byte tables in this order: hold tier VCG, deck row
                 // TCG and hold row TCG (each times 100), deck and hold stack weights, hold
                 // clearance, and cgclear. That makes 141 entries, or 282 characters per bay, with
                 // no per-bay padding.
                 for (int j = 0; j < Program.gShip.iNoBays; j++)
                 {
                     for (int i = 0; i <20; i++)
                     {
                         if (i > Program.gBay[j].hTierInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].hTierInf[i].fVcg * 100);
                     }

                     // TCG values can be negative. ToHexString4 then writes the low two bytes of
                     // the two's-complement int, so -1.50 gives -150, written as 6A then FF.
                     for (int i = 0; i <  20; i++)
                     {
                         if (i > Program.gBay[j].dRowInf.Length - 1)
                             strFile += "\0" + "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].dRowInf[i].fTcg * 100);
                     }

                     for (int i = 0; i < 20; i++)
                     {
                         if (i + 1 > Program.gBay[j].hRowInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].hRowInf[i + 1].fTcg * 100);
                     }

                     // Stack weights, clearances and cgclear are written unscaled and only
                     // rounded. Example: 30.4 becomes 30.
                     for (int i = 0; i < 20; i++)
                     {
                         if (i > Program.gBay[j].dRowInf.Length - 1)
                             strFile += "\0" + "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].dRowInf[i].fStkWgt);
                     }


                     for (int i = 0; i < 20; i++)
                     {
                         if (i + 1 > Program.gBay[j].hRowInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].hRowInf[i + 1].fStkWgt);
                     }

                     for (int i = 0; i < 20; i++)
                     {
                         if (i + 1 > Program.gBay[j].hRowInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].hRowInf[i + 1].fHclear);
                     }

                     // Writes 21 entries, covering hRowInf[0] through [20]. fCgclear exists for
                     // every index from 0 to iHMaxRows.
                     for (int i = 0; i < 21; i++)
                     {
                         if (i > Program.gBay[j].hRowInf.Length - 1)
                             strFile += "\0"+ "\0";
                         else
                             strFile += ToHexString4(Program.gBay[j].hRowInf[i].fCgclear);
                     }
                 }

                 // The + 1 means the padding stops one character short of 119226, leaving the
                 // string at 119225 characters before the cover block.
                 Int32 i3= strFile.ToString().Length + 1;

                 // If the string already has at least 119225 characters, the loop runs zero times
                 // and no fill is added.
                 for (int i = 0; i < 119226 - i3; i++)
                 {
                     strFile += "\0";
                 }

                 // Each cover record is 12 NULs and one type character. The character is 0 when
                 // the first cover's type is "O" and 1 for any other type. Only a bay's first
                 // cover is checked, and a bay without covers writes a NUL.
                 for (int k = 0; k < Program.gShip.iNoBays; k++)
                 {
                     for (int i = 0; i < 12; i++)
                     {
                         strFile += "\0";
                     }
                     if (Program.gBay[k].Cover.Length == 0)
                         strFile += "\0";
                     else
                         strFile += ToHexString((Program.gBay[k].Cover[0].sHtype == "O" ? 0 : 1));
                 }

                 // The cover section uses 13 characters per bay, padded to 975, followed by 800
                 // trailing NULs.
                 for (int i = 0; i < 975 - Program.gShip.iNoBays * 13; i++)
                 {
                     strFile += "\0";
                 }
                 for (int i = 0; i < 800; i++)
                 {
                     strFile += "\0";
                 }
                 
                // The reader is closed only on the success path. If an exception is thrown, only
                // the writer is disposed.
                sr.Close();
                // Writes the layout with one byte per character, so every offset in the file stays
                // fixed, plus a trailing newline.
                sw.WriteLine(strFile);

            }
            finally
            {
                // Runs on success and on failure, so the caller's culture is always put back.
                Thread.CurrentThread.CurrentCulture = prevCulture;
                // Disposing flushes the buffered text and closes the file. Until then the written
                // string may not all be on disk.
                if(sw!=null)
                sw.Dispose();
            }
           
        }
        /// <summary>
        /// Returns the value as a single character and does not convert it to hex text. The cast
        /// runs unchecked, so the catch is never reached for Int32 input. Values above 65535 are
        /// truncated to their low 16 bits.
        /// </summary>
        public Char ToHexString(Int32 nor)
        {

            try
            {
                // Example: 11 becomes the character with code 11, which the writer stores as the
                // byte 0B.
                return (char)(nor);
            }
            catch (Exception eo)
            {
                System.Windows.Forms.MessageBox.Show(eo.Message + "\r\n" + nor.ToString());

                return (char)1;
            }
        }
        /// <summary>
        /// Writes the four bytes of the float as characters, one character per byte value, so
        /// every byte from 0 to 255 is kept as is.
        /// </summary>
        public string ToHexString2(Single nor)
        {
            // BitConverter follows the machine's byte order, so on little-endian hardware the low
            // byte comes first. Example: 1.0f gives the bytes 00 00 80 3F.
            Byte[] bytesInt=BitConverter.GetBytes(nor);
            Encoding ascii = System.Text.Encoding.GetEncoding(28591);
            return ascii.GetString(bytesInt);
        }
        /// <summary>
        /// Returns the first byte of the ASCII encoding of nor as a char. ASCII encoding turns
        /// characters above 127 into '?', and an empty string throws IndexOutOfRangeException.
        /// </summary>
        public char ToHexString3(string nor)
        {
            Byte[] myByteArray=null;
            myByteArray = System.Text.Encoding.ASCII.GetBytes(nor);
            System.Text.Encoding.Default.GetBytes(nor);
            return (char)myByteArray[0];
        }
        /// <summary>
        /// Rounds to the nearest int (Convert.ToInt32 rounds halves to even) and keeps only the low
        /// two bytes, little-endian, as two characters. Values outside 0..65535 wrap. Example:
        /// 12.34 * 100 gives 1234, which is 0x04D2, written as D2 then 04.
        /// </summary>
        public string ToHexString4(float nor)
        {
            // Convert.ToInt32 throws OverflowException when the float is outside the int range.
            // The first two bytes are the low ones only on little-endian hardware.
            Byte[] bytesInt = BitConverter.GetBytes(Convert.ToInt32(nor));
            Encoding ascii = System.Text.Encoding.GetEncoding(28591);
            return ascii.GetString(bytesInt, 0, 2);
        }
    }
}
