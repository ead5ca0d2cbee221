/*
 * Computes container lashing loads for one bay, first for each deck row and then for each hold
 * row, and writes the per-tier worst cases back into the shared bay data. CalcLashing combines
 * ship dimensions, stability results, route factors and a table of load-case coefficients into
 * design accelerations. It turns these into per-container forces for every load case and sums
 * racking, shear, compression and lifting down each stack. On deck it then lowers them by the
 * share taken by lashing or a bridge. getLcfDefineRule supplies each coefficient, from a DataTable
 * fetched through LashingConst when one was loaded and from the built-in array otherwise.
 * CalcLashing also changes this instance's CntrHgt, df, GoM and yStack while it runs, and CntrHgt
 * keeps the last container's height between rows and calls.
 */
using System;
using System.Windows.Forms;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// Keeps only inputs, cached lookup tables and scratch values such as CntrHgt; every result of
    /// CalcLashing is written into Program.gBay rather than into fields of this class.
    /// </summary>
    class LashingKRNewRule2015
    {
        /// <summary>
        /// Overwritten at the start of CalcLashing, either from Program.gLashing.SimulGoM or from
        /// the stability result, so a value set here beforehand is not kept through a calculation.
        /// </summary>
        public double GoM = 0; // metacentric height (m)

        /// <summary>
        /// CalcLashing first loads the draught into this field, then replaces it with the smaller
        /// of draught/2 + depth/4 and depth/2, rounded to two decimals. The replaced value is the
        /// height subtracted from each tier height in the surge and sway formulas.
        /// </summary>
        public double df = 0; // distance of rolling axis about deck (m)

        /// <summary>
        /// CalcLashing reads E1 and E2 through Program.gLashing rather than from this instance;
        /// they become the Pc and Pb factors of the lashing stiffnesses KR and KD.
        /// </summary>
        public float E2 = 0; // modulus of elasticity for diagonal lashing line (N/mm^2)
        public float E1 = 0; // modulus of elasticity for upright lashing line (N/mm^2)
        public float DiameterL = 0; // diameter of wire rope for diagonal lashing line (mm)
        public float DiameterS = 0; // diameter of wire rope for upright lashing line (mm)
        public float l2 = 0; // length of diagonal lashing line (mm)
        public float l1 = 0; // length of upright lashing line (mm)
        public float SwlL = 0; // safe working load for diagonal lashing line (N)
        public float SwlS = 0; // safe working load for upright lashing line (N)
        public float Racking20; // racking load of 20ft container (kN)
        public float Racking40; // racking load of 40ft container (kN)
        public float TF20; // tensile load of 20ft container (kN)
        public float TF40; // tensile load of 40ft container (kN)
        public float Compresive20; // compresive loading or repeated (progressive) racking load of 20ft container (kN)
        public float Compresive40; // compresive loading or repeated (progressive) racking load of 40ft container (kN)
        public float Compresive20fTier; // compresive loading or repeated (progressive) racking load of 20ft container in first tier (kN)
        public float Compresive40fTier; // compresive loading or repeated (progressive) racking load of 40ft container in first tier (kN)
        public float SF20; // shear forcoe of 20 ft container (kN)
        public float SF40; // shear forcoe of 40 ft container (kN)
        public float ShipSpd; // max speed of vessel (knots)
        /// <summary>
        /// Read through Program.gLashing as V. The wind racking load grows with its square, so
        /// doubling it makes calRack four times as large.
        /// </summary>
        public float WindSpd; // maximum speeds of wind (m/s)
        public float TwistLock; // twistlock (KN)
        // data for simulation
        public float SimulX;
        public float SimulY;
        public float SimulZ;
        public float N1;
        public float N2;
        public double AngleL1;
        public double AngleS1;
        public double AngleS2;
        /// <summary>
        /// SimulGoM and SimulDf replace the stability results when Program.gLashing.Simul is 1.
        /// SimulDf only serves as the starting draught, because df is recomputed from it before any
        /// force is calculated.
        /// </summary>
        public double SimulGoM;
        public double SimulDf;

        public double[,] routeFactor = new double[,]
        {
            { 1,    1,      1 },
            { 0.87, 0.89,   0.93 },
            { 0.92, 0.92,   1 },
            { 0.96, 0.96,   1 },
            { 0.92, 0.94,   0.97 }
        };

        /// <summary>
        /// Fallback for cyf and czf when LashingConst.getXLoc returns no rows. Column 0 is the
        /// stack position as a fraction of L in steps of 0.1, and columns 1 and 2 are the cyf and
        /// czf multipliers. The lookup uses exact equality, so only a position that rounds to one
        /// of these eleven values finds a row.
        /// </summary>
        public double[,] xLoc = new double[,]
        {
            { 0,   2.36, 1.13 },
            { 0.1, 2.11, 1.12 },
            { 0.2, 1.91, 1.07 },
            { 0.3, 1.8,  1 },
            { 0.4, 1.74, 0.98 },
            { 0.5, 1.74, 1.03 },
            { 0.6, 1.79, 1.14 },
            { 0.7, 1.88, 1.31 },
            { 0.8, 2.02, 1.42 },
            { 0.9, 2.2,  1.42 },
            { 1,   2.43, 1.43 }
        };

        /// <summary>
        /// Built-in load-case coefficients, used when the coefficient DataTable is absent or empty.
        /// Each column is one load case and each row scales one term: row 0 azx, row 1 ayx, row 2
        /// azy, row 3 the phi1 terms, row 4 the ptix terms, row 5 the angle in the sway sine and
        /// wind cosine, row 6 the angle in the surge sine, row 7 the wind load. Each adjacent pair
        /// of columns has rows 0 to 6 negated and row 7 equal to 1, so a pair covers both signs of
        /// one motion.
        /// </summary>
        public double[,] lcfsDefineRule = new double[,] {
                        {0.5, -0.5, 0.25, -0.25, 0f, 0f, -0.25, 0.25, -0.1, 0.1, 0.6, -0.6 },
                        {0f, 0f, -0.15, 0.15, 0f, 0f, -0.2, 0.2, -0.6, 0.6, 0.4, -0.4 },
                        {0.35, -0.35, 0.4, -0.4, -0.1, 0.1, -0.25, 0.25, 1, -1, 0.4, -0.4 },
                        {0f, 0f, 0f, 0f, -0.4, 0.4, 0.1, -0.1, 0.15, -0.15, -0.1, 0.1 },
                        {-1, 1, -1, 1, 0f, 0f, 1, -1, -0.1, 0.1, -1, 1 },
                        {0f, 0f, 0f, 0f, 1, -1, -0.1, 0.1, -0.1, 0.1, 0.1, -0.1 },
                        {0.9, -0.9, 0.6, -0.6, 0f, 0f, -0.6, 0.6, 0f, 0f, 1, -1 },
                        {1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }
                    };

        /// <summary>
        /// Replaced in CalcLashing by the column count of the loaded DataTable, or by 12 from the
        /// built-in array. It sizes every per-case array and bounds every case loop.
        /// </summary>
        public int lcfsDefineRuleCnt = 24;

        public float CntrWid = 40f; // container length (ft)
        /// <summary>
        /// Changed during CalcLashing: set to 9.5 for sysSize "43" and "45" containers and to 8.5
        /// for other containers, and left as it is when a tier is empty. The value held after the
        /// last container examined selects outDistanceLimit and sets the hold moment arms, and it
        /// carries over into the next call.
        /// </summary>
        public float CntrHgt = 8.5f; // container height (ft)
        /// <summary>
        /// Lever width for every tipping moment: each moment divides a stack height by this value,
        /// and the lashing angles ash and asd use it in millimetres.
        /// </summary>
        public float CntrBre = 2.438F; // container width (m)
        /// <summary>
        /// Added once per container to each stacked height, so n containers of 8.5 ft rise n × (8.5
        /// × 0.3048235 + 0.02) ≈ n × 2.611 metres in the moment arms.
        /// </summary>
        public float v_gap = 0.02F; // Gap between upper corner fitting and lower corner fitting of two consequent containers (m)
        public float f_height = 0.11F; // height of fitting from top of cone aboard (m)

        public float GearHgt = 25.0F;
        /// <summary>
        /// Set for each row to the absolute Tcg, so port and starboard rows at the same distance
        /// from the centre give the same heave acceleration.
        /// </summary>
        public double yStack = 0;
        public int Simul = 0;

        /// <summary>
        /// Read through Program.gLashing to choose the bay within Program.gBay; every array lookup
        /// in CalcLashing uses it as the bay index.
        /// </summary>
        public int bayNo = 0;
        /// <summary>
        /// Read through Program.gLashing: 0 selects FLashing and FBridge, any other value ALashing
        /// and ABridge, and the same value is the first index of the stored deck results.
        /// </summary>
        public int LashFA = 0;

        /// <summary>
        /// isDebug prints the deck working tables and isDebug2 the hold tables. isDebug3 prints
        /// both headers and also stores per-tier worst cases in each container's lashingData.
        /// </summary>
        public bool isDebug = false;
        public bool isDebug2 = false;
        public bool isDebug3 = false;

        /// <summary>
        /// Created anew on every CalcLashing call; it supplies the route, route factors, position
        /// factors, the coefficient table and the lashingData selector.
        /// </summary>
        LashingConst lashing = null;
        /// <summary>
        /// Fetched only while null, so the first successful load is kept for every later call on
        /// this instance. While it has rows, getLcfDefineRule reads from it instead of the built-in
        /// array.
        /// </summary>
        System.Data.DataTable dtLcfDefineRule = null;

        /// <summary>
        /// Holds the factor row for the current route; route is the name from
        /// LashingConst.getRoute, replaced by "NA" when null or empty.
        /// </summary>
        System.Data.DataTable dtRoute = null;
        String route = null;

        /// <summary>
        /// Position-factor rows for the current Lcf; fetched once for the deck and again for the
        /// hold.
        /// </summary>
        System.Data.DataTable dtXLoc = null;

        /// <summary>
        /// Runs the whole calculation for the bay Program.gLashing.bayNo and returns nothing; all
        /// output goes to DRowInf and HRowInf of that bay. Nothing happens when
        /// Program.gGeneral.NoBays is 0. Deck rows come first, then the hold, which only runs when
        /// at least one hold Slot string is blank.
        /// </summary>
        public void CalcLashing()
        {
            // A fresh helper for each call, so route and factor lookups repeat every time while
            // dtLcfDefineRule stays cached on the instance.
            lashing = new LashingConst();
            // Multiplies the foot values of container size and height so they can be added to
            // v_gap and divided by CntrBre, which are in metres; 8.5 × 0.3048235 ≈ 2.591.
            float cm2m = 0.3048235f;

            if (Program.gGeneral.NoBays > 0)
            {   // Bay Exist

                double outDistanceLimit;
                int i = 0;

                // In simulation mode the stability routine is not run, so cb and r0 below still
                // use whatever displacement, draught and Lcf Program.gStability last held.
                if (Program.gLashing.Simul == 1)
                {
                    df = Program.gLashing.SimulDf;
                    GoM = Program.gLashing.SimulGoM;
                }
                else
                {
                    // CalcStability has to run before Disp is read, since both the draught and GM
                    // come from its results.
                    Program.gStability.CalcStability();
                    df = Program.gStability.Disp.cHydro.Draft;
                    GoM = Program.gStability.Disp.GM;
                }

                // Coefficients of the base acceleration a0: FM and FD combine with the block
                // coefficient, FA, FB × FC and FE are divided by √L, L and L² in turn, and FI
                // feeds the pitch angle ptix.
                const double FM = 1.58;
                const double FD = -0.47;
                const double FA = 2.4;
                const double FB = 1;
                const double FC = 34;
                const double FE = -600;
                const double FI = 6800;

                double L = Program.gGeneral.Lbp;    // ship's length, m
                double B = Program.gGeneral.VWidth;    // ship's breadth, m
                double D = Program.gGeneral.VDepth;    // ship's depth, m
                double V = Program.gLashing.WindSpd;   // maximum speed of wind, m/s
                // D1 keeps the draught taken above. df is replaced just below, so the debug output
                // shows the draught as Tlc and the derived height as OM.
                double D1 = df;            // ship's draught, m
                double r0 = Program.gStability.Disp.cHydro.Lcf;
                double r1 = 1;
                // Example: draught 12 m and depth 20 m give dd = 6 + 5 = 11 and tsd = 10, so df =
                // 10. A draught of 8 m gives dd = 9, below 10, so df = 9.
                double dd = (D1 / 2) + (Program.gGeneral.VDepth / 4);
                double tsd = Program.gGeneral.VDepth / 2;
                if (dd > tsd) df = Math.Round(tsd, 2);
                else df = Math.Round(dd, 2);

                // Printed as TR. Example: B = 32 and GM = 1.6 give 24.96 / 1.265 ≈ 19.73. A GM of
                // zero or less makes this infinite or NaN, and that value then flows into ptiy and
                // into every sway and heave term.
                double V0 = Math.Round((0.78 * B) / Math.Sqrt(GoM), 2);
                // Printed as TP and depends on L alone; L = 300 gives √(2450.4 / 9.81) ≈ 15.80.
                double Vc = Math.Round(Math.Sqrt(((8.168140899333462 * L) / 9.81)), 2);

                // The route factors stay 1 when no route row is found, leaving the angles and
                // heave acceleration unscaled.
                double fB = 1F;
                double fP = 1;
                double fH = 1;

                // A null or empty route is still looked up, under the name "NA", rather than
                // skipping the factor row.
                route = lashing.getRoute();
                if (route == null || route.Length <= 0)
                {
                    route = "NA";
                }
                dtRoute = lashing.getRouteFactor(route);

                // Columns are read by position: 0 is a slope applied to B, 1 an offset, 2 the cap
                // for fB, 3 is fP and 4 is fH, each parsed from its string form. Example: slope
                // 0.02, offset 0.3 and cap 1 with B = 32 give fB = 0.64 + 0.3 = 0.94.
                if (dtRoute != null && dtRoute.Rows.Count > 0)
                {
                    fB = Convert.ToDouble(dtRoute.Rows[0][0].ToString());
                    double Diff1 = Convert.ToDouble(dtRoute.Rows[0][1].ToString());
                    double maxVal = Convert.ToDouble(dtRoute.Rows[0][2].ToString());
                    fB = (fB * B) + Diff1;
                    if (fB > maxVal) fB = maxVal;
                    fP = Convert.ToDouble(dtRoute.Rows[0][3].ToString());
                    fH = Convert.ToDouble(dtRoute.Rows[0][4].ToString());
                }

                if (dtLcfDefineRule == null)
                    dtLcfDefineRule = lashing.getLcfDefineRule();

                // The case count follows the width of the loaded table, so every case array and
                // loop below has one slot per table column; without a table the built-in array
                // gives 12 cases.
                if (dtLcfDefineRule != null && dtLcfDefineRule.Rows.Count > 0)
                {
                    lcfsDefineRuleCnt = dtLcfDefineRule.Rows[0].ItemArray.Length;
                }
                else
                {
                    lcfsDefineRuleCnt = lcfsDefineRule.GetLength(1);
                }

                // Stays 1 up to L = 240. Above that the quadratic applies: L = 300 gives −0.09 +
                // 0.33 + 0.8064 = 1.0464, and L = 250 gives about 1.0189.
                double fC = 1; // longitudinal accuracy factor will be optimized
                if (L > 240) fC = -(L * L) / 1000000 + 0.0011 * L + 0.8064;

                // Block coefficient: displacement divided by 1.025 and by L × B × draught. It
                // always uses the stability draught, not the simulation df.
                double cb = Program.gStability.Disp.DspWgt / 1.025 / (Program.gGeneral.Lbp * Program.gGeneral.VWidth * Program.gStability.Disp.cHydro.Draft);
                // Example with L = 300, cb = 0.65 and fC = 1.0464: 1.58 − 0.3055 = 1.2745 and
                // 0.1386 + 0.1133 − 0.0067 = 0.2452, so a0 ≈ 0.327.
                double a0 = fC * (FM + (FD * cb)) * ((FA / Math.Sqrt(L)) + (FB * FC / L) + (FE / (L * L)));
                // azx, ayx and azy are printed as asurge, asway and aheave. With a0 = 0.327 and L
                // = 300: azx = 3.208 × 0.27 ≈ 0.87, ayx = 0.56 × 3.208 ≈ 1.80, and azy = fH ×
                // 3.208 ≈ 3.21.
                double azx = Math.Round(a0 * 9.81 * ((30 / L) + 0.17), 2);
                double ayx = Math.Round(0.56 * a0 * 9.81, 2);
                double azy = Math.Round(fH * a0 * 9.81, 2);
                // Printed as Ψ; the factor 0.017453… converts the degree value FI / L^1.2 into
                // radians. L = 300 gives 6800 / 939.3 ≈ 7.24°, or 0.126, rounded to 0.13. L = 200
                // gives about 0.21, which the cap cuts to 0.14.
                double ptix = Math.Round(fP * 0.017453292519943295 * (FI / Math.Pow(L, 1.2)), 2);
                if (ptix > 0.14) ptix = 0.14;
                // Example with fB = 1, V0 = 19.73 and B = 32: (4000 − 1282.5) / 107 ≈ 25.40°, or
                // 0.443 rad, rounded to 0.44 and below the 0.524 cap.
                double ptiy = Math.Round((fB * 0.017453292519943295) * ((4000 - (65 * V0)) / (B + 75)), 2);
                if (ptiy > 0.524) ptiy = 0.524;
                // Printed as Φ. The angle never falls below fB × 0.384: with fB = 1 a ptiy of 0.44
                // stays 0.44, while a ptiy of 0.30 would be raised to 0.384.
                double phi1;
                if (ptiy < (fB * 0.384)) phi1 = fB * 0.384;
                else phi1 = ptiy;

                int shipi; // index of bay

                double r2; // X_DIS
                double Lcf; // X_CYC
                double cntrSize; // container size (ft)

                double stackX;
                shipi = Program.gLashing.bayNo;

                // determin cyf ,czf by lcf and stack x
                double hy = 0;
                // Defaults used when neither the position table nor xLoc has a row for Lcf.
                double cyf = 2.25;
                double czf = 1.14;
                Lcf = 0;

                // The bay's Size picks 40 or 20 ft as the starting size; each container's sysSize
                // can change it in the loops below.
                if (Program.gBay[shipi].Size == "4")
                {
                    cntrSize = 40;
                }
                else
                {
                    cntrSize = 20;
                }

                // Printed as X_DIS: the longitudinal lever of the pitch term in heave, never less
                // than 0.2 L. Example: L = 300, r0 = −5 and Lcgdeck = 100 give stackX = 250 and hy
                // = |145 − 250| = 105, which replaces 60.
                r2 = L * 0.2;

                // Lcgdeck is shifted by L/2, and r0 is shifted the same way below, so hy compares
                // two positions measured on the same scale.
                stackX = Program.gBay[shipi].Lcgdeck + (L / 2);

                double[,] hz = new double[Program.gGeneral.DMaxRows, Program.gGeneral.DMaxTiers];

                hy = Math.Abs(((r0 + (L / 2)) - stackX));
                if (hy > r2)
                    r2 = hy;

                // Rounded to two decimals, unlike the hold position. A deck position such as 0.83
                // finds no xLoc row in the fallback, so cyf and czf keep their defaults of 2.25
                // and 1.14.
                Lcf = Math.Round((stackX / L), 2);

                // i is the tier count that sizes all per-tier arrays; it is later reset to
                // HMaxTiers for the hold.
                i = Program.gGeneral.DMaxTiers;

                dtXLoc = lashing.getXLoc(Lcf);

                // The position table gives cyf in column 0 and czf in column 1, each parsed from
                // its string form.
                if (dtXLoc != null && dtXLoc.Rows.Count > 0)
                {
                    cyf = Convert.ToDouble(dtXLoc.Rows[0][0].ToString());
                    czf = Convert.ToDouble(dtXLoc.Rows[0][1].ToString());
                }
                else
                {
                    // Fallback search through xLoc; the loop stops at the first row whose position
                    // equals Lcf exactly.
                    for (int j = 0; j < xLoc.GetLength(0); j++)
                    {
                        if (xLoc[j, 0] == Lcf)
                        {
                            cyf = xLoc[j, 1];
                            czf = xLoc[j, 2];
                            break;
                        }
                    }
                }

                // Heights are built per row and tier, because the number of taller containers
                // stowed below differs from row to row.
                for (int k = 0; k < Program.gGeneral.DMaxRows; k++)
                {
                    for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                    {
                        double vcg = Math.Abs(Program.gBay[shipi].DTierInf[j].Vcg);
                        int cnt45Below = Program.gGeneral.Get43CntBelowTiers(shipi, k, j, HoldDeck.Deck);
                        int cntBinaryBelow = Program.gGeneral.GetBinaryIndexFor43(shipi, k, j, HoldDeck.Deck);

                        // When 43-type containers sit below but the binary index is 0, one of them
                        // adds 0.1 instead of 0.31. Example: 2 below with index 0 add 0.31 + 0.1 =
                        // 0.41, while 2 below with index 1 add 0.62 + 0.1 = 0.72. With none below
                        // nothing is added.
                        if (cnt45Below > 0 && cntBinaryBelow == 0)
                        {
                            vcg = vcg + ((cnt45Below - 1) * 0.31F) + 0.1f;
                        }
                        else
                        {
                            vcg = vcg + (cnt45Below * 0.31F) + (cntBinaryBelow * 0.1F);
                        }
                        hz[k, j] = vcg;
                    }

                }
                // Deck header, printed once per call for isDebug or isDebug3 before any row is
                // processed.
                if (isDebug || isDebug3)
                {
                    System.Console.WriteLine("============= DECK ==============");
                    System.Console.WriteLine("- PRINCIPAL DIMENSIONS -");
                    System.Console.WriteLine("Bay : " + Program.gBay[Program.gLashing.bayNo].BayNo);
                    System.Console.WriteLine("LBP : " + L);
                    System.Console.WriteLine("B   : " + B);
                    System.Console.WriteLine("D   : " + D);
                    System.Console.WriteLine("Tlc : " + D1);
                    System.Console.WriteLine("GM  : " + GoM);
                    System.Console.WriteLine("cb  : " + cb);
                    System.Console.WriteLine("fc  : " + fC);
                    System.Console.WriteLine("------------------------");
                    System.Console.WriteLine("- MAIN ACCELERATION FACTORS - ");
                    System.Console.WriteLine("LCF    : " + r0 + "(" + (L/2 + r0) + ")");
                    System.Console.WriteLine("OM     : " + df);
                    System.Console.WriteLine("Φ     : " + phi1);
                    System.Console.WriteLine("TR     : " + V0);
                    System.Console.WriteLine("Ψ     : " + ptix);
                    System.Console.WriteLine("TP     : " + Vc);
                    System.Console.WriteLine("a0     : " + a0);
                    System.Console.WriteLine("asurge : " + azx);
                    System.Console.WriteLine("asway  : " + ayx);
                    System.Console.WriteLine("aheave : " + azy);
                    System.Console.WriteLine("-----------------------------");
                    System.Console.WriteLine("- ROUTE SPECIFIC FACTOR -");
                    System.Console.WriteLine("ROUTE : " + route);
                    System.Console.WriteLine("FR    : " + fB);
                    System.Console.WriteLine("FP    : " + fP);
                    System.Console.WriteLine("FH    : " + fH);
                    System.Console.WriteLine("-------------------------");
                    System.Console.WriteLine("- DYNAMIC FACTORS -");
                    System.Console.WriteLine("CYF : " + cyf);
                    System.Console.WriteLine("CZF : " + czf);
                    System.Console.WriteLine("CM  : " + r1);
                    System.Console.WriteLine("-------------------------");
                    System.Console.WriteLine("- STACK INFORMATIONS -");
                    System.Console.WriteLine("X_STACK : " + stackX);
                    System.Console.WriteLine("X_DIS : " + r2);
                    System.Console.WriteLine("-------------------------");
                }

                bool onDeck;
                int lashedOption;

                // Per-tier by per-case work arrays, shared by all deck rows; each row overwrites
                // or clears the cells it later reads.
                double[,] cal_Hi_surge = new double[i, lcfsDefineRuleCnt];
                double[,] cal_Hi_sway = new double[i, lcfsDefineRuleCnt];
                double[,] cal_Hi_heave = new double[i, lcfsDefineRuleCnt];
                double[,] cal_Ti_surge = new double[i, lcfsDefineRuleCnt];
                double[,] cal_Ti_sway = new double[i, lcfsDefineRuleCnt];
                double[,] cal_Ti_heave = new double[i, lcfsDefineRuleCnt];
                double[,] calRack = new double[i, lcfsDefineRuleCnt];
                double[,] cal_Fi_surge = new double[i, lcfsDefineRuleCnt];
                double[,] calLiftF = new double[i, lcfsDefineRuleCnt];
                double[,] calCompressF = new double[i, lcfsDefineRuleCnt];
                double[,] calShearF = new double[i, lcfsDefineRuleCnt];
                double[,] calRackF = new double[i, lcfsDefineRuleCnt];
                // Per-case line tensions of the upright and diagonal lashing for the current row.
                // They are reallocated at the end of every row, so a row without lashing reads
                // zeros.
                double[] cal_Hi_surgeF = new double[lcfsDefineRuleCnt];
                double[] cal_Hi_swayF = new double[lcfsDefineRuleCnt];
                // Horizontal (cos) and vertical (sin) parts of the upright (TL1) and diagonal
                // (TL2) lashing loads. Only bridgeTier and bridgeTier + 1 receive values; every
                // other tier stays 0.
                double[,] calTL1cos = new double[i, lcfsDefineRuleCnt];
                double[,] calTL1sin = new double[i, lcfsDefineRuleCnt];
                double[,] calTL2cos = new double[i, lcfsDefineRuleCnt];
                double[,] calTL2sin = new double[i, lcfsDefineRuleCnt];
                double[,] calModFi = new double[i, lcfsDefineRuleCnt];
                double[,] calModPi = new double[i, lcfsDefineRuleCnt];
                double[,] calPiConsider = new double[i, lcfsDefineRuleCnt];
                double[,] calModHi = new double[i, lcfsDefineRuleCnt];
                // Per-tier worst cases over all load cases for the stored results. The
                // plural-named set holds the same extremes taken before lashing and is filled only
                // when isDebug3 is set.
                double[] calTention = new double[i];
                double[] calCompresive = new double[i];
                double[] calShear = new double[i];
                double[] calRacks = new double[i];
                double[] calTentions = new double[i];
                double[] calCompresives = new double[i];
                double[] calShears = new double[i];
                double[] calRackings = new double[i];
                // Debug-only acceleration extremes per tier: the largest ax and ay and the
                // smallest az.
                double[] calAxMax = new double[i];
                double[] calAyMax = new double[i];
                double[] calAzMin = new double[i];

                int[,] verConFunS = new int[Program.gGeneral.DMaxRows, i]; // outermost occupied row of each tier

                // For each tier the first and last occupied rows are marked 1, and only those
                // cells get the wind load calRack. A tier holding one container marks the same
                // cell twice, and an empty tier marks none. The array is new on each call, so no
                // mark carries over.
                for (int k = 0; k < Program.gGeneral.DMaxTiers; k++)
                {
                    for (int j = 0; j < Program.gGeneral.DMaxRows; j++)
                    {
                        if (Program.gBay[shipi].DCntr[j, k] != null)
                        {
                            verConFunS[j, k] = 1;
                            break;
                        }
                    }

                    // Scans from the other side to find the last occupied row of the same tier.
                    for (int j = Program.gGeneral.DMaxRows - 1; j >= 0; j--)
                    {
                        if (Program.gBay[shipi].DCntr[j, k] != null)
                        {
                            verConFunS[j, k] = 1;
                            break;
                        }
                    }
                }

                // Each deck row is handled on its own; a row whose No is null or empty is skipped
                // and keeps whatever results it stored earlier.
                for (int k = 0; k < Program.gGeneral.DMaxRows; k++)
                {
                    if (Program.gBay[shipi].DRowInf[k].No == null || Program.gBay[shipi].DRowInf[k].No == "")
                        continue;

                    if (isDebug || isDebug3)
                    {
                        System.Console.WriteLine("-------------------------");
                        System.Console.WriteLine(Program.gBay[shipi].DRowInf[k].No + " Row | TIER | WEIGHT | Z_TIER");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            if (Program.gBay[shipi].DCntr[k, j] != null)
                            {
                                System.Console.WriteLine((j + 1) + " | " + Program.gBay[shipi].DCntr[k, j].Wgt + " | " + hz[k, j]);
                            }
                            else
                            {
                                System.Console.WriteLine((j + 1) + " | 0 | " + hz[k, j]);
                            }
                        }
                        System.Console.WriteLine("Y_Stack : " + Math.Abs(Program.gBay[shipi].DRowInf[k].Tcg));
                        System.Console.WriteLine("-------------------------");
                    }

                    // Fixed for the whole call: it chooses FLashing and FBridge when 0 and
                    // ALashing and ABridge otherwise, and indexes the stored results.
                    lashedOption = Program.gLashing.LashFA;

                    // notNull starts at −1 and rises once per occupied tier, so it ends as count −
                    // 1. notNull80Cnt counts tiers labelled "80". Together they bound the stack
                    // loops below.
                    int notNull = -1;
                    int notNull80Cnt = 0;

                    // Y_Stack value is absolute value
                    yStack = Math.Abs(Program.gBay[shipi].DRowInf[k].Tcg);

                    for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                    {
                        if (Program.gBay[shipi].DTierInf[j].No.Trim() == "80")
                        {
                            notNull80Cnt++;
                        }

                        if (Program.gBay[shipi].DCntr[k, j] != null)
                        {
                            notNull = notNull + 1;
                        }

                        // Empty tiers and tiers labelled "80" get zero accelerations and forces,
                        // so they add nothing to the sums taken down the stack.
                        for (int m = 0; m < lcfsDefineRuleCnt; m++)
                        {
                            if (Program.gBay[shipi].DCntr[k, j] != null && Program.gBay[shipi].DTierInf[j].No.Trim() != "80")
                            {
                                // ax for case m: a gravity part from the row 6 angle, the surge
                                // term azx times row 0, and a row 4 pitch term that grows with
                                // height above df. Example for built-in case 0 with ptix 0.13, azx
                                // 0.87, Vc 15.80 and hz − df = 20: −1.145 + 0.435 − 0.411 ≈ −1.12.
                                cal_Hi_surge[j, m] = Math.Round((-9.81 * Math.Sin(getLcfDefineRule(6, m) * ptix) + getLcfDefineRule(0, m) * azx + getLcfDefineRule(4, m) * ptix * Math.Pow((2 * Math.PI) / Vc, 2) * (hz[k, j] - df)), 2);
                                // ay for case m: a gravity part from the row 5 angle, the sway
                                // term ayx times row 1, and a row 3 roll term that grows with
                                // height above df; the last two are scaled by cyf. Built-in case 0
                                // has 0 in rows 1, 3 and 5, so its ay is 0.
                                cal_Hi_sway[j, m] = Math.Round((9.81 * Math.Sin(getLcfDefineRule(5, m) * phi1) + cyf * getLcfDefineRule(1, m) * ayx - cyf * getLcfDefineRule(3, m) * phi1 * ((2 * Math.PI) / V0 * ((2 * Math.PI) / V0) * (hz[k, j] - df))), 2);
                                // az for case m starts at −9.81 and adds the row 2 heave term, a
                                // row 3 roll term that grows with yStack and a row 4 pitch term
                                // that grows with r2, each scaled by czf. Example, case 0 with czf
                                // 1.14, azy 3.21, ptix 0.13 and r2 105: −9.81 + 1.281 + 2.461 ≈
                                // −6.07.
                                cal_Hi_heave[j, m] = Math.Round((-9.81 + czf * getLcfDefineRule(2, m) * azy + czf * getLcfDefineRule(3, m) * phi1 * ((2 * Math.PI) / V0 * ((2 * Math.PI) / V0)) * yStack - czf * getLcfDefineRule(4, m) * ptix * ((2 * Math.PI) / Vc * ((2 * Math.PI) / Vc) * r2)), 2);

                                // cal_Ti_surge (printed as Hi) takes ay and cal_Ti_sway (printed
                                // as Ji) takes ax, each on half the weight, while cal_Ti_heave
                                // (printed as Pi) takes az on a quarter. Example: weight 20 with
                                // ay 3.0 gives 30, and with az −6.07 gives −30.35.
                                cal_Ti_surge[j, m] = Math.Round(cal_Hi_sway[j, m] * (Program.gBay[shipi].DCntr[k, j].Wgt / 2f), 2);
                                cal_Ti_sway[j, m] = Math.Round(cal_Hi_surge[j, m] * (Program.gBay[shipi].DCntr[k, j].Wgt / 2f), 2);
                                cal_Ti_heave[j, m] = Math.Round(cal_Hi_heave[j, m] * (Program.gBay[shipi].DCntr[k, j].Wgt / 4f), 2);
                            }
                            else
                            {
                                cal_Hi_surge[j, m] = 0;
                                cal_Hi_sway[j, m] = 0;
                                cal_Hi_heave[j, m] = 0;
                                cal_Ti_surge[j, m] = 0;
                                cal_Ti_sway[j, m] = 0;
                                cal_Ti_heave[j, m] = 0;
                            }

                            // The container type sets CntrHgt and possibly cntrSize for the wind
                            // area: "43" keeps the size at 9.5 ft, "45" uses 45 ft and 9.5 ft, and
                            // others return to the bay size with 8.5 ft. An empty tier leaves both
                            // as they were. The check repeats for every case with the same result.
                            if (Program.gBay[shipi].DCntr[k, j] != null && Program.gBay[shipi].DCntr[k, j].sysSize.Trim() == "43")
                            {
                                CntrHgt = 9.5F;
                            }
                            else if (Program.gBay[shipi].DCntr[k, j] != null && Program.gBay[shipi].DCntr[k, j].sysSize.Trim() == "45")
                            {
                                cntrSize = 45;
                                CntrHgt = 9.5F;
                            }
                            else if (Program.gBay[shipi].DCntr[k, j] != null)
                            {
                                if (Program.gBay[shipi].Size == "4")
                                    cntrSize = 40;
                                else
                                    cntrSize = 20;

                                CntrHgt = 8.5F;
                            }

                            if (verConFunS[k, j] == 1)
                            {
                                // Wind load for an outermost cell: 8.25 × length × height in
                                // metres × V² × cos(row 5 angle) / 1e4, then halved. Example: 40
                                // ft, 8.5 ft, V = 40, case 0: 12.193 × 2.591 × 8.25 × 1600 / 1e4 /
                                // 2 ≈ 20.85.
                                calRack[j, m] = getLcfDefineRule(7, m) * 8.25 * cntrSize * cm2m * CntrHgt * cm2m * V * V * Math.Cos(getLcfDefineRule(5, m) * phi1) / 1e4 / 2;
                            }
                            else
                            {
                                calRack[j, m] = 0;
                            }

                            // Cleared for every tier and case before the stack loop, so tiers
                            // above the top container or labelled "80" read as 0 and nothing
                            // remains from the previous row.
                            cal_Fi_surge[j, m] = 0;
                            calRackF[j, m] = 0;
                            calShearF[j, m] = 0;
                            calCompressF[j, m] = 0;
                            calLiftF[j, m] = 0;
                        }
                    }

                    // When the last tier of the array is empty, notNull is shifted up by the
                    // number of "80" tiers. Example: 10 tiers, tier 0 labelled "80" and empty,
                    // containers in tiers 1 to 4: notNull is 3 and becomes 4, the index of the top
                    // container.
                    if (i - 1 != notNull)
                    {
                        notNull = notNull + notNull80Cnt;
                    }

                    // Row tables for isDebug, each printed from the top tier down across all
                    // cases.
                    if (isDebug)
                    {
                        System.Console.WriteLine("- ACCELERATION RESULTS -");
                        System.Console.WriteLine("    -> ax results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Hi_surge[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> ay results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Hi_sway[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> az results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Hi_heave[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("- FORCE COMPONENTS -");
                        System.Console.WriteLine("    ->  Hi");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Ti_surge[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Ji");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Ti_sway[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Pi");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Ti_heave[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Qi");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calRack[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                    }


                    // Each row has three lashing entries, positions 0, 1 and 2; codes 1, 2, 3, 6
                    // and 7 count as lashed and any other code does not. Positions 0 and 1 feed
                    // the upright line and position 2 the diagonal one.
                    onDeck = false;
                    bool onDeckF = false;
                    bool onDeckS = false;
                    if (lashedOption == 0)
                    {
                        if (Program.gFrmMain.FLashing[shipi, k, 0] == 1 || Program.gFrmMain.FLashing[shipi, k, 0] == 2 || Program.gFrmMain.FLashing[shipi, k, 0] == 3 || Program.gFrmMain.FLashing[shipi, k, 0] == 6 || Program.gFrmMain.FLashing[shipi, k, 0] == 7)
                        {
                            onDeck = true;
                        }

                        if (Program.gFrmMain.FLashing[shipi, k, 1] == 1 || Program.gFrmMain.FLashing[shipi, k, 1] == 2 || Program.gFrmMain.FLashing[shipi, k, 1] == 3 || Program.gFrmMain.FLashing[shipi, k, 1] == 6 || Program.gFrmMain.FLashing[shipi, k, 1] == 7)
                        {
                            onDeckF = true;
                        }

                        if (Program.gFrmMain.FLashing[shipi, k, 2] == 1 || Program.gFrmMain.FLashing[shipi, k, 2] == 2 || Program.gFrmMain.FLashing[shipi, k, 2] == 3 || Program.gFrmMain.FLashing[shipi, k, 2] == 6 || Program.gFrmMain.FLashing[shipi, k, 2] == 7)
                        {
                            onDeckS = true;
                        }
                    }
                    else
                    {

                        if (Program.gFrmMain.ALashing[shipi, k, 0] == 1 || Program.gFrmMain.ALashing[shipi, k, 0] == 2 || Program.gFrmMain.ALashing[shipi, k, 0] == 3 || Program.gFrmMain.ALashing[shipi, k, 0] == 6 || Program.gFrmMain.ALashing[shipi, k, 0] == 7)
                        {
                            onDeck = true;

                        }

                        if (Program.gFrmMain.ALashing[shipi, k, 1] == 1 || Program.gFrmMain.ALashing[shipi, k, 1] == 2 || Program.gFrmMain.ALashing[shipi, k, 1] == 3 || Program.gFrmMain.ALashing[shipi, k, 1] == 6 || Program.gFrmMain.ALashing[shipi, k, 1] == 7)
                        {
                            onDeckF = true;
                        }

                        if (Program.gFrmMain.ALashing[shipi, k, 2] == 1 || Program.gFrmMain.ALashing[shipi, k, 2] == 2 || Program.gFrmMain.ALashing[shipi, k, 2] == 3 || Program.gFrmMain.ALashing[shipi, k, 2] == 6 || Program.gFrmMain.ALashing[shipi, k, 2] == 7)
                        {
                            onDeckS = true;
                        }


                    }
                    double Tp = 0;
                    double Tb = 0;
                    double Pc = 0;
                    double Pb = 0;
                    // Tp and Tb are 530.93 when the matching lashing exists and 0 otherwise, so KR
                    // or KD below becomes 0 without it. Upright lashing at both positions 0 and 1
                    // multiplies Tp by 1.5, to 796.4.
                    if (onDeck || onDeckF)
                    {
                        Tp = 530.93;
                        Pc = Program.gLashing.E1;
                    }

                    if (onDeck && onDeckF)
                    {
                        Tp = Tp * 1.5;

                    }

                    if (onDeckS)
                    {
                        Tb = 530.93;
                        Pb = Program.gLashing.E2;

                    }

                    // Running sums per case down the stack: surge1 sums cal_Ti_surge, surge2 sums
                    // calRack, surge3 sums cal_Ti_sway, j_surge1 sums the vertical force, and
                    // h_slog collects the tipping moment for one tier at a time.
                    double[] calForse_i_h_surge1 = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_h_surge2 = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_h_surge3 = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_h_slog = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_j_slog = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_j_surge1 = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_j_surge2 = new double[lcfsDefineRuleCnt];
                    double[] calForse_i_j_surge3 = new double[lcfsDefineRuleCnt];

                    //Calculation of unlashed forces from the top tier downwards
                    for (int j = notNull; j >= notNull80Cnt; j--)
                    {
                        for (int m = 0; m < lcfsDefineRuleCnt; m++)
                        {
                            //this is for top tier
                            if (j == notNull)
                            {
                                calForse_i_h_surge1[m] = cal_Ti_surge[j, m];
                                calForse_i_h_surge2[m] = calRack[j, m];
                                calForse_i_h_surge3[m] = cal_Ti_sway[j, m];

                                // The top occupied tier carries 0.33 of its own force and half its
                                // wind load, and its racking starts from that value.
                                cal_Fi_surge[j, m] = 0.33 * cal_Ti_surge[j, m] + calRack[j, m] / 2;
                                calRackF[j, m] = cal_Fi_surge[j, m];
                                // Shear adds two parts as a vector, each scaled by 0.55: the
                                // summed cal_Ti_surge plus wind, and the summed cal_Ti_sway.
                                // Example: sums 40 and 30 give √(22² + 16.5²) = 27.5.
                                calShearF[j, m] = Math.Sqrt(Math.Pow((0.55 * (calForse_i_h_surge1[m] + calForse_i_h_surge2[m])), 2) + Math.Pow((0.55 * calForse_i_h_surge3[m]), 2));
                            }
                            else
                            {
                                calForse_i_h_surge1[m] = calForse_i_h_surge1[m] + cal_Ti_surge[j, m];
                                calForse_i_h_surge2[m] = calForse_i_h_surge2[m] + calRack[j, m];
                                calForse_i_h_surge3[m] = calForse_i_h_surge3[m] + cal_Ti_sway[j, m];

                                // Each lower tier takes 0.67 of the force of the tier above and
                                // 0.33 of its own, plus half of each wind load. Example: 30 above
                                // and 40 here give 0.67 × 30 + 0.33 × 40 = 33.3; with 9.9 of
                                // racking above, this tier's racking is 43.2.
                                cal_Fi_surge[j, m] = 0.67 * cal_Ti_surge[j + 1, m] + 0.33 * cal_Ti_surge[j, m] + calRack[j + 1, m] / 2 + calRack[j, m] / 2;
                                calRackF[j, m] = calRackF[j + 1, m] + cal_Fi_surge[j, m];
                                calShearF[j, m] = Math.Sqrt(Math.Pow((0.55 * (calForse_i_h_surge1[m] + calForse_i_h_surge2[m])), 2) + Math.Pow((0.55 * calForse_i_h_surge3[m]), 2));
                            }

                            // The vertical force accumulates down the stack, so tier j carries its
                            // own force and that of every tier above it.
                            calForse_i_j_surge1[m] += cal_Ti_heave[j, m];

                            //Calculation of rotation
                            for (int n = notNull; n >= j; n--)
                            {
                                // nn counts the tiers from j up to n, and the arm height_j is
                                // summed over tiers nn − 1 down to 0, each adding its height in
                                // metres plus v_gap, with the type looked up at tier jq. Example
                                // with 8.5 ft containers: nn = 1 gives 2.611 m and nn = 2 gives
                                // 5.222 m.
                                int nn = n - j + 1;
                                float height_j = 0F;
                                for (int jq = nn - 1; jq >= 0; jq--)
                                {
                                    if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "43")
                                    {
                                        CntrHgt = 9.5F;
                                    }
                                    else if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "45")
                                    {
                                        cntrSize = 45;
                                        CntrHgt = 9.5F;
                                    }
                                    else if (Program.gBay[shipi].DCntr[k, jq] != null)
                                    {
                                        if (Program.gBay[shipi].Size == "4")
                                            cntrSize = 40;
                                        else
                                            cntrSize = 20;

                                        CntrHgt = 8.5F;
                                    }

                                    height_j = height_j + (CntrHgt * cm2m + v_gap);
                                }

                                // Each tier n at or above j adds Fi × arm / CntrBre with a
                                // negative sign. Example: Fi 9.9 at nn = 1 gives 9.9 × 2.611 /
                                // 2.438 ≈ 10.6.
                                calForse_i_h_slog[m] = calForse_i_h_slog[m] - (cal_Fi_surge[n, m] * (height_j / CntrBre));
                            }

                            // Compression is the vertical sum plus the negative moment. h_slog is
                            // cleared so the lifting pass below starts again from zero.
                            calCompressF[j, m] = calForse_i_j_surge1[m] + calForse_i_h_slog[m];
                            calForse_i_h_slog[m] = 0.0F;

                            for (int n = notNull; n >= j; n--)
                            {
                                int nn = n - j + 1;
                                float height_j = 0F;
                                for (int jq = nn - 1; jq >= 0; jq--)
                                {
                                    if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "43")
                                    {
                                        CntrHgt = 9.5F;
                                    }
                                    else if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "45")
                                    {
                                        cntrSize = 45;
                                        CntrHgt = 9.5F;
                                    }
                                    else if (Program.gBay[shipi].DCntr[k, jq] != null)
                                    {
                                        if (Program.gBay[shipi].Size == "4")
                                            cntrSize = 40;
                                        else
                                            cntrSize = 20;

                                        CntrHgt = 8.5F;
                                    }

                                    height_j = height_j + (CntrHgt * cm2m + v_gap);
                                }

                                calForse_i_h_slog[m] = calForse_i_h_slog[m] + (cal_Fi_surge[n, m] * (height_j / CntrBre));
                            }

                            // Lifting uses the same vertical sum with the moment taken positive,
                            // so it only turns positive where the moment outweighs the vertical
                            // sum; the later maximum over cases picks that up.
                            calLiftF[j, m] = calForse_i_j_surge1[m] + calForse_i_h_slog[m];
                            calForse_i_h_slog[m] = 0.0F;
                        }
                    }

                    if (isDebug)
                    {
                        System.Console.WriteLine("- UNLASHED RESULTS -");
                        System.Console.WriteLine("    -> Fi results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + cal_Fi_surge[j, m]);
                            }
                            System.Console.WriteLine("");
                        }


                        System.Console.WriteLine("    -> Racking Force(Unlashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calRackF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Shear Force(Unlashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calShearF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Compression Force(Unlashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calCompressF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Lifting Force(Unlashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calLiftF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }
                    }

                    // Debug-only extremes before lashing: maxima of ax, ay, racking, lifting and
                    // shear, and minima of az and compression, each over all cases. They feed
                    // lashingData for the codes R1, S1, C1, L1, X, Y and Z.
                    if (isDebug3)
                    {
                        for (int j = 0; j < i; j++)
                        {
                            double maxValue = 0;
                            maxValue = cal_Hi_surge[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < cal_Hi_surge[j, m + 1])
                                    maxValue = cal_Hi_surge[j, m + 1];
                            }
                            calAxMax[j] = maxValue;

                            maxValue = 0;
                            maxValue = cal_Hi_sway[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < cal_Hi_sway[j, m + 1])
                                    maxValue = cal_Hi_sway[j, m + 1];
                            }
                            calAyMax[j] = maxValue;

                            maxValue = 0;
                            maxValue = cal_Hi_heave[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue > cal_Hi_heave[j, m + 1])
                                    maxValue = cal_Hi_heave[j, m + 1];
                            }
                            calAzMin[j] = maxValue;

                            maxValue = 0;
                            maxValue = calRackF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < calRackF[j, m + 1])
                                    maxValue = calRackF[j, m + 1];
                            }
                            calRackings[j] = maxValue;

                            maxValue = 0;
                            maxValue = calCompressF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue > calCompressF[j, m + 1])
                                    maxValue = calCompressF[j, m + 1];
                            }
                            calCompresives[j] = maxValue;

                            maxValue = 0;
                            maxValue = calLiftF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < calLiftF[j, m + 1])
                                    maxValue = calLiftF[j, m + 1];
                            }
                            calTentions[j] = maxValue;

                            maxValue = 0;
                            maxValue = calShearF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < calShearF[j, m + 1])
                                    maxValue = calShearF[j, m + 1];
                            }
                            calShears[j] = maxValue;
                        }
                    }

                    double maxV = 0;
                    // addTbForF0 takes this bay's FBridge or ABridge entry. When it is above 0,
                    // the racking of tiers notNull80Cnt through bridgeTier is summed and shared
                    // among addTbForF0 + 1 stiffnesses KR.
                    int addTbForF0 = 0;
                    //Calculation of result having huge forces
                    if (lashedOption == 0)
                    {
                        addTbForF0 = Program.gFrmMain.FBridge[shipi];
                        // outDistanceLimit depends on lashedOption and on the CntrHgt left by the
                        // last container examined in this row's loops. It is 16.7, 15.4 or 13.3
                        // for option 0 and 3.7, 3.5 or 3.2 otherwise, for 8, 8.5 and 9.5 ft. Any
                        // other height takes the 9.5 ft value.
                        if (CntrHgt == 8F)
                            outDistanceLimit = 16.7;
                        else if (CntrHgt == 8.5F)
                            outDistanceLimit = 15.4;
                        else if (CntrHgt == 9.5F)
                            outDistanceLimit = 13.3;
                        else
                            outDistanceLimit = 13.3;

                    }
                    else
                    {
                        addTbForF0 = Program.gFrmMain.ABridge[shipi];
                        if (CntrHgt == 8F)
                            outDistanceLimit = 3.7;
                        else if (CntrHgt == 8.5F)
                            outDistanceLimit = 3.5;
                        else if (CntrHgt == 9.5F)
                            outDistanceLimit = 3.2;
                        else
                            outDistanceLimit = 3.2F;
                    }

                    // ash is the angle of a line across one container height and the width, asd of
                    // one across two heights, both from Program.gLashing.CntrHgt in millimetres.
                    // With 8.5 ft: atan(2611 / 2438) ≈ 0.820 rad and atan(5222 / 2438) ≈ 1.134
                    // rad.
                    double ash = Math.Atan((v_gap * 1000F + Program.gLashing.CntrHgt * 304.8235) / (CntrBre * 1000F));
                    double asd = Math.Atan((v_gap * 1000F * 2 + Program.gLashing.CntrHgt * 304.8235 * 2) / (CntrBre * 1000F));
                    // Line lengths in millimetres: 2438 / cos(0.820) ≈ 3572 and 2438 / cos(1.134)
                    // ≈ 5763.
                    double Sbo = CntrBre / Math.Cos(ash) * 1000;
                    double Sbp = CntrBre / Math.Cos(asd) * 1000;
                    // Each stiffness is Tp (or Tb) × elasticity × cos² of the angle, divided by
                    // the line length. With 8.5 ft, KR ≈ 530.93 × E1 × 0.4657 / 3572 ≈ 0.0692 ×
                    // E1, and it is 0 when there is no upright lashing.
                    double KR = Tp * Pc * Math.Pow(Math.Cos(ash), 2) / Sbo;
                    double KD = Tb * Pb * Math.Pow(Math.Cos(asd), 2) / Sbp;

                    // Tier where the lashing load is applied. A tier 0 labelled "80" raises it by
                    // one, so it counts from the first real tier.
                    int bridgeTier = addTbForF0;
                    if (Program.gBay[shipi].DTierInf[0].No.Trim() == "80")
                    {
                        bridgeTier++;
                    }

                    // Lashing is only evaluated when there is a bridge entry or at least one
                    // lashing position. With a bridge but no upright lashing, or with diagonal
                    // lashing alone, neither branch below runs: the TL arrays stay 0 and the
                    // second pass gives the same values as the unlashed one.
                    if (addTbForF0 != 0 || onDeck || onDeckF || onDeckS)
                    {

                        if (!onDeckS && (onDeck || onDeckF))
                        {
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                maxV = 0;
                                if (addTbForF0 == 0)
                                {
                                    // Single-tier case: the racking at bridgeTier is split in the
                                    // ratio KR / (limit + KR). Example: KR 10, limit 15.4 and
                                    // racking 50 give 19.7 horizontally and 19.7 × 1.071 ≈ 21.1
                                    // vertically, and the line tension is 19.7 / cos(ash) ≈ 28.8.
                                    calTL1cos[bridgeTier, m] = KR * calRackF[bridgeTier, m] / (outDistanceLimit + KR);
                                    calTL1sin[bridgeTier, m] = KR * calRackF[bridgeTier, m] / (outDistanceLimit + KR) * Math.Tan(ash);
                                    cal_Hi_surgeF[m] = calTL1cos[bridgeTier, m] / Math.Cos(ash);
                                }
                                else
                                {
                                    // With a bridge the racking of every tier from notNull80Cnt to
                                    // bridgeTier is summed. Example: sum 120, KR 10, limit 15.4
                                    // and addTbForF0 1 give 1200 / 35.4 ≈ 33.9.
                                    for (int l = notNull80Cnt; l <= bridgeTier; l++)
                                    {
                                        maxV = maxV + calRackF[l, m];
                                    }
                                    calTL1cos[bridgeTier, m] = KR * maxV / (outDistanceLimit + (addTbForF0 + 1) * KR);
                                    calTL1sin[bridgeTier, m] = KR * maxV / (outDistanceLimit + (addTbForF0 + 1) * KR) * Math.Tan(ash);
                                    cal_Hi_surgeF[m] = calTL1cos[bridgeTier, m] / Math.Cos(ash);

                                }

                            }
                        }
                        else if (onDeckS && (onDeck || onDeckF))
                        {

                            // Upright and diagonal lashing together: the summed racking
                            // calHsurgeA1 and the racking of the tier above the bridge are shared
                            // between KR and KD over one common denominator. TL1 goes to
                            // bridgeTier and TL2 to bridgeTier + 1, whose vertical part uses the
                            // steeper tan(asd).
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                double calHsurgeA1 = 0;
                                for (int l = notNull80Cnt; l <= bridgeTier; l++)
                                {
                                    calHsurgeA1 = calHsurgeA1 + calRackF[l, m];
                                }

                                // Example with addTbForF0 0, KR 10, KD 5, limit 15.4, summed
                                // racking 50 and 30 above: the denominator is 204 + 15.4 × 25.4 ≈
                                // 595.2. TL1cos is (1000 + 7700) / 595.2 ≈ 14.6, and TL2cos below
                                // is (6160 + 1500) / 595.2 ≈ 12.9.
                                calTL1cos[bridgeTier, m] = (KR * KD * (calHsurgeA1 - (addTbForF0 + 1) * calRackF[bridgeTier + 1, m]) + KR * outDistanceLimit * calHsurgeA1) / ((addTbForF0 + 1) * KR * (KD + outDistanceLimit) + outDistanceLimit * ((addTbForF0 + 2) * KD + outDistanceLimit));
                                calTL1sin[bridgeTier, m] = (KR * KD * (calHsurgeA1 - (addTbForF0 + 1) * calRackF[bridgeTier + 1, m]) + KR * outDistanceLimit * calHsurgeA1) / ((addTbForF0 + 1) * KR * (KD + outDistanceLimit) + outDistanceLimit * ((addTbForF0 + 2) * KD + outDistanceLimit)) * Math.Tan(ash);
                                calTL2cos[bridgeTier + 1, m] = (KD * outDistanceLimit * (calHsurgeA1 + calRackF[bridgeTier + 1, m]) + (addTbForF0 + 1) * KR * KD * calRackF[bridgeTier + 1, m]) / ((addTbForF0 + 1) * KR * (KD + outDistanceLimit) + outDistanceLimit * ((addTbForF0 + 2) * KD + outDistanceLimit));
                                calTL2sin[bridgeTier + 1, m] = (KD * outDistanceLimit * (calHsurgeA1 + calRackF[bridgeTier + 1, m]) + (addTbForF0 + 1) * KR * KD * calRackF[bridgeTier + 1, m]) / ((addTbForF0 + 1) * KR * (KD + outDistanceLimit) + outDistanceLimit * ((addTbForF0 + 2) * KD + outDistanceLimit)) * Math.Tan(asd);
                                cal_Hi_surgeF[m] = calTL1cos[bridgeTier, m] / Math.Cos(ash);
                                cal_Hi_swayF[m] = calTL2cos[bridgeTier + 1, m] / Math.Cos(asd);
                            }

                        }

                        // Lashing loads are subtracted from the per-tier forces. Outside
                        // bridgeTier and bridgeTier + 1 the TL arrays are 0, so those tiers keep
                        // their unlashed values. calPiConsider is only printed.
                        for (int j = 0; j < i; j++)
                        {
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                calModFi[j, m] = cal_Fi_surge[j, m] - calTL1cos[j, m] - calTL2cos[j, m];
                                calModPi[j, m] = cal_Ti_heave[j, m] - (calTL1sin[j, m] + calTL2sin[j, m]);
                                calPiConsider[j, m] = calTL1sin[j, m] + calTL2sin[j, m];
                                calModHi[j, m] = cal_Ti_surge[j, m] - calTL1cos[j, m] - calTL2cos[j, m];
                            }
                        }

                        // Fresh accumulators for the second pass down the stack;
                        // calForse_i_k_heave keeps the vertical sum without lashing so that
                        // lifting can use it.
                        calForse_i_h_surge3 = new double[lcfsDefineRuleCnt];
                        calForse_i_h_slog = new double[lcfsDefineRuleCnt];
                        calForse_i_j_surge1 = new double[lcfsDefineRuleCnt];
                        calForse_i_j_surge2 = new double[lcfsDefineRuleCnt];
                        calForse_i_j_surge3 = new double[lcfsDefineRuleCnt];
                        double[] calForse_i_k_heave = new double[lcfsDefineRuleCnt];

                        for (int j = notNull; j >= notNull80Cnt; j--)
                        {
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                // This branch only runs when the descent starts at the last index
                                // i − 1. Otherwise the top occupied tier takes the second branch,
                                // where calRackF[j + 1] was cleared in the tier loop and not
                                // written since, and the sums start at zero, so it starts the same
                                // way.
                                if (j == i - 1)
                                {
                                    calForse_i_h_surge3[m] = cal_Ti_sway[j, m];
                                    calForse_i_j_surge3[m] = calRack[j, m];
                                    calForse_i_j_surge2[m] = calModHi[j, m];
                                    calRackF[j, m] = calModFi[j, m];
                                    // Shear now uses calModHi, the cal_Ti_surge reduced by
                                    // lashing, plus wind; the cal_Ti_sway sum is unchanged.
                                    calShearF[j, m] = Math.Sqrt(0.55 * (calForse_i_j_surge2[m] + calForse_i_j_surge3[m]) * (0.55 * (calForse_i_j_surge2[m] + calForse_i_j_surge3[m])) + 0.55 * calForse_i_h_surge3[m] * (0.55 * calForse_i_h_surge3[m]));
                                }
                                else
                                {
                                    calForse_i_h_surge3[m] = calForse_i_h_surge3[m] + cal_Ti_sway[j, m];
                                    calForse_i_j_surge3[m] = calForse_i_j_surge3[m] + calRack[j, m];
                                    calForse_i_j_surge2[m] = calForse_i_j_surge2[m] + calModHi[j, m];
                                    calRackF[j, m] = calRackF[j + 1, m] + calModFi[j, m];
                                    calShearF[j, m] = Math.Sqrt(0.55 * (calForse_i_j_surge2[m] + calForse_i_j_surge3[m]) * (0.55 * (calForse_i_j_surge2[m] + calForse_i_j_surge3[m])) + 0.55 * calForse_i_h_surge3[m] * (0.55 * calForse_i_h_surge3[m]));
                                }

                                // Compression uses the vertical sum reduced by the lashing's
                                // vertical parts, while lifting below uses the unreduced sum in
                                // calForse_i_k_heave.
                                calForse_i_j_surge1[m] += calModPi[j, m];
                                calForse_i_k_heave[m] += cal_Ti_heave[j, m];

                                //  Calculation of rotation
                                for (int n = notNull; n >= j; n--)
                                {
                                    int nn = n - j + 1;
                                    float height_j = 0F;
                                    for (int jq = nn - 1; jq >= 0; jq--)
                                    {
                                        if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "43")
                                        {
                                            CntrHgt = 9.5F;
                                        }
                                        else if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "45")
                                        {
                                            cntrSize = 45;
                                            CntrHgt = 9.5F;
                                        }
                                        else if (Program.gBay[shipi].DCntr[k, jq] != null)
                                        {
                                            if (Program.gBay[shipi].Size == "4")
                                                cntrSize = 40;
                                            else
                                                cntrSize = 20;

                                            CntrHgt = 8.5F;
                                        }

                                        height_j = height_j + (CntrHgt * cm2m + v_gap);
                                    }

                                    // The moments use calModFi, so lashing lowers both compression
                                    // and lifting at and below the bridge tier.
                                    calForse_i_h_slog[m] = calForse_i_h_slog[m] - (calModFi[n, m] * (height_j / CntrBre));
                                }

                                calCompressF[j, m] = calForse_i_j_surge1[m] + calForse_i_h_slog[m];

                                for (int n = notNull; n >= j; n--)
                                {
                                    int nn = n - j + 1;
                                    float height_j = 0F;
                                    for (int jq = nn - 1; jq >= 0; jq--)
                                    {
                                        if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "43")
                                        {
                                            CntrHgt = 9.5F;
                                        }
                                        else if (Program.gBay[shipi].DCntr[k, jq] != null && Program.gBay[shipi].DCntr[k, jq].sysSize.Trim() == "45")
                                        {
                                            cntrSize = 45;
                                            CntrHgt = 9.5F;
                                        }
                                        else if (Program.gBay[shipi].DCntr[k, jq] != null)
                                        {
                                            if (Program.gBay[shipi].Size == "4")
                                                cntrSize = 40;
                                            else
                                                cntrSize = 20;

                                            CntrHgt = 8.5F;
                                        }

                                        height_j = height_j + (CntrHgt * cm2m + v_gap);
                                    }

                                    calForse_i_j_slog[m] = calForse_i_j_slog[m] + (calModFi[n, m] * (height_j / CntrBre));
                                }

                                calLiftF[j, m] = calForse_i_k_heave[m] + calForse_i_j_slog[m];
                                // Both moment accumulators are cleared so the next case or tier
                                // starts from zero.
                                calForse_i_h_slog[m] = 0.0F;
                                calForse_i_j_slog[m] = 0.0F;
                            }
                        }
                    }

                    if (isDebug)
                    {
                        System.Console.WriteLine("- LASHED RESULTS -");
                        System.Console.WriteLine("    -> TL1cos1 results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calTL1cos[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> TL1sin1 results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calTL1sin[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> TL2cos2 results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calTL2cos[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> TL2sin2 results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calTL2sin[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Modified Fi results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calModFi[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Pi considering results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calPiConsider[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Modified Hi results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calModHi[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Racking Force(Lashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calRackF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Shear Force(Lashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calShearF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Compression Force(Lashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calCompressF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }

                        System.Console.WriteLine("    -> Lifting Force(Lashed) results");
                        System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                        for (int j = Program.gGeneral.DMaxTiers - 1; j >= 0; j--)
                        {
                            System.Console.Write((j + 1));
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                System.Console.Write(" | " + calLiftF[j, m]);
                            }
                            System.Console.WriteLine("");
                        }
                    }

                    // helper_cal_s and helper_cal_w are the largest upright and diagonal line
                    // tensions over all cases. They do not depend on j, so every pass of the loop
                    // below gives them the same values.
                    double helper_cal_s = 0;
                    double helper_cal_w = 0;

                    for (int j = 0; j < i; j++)
                    {

                        double maxValue = 0;
                        maxValue = cal_Hi_surgeF[0];

                        for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                        {
                            if (maxValue < cal_Hi_surgeF[m + 1])
                                maxValue = cal_Hi_surgeF[m + 1];
                        }
                        helper_cal_s = maxValue;

                        maxValue = 0;
                        maxValue = cal_Hi_swayF[0];
                        for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                        {
                            if (maxValue < cal_Hi_swayF[m + 1])
                                maxValue = cal_Hi_swayF[m + 1];
                        }
                        helper_cal_w = maxValue;

                        maxValue = 0;
                        // Per-tier worst cases after lashing: maximum racking, lifting and shear,
                        // and minimum, that is most negative, compression.
                        maxValue = calRackF[j, 0];
                        for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                        {
                            if (maxValue < calRackF[j, m + 1])
                                maxValue = calRackF[j, m + 1];
                        }
                        calRacks[j] = maxValue;

                        maxValue = 0;
                        maxValue = calCompressF[j, 0];
                        for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                        {
                            if (maxValue > calCompressF[j, m + 1])
                                maxValue = calCompressF[j, m + 1];
                        }
                        calCompresive[j] = maxValue;

                        maxValue = 0;
                        maxValue = calLiftF[j, 0];
                        for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                        {
                            if (maxValue < calLiftF[j, m + 1])
                                maxValue = calLiftF[j, m + 1];
                        }
                        calTention[j] = maxValue;

                        maxValue = 0;
                        maxValue = calShearF[j, 0];
                        for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                        {
                            if (maxValue < calShearF[j, m + 1])
                                maxValue = calShearF[j, m + 1];
                        }
                        calShear[j] = maxValue;
                    }

                    // Stored once per row under lashedOption: LashF_S1 and LashF_S2 get the same
                    // upright tension and LashF_L1 the diagonal one, each divided by 9.81.
                    Program.gBay[shipi].DRowInf[k].LashF_S1[lashedOption] = helper_cal_s / 9.81;
                    Program.gBay[shipi].DRowInf[k].LashF_S2[lashedOption] = helper_cal_s / 9.81;
                    Program.gBay[shipi].DRowInf[k].LashF_L1[lashedOption] = helper_cal_w / 9.81;


                    // upperBindex rises on both branches, so it always equals j. Occupied tiers
                    // store their own maxima; empty tiers store 0 and set isCompressF1tier, which
                    // this method never sets back to false.
                    int upperBindex = 0;

                    for (int j = 0; j < i; j++)
                    {
                        if (Program.gBay[shipi].DCntr[k, j] != null)
                        {
                            Program.gBay[shipi].DRowInf[k].CompressF[lashedOption, j] = calCompresive[upperBindex] / 9.81;
                            Program.gBay[shipi].DRowInf[k].TensionF[lashedOption, j] = calTention[upperBindex] / 9.81;
                            Program.gBay[shipi].DRowInf[k].ShearF[lashedOption, j] = calShear[upperBindex] / 9.81;
                            Program.gBay[shipi].DRowInf[k].RackF[lashedOption, j] = calRacks[upperBindex] / 9.81;
                            upperBindex++;
                        }
                        else
                        {
                            Program.gBay[shipi].DRowInf[k].CompressF[lashedOption, j] = 0;
                            Program.gBay[shipi].DRowInf[k].TensionF[lashedOption, j] = 0;
                            Program.gBay[shipi].DRowInf[k].ShearF[lashedOption, j] = 0;
                            Program.gBay[shipi].DRowInf[k].RackF[lashedOption, j] = 0;
                            Program.gBay[shipi].DRowInf[k].isCompressF1tier[lashedOption, j] = true;
                            upperBindex++;
                        }

                        if (isDebug3)
                        {
                            if (Program.gBay[shipi].DCntr[k, j] != null)
                            {
                                // lashing.result() chooses what lashingData shows: R1, S1, C1 and
                                // L1 are the extremes before lashing, X, Y and Z the acceleration
                                // extremes, and R2, S2, C2 and L2 the final values. These are not
                                // divided by 9.81, and any other code clears the text.
                                string calculationType = (lashing.result());
                                if (calculationType == "R1")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calRackings[upperBindex - 1].ToString();
                                else if (calculationType == "S1")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calShears[upperBindex - 1].ToString();
                                else if (calculationType == "C1")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calCompresives[upperBindex - 1].ToString();
                                else if (calculationType == "L1")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calTentions[upperBindex - 1].ToString();
                                else if (calculationType == "X")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calAxMax[upperBindex - 1].ToString();
                                else if (calculationType == "Y")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calAyMax[upperBindex - 1].ToString();
                                else if (calculationType == "Z")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calAzMin[upperBindex - 1].ToString();
                                else if (calculationType == "R2")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calRacks[upperBindex - 1].ToString();
                                else if (calculationType == "S2")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calShear[upperBindex - 1].ToString();
                                else if (calculationType == "C2")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calCompresive[upperBindex - 1].ToString();
                                else if (calculationType == "L2")
                                    Program.gBay[shipi].DCntr[k, j].lashingData = calTention[upperBindex - 1].ToString();
                                else
                                    Program.gBay[shipi].DCntr[k, j].lashingData = "";
                            }

                        }
                    }

                    // The lashing branches write only some tiers and cases of these arrays, so
                    // they are zeroed before the next row; otherwise a row without lashing would
                    // inherit the previous row's tensions.
                    cal_Hi_surgeF = new double[lcfsDefineRuleCnt];
                    cal_Hi_swayF = new double[lcfsDefineRuleCnt];
                    calTL1cos = new double[i, lcfsDefineRuleCnt];
                    calTL1sin = new double[i, lcfsDefineRuleCnt];
                    calTL2cos = new double[i, lcfsDefineRuleCnt];
                    calTL2sin = new double[i, lcfsDefineRuleCnt];
                }




                //Hold data inspection
                int cIsHpty = 0;
                // Counts hold cells whose Slot text is blank after trimming; if no Slot is blank
                // the count stays 0 and the hold is skipped. Slot must not be null, since Trim is
                // called on it.
                for (int j = 0; j < Program.gGeneral.HMaxRows; j++)
                {
                    for (int m = 0; m < Program.gGeneral.HMaxTiers; m++)
                    {
                        if (Program.gBay[Program.gLashing.bayNo].HCell[j, m].Slot.Trim() == "")
                        {
                            cIsHpty = cIsHpty + 1;
                        }
                    }
                }

                // The count is also published through Program.isHold.
                Program.isHold = cIsHpty;
                if (cIsHpty > 0)
                {
                    // stackX, hz and r2 are recomputed for the hold. r2 is never reset to 0.2 L,
                    // so it ends as the largest of 0.2 L, the deck distance and the hold distance.
                    stackX = Program.gBay[shipi].Lcghold + (L / 2);
                    hz = new double[Program.gGeneral.HMaxRows, Program.gGeneral.HMaxTiers];
                    hy = Math.Abs(((r0 + (L / 2)) - stackX));
                    if (hy > r2)
                        r2 = hy;

                    // The hold position is rounded to one decimal, so it always hits a row of the
                    // built-in table. The position table is fetched again for the hold position.
                    Lcf = Math.Round((stackX / L), 1);
                    // i switches to the hold tier count, and every per-tier array below is
                    // reallocated to that size.
                    i = Program.gGeneral.HMaxTiers;
                    dtXLoc = lashing.getXLoc(Lcf);

                    if (dtXLoc != null && dtXLoc.Rows.Count > 0)
                    {
                        cyf = Convert.ToDouble(dtXLoc.Rows[0][0].ToString());
                        czf = Convert.ToDouble(dtXLoc.Rows[0][1].ToString());
                    }
                    else
                    {
                        for (int j = 0; j < xLoc.GetLength(0); j++)
                        {
                            if (xLoc[j, 0] == Lcf)
                            {
                                cyf = xLoc[j, 1];
                                czf = xLoc[j, 2];
                                break;
                            }
                        }
                    }

                    for (int k = 0; k < Program.gGeneral.HMaxRows; k++)
                    {
                        for (int m = 0; m < Program.gGeneral.HMaxTiers; m++)
                        {
                            // Hold heights are the plain tier Vcg, the same for every row, with
                            // none of the deck's additions for taller containers below.
                            hz[k, m] = Math.Abs(Program.gBay[shipi].HTierInf[m].Vcg);
                        }
                    }

                    if (isDebug2 || isDebug3)
                    {
                        System.Console.WriteLine("");
                        System.Console.WriteLine("============= HOLD ==============");
                        System.Console.WriteLine("Bay : " + Program.gBay[Program.gLashing.bayNo].BayNo);
                        System.Console.WriteLine("- PRINCIPAL DIMENSIONS -");
                        System.Console.WriteLine("LBP : " + L);
                        System.Console.WriteLine("B   : " + B);
                        System.Console.WriteLine("D   : " + D);
                        System.Console.WriteLine("Tlc : " + D1);
                        System.Console.WriteLine("GM  : " + GoM);
                        System.Console.WriteLine("cb  : " + cb);
                        System.Console.WriteLine("fc  : " + fC);
                        System.Console.WriteLine("------------------------");
                        System.Console.WriteLine("- MAIN ACCELERATION FACTORS - ");
                        System.Console.WriteLine("LCF    : " + r0 + "(" + (L/2 + r0) + ")");
                        System.Console.WriteLine("OM     : " + df);
                        System.Console.WriteLine("Φ     : " + phi1);
                        System.Console.WriteLine("TR     : " + V0);
                        System.Console.WriteLine("Ψ     : " + ptix);
                        System.Console.WriteLine("TP     : " + Vc);
                        System.Console.WriteLine("a0     : " + a0);
                        System.Console.WriteLine("asurge : " + azx);
                        System.Console.WriteLine("asway  : " + ayx);
                        System.Console.WriteLine("aheave : " + azy);
                        System.Console.WriteLine("-----------------------------");
                        System.Console.WriteLine("- ROUTE SPECIFIC FACTOR -");
                        System.Console.WriteLine("ROUTE : " + route);
                        System.Console.WriteLine("FR    : " + fB);
                        System.Console.WriteLine("FP    : " + fP);
                        System.Console.WriteLine("FH    : " + fH);
                        System.Console.WriteLine("-------------------------");
                        System.Console.WriteLine("- DYNAMIC FACTORS -");
                        System.Console.WriteLine("CYF : " + cyf);
                        System.Console.WriteLine("CZF : " + czf);
                        System.Console.WriteLine("CM  : " + r1);
                        System.Console.WriteLine("-------------------------");
                        System.Console.WriteLine("- STACK INFORMATIONS -");
                        System.Console.WriteLine("X_STACK : " + stackX);
                        System.Console.WriteLine("X_DIS : " + r2);
                        System.Console.WriteLine("-------------------------");
                    }

                    // New zeroed arrays for the hold; the case count stays as it was set for the
                    // deck.
                    cal_Hi_surge = new double[i, lcfsDefineRuleCnt];
                    cal_Hi_sway = new double[i, lcfsDefineRuleCnt];
                    cal_Hi_heave = new double[i, lcfsDefineRuleCnt];
                    cal_Ti_surge = new double[i, lcfsDefineRuleCnt];
                    cal_Ti_sway = new double[i, lcfsDefineRuleCnt];
                    cal_Ti_heave = new double[i, lcfsDefineRuleCnt];
                    cal_Fi_surge = new double[i, lcfsDefineRuleCnt];
                    calLiftF = new double[i, lcfsDefineRuleCnt];
                    calCompressF = new double[i, lcfsDefineRuleCnt];
                    calShearF = new double[i, lcfsDefineRuleCnt];
                    calRackF = new double[i, lcfsDefineRuleCnt];

                    calTention = new double[i];
                    calCompresive = new double[i];
                    calShear = new double[i];
                    calRacks = new double[i];
                    calTentions = new double[i];
                    calCompresives = new double[i];
                    calShears = new double[i];
                    calRackings = new double[i];
                    calAxMax = new double[i];
                    calAyMax = new double[i];
                    calAzMin = new double[i];

                    for (int k = 0; k < Program.gGeneral.HMaxRows; k++)
                    {
                        // Every hold row is processed: the test for an empty row number sits
                        // inside the debug block, so it skips a row only when isDebug2 or isDebug3
                        // is set.
                        yStack = Math.Abs(Program.gBay[shipi].HRowInf[k].Tcg);

                        if (isDebug2 || isDebug3)
                        {
                            if (Program.gBay[shipi].HRowInf[k].No == null || Program.gBay[shipi].HRowInf[k].No == "")//no Exist
                                continue;

                            System.Console.WriteLine("-------------------------");
                            System.Console.WriteLine(Program.gBay[shipi].HRowInf[k].No + " Row | TIER | WEIGHT | Z_TIER");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                if (Program.gBay[shipi].HCntr[k, j] != null)
                                {
                                    System.Console.WriteLine((j + 1) + " | " + Program.gBay[shipi].HCntr[k, j].Wgt + " | " + hz[k, j]);
                                }
                                else
                                {
                                    System.Console.WriteLine((j + 1) + " | 0 | " + hz[k, j]);
                                }
                            }
                            System.Console.WriteLine("Y_Stack : " + Math.Abs(Program.gBay[shipi].HRowInf[k].Tcg));
                            System.Console.WriteLine("-------------------------");
                        }

                        for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
                        {
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                if (Program.gBay[shipi].HCntr[k, j] != null)
                                {
                                    // The same acceleration formulas as on deck, using the hold
                                    // tier heights and the hold's cyf and czf.
                                    cal_Hi_surge[j, m] = Math.Round((-9.81 * Math.Sin(getLcfDefineRule(6, m) * ptix) + getLcfDefineRule(0, m) * azx + getLcfDefineRule(4, m) * ptix * Math.Pow((2 * Math.PI) / Vc, 2) * (hz[k, j] - df)), 2);
                                    cal_Hi_sway[j, m] = Math.Round((9.81 * Math.Sin(getLcfDefineRule(5, m) * phi1) + cyf * getLcfDefineRule(1, m) * ayx - cyf * getLcfDefineRule(3, m) * phi1 * ((2 * Math.PI) / V0 * ((2 * Math.PI) / V0) * (hz[k, j] - df))), 2);
                                    cal_Hi_heave[j, m] = Math.Round((-9.81 + czf * getLcfDefineRule(2, m) * azy + czf * getLcfDefineRule(3, m) * phi1 * ((2 * Math.PI) / V0 * ((2 * Math.PI) / V0)) * yStack - czf * getLcfDefineRule(4, m) * ptix * ((2 * Math.PI) / Vc * ((2 * Math.PI) / Vc) * r2)), 2);
                                    // cntrSize keeps the value left by the deck pass, either the
                                    // bay size or 45 after a "45" container, so it is the same for
                                    // every hold row. At 40 this force is 0; any other value uses
                                    // the share below.
                                    if (cntrSize == 40)
                                    {
                                        cal_Ti_surge[j, m] = 0;
                                    }
                                    else
                                    {
                                        // A 20 ft container carries 0.35 of its transverse
                                        // inertia. This drops to 0.25 when the neighbouring 20 ft
                                        // bay (the next index for bay numbers ≡ 1 mod 4, the
                                        // previous for ≡ 3) holds a container above tier 0 in this
                                        // row. Other bay numbers have no such bay.
                                        double delX = 0.35;
                                        // Checks tiers 1 to HMaxTiers − 1 of the same row in the
                                        // neighbouring bay; tier 0 is never tested. BayNo has to
                                        // parse as an integer, or int.Parse throws.
                                        for (int cn = 0; cn < Program.gGeneral.HMaxTiers - 1; cn++)
                                        {
                                            int sArray = -1;
                                            int iArrasyBayNo = int.Parse(Program.gBay[shipi].BayNo);
                                            if ((iArrasyBayNo % 4) == 1)
                                            {
                                                sArray = shipi + 1;
                                            }
                                            else if ((iArrasyBayNo % 4) == 3)
                                            {
                                                sArray = shipi - 1;
                                            }
                                            if (sArray >= 0 && Program.gBay[sArray].HCntr[k, cn + 1] != null)
                                            {
                                                delX = 0.25;
                                                break;
                                            }
                                        }
                                        // Unlike on deck, the share applies to the full weight.
                                        // Example: ay 3.0 and weight 20 give 0.35 × 60 = 21, or 15
                                        // when the neighbouring bay holds a container.
                                        cal_Ti_surge[j, m] = delX * Math.Round((cal_Hi_sway[j, m] * Program.gBay[shipi].HCntr[k, j].Wgt), 2);
                                    }
                                    cal_Ti_sway[j, m] = Math.Round(cal_Hi_surge[j, m] * (Program.gBay[shipi].HCntr[k, j].Wgt / 2f), 2);
                                    cal_Ti_heave[j, m] = Math.Round(cal_Hi_heave[j, m] * (Program.gBay[shipi].HCntr[k, j].Wgt / 4f), 2);
                                }
                                else
                                {
                                    cal_Hi_surge[j, m] = 0;
                                    cal_Hi_sway[j, m] = 0;
                                    cal_Hi_heave[j, m] = 0;
                                    cal_Ti_surge[j, m] = 0;
                                    cal_Ti_sway[j, m] = 0;
                                    cal_Ti_heave[j, m] = 0;
                                }
                            }
                        }

                        if (isDebug2)
                        {
                            System.Console.WriteLine("- ACCELERATION RESULTS -");
                            System.Console.WriteLine("    -> ax results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Hi_surge[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> ay results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Hi_sway[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> az results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Hi_heave[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("- FORCE COMPONENTS -");
                            System.Console.WriteLine("    ->  Hi");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Ti_surge[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> Ji");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Ti_sway[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> Pi");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Ti_heave[j, m]);
                                }
                                System.Console.WriteLine("");
                            }
                        }

                        // The wind sum calForse_i_h_surge2 stays 0 in the hold, so shear comes
                        // only from cal_Ti_surge and cal_Ti_sway.
                        double[] calForse_i_h_surge1 = new double[lcfsDefineRuleCnt];
                        double[] calForse_i_h_surge2 = new double[lcfsDefineRuleCnt];
                        double[] calForse_i_h_surge3 = new double[lcfsDefineRuleCnt];
                        double[] calForse_i_h_slog = new double[lcfsDefineRuleCnt];
                        double[] calForse_i_j_surge1 = new double[lcfsDefineRuleCnt];

                        // lastValue marks the first occupied tier met from the top. A tier below a
                        // gap still reads j + 1, whose values were cleared when that empty tier
                        // was handled earlier in the descent.
                        bool lastValue = true;
                        for (int j = i - 1; j >= 0; j--)
                        {
                            for (int m = 0; m < lcfsDefineRuleCnt; m++)
                            {
                                if (Program.gBay[shipi].HCntr[k, j] != null)
                                {
                                    if (lastValue)
                                    {
                                        calForse_i_h_surge1[m] = cal_Ti_surge[j, m];
                                        calForse_i_h_surge3[m] = cal_Ti_sway[j, m];
                                        // The top hold container carries 0.33 of its own force,
                                        // with no wind term.
                                        cal_Fi_surge[j, m] = 0.33 * cal_Ti_surge[j, m];
                                        calRackF[j, m] = cal_Fi_surge[j, m];
                                        calShearF[j, m] = Math.Sqrt(Math.Pow((0.55 * (calForse_i_h_surge1[m] + calForse_i_h_surge2[m])), 2) + Math.Pow((0.55 * calForse_i_h_surge3[m]), 2));
                                    }
                                    else
                                    {
                                        if (Program.gBay[shipi].HCntr[k, j] != null)
                                        {
                                            calForse_i_h_surge1[m] = calForse_i_h_surge1[m] + cal_Ti_surge[j, m];
                                            calForse_i_h_surge3[m] = calForse_i_h_surge3[m] + cal_Ti_sway[j, m];
                                            cal_Fi_surge[j, m] = 0.67 * cal_Ti_surge[j + 1, m] + 0.33 * cal_Ti_surge[j, m];
                                            calRackF[j, m] = calRackF[j + 1, m] + cal_Fi_surge[j, m];
                                            calShearF[j, m] = Math.Sqrt(Math.Pow((0.55 * (calForse_i_h_surge1[m] + calForse_i_h_surge2[m])), 2) + Math.Pow((0.55 * calForse_i_h_surge3[m]), 2));
                                        }
                                    }

                                    calForse_i_j_surge1[m] += cal_Ti_heave[j, m];

                                    // The arms use a single CntrHgt, the value left by the last
                                    // container examined, times the tier count n − j + 1. Empty
                                    // tiers above add nothing, since their Fi was cleared earlier
                                    // in this descent.
                                    for (int n = i - 1; n >= j; n--)
                                    {
                                        calForse_i_h_slog[m] = calForse_i_h_slog[m] - (cal_Fi_surge[n, m] * ((CntrHgt * cm2m + v_gap) * (n - j + 1) / CntrBre));
                                    }

                                    calCompressF[j, m] = calForse_i_j_surge1[m] + calForse_i_h_slog[m];
                                    calForse_i_h_slog[m] = 0.0F;

                                    for (int n = i - 1; n >= j; n--)
                                    {
                                        calForse_i_h_slog[m] = calForse_i_h_slog[m] + (cal_Fi_surge[n, m] * ((CntrHgt * cm2m + v_gap) * (n - j + 1) / CntrBre));
                                    }

                                    calLiftF[j, m] = calForse_i_j_surge1[m] + calForse_i_h_slog[m];
                                    calForse_i_h_slog[m] = 0.0F;
                                }
                                else
                                {
                                    cal_Fi_surge[j, m] = 0;
                                    calRackF[j, m] = 0;
                                    calShearF[j, m] = 0;
                                    calCompressF[j, m] = 0;
                                    calLiftF[j, m] = 0;
                                }
                            }

                            if (Program.gBay[shipi].HCntr[k, j] != null)
                            {
                                lastValue = false;
                            }
                        }

                        if (isDebug2)
                        {
                            System.Console.WriteLine("- UNLASHED RESULTS -");
                            System.Console.WriteLine("    -> Fi results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + cal_Fi_surge[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> Racking Force(Unlashed) results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + calRackF[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> Shear Force(Unlashed) results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + calShearF[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> Compression Force(Unlashed) results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + calCompressF[j, m]);
                                }
                                System.Console.WriteLine("");
                            }

                            System.Console.WriteLine("    -> Lifting Force(Unlashed) results");
                            System.Console.WriteLine("TIER | HSVA1 | HAVA2 | HSVA3 | HAVA4 | OSVA1 | OSVA2 | OSVA3 | OSVA4 | BSRL1 | BSRL2 | BSRL3 | BSRL4 | OSPA1 | OSPA2 | OSPA3 | OSPA4 | BSHA1 | BSHA2 | BSHA3 | BSHA4 | OSPH1 | OSPH2 | OSPH3 | OSPH4");
                            for (int j = Program.gGeneral.HMaxTiers - 1; j >= 0; j--)
                            {
                                System.Console.Write((j + 1));
                                for (int m = 0; m < lcfsDefineRuleCnt; m++)
                                {
                                    System.Console.Write(" | " + calLiftF[j, m]);
                                }
                                System.Console.WriteLine("");
                            }
                        }

                        if (isDebug3)
                        {
                            for (int j = 0; j < i; j++)
                            {
                                double maxValue = 0;
                                maxValue = cal_Hi_surge[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue < cal_Hi_surge[j, m + 1])
                                        maxValue = cal_Hi_surge[j, m + 1];
                                }
                                calAxMax[j] = maxValue;

                                maxValue = 0;
                                maxValue = cal_Hi_sway[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue < cal_Hi_sway[j, m + 1])
                                        maxValue = cal_Hi_sway[j, m + 1];
                                }
                                calAyMax[j] = maxValue;

                                maxValue = 0;
                                maxValue = cal_Hi_heave[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue > cal_Hi_heave[j, m + 1])
                                        maxValue = cal_Hi_heave[j, m + 1];
                                }
                                calAzMin[j] = maxValue;

                                maxValue = 0;
                                maxValue = calRackF[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue < calRackF[j, m + 1])
                                        maxValue = calRackF[j, m + 1];
                                }
                                calRackings[j] = maxValue;

                                maxValue = 0;
                                maxValue = calCompressF[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue > calCompressF[j, m + 1])
                                        maxValue = calCompressF[j, m + 1];
                                }
                                calCompresives[j] = maxValue;

                                maxValue = 0;
                                maxValue = calLiftF[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue < calLiftF[j, m + 1])
                                        maxValue = calLiftF[j, m + 1];
                                }
                                calTentions[j] = maxValue;

                                maxValue = 0;
                                maxValue = calShearF[j, 0];
                                for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                                {
                                    if (maxValue < calShearF[j, m + 1])
                                        maxValue = calShearF[j, m + 1];
                                }
                                calShears[j] = maxValue;
                            }
                        }

                        for (int j = 0; j < i; j++)
                        {
                            double maxValue = 0;
                            maxValue = calRackF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < calRackF[j, m + 1])
                                    maxValue = calRackF[j, m + 1];
                            }
                            calRacks[j] = maxValue;

                            maxValue = 0;
                            maxValue = calCompressF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue > calCompressF[j, m + 1])
                                    maxValue = calCompressF[j, m + 1];
                            }
                            calCompresive[j] = maxValue;

                            maxValue = 0;
                            maxValue = calLiftF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < calLiftF[j, m + 1])
                                    maxValue = calLiftF[j, m + 1];
                            }
                            calTention[j] = maxValue;

                            maxValue = 0;
                            maxValue = calShearF[j, 0];
                            for (int m = 0; m < lcfsDefineRuleCnt - 1; m++)
                            {
                                if (maxValue < calShearF[j, m + 1])
                                    maxValue = calShearF[j, m + 1];
                            }
                            calShear[j] = maxValue;

                            // Both branches set tension and shear to 0. Even bay numbers also get
                            // racking 0, so odd bays keep compression and racking and even bays
                            // keep compression alone. BayNo has to parse as an integer.
                            int bayNumber = int.Parse(Program.gBay[shipi].BayNo);
                            if (bayNumber % 2 == 1)
                            {
                                calTention[j] = 0;
                                calShear[j] = 0;
                            }
                            else
                            {
                                calTention[j] = 0;
                                calShear[j] = 0;
                                calRacks[j] = 0;
                            }
                        }

                        for (int j = 0; j < i; j++)
                        {
                            // Hold results are stored per tier without a lashedOption index, each
                            // divided by 9.81.
                            Program.gBay[shipi].HRowInf[k].CompressF[j] = calCompresive[j] / 9.81;
                            Program.gBay[shipi].HRowInf[k].TensionF[j] = calTention[j] / 9.81;
                            Program.gBay[shipi].HRowInf[k].ShearF[j] = calShear[j] / 9.81;
                            Program.gBay[shipi].HRowInf[k].RackF[j] = calRacks[j] / 9.81;

                            if (isDebug3)
                            {
                                if (Program.gBay[shipi].HCntr[k, j] != null)
                                {
                                    // The same lashingData selection as on deck, using the hold's
                                    // extremes for tier j.
                                    string calculationType = (lashing.result());
                                    if (calculationType == "R1")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calRackings[j].ToString();
                                    else if (calculationType == "S1")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calShears[j].ToString();
                                    else if (calculationType == "C1")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calCompresives[j].ToString();
                                    else if (calculationType == "L1")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calTentions[j].ToString();
                                    else if (calculationType == "X")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calAxMax[j].ToString();
                                    else if (calculationType == "Y")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calAyMax[j].ToString();
                                    else if (calculationType == "Z")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calAzMin[j].ToString();
                                    else if (calculationType == "R2")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calRacks[j].ToString();
                                    else if (calculationType == "S2")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calShear[j].ToString();
                                    else if (calculationType == "C2")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calCompresive[j].ToString();
                                    else if (calculationType == "L2")
                                        Program.gBay[shipi].HCntr[k, j].lashingData = calTention[j].ToString();
                                    else
                                        Program.gBay[shipi].HCntr[k, j].lashingData = "";
                                }
                            }
                        }
                    }
                }
            }
        }

        public double getLcfDefineRule(int x, int y)
        {
            // The table is checked on every call, so once dtLcfDefineRule holds rows it is used
            // for every coefficient.
            if (dtLcfDefineRule != null && dtLcfDefineRule.Rows.Count > 0)
            {
                return Convert.ToDouble(dtLcfDefineRule.Rows[x][y].ToString());
            }
            else
            {
                return lcfsDefineRule[x, y];
            }
        }
    }

    
}
