/*
 * Loads a vessel definition from a comma-separated text file into the program's shared static
 * fields: Program.gGeneral, gVis, gBay, gHatch, gTank, gStability, gImdgInfo, gCoverStat and
 * gDmgCon. The public constructors create a new Program.gGeneral and call readGeneral. It parses
 * one header line of counts and dimensions, then reads each later section strictly in order, each
 * sized by counts read earlier, so a line's position alone says what it holds. After reading, it
 * works out per-hatch sub-bay data and the starting tier number. The internal constructor calls a
 * private overload instead, which parses the header into a throwaway General, skips forward by the
 * same section sizes and fills only a caller-supplied tank array. Both readers parse numbers under
 * the invariant culture and show any exception message in a message box instead of rethrowing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Threading;


namespace StowagePlanner.Classes
{
    /// <summary>
    /// Reads in data from files
    /// </summary>
    public class DataRead
    {
        /// <summary>
        /// Holds the route string given to the two-argument constructor. It stays empty for the
        /// other constructors, and neither reader method reads it.
        /// </summary>
        string sRut = "";

        /// <summary>
        /// With a null fileName the existing Program.gGeneral is kept and readGeneral is still
        /// called. The StreamReader then throws before anything is assigned, the catch shows the
        /// message, and the shared fields are left as they were.
        /// </summary>
        public DataRead(string fileName)
        {
            if (fileName != null)
                Program.gGeneral = new General();
            // This call must come after the General is created, because readGeneral writes every
            // header field straight into Program.gGeneral instead of creating its own.
            readGeneral(fileName);
        }

        /// <summary>
        /// Fills only the caller's tank array from another file. The header it reads goes into a
        /// local General and is discarded, so shared state is not changed. If fileName is null,
        /// tmpTank is left as it was.
        /// </summary>
        internal DataRead(string fileName, ref Tank[] tmpTank)
        {
            if (fileName != null)
            {
                General tmpGeneral = new General();
                // tmpTank is passed by ref so the overload can swap in a newly sized array. A file
                // whose header gives no tanks leaves the caller's array reference unchanged.
                readGeneral(fileName, ref tmpTank, tmpGeneral);
            }
        }

        /// <summary>
        /// Same as the single-argument form, but first keeps the route text in sRut.
        /// </summary>
        public DataRead(string fileName, string sRoute)  
        {
            if (fileName != null)
                Program.gGeneral = new General();
            // sRut is set before the read, so it holds the route even when the read fails and only
            // a message is shown.
            sRut = sRoute;
            readGeneral(fileName);
        }

        /// <summary>
        /// Reads the whole vessel file into the shared Program fields in one forward pass. It
        /// assumes Program.gGeneral is already set, which both public constructors do first. It
        /// assigns into Program.gCoverStat without creating it here. Because it is public, it can
        /// be called again to reload, and each section it reaches replaces the earlier data.
        /// </summary>
        public void readGeneral(string fileName)
        {
            CultureInfo prevCulture = Thread.CurrentThread.CurrentCulture;
            // Under the invariant culture, double.Parse, float.Parse and Convert.ToInt32 expect a
            // period as the decimal separator, so a value such as 12.5 parses the same whatever
            // the machine's regional setting. A comma could not serve as a decimal mark anyway,
            // because fields are split on commas.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // The reader is disposed when the section reads end. This happens before the hatch
                // and tier steps after the using block, which work only on the arrays already
                // built.
                using (StreamReader sr = new StreamReader(fileName))
                {
                    String line;
                    // n is the field cursor within the current line. Most sections reset it to 0
                    // before each new line, while the hatch-clearance and hatch-cover sections
                    // index fields on their own.
                    int n = 0;
                    line = sr.ReadLine();
                    // An empty file gives a null first line. The header block is then skipped, and
                    // every later section is sized by the counts already held in Program.gGeneral.
                    if (line != null)
                    {
                        // Every field on this header line is read by position, so its order
                        // defines the file format. Quotes are removed only from text fields.
                        Program.gGeneral.Ver = line.Split(',')[n++].Replace("\"", "");              //선박정보 프로그램 버전
                        Program.gGeneral.VCode = line.Split(',')[n++].Replace("\"", "");            //선박 코드
                        Program.gGeneral.VName = line.Split(',')[n++].Replace("\"", "");            //선박 이름
                        Program.gGeneral.CallSign = line.Split(',')[n++].Replace("\"", "") ;        //선박 CallSign
                        Program.gGeneral.Inmarsat = line.Split(',')[n++].Replace("\"", "");
                        Program.gGeneral.Lloyd = line.Split(',')[n++].Replace("\"", "");            //선박 호수
                        // Convert.ToInt32 on a string rejects a value with a decimal point such as
                        // 10.0, so the count and size fields must be whole numbers or the load
                        // stops with a FormatException.
                        Program.gGeneral.NoBays = Convert.ToInt32(line.Split(',')[n++]);            //층구분개수(선창단위로 layout 정보및 nobayh 정보)
                        Program.gGeneral.NoHatches = Convert.ToInt32(line.Split(',')[n++]);         //해치 개수
                        Program.gGeneral.DMaxRows = Convert.ToInt32(line.Split(',')[n++]);          //갑판 최대 행수
                        Program.gGeneral.HMaxRows = Convert.ToInt32(line.Split(',')[n++]);          //선창 최대 행수
                        Program.gGeneral.DMaxTiers = Convert.ToInt32(line.Split(',')[n++]);         //갑판 최대 열수
                        Program.gGeneral.HMaxTiers = Convert.ToInt32(line.Split(',')[n++]);         //선창 최대 열수
                        Program.gGeneral.BgHatch = Convert.ToInt32(line.Split(',')[n++]);
                        // Numeric fields must not be quoted. Quotes are stripped only from the
                        // text fields, so a quoted number reaches double.Parse with its quotes and
                        // fails.
                        Program.gGeneral.BgRefPos = double.Parse(line.Split(',')[n++]);
                        Program.gGeneral.Stemclr = double.Parse(line.Split(',')[n++]);              //Stem clearance for Cargo list
                        Program.gGeneral.Sternclr = double.Parse(line.Split(',')[n++]);             //Stern clearance for Cargo list         
                        Program.gGeneral.BnRule = line.Split(',')[n++].Replace("\"", "");           //BAY Naming Rule

                        Program.gGeneral.TopHgt = double.Parse(line.Split(',')[n++]);
                        Program.gGeneral.AntHgt = double.Parse(line.Split(',')[n++]);
                        Program.gGeneral.Loa = double.Parse(line.Split(',')[n++]);                  //Loa : length over all (In m)
                        Program.gGeneral.Lbp = double.Parse(line.Split(',')[n++]);                  //Lpp : length between perpendiculars (In m)
                        Program.gGeneral.VWidth = double.Parse(line.Split(',')[n++]);               //Width(Breadth) of vessel (In m)
                        Program.gGeneral.VDepth = double.Parse(line.Split(',')[n++]);               //Maximum depth of vessel (In m)
                        Program.gGeneral.VDisp = double.Parse(line.Split(',')[n++]);                //Displacement as when keel untrim (In ton)
                        Program.gGeneral.VMinDraft = double.Parse(line.Split(',')[n++]);            //Vessel 최소 운행 Draft(In m)
                        Program.gGeneral.VMaxDraft = double.Parse(line.Split(',')[n++]);            //Vessel 최대 운행 Draft(In m)
                        Program.gGeneral.ProHgt = double.Parse(line.Split(',')[n++]);
                        Program.gGeneral.ProDp = double.Parse(line.Split(',')[n++]);
                        Program.gGeneral.Proa = double.Parse(line.Split(',')[n++]);                 //기준적용할 Perpendicular 
                                                                                
                        Program.gGeneral.ProLa = double.Parse(line.Split(',')[n++]);                //Length of parallel mid body
                        Program.gGeneral.ProLm = double.Parse(line.Split(',')[n++]);                //Length of forward entrance
                        Program.gGeneral.ProLf = double.Parse(line.Split(',')[n++]);                //Length of afterbody

                        // Each count from NoFrame to NoWind sets the size of its own section later
                        // in the file. For most it is a number of lines. For NoFlood and NoKnCurve
                        // it is a number of groups packed onto a single line.
                        Program.gGeneral.NoFrame = Convert.ToInt32(line.Split(',')[n++]);           //Frame 정보 개수
                        Program.gGeneral.NoTanks = Convert.ToInt32(line.Split(',')[n++]);           //Tank 개수
                        Program.gGeneral.NoBlkHead = Convert.ToInt32(line.Split(',')[n++]);         //Structural  Bulkhead 개수
                        Program.gGeneral.NoLgtWgt = Convert.ToInt32(line.Split(',')[n++]);          //경하량 상세 개수
                        Program.gGeneral.NoDeadWgt = Convert.ToInt32(line.Split(',')[n++]);         //사용자 지정 무게 개수
                        Program.gGeneral.NoFlood = Convert.ToInt32(line.Split(',')[n++]);
                        Program.gGeneral.NoKnCurve = Convert.ToInt32(line.Split(',')[n++]);
                        Program.gGeneral.NoHydro = Convert.ToInt32(line.Split(',')[n++]);           //추가 정보 Hydro Table 개수
                        Program.gGeneral.NoWind = Convert.ToInt32(line.Split(',')[n++]);            //선폭 그래프용 리스트 개수 
                        Program.gGeneral.LightWgt = double.Parse(line.Split(',')[n++]);             //경하량
                        Program.gGeneral.LightLcg = double.Parse(line.Split(',')[n++]);             //Perpenducular에서의 Distance
                        Program.gGeneral.LightVcg = double.Parse(line.Split(',')[n++]);             //Keel에서의 Distance
                        Program.gGeneral.LightTcg = double.Parse(line.Split(',')[n++]);             //중심선에서의 Distance

                        // gVis is created inside the header block. When the first line is missing,
                        // the previous Visibility object stays in place.
                        Program.gVis = new Visibility();
                        Program.gVis.VPDist = double.Parse(line.Split(',')[n++]);                   // VP위치(선수기준)
                        Program.gVis.VPHeight = double.Parse(line.Split(',')[n++]);                 // VP높이(수면기준)
                        Program.gVis.FPFE = double.Parse(line.Split(',')[n++]);                     // FP or FE(수면기준)
                        Program.gVis.IMOReq = double.Parse(line.Split(',')[n++]);
                        Program.gVis.SuezReq = double.Parse(line.Split(',')[n++]);
                        Program.gVis.PanamaReq = double.Parse(line.Split(',')[n++]);

                        // Color definitions for Cell (Not Use)
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);

                        // The five values before Ak are parsed and their results dropped. A
                        // non-numeric value there still stops the load, and removing those parses
                        // would shift Ak and NoDmgCon onto the wrong fields.
                        Program.gGeneral.Ak = double.Parse(line.Split(',')[n++]);           //횡동요 감쇄상수
                        // NoDmgCon is the last header field, and the damage condition lines at the
                        // end of the file depend on it.
                        Program.gGeneral.NoDmgCon = int.Parse(line.Split(',')[n++]);
                    }


                    // From here on, every section is read line by line in this fixed order. A
                    // missing or extra line shifts every section after it.
                    Program.gBay = new BayInfo[Program.gGeneral.NoBays];                //층구분개수(모든층 Hold&Deck, Hold만,Deck만)
                    // The first pass only creates each BayInfo and sizes its arrays from the
                    // header. Nothing is read from the file in this loop.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        Program.gBay[n1] = new BayInfo();
                        // bidx stores the bay's own position in gBay, the same n1 index used for
                        // it throughout this method.
                        Program.gBay[n1].bidx = n1;
                        // The hold row and stacking arrays have HMaxRows + 1 entries, while cells
                        // have HMaxRows. The extra row slot only receives the Cgclear value.
                        Program.gBay[n1].HRowInf = new HoldRowInfo[Program.gGeneral.HMaxRows + 1];
                        Program.gBay[n1].HTierInf = new TierInfo[Program.gGeneral.HMaxTiers];
                        // Cell and container grids are indexed [row, tier]. Their entries stay
                        // null until the cell blocks below create CellInfo objects, and the HCntr
                        // entries are not filled anywhere in this method.
                        Program.gBay[n1].HCell = new CellInfo[Program.gGeneral.HMaxRows, Program.gGeneral.HMaxTiers];
                        Program.gBay[n1].HCntr = new Cntr[Program.gGeneral.HMaxRows, Program.gGeneral.HMaxTiers];
                        Program.gBay[n1].HStkWgt = new StackingWeight[Program.gGeneral.HMaxRows + 1];

                        // Deck arrays exist only when both deck dimensions are nonzero. Otherwise
                        // the deck fields stay null.
                        if (Program.gGeneral.DMaxTiers != 0 && Program.gGeneral.DMaxRows != 0)
                        {
                            Program.gBay[n1].DRowInf = new DeckRowInfo[Program.gGeneral.DMaxRows];
                            Program.gBay[n1].DTierInf = new TierInfo[Program.gGeneral.DMaxTiers];
                            Program.gBay[n1].DCell = new CellInfo[Program.gGeneral.DMaxRows, Program.gGeneral.DMaxTiers];
                            Program.gBay[n1].DCntr = new Cntr[Program.gGeneral.DMaxRows, Program.gGeneral.DMaxTiers];
                            Program.gBay[n1].DStkWgt = new StackingWeight[Program.gGeneral.DMaxRows];
                        }
                    }
                    // StackingWeight slots are filled in a second pass, after every bay's arrays
                    // exist.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        // The null check covers bays whose deck arrays were not created. A
                        // zero-length array also skips the fill.
                        if (Program.gBay[n1].DStkWgt != null && Program.gBay[n1].DStkWgt.Length > 0)
                        {
                            for (int j = 0; j < Program.gBay[n1].DStkWgt.Length; j++)
                                Program.gBay[n1].DStkWgt[j] = new StackingWeight();
                        }

                        if (Program.gBay[n1].HStkWgt != null && Program.gBay[n1].HStkWgt.Length > 0)
                        {
                            // Every hold slot, including the spare last one, gets its own
                            // StackingWeight, so no index from 0 to HMaxRows is left null.
                            for (int j = 0; j < Program.gBay[n1].HStkWgt.Length; j++)
                                Program.gBay[n1].HStkWgt[j] = new StackingWeight();
                        }
                    }

                    // Each hatch uses one line with seven positional fields.
                    Program.gHatch = new HatchInfo[Program.gGeneral.NoHatches];     //해치 개수
                    // n is reset for each hatch so that every hatch line is read from field 0.
                    for (int n1 = 0; n1 < Program.gGeneral.NoHatches; n1++)
                    {
                        n = 0;
                        Program.gHatch[n1] = new HatchInfo();
                        // If the file ends early, ReadLine returns null and the following Split
                        // throws NullReferenceException. This applies to every section, and the
                        // load then ends through the catch with the sections read so far already
                        // stored.
                        line = sr.ReadLine();
                        Program.gHatch[n1].DmaxTr = Convert.ToInt32(line.Split(',')[n++]);          //갑판
                        Program.gHatch[n1].DbRow = Convert.ToInt32(line.Split(',')[n++]);
                        Program.gHatch[n1].DeRow = Convert.ToInt32(line.Split(',')[n++]);
                        Program.gHatch[n1].HmaxTr = Convert.ToInt32(line.Split(',')[n++]);          //선창
                        Program.gHatch[n1].HbRow = Convert.ToInt32(line.Split(',')[n++]);
                        Program.gHatch[n1].HeRow = Convert.ToInt32(line.Split(',')[n++]);
                        // Derrick is the only text field on a hatch line and the only one on it
                        // with quotes removed.
                        Program.gHatch[n1].Derrick = line.Split(',')[n++].Replace("\"", "");        //Deck Equipment 
                    }
                    // HRowClr holds exactly HMaxRows values per hatch, without the spare slot that
                    // the bay hold-row arrays have.
                    for (int n1 = 0; n1 < Program.gGeneral.NoHatches; n1++)
                        Program.gHatch[n1].HRowClr = new float[Program.gGeneral.HMaxRows];

                    // Each hatch has HMaxRows single-value lines for row clearance, and only the
                    // first field of each is used.
                    for (int n1 = 0; n1 < Program.gGeneral.NoHatches; n1++)
                    {
                        // Example: 2 hatches with HMaxRows 10 use 20 lines here, with all ten of
                        // hatch 0's rows coming before hatch 1's.
                        for (int j = 0; j < Program.gGeneral.HMaxRows; j++)
                        {
                            line = sr.ReadLine();
                            // Any fields after the first on a clearance line are ignored.
                            Program.gHatch[n1].HRowClr[j] = float.Parse(line.Split(',')[0]);
                        }
                    }

                    // Each bay has one line with twelve positional fields. NoCovers, read here,
                    // decides how cover lines are parsed below.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        // Bay lines come in bay order, so the n-th bay line fills gBay[n], the
                        // same bay the first pass created at that index.
                        line = sr.ReadLine();
                        Program.gBay[n1].HatchNo = line.Split(',')[n++].Replace("\"", "");      //해치번호
                        Program.gBay[n1].BayNo = line.Split(',')[n++].Replace("\"", "");        //베이번호
                        Program.gBay[n1].HoldNo = line.Split(',')[n++].Replace("\"", "");       //Hold 번호
                        Program.gBay[n1].Lcgdeck = double.Parse(line.Split(',')[n++]);          //PP로부터 Bay의 Deck부분의 TIER LCG기준 거리
                        Program.gBay[n1].Lcghold = double.Parse(line.Split(',')[n++]);          //PP로부터 Bay의 Hold부분의 TIER LCG기준 거리
                        Program.gBay[n1].Size = line.Split(',')[n++].Replace("\"", "");         //40ft, 20ft ...
                        Program.gBay[n1].UserNo = line.Split(',')[n++].Replace("\"", "");       //사용자에게 보여지는 BAY 명칭
                        Program.gBay[n1].DAfFrame = float.Parse(line.Split(',')[n++]);          //DECK Tier 기준점.
                        Program.gBay[n1].DFrFrame = float.Parse(line.Split(',')[n++]);
                        Program.gBay[n1].HAfFrame = float.Parse(line.Split(',')[n++]);          //Hold Tier 기준점.
                        Program.gBay[n1].HFrFrame = float.Parse(line.Split(',')[n++]);
                        Program.gBay[n1].NoCovers = int.Parse(line.Split(',')[n++]);            //Hacht Cover의 개수
                    }

                    // A bay whose NoCovers is zero or negative keeps Cover null, and the cover
                    // loop below writes nothing into it.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        if (Program.gBay[n1].NoCovers >= 1)
                            Program.gBay[n1].Cover = new HatchCover[Program.gBay[n1].NoCovers];
                    }

                    // Every bay has one cover line, even a bay with no covers, so the line count
                    // stays in step. Each cover uses three fields (type, start, end), so cover j
                    // starts at field 3j.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        line = sr.ReadLine();
                        // Example: with NoCovers 2, fields 0 to 2 fill cover 0 and fields 3 to 5
                        // fill cover 1. Any fields beyond 3 times NoCovers are ignored.
                        int i2 = 0;
                        for (int j = 0; j < Program.gBay[n1].NoCovers; j++)
                        {
                            Program.gBay[n1].Cover[j] = new HatchCover();
                            Program.gBay[n1].Cover[j].Htype = line.Split(',')[i2++].Replace("\"", "");
                            // St and Fn are parsed as float, so a cover line whose text and
                            // numbers are out of order throws FormatException.
                            Program.gBay[n1].Cover[j].St = float.Parse(line.Split(',')[i2++]);
                            Program.gBay[n1].Cover[j].Fn = float.Parse(line.Split(',')[i2++]);
                        }
                    }


                    // Deck rows take DMaxRows lines per bay, bay after bay.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)    //Bay개수만큼 선창번호행 정보 읽음
                    {
                        // This loop indexes DRowInf, so it needs the deck arrays created in the
                        // first pass whenever DMaxRows is above zero. With DMaxRows 0 it reads no
                        // lines at all.
                        for (int i2 = 0; i2 < Program.gGeneral.DMaxRows; i2++)
                        {
                            n = 0;
                            line = sr.ReadLine();

                            Program.gBay[n1].DRowInf[i2] = new DeckRowInfo();
                            // Row labels are trimmed after their quotes are removed. The bay text
                            // fields above only have their quotes removed.
                            Program.gBay[n1].DRowInf[i2].No = line.Split(',')[n++].Replace("\"", "").Trim();
                            Program.gBay[n1].DRowInf[i2].Tcg = double.Parse(line.Split(',')[n++]);
                            Program.gBay[n1].DRowInf[i2].StkWgt = float.Parse(line.Split(',')[n++]);
                        }
                    }

                    // All HoldRowInfo objects, including the spare one, are created before the
                    // reads that fill them.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        // The <= bound creates HMaxRows + 1 objects, matching the size given to
                        // HRowInf in the first pass, so the spare entry exists before Cgclear is
                        // written to it.
                        for (int i2 = 0; i2 <= Program.gGeneral.HMaxRows; i2++)
                        {
                            Program.gBay[n1].HRowInf[i2] = new HoldRowInfo();
                        }
                    }
                    // HOLD 
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        // Only the first HMaxRows entries get row lines from the file. The spare
                        // last entry keeps its defaults apart from Cgclear.
                        for (int i2 = 0; i2 < Program.gGeneral.HMaxRows; i2++)
                        {
                            n = 0;
                            line = sr.ReadLine();
                            Program.gBay[n1].HRowInf[i2].No = line.Split(',')[n++].Replace("\"", "").Trim();
                            Program.gBay[n1].HRowInf[i2].Tcg = double.Parse(line.Split(',')[n++]);
                            // A hold row line has four fields, one more than a deck row line, and
                            // the extra one is Hclear, third in the order.
                            Program.gBay[n1].HRowInf[i2].Hclear = float.Parse(line.Split(',')[n++]);
                            Program.gBay[n1].HRowInf[i2].StkWgt = float.Parse(line.Split(',')[n++]);
                        }
                    }

                    //Hold Info 읽기 Line2
                    n = 0;
                    line = sr.ReadLine();
                    // One line carries Cgclear for every bay, HMaxRows + 1 values per bay, bay
                    // after bay. The extra value per bay lands in the spare last HRowInf entry.
                    // Example: 3 bays with HMaxRows 10 need 33 fields, and bay 1 row 0 is field
                    // 11.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                        for (int i2 = 0; i2 <= Program.gGeneral.HMaxRows; i2++)
                            Program.gBay[n1].HRowInf[i2].Cgclear = float.Parse(line.Split(',')[n++]);

                    //갑판층정보
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        // Each bay gets DMaxTiers deck tier lines. tierNoCount and the start-tier
                        // step after the read call Trim on these labels, which works because every
                        // stored label comes from a Split field and so is never null.
                        for (int i2 = 0; i2 < Program.gGeneral.DMaxTiers; i2++)
                        {
                            n = 0;
                            line = sr.ReadLine();

                            // Each TierInfo is created right before it is filled, unlike the hold
                            // rows, which are all created in advance.
                            Program.gBay[n1].DTierInf[i2] = new TierInfo();

                            Program.gBay[n1].DTierInf[i2].No = line.Split(',')[n++].Replace("\"", "").Trim();
                            Program.gBay[n1].DTierInf[i2].Vcg = double.Parse(line.Split(',')[n++]);
                        }
                    }

                    //선창층정보
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        for (int i2 = 0; i2 < Program.gGeneral.HMaxTiers; i2++)
                        {
                            n = 0;
                            line = sr.ReadLine();

                            // Hold tier lines follow all the deck tier lines, HMaxTiers per bay,
                            // in bay order.
                            Program.gBay[n1].HTierInf[i2] = new TierInfo();
                            Program.gBay[n1].HTierInf[i2].No = line.Split(',')[n++].Replace("\"", "").Trim();
                            Program.gBay[n1].HTierInf[i2].Vcg = double.Parse(line.Split(',')[n++]);
                        }
                    }

                    #region 갑판 Cell
                    // Each deck cell attribute takes one line per bay, with cells laid out row by
                    // row, so a cell's field is i * DMaxTiers + j. Example: DMaxTiers 8 puts row 2
                    // tier 3 at field 19. This block must run first because it creates the
                    // CellInfo objects that the later attribute blocks fill in.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        // Example: with DMaxRows 10 and DMaxTiers 8, each deck attribute line must
                        // hold 80 fields, and one bay's deck grid takes eight such lines, one for
                        // each attribute.
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j] = new CellInfo();
                                // Cell attribute values are stored exactly as split, with no quote
                                // removal or trimming, unlike the row and tier labels.
                                Program.gBay[n1].DCell[i, j].Slot = line.Split(',')[n++];
                            }
                        }
                    }

                    // Reefer, High, Guide, Emt, Across, Danger and FortyFive each follow the Slot
                    // pattern in this order, one line per bay. Swapping two blocks would silently
                    // assign each attribute the other's values.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].Reefer = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].High = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].Guide = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].Emt = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].Across = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].Danger = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();

                        for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                            {
                                Program.gBay[n1].DCell[i, j].FortyFive = line.Split(',')[n++];
                            }
                        }
                    }

                    #endregion 45

                    #region 선창 Cell
                    // Hold cells use the same layout: one line per bay per attribute, field i *
                    // HMaxTiers + j. This block creates the CellInfo objects, so it must come
                    // before the other hold attribute blocks.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        // Example: HMaxRows 10 and HMaxTiers 9 give 90 fields on every hold
                        // attribute line, with row 1 tier 0 at field 9.
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j] = new CellInfo();
                                Program.gBay[n1].HCell[i, j].Slot = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j].Reefer = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j].High = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j].Guide = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j].Emt = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j].Across = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                // Only hold cells carry Twindeck, and only deck cells carry
                                // FortyFive. Each side still uses eight attribute lines per bay,
                                // which the skip counts in the tank-only reader depend on.
                                Program.gBay[n1].HCell[i, j].Twindeck = line.Split(',')[n++];
                            }
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                            {
                                Program.gBay[n1].HCell[i, j].Danger = line.Split(',')[n++];
                            }
                        }
                    }
                    #endregion


                    //////////
                    // TANK //
                    /////////
                    if (Program.gGeneral.NoTanks > 0)
                    {
                        // Each tank takes one line. gTank is replaced only when the count is
                        // positive, otherwise the earlier array is kept.
                        Program.gTank = new Tank[Program.gGeneral.NoTanks];
                        for (int i = 0; i < Program.gGeneral.NoTanks; i++)
                        {
                            // Tank lines begin directly after the last hold Danger line.
                            n = 0;
                            line = sr.ReadLine();
                            Program.gTank[i] = new Tank();

                            Program.gTank[i].Tkname = line.Split(',')[n++].Replace("\"", "");           //탱크 이름
                            Program.gTank[i].TkType = line.Split(',')[n++].Replace("\"", "");           //탱크 종류
                            Program.gTank[i].tankNo = int.Parse(line.Split(',')[n++]);             //탱크 번호
                            Program.gTank[i].Capacity = double.Parse(line.Split(',')[n++]);
                            Program.gTank[i].Density = double.Parse(line.Split(',')[n++]);             //밀도
                            Program.gTank[i].AfFrame = float.Parse(line.Split(',')[n++]);              //Tank LCG 기준 FRAME 1
                            Program.gTank[i].FrFrame = float.Parse(line.Split(',')[n++]);              //Tank LCG 기준 FRAME 1
                            // NoTkVol is the number of six-value level steps that follow on this
                            // same line.
                            Program.gTank[i].NoTkVol = Convert.ToInt32(line.Split(',')[n++]);           //Volume Iteration 개수

                            Program.gTank[i].MidBtm = double.Parse(line.Split(',')[n++]);                //Lcg와 Vcg가 만나는 점의 Vcg값
                            Program.gTank[i].MidTop = double.Parse(line.Split(',')[n++]);
                            Program.gTank[i].MidPrt = double.Parse(line.Split(',')[n++]);                //Lcg와 Tcg가 만나는 점의 Lcg 값
                            Program.gTank[i].MidStb = double.Parse(line.Split(',')[n++]);

                            Program.gTank[i].MxLcg = double.Parse(line.Split(',')[n++]);               //Lcg 최대값
                            Program.gTank[i].MxTcg = double.Parse(line.Split(',')[n++]);               //Tcg 최대값
                            Program.gTank[i].MxVcg = double.Parse(line.Split(',')[n++]);               //Vcg 최대값
                            Program.gTank[i].MxFsm = double.Parse(line.Split(',')[n++]);               //Fsm 최대값

                            // The drawing coordinates are copies of the midship bounds, narrowed
                            // to float.
                            Program.gTank[i].x1 = (float)Program.gTank[i].MidBtm;
                            Program.gTank[i].y1 = (float)Program.gTank[i].MidPrt;

                            Program.gTank[i].x2 = (float)Program.gTank[i].MidTop;
                            Program.gTank[i].y2 = (float)Program.gTank[i].MidStb;

                            // With NoTkVol 0, the Level, Volume, Lcg, Vcg, Tcg and Fsm arrays are
                            // not created here, and only the 16 fixed fields are read from the
                            // line.
                            if (Program.gTank[i].NoTkVol > 0)
                            {
                                Program.gTank[i].Level = new Double[Program.gTank[i].NoTkVol];
                                Program.gTank[i].Volume = new Double[Program.gTank[i].NoTkVol];
                                Program.gTank[i].Lcg = new Double[Program.gTank[i].NoTkVol];
                                Program.gTank[i].Vcg = new Double[Program.gTank[i].NoTkVol];
                                Program.gTank[i].Tcg = new Double[Program.gTank[i].NoTkVol];
                                Program.gTank[i].Fsm = new Double[Program.gTank[i].NoTkVol];

                                // The level table sits on the same line as the tank header, after
                                // 16 fixed fields, with six values per step. Step j starts at
                                // field 16 + 6j. Example: NoTkVol 4 needs 40 fields.
                                for (int j = 0; j < Program.gTank[i].NoTkVol; j++)
                                {
                                    Program.gTank[i].Level[j] = double.Parse(line.Split(',')[n++]);
                                    Program.gTank[i].Volume[j] = double.Parse(line.Split(',')[n++]);
                                    Program.gTank[i].Lcg[j] = double.Parse(line.Split(',')[n++]);
                                    Program.gTank[i].Vcg[j] = double.Parse(line.Split(',')[n++]);
                                    Program.gTank[i].Tcg[j] = double.Parse(line.Split(',')[n++]);
                                    Program.gTank[i].Fsm[j] = double.Parse(line.Split(',')[n++]);
                                }
                            }

                            // A name starting with "$" sets the tank to 100 percent. Substring
                            // throws on an empty name, and the catch below then ends the load.
                            if (Program.gTank[i].Tkname.Substring(0, 1) == "$")
                            {
                                Program.gTank[i].VolumeP = 100;
                            }
                        }
                    }


                    /////////////
                    // Stability //
                    ////////////
                    Program.gStability = new Stability();

                    // Each frame takes one line. gFrame stays null when the count is zero.
                    if (Program.gGeneral.NoFrame > 0)
                    {
                        // gStability was replaced just above, so frame, weight and table arrays
                        // from a previously loaded file are dropped here, including those whose
                        // counts are now zero.
                        Program.gStability.gFrame = new FrameInfo[Program.gGeneral.NoFrame];
                        for (int n1 = 0; n1 < Program.gGeneral.NoFrame; n1++)
                        {
                            n = 0;
                            line = sr.ReadLine();
                            Program.gStability.gFrame[n1] = new FrameInfo();

                            Program.gStability.gFrame[n1].FmNo = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gFrame[n1].Dist = float.Parse(line.Split(',')[n++]);
                            // NoBonj is the number of draft and area pairs that follow on the same
                            // frame line.
                            Program.gStability.gFrame[n1].NoBonj = Convert.ToInt32(line.Split(',')[n++]);
                            if (Program.gStability.gFrame[n1].NoBonj > 0)
                            {
                                Program.gStability.gFrame[n1].Draft = new float[Program.gStability.gFrame[n1].NoBonj];
                                Program.gStability.gFrame[n1].Area = new float[Program.gStability.gFrame[n1].NoBonj];
                                // Draft/area pairs follow the three fixed fields, so pair j starts
                                // at field 3 + 2j.
                                for (int j = 0; j < Program.gStability.gFrame[n1].NoBonj; j++)
                                {
                                    // Example: NoBonj 4 reads fields 3 to 10, so that frame line
                                    // needs at least 11 fields.
                                    Program.gStability.gFrame[n1].Draft[j] = float.Parse(line.Split(',')[n++]);
                                    Program.gStability.gFrame[n1].Area[j] = float.Parse(line.Split(',')[n++]);
                                }
                            }
                        }
                    }

                    // gDeadWgt is always allocated, even with zero length. The other stability
                    // tables stay null when their count is zero.
                    Program.gStability.gDeadWgt = new DeadWgtInfo[Program.gGeneral.NoDeadWgt];

                    if (Program.gGeneral.NoDeadWgt > 0)
                    {
                        for (int n1 = 0; n1 < Program.gGeneral.NoDeadWgt; n1++)
                        {
                            n = 0;
                            line = sr.ReadLine();
                            Program.gStability.gDeadWgt[n1] = new DeadWgtInfo();

                            Program.gStability.gDeadWgt[n1].Item = line.Split(',')[n++].Replace("\"", "");
                            Program.gStability.gDeadWgt[n1].Wgt = float.Parse(line.Split(',')[n++]);
                            // Capa starts equal to the loaded weight.
                            Program.gStability.gDeadWgt[n1].Capa = Program.gStability.gDeadWgt[n1].Wgt;
                            // After Wgt the fields run Lcg, Tcg, Vcg and then the two frame
                            // values. Capa has no field of its own.
                            Program.gStability.gDeadWgt[n1].Lcg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gDeadWgt[n1].Tcg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gDeadWgt[n1].Vcg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gDeadWgt[n1].AfFrame = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gDeadWgt[n1].FrFrame = float.Parse(line.Split(',')[n++]);
                        }
                    }

                    if (Program.gGeneral.NoLgtWgt > 0)
                    {
                        // A light-weight line holds four values, the two frames first and then
                        // weight and Lcg.
                        Program.gStability.gLgtWgt = new LgtWgtInfo[Program.gGeneral.NoLgtWgt];
                        for (int n1 = 0; n1 < Program.gGeneral.NoLgtWgt; n1++)
                        {
                            n = 0;
                            line = sr.ReadLine();
                            Program.gStability.gLgtWgt[n1] = new LgtWgtInfo();

                            Program.gStability.gLgtWgt[n1].AfFrame = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gLgtWgt[n1].FrFrame = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gLgtWgt[n1].Wgt = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gLgtWgt[n1].Lcg = float.Parse(line.Split(',')[n++]);
                        }
                    }

                    if (Program.gGeneral.NoFlood > 0)
                    {
                        Program.gStability.gFlood = new FloodAngleInfo[Program.gGeneral.NoFlood];
                        n = 0;
                        // All flood-angle entries share one line as displacement/angle pairs, so
                        // entry k starts at field 2k.
                        line = sr.ReadLine();
                        for (int n1 = 0; n1 < Program.gGeneral.NoFlood; n1++)
                        {
                            Program.gStability.gFlood[n1] = new FloodAngleInfo();
                            // Example: NoFlood 3 reads fields 0 to 5, with Disp and Angle
                            // alternating, so the line needs six fields.
                            Program.gStability.gFlood[n1].Disp = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gFlood[n1].Angle = float.Parse(line.Split(',')[n++]);
                        }
                    }


                    if (Program.gGeneral.NoKnCurve > 0)
                    {
                        Program.gStability.gKn = new KnTable[Program.gGeneral.NoKnCurve];
                        n = 0;
                        // All KN entries share one line with nine fields each: a displacement and
                        // eight angle values. Entry k starts at field 9k. Angle is indexed without
                        // being allocated here, so KnTable must create it with at least eight
                        // slots.
                        line = sr.ReadLine();
                        for (int n1 = 0; n1 < Program.gGeneral.NoKnCurve; n1++)
                        {
                            Program.gStability.gKn[n1] = new KnTable();
                            Program.gStability.gKn[n1].Disp = float.Parse(line.Split(',')[n++]);
                            // With NoKnCurve 2, the second entry's Disp is field 9 and its angles
                            // are fields 10 to 17.
                            for (int j = 0; j < 8; j++)
                                Program.gStability.gKn[n1].Angle[j] = float.Parse(line.Split(',')[n++]);
                        }
                    }

                    if (Program.gGeneral.NoHydro > 0)
                    {
                        // Each hydrostatic row is one line of ten values in the fixed order shown,
                        // from Draft to Cb. Fields after the tenth are ignored.
                        Program.gStability.gHydro = new HydroInfo[Program.gGeneral.NoHydro];
                        for (int n1 = 0; n1 < Program.gGeneral.NoHydro; n1++)
                        {
                            n = 0;
                            line = sr.ReadLine();

                            Program.gStability.gHydro[n1] = new HydroInfo();
                            Program.gStability.gHydro[n1].Draft = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Disp = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Vol = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Tpc = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Mtc = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Lcb = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Lcf = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Kb = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Kmt = double.Parse(line.Split(',')[n++]);
                            Program.gStability.gHydro[n1].Cb = double.Parse(line.Split(',')[n++]);
                        }
                    }

                    if (Program.gGeneral.NoBlkHead > 0)
                    {
                        // Each bulkhead line has the frame number followed by twelve values in
                        // groups of four for Shrf, Bm and Tm. Within each group the order is Sea
                        // Pos, Sea Neg, Hbr Pos, Hbr Neg.
                        Program.gStability.gBlkHead = new BlkHeadInfo[Program.gGeneral.NoBlkHead];
                        for (int n1 = 0; n1 < Program.gGeneral.NoBlkHead; n1++)
                        {
                            n = 0;
                            line = sr.ReadLine();

                            Program.gStability.gBlkHead[n1] = new BlkHeadInfo();
                            Program.gStability.gBlkHead[n1].FmNo = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].ShrfSeaPos = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].ShrfSeaNeg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].ShrFHbrPos = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].ShrFHbrNeg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].BmSeaPos = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].BmSeaNeg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].BmHbrPos = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].BmHbrNeg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].TmSeaPos = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].TmSeaNeg = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].TmHbrPos = float.Parse(line.Split(',')[n++]);
                            Program.gStability.gBlkHead[n1].TmHbrNeg = float.Parse(line.Split(',')[n++]);
                        }
                    }

                    //IMDG 읽기
                    Program.gImdgInfo = new IMDGInfo[2, Program.gGeneral.NoBays];
                    // Row 0 of gImdgInfo reads NoBays lines, and then row 1 reads another NoBays
                    // lines. All of row 0's lines therefore come before any of row 1's.
                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        Program.gImdgInfo[0, n1] = new IMDGInfo();
                        // Every line must supply exactly 30 leading codes, whatever its content.
                        // The codes are kept as raw split text, and a line with fewer fields
                        // throws.
                        Program.gImdgInfo[0, n1].NoImdg = 30;
                        Program.gImdgInfo[0, n1].ImdgCode = new string[30];
                        n = 0;
                        line = sr.ReadLine();

                        for (int j = 0; j < 30; j++)
                        {
                            Program.gImdgInfo[0, n1].ImdgCode[j] = line.Split(',')[n++];
                        }
                    }

                    for (int n1 = 0; n1 < Program.gGeneral.NoBays; n1++)
                    {
                        // Row 1 is built the same way as row 0, from the second block of per-bay
                        // lines.
                        Program.gImdgInfo[1, n1] = new IMDGInfo();
                        Program.gImdgInfo[1, n1].NoImdg = 30;
                        Program.gImdgInfo[1, n1].ImdgCode = new string[30];
                        n = 0;
                        line = sr.ReadLine();

                        for (int j = 0; j < 30; j++)
                        {
                            Program.gImdgInfo[1, n1].ImdgCode[j] = line.Split(',')[n++];
                        }
                    }


                    // The cover set count is alone on its own line and is parsed as a whole-line
                    // integer.
                    line = sr.ReadLine();

                    //Hatch Cover Set 정보
                    Program.gCoverStat.iNoCoverSet = int.Parse(line);
                    // A count of 0 yields an empty array rather than null, and the loop below then
                    // reads no lines.
                    Program.gCoverStat.hchCoverSet = new HatchCoverSet[Program.gCoverStat.iNoCoverSet];
                    if (Program.gCoverStat.iNoCoverSet > 0)
                    {
                        for (int n1 = 0; n1 < Program.gCoverStat.iNoCoverSet; n1++)
                        {
                            line = sr.ReadLine();
                            n = 0;
                            Program.gCoverStat.hchCoverSet[n1] = new HatchCoverSet();
                            // Set name, type and the two bay bounds stay raw strings. Only the two
                            // row bounds are parsed as numbers, so each set line needs six fields.
                            Program.gCoverStat.hchCoverSet[n1].sSetName = line.Split(',')[n++];
                            Program.gCoverStat.hchCoverSet[n1].sHtype = line.Split(',')[n++];
                            Program.gCoverStat.hchCoverSet[n1].sBaySt = line.Split(',')[n++];
                            Program.gCoverStat.hchCoverSet[n1].sBayFn = line.Split(',')[n++];
                            Program.gCoverStat.hchCoverSet[n1].fRowSt = double.Parse(line.Split(',')[n++]);
                            Program.gCoverStat.hchCoverSet[n1].fRowFn = double.Parse(line.Split(',')[n++]);

                        }
                    }


                    // Wind heeling data takes one line per entry, with draft, waterline length,
                    // area and lever.
                    Program.gStability.gWHeelMnt = new WindPF[Program.gGeneral.NoWind];
                    // gWHeelMnt is always allocated, with zero length when NoWind is 0. Example:
                    // NoWind 5 reads five lines of four numbers each.
                    for (int i = 0; i < Program.gGeneral.NoWind; i++)
                    {
                        n = 0;
                        line = sr.ReadLine();
                        Program.gStability.gWHeelMnt[i] = new WindPF();
                        Program.gStability.gWHeelMnt[i].Draft = double.Parse(line.Split(',')[n++]);
                        Program.gStability.gWHeelMnt[i].WLLen = double.Parse(line.Split(',')[n++]);
                        Program.gStability.gWHeelMnt[i].WArea = double.Parse(line.Split(',')[n++]);
                        Program.gStability.gWHeelMnt[i].HLever = double.Parse(line.Split(',')[n++]);
                    }


                    ///////////
                    // DamageCondition //
                    //////////

                    if (Program.gGeneral.NoDmgCon > 0)
                    {
                        // gDmgCon is replaced only when NoDmgCon is positive. Otherwise any
                        // earlier array is kept.
                        Program.gDmgCon = new DmgCon[Program.gGeneral.NoDmgCon];

                        for (int i = 0; i < Program.gGeneral.NoDmgCon; i++)
                        {

                            n = 0;
                            line = sr.ReadLine();
                            // A missing trailing line leaves that damage condition entry null
                            // instead of failing.
                            if (line != null)
                            {
                                // A line that exists but has fewer than two fields still throws,
                                // because only a missing line is tolerated here.
                                Program.gDmgCon[i] = new DmgCon();
                                Program.gDmgCon[i].Disp = double.Parse(line.Split(',')[n++]);
                                Program.gDmgCon[i].MinGM = double.Parse(line.Split(',')[n++]);
                            }
                        }
                    }


                }

                ///////////
                ////clac hatch subBayTier 
                //////////
                for (int i = 0; i < Program.gGeneral.NoHatches; i++)
                {
                    // This runs only after every section has been read and the reader closed, once
                    // per hatch, passing the hatch's index.
                    Program.gHatch[i].setSubBay(i);
                }
                // startTierNo comes from the first bay that has the most non-blank tier labels.
                // The strict comparison means a later bay with an equal count never replaces it.
                int k = 0;
                // Example: bay 0 with 5 labels sets k to 5, bay 1 with 7 raises it to 7 and reads
                // bay 1's first deck label, and bay 2 with 7 leaves it alone.
                for (int i = 0; i < Program.gGeneral.NoBays; i++)
                {
                    if (k < tierNoCount(i))
                    {
                        k = tierNoCount(i);
                        // When the leading bay's first deck label is blank, startTierNo keeps its
                        // previous value even though k has risen, so only a later bay with a
                        // strictly higher count can still set it.
                        if (Program.gBay[i].DTierInf[0].No.Trim() != "") //DTierInf[0].No가 Blank이면 Int32형 Parse 실패함
                        {
                            Program.startTierNo = int.Parse(Program.gBay[i].DTierInf[0].No);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception, from a missing file to a short line, shows only its message, and
                // the method then returns normally. Shared fields assigned before the failure keep
                // their new values, and the hatch and tier steps after the read do not run.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Restoring the culture in finally puts the caller's culture back whether parsing
                // finished or failed.
                Thread.CurrentThread.CurrentCulture = prevCulture;
            }
        }

        /// <summary>
        /// Tank lines are reached by skipping exactly as many lines as readGeneral consumes. Any
        /// change to the layout there must be mirrored here.
        /// </summary>
        private void readGeneral(string fileName, ref Tank[] tmpTank, General tmpGeneral)
        {
            // The invariant culture is set for the same reason as in the public reader and
            // restored in finally.
            CultureInfo prevCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    String line;
                    int n = 0;
                    line = sr.ReadLine();
                    if (line != null)
                    {
                        // Of these header values, only NoHatches, NoBays, NoTanks and the four row
                        // and tier maxima are used below. The rest are parsed into tmpGeneral,
                        // which is discarded afterward, though a malformed value among them still
                        // stops the read.
                        tmpGeneral.Ver = line.Split(',')[n++].Replace("\"", "");
                        tmpGeneral.VCode = line.Split(',')[n++].Replace("\"", "");
                        tmpGeneral.VName = line.Split(',')[n++].Replace("\"", "");
                        tmpGeneral.CallSign = line.Split(',')[n++].Replace("\"", "");
                        tmpGeneral.Inmarsat = line.Split(',')[n++].Replace("\"", "");
                        tmpGeneral.Lloyd = line.Split(',')[n++].Replace("\"", "");
                        tmpGeneral.NoBays = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoHatches = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.DMaxRows = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.HMaxRows = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.DMaxTiers = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.HMaxTiers = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.BgHatch = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.BgRefPos = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.Stemclr = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.Sternclr = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.BnRule = line.Split(',')[n++].Replace("\"", "");

                        tmpGeneral.TopHgt = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.AntHgt = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.Loa = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.Lbp = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.VWidth = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.VDepth = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.VDisp = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.VMinDraft = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.VMaxDraft = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.ProHgt = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.ProDp = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.Proa = double.Parse(line.Split(',')[n++]);

                        tmpGeneral.ProLa = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.ProLm = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.ProLf = double.Parse(line.Split(',')[n++]);

                        tmpGeneral.NoFrame = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoTanks = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoBlkHead = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoLgtWgt = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoDeadWgt = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoFlood = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoKnCurve = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoHydro = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.NoWind = Convert.ToInt32(line.Split(',')[n++]);
                        tmpGeneral.LightWgt = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.LightLcg = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.LightVcg = double.Parse(line.Split(',')[n++]);
                        tmpGeneral.LightTcg = double.Parse(line.Split(',')[n++]);                        

                        // Color definitions for Cell
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);
                        float.Parse(line.Split(',')[n++]);

                        tmpGeneral.Ak = double.Parse(line.Split(',')[n++]);

                        tmpGeneral.NoDmgCon = int.Parse(line.Split(',')[n++]);
                    }

                    // One line is skipped per hatch, matching the seven-field hatch lines,
                    // followed by HMaxRows clearance lines per hatch.
                    for (int i1 = 0; i1 < tmpGeneral.NoHatches; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoHatches; i1++)
                    {
                        for (int j = 0; j < tmpGeneral.HMaxRows; j++)
                            line = sr.ReadLine();
                    }

                    // These two loops skip the bay lines and then the cover lines, one of each per
                    // bay.
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    // DMaxRows deck row lines are skipped per bay, then HMaxRows hold row lines
                    // per bay, in the same order the public reader consumes them.
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                    {
                        for (int i2 = 0; i2 < tmpGeneral.DMaxRows; i2++)
                            line = sr.ReadLine();
                    }
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                    {
                        for (int i2 = 0; i2 < tmpGeneral.HMaxRows; i2++)
                            line = sr.ReadLine();
                    }

                    // This skips the single Cgclear line.
                    line = sr.ReadLine();

                    // DMaxTiers deck tier lines are skipped per bay, then HMaxTiers hold tier
                    // lines per bay.
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                    {
                        for (int i2 = 0; i2 < tmpGeneral.DMaxTiers; i2++)
                            line = sr.ReadLine();
                    }
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                    {
                        for (int i2 = 0; i2 < tmpGeneral.HMaxTiers; i2++)
                            line = sr.ReadLine();
                    }

                    // These sixteen skips match eight deck attribute lines and eight hold
                    // attribute lines per bay. The IMDG, cover and wind sections come after the
                    // tanks and are not needed here.
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();
                    for (int i1 = 0; i1 < tmpGeneral.NoBays; i1++)
                        line = sr.ReadLine();

                    // Tank lines are parsed the same way as in the public reader, with 16 fixed
                    // fields and then six values per level step. A file with no tanks leaves the
                    // caller's tmpTank untouched.
                    if (tmpGeneral.NoTanks > 0)
                    {
                        // The new array replaces the caller's reference through ref. The old array
                        // object is not changed.
                        tmpTank = new Tank[tmpGeneral.NoTanks];
                        for (int i = 0; i < tmpGeneral.NoTanks; i++)
                        {
                            n = 0;
                            line = sr.ReadLine();
                            tmpTank[i] = new Tank();

                            tmpTank[i].Tkname = line.Split(',')[n++].Replace("\"", "");
                            tmpTank[i].TkType = line.Split(',')[n++].Replace("\"", "");
                            tmpTank[i].tankNo = int.Parse(line.Split(',')[n++]);
                            tmpTank[i].Capacity = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].Density = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].AfFrame = float.Parse(line.Split(',')[n++]);
                            tmpTank[i].FrFrame = float.Parse(line.Split(',')[n++]);
                            tmpTank[i].NoTkVol = Convert.ToInt32(line.Split(',')[n++]);

                            tmpTank[i].MidBtm = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].MidTop = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].MidPrt = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].MidStb = double.Parse(line.Split(',')[n++]);

                            tmpTank[i].MxLcg = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].MxTcg = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].MxVcg = double.Parse(line.Split(',')[n++]);
                            tmpTank[i].MxFsm = double.Parse(line.Split(',')[n++]);

                            tmpTank[i].x1 = (float)tmpTank[i].MidBtm;
                            tmpTank[i].y1 = (float)tmpTank[i].MidPrt;

                            tmpTank[i].x2 = (float)tmpTank[i].MidTop;
                            tmpTank[i].y2 = (float)tmpTank[i].MidStb;

                            if (tmpTank[i].NoTkVol > 0)
                            {
                                tmpTank[i].Level = new Double[tmpTank[i].NoTkVol];
                                tmpTank[i].Volume = new Double[tmpTank[i].NoTkVol];
                                tmpTank[i].Lcg = new Double[tmpTank[i].NoTkVol];
                                tmpTank[i].Vcg = new Double[tmpTank[i].NoTkVol];
                                tmpTank[i].Tcg = new Double[tmpTank[i].NoTkVol];
                                tmpTank[i].Fsm = new Double[tmpTank[i].NoTkVol];

                                for (int j = 0; j < tmpTank[i].NoTkVol; j++)
                                {
                                    tmpTank[i].Level[j] = double.Parse(line.Split(',')[n++]);
                                    tmpTank[i].Volume[j] = double.Parse(line.Split(',')[n++]);
                                    tmpTank[i].Lcg[j] = double.Parse(line.Split(',')[n++]);
                                    tmpTank[i].Vcg[j] = double.Parse(line.Split(',')[n++]);
                                    tmpTank[i].Tcg[j] = double.Parse(line.Split(',')[n++]);
                                    tmpTank[i].Fsm[j] = double.Parse(line.Split(',')[n++]);
                                }
                            }

                            // An empty tank name makes Substring throw, and the catch reports it.
                            // By then tmpTank already refers to the new, partly filled array.
                            if (tmpTank[i].Tkname.Substring(0, 1) == "$")
                            {
                                tmpTank[i].VolumeP = 100;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only shown, so the internal constructor returns normally whether or
                // not the tanks were read.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = prevCulture;
            }
        }

        /// <summary>
        /// Counts the non-blank deck and hold tier labels of one bay.
        /// </summary>
        private int tierNoCount(int bidx)
        {
            // k adds up non-blank labels across deck and hold tiers together. Example: 3 non-blank
            // deck labels and 4 non-blank hold labels return 7.
            int k = 0;
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                // Trim needs each label to be non-null. This holds once both tier sections have
                // run, because every stored label is Split output.
                if (Program.gBay[bidx].DTierInf[i].No.Trim() != "")
                {
                    k++;
                }
            }

            for (int i = 0; i < Program.gGeneral.HMaxTiers; i++)
            {
                if (Program.gBay[bidx].HTierInf[i].No.Trim() != "")
                {
                    k++;
                }
            }
            return k;
        }

        /// <summary>
        /// Reads three bytes in R, G, B order and returns an opaque color.
        /// </summary>
        private System.Drawing.Color getLongColor(BinaryReader br)
        {
            System.Drawing.Color a;
            // Each byte becomes an int from 0 to 255, which is the range Color.FromArgb accepts
            // for each channel. The three bytes are consumed in order, so the reader advances by
            // exactly three bytes.
            int R = System.Convert.ToInt16(br.ReadByte());
            int G = System.Convert.ToInt16(br.ReadByte());
            int B = System.Convert.ToInt16(br.ReadByte());
            a = System.Drawing.Color.FromArgb(R, G, B);
            return a;
        }
    }
}
