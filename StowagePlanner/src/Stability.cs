/*
 * Works out a ship's loading condition and its checks. Weights and moments of deadweight
 * constants, tanks, cargo and lightship are summed into displacement and centres of gravity. A
 * hydrostatic lookup then gives trim, drafts and GM, and a righting-lever (GZ) curve is built from
 * KN tables and sampled by a spline. CalcStability must run CargoTotalSum, CalcDisplacement,
 * CalcGz and CalcVisibility in that order, because each step reads the one before.
 * CalcWeatherCriteria needs those results. CalcSFBM runs CalcFrameWeight, CalcBuoy and CorrectBuoy
 * in order to get shear force and bending moment per frame, and CalcTorsion spreads transverse
 * moments over the frames. The nested classes read Program.gStability, not their own enclosing
 * instance.
 */
using System.Windows.Forms;
using System;

namespace StowagePlanner
{
    /// <summary>
    /// Holds the input tables, the per-bay cargo sums and per-frame results that the calculation
    /// methods fill in place, so each result is only current after its method has run.
    /// </summary>
    public class Stability
    {
        /// <summary>
        /// Hydrostatic rows, searched by HydroInfo.FindHydro with a density-corrected displacement
        /// in CalcDisplacement.
        /// </summary>
        public HydroInfo[] gHydro = null;
        public BlkHeadInfo[] gBlkHead = null;
        /// <summary>
        /// Rows with Disp and Angle, interpolated by displacement. The search takes the first row
        /// whose Disp is at or above the displacement, so rows must rise in Disp.
        /// </summary>
        public FloodAngleInfo[] gFlood = null;
        /// <summary>
        /// KN rows per displacement, each holding one value per GZ angle in Angle[j]. Like gFlood,
        /// they are searched by the first Disp at or above the displacement, so they must rise in
        /// Disp.
        /// </summary>
        public KnTable[] gKn = null;
        public LgtWgtInfo[] gLgtWgt = null;
        public DeadWgtInfo[] gDeadWgt = null;
        /// <summary>
        /// Frames with FmNo and Dist. GetDst, the SF/BM integration and the torsion spread all step
        /// through consecutive pairs, so both FmNo and Dist are expected to rise with the index.
        /// </summary>
        public FrameInfo[] gFrame = null;
        /// <summary>
        /// Wind heeling data, searched by mean draft in CalcWeatherCriteria.
        /// </summary>
        public WindPF[] gWHeelMnt = null;

        /// <summary>
        /// CalcDisplacement looks up hydrostatics at weight × 1.025 / this value, so at the default
        /// the weight is used unchanged. At 1.0, for example, 10000 t is looked up as 10250 t.
        /// CalcBuoy multiplies sectional areas by it.
        /// </summary>
        public float fSeaWaterDensity = 1.025f;
        public float fCntrVcgPercent = 45;

        /// <summary>
        /// Two entries per bay: index bay is the hold part and index bay + NoBays is the deck part,
        /// as filled by CargoTotalSum.
        /// </summary>
        public cCargo[] Cargo = null;

        public cDisp Disp = new cDisp();
        public cGZ GZ = new cGZ();
        public cWeather Weather = new cWeather();
        public cWFac WFac = new cWFac();

        /// <summary>
        /// One entry per frame for shear force and bending moment. dTors and dHeel are per-frame
        /// torsion results from CalcTorsion.
        /// </summary>
        public cSFBM[] SFBM = null;
        public double[] dTors;
        public double[] dHeel;
        /// <summary>
        /// Centre of all distributed weight on the Dist axis, set at the end of CalcFrameWeight and
        /// read by CorrectBuoy, so CalcFrameWeight must run first.
        /// </summary>
        double dLcgCargo;
        /// <summary>
        /// Scratch arrays for CorrectBuoy: shifted frame positions and the areas resampled back
        /// onto the frames.
        /// </summary>
        double[] dfrDist2;
        double[] dfrArea2;

        /// <summary>
        /// Array sizes come from NoBays and NoFrame as they stand at construction, so those counts
        /// must be set before, and a later change to them is not reflected here.
        /// </summary>
        public Stability()
        {
            Cargo = new cCargo[Program.gGeneral.NoBays * 2];
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                Cargo[i] = new cCargo();
                Cargo[i + Program.gGeneral.NoBays] = new cCargo();
            }

            SFBM = new cSFBM[Program.gGeneral.NoFrame];
            for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i] = new cSFBM();
            }

            dTors = new double[Program.gGeneral.NoFrame];
            dHeel = new double[Program.gGeneral.NoFrame];
            dfrDist2 = new double[Program.gGeneral.NoFrame];
            dfrArea2 = new double[Program.gGeneral.NoFrame];
        }
        /// <summary>
        /// Straight line through (x1,y1) and (x2,y2). It also extrapolates when x is outside that
        /// range. Exact endpoint matches return y1 or y2 without dividing. Example: x=5 on
        /// (0,10)-(10,30) gives 10 + 5·20/10 = 20.
        /// </summary>
        public static double LinearInter(double x, double x1, double x2, double y1, double y2)
        {
            if (x == x1) return y1;
            else if (x == x2) return y2;
            else return y1 + (x - x1) * (y2 - y1) / (x2 - x1);
        }

        /// <summary>
        /// Refreshes each bay's hold and deck cargo sums so that CalcDisplacement sees current
        /// weights and moments.
        /// </summary>
        public void CargoTotalSum()
        {
            for (int bay = 0; bay < Program.gGeneral.NoBays; bay++)
            {
                Cargo[bay].CargoBaySum(bay, HoldDeck.Hold);
                Cargo[bay + Program.gGeneral.NoBays].CargoBaySum(bay, HoldDeck.Deck);
            }
        }
        /// <summary>
        /// The order matters: displacement needs the cargo sums, GZ needs DspVcg and GGo, and the
        /// visibility step needs trim and drafts.
        /// </summary>
        public void CalcStability()
        {
            CargoTotalSum();
            Disp.CalcDisplacement();
            GZ.CalcGz();
            CalcVisibility();
        }

        /// <summary>
        /// Copies trim and the mean of the aft and forward drafts, taken from the global
        /// Program.gStability instance, into Program.gVis before its own calculation runs.
        /// </summary>
        public void CalcVisibility()
        {
            Program.gVis.Trim = Program.gStability.Disp.Trim;
            Program.gVis.DraftM = (Program.gStability.Disp.DraftAP + Program.gStability.Disp.DraftFP) * .5;
            Program.gVis.CalcInvisibleLen();
        }
        /// <summary>
        /// Builds the weather-criterion values from the current displacement and GZ curve, so
        /// CalcStability must have run first. The single-letter locals are scratch values, and s
        /// and t are reused later as Simpson ordinates.
        /// </summary>
        public void CalcWeatherCriteria()
        {
            double a;
            double b, c, d, e, f, g, k, p, r, s, t, v, x, y, z;
            // a is the mean draft, and b is breadth over that draft, the key for the X1 table.
            a = (Disp.DraftAP + Disp.DraftFP) / 2;

            b = Program.gGeneral.VWidth / a;

            //변수찾기
            WindPF wf = WindPF.FindWindHeelMoment(a, gWHeelMnt);

            // Wind area and lever come from the heeling table entry for the mean draft. Lw1 scales
            // with area × lever over displacement; for example, 1000 × 10 over 20000 t gives
            // 0.0514 × 0.5 = 0.0257, and Lw2 is 1.5 times that, 0.03855.
            Weather.AL = wf.WArea;
            Weather.Z = wf.HLever;
            Weather.Lw1 = .0514 * wf.WArea * wf.HLever / Disp.DspWgt;
            Weather.Lw2 = 1.5 * Weather.Lw1;

            // Both factors come from the cWFac tables and are clamped to the end values outside
            // each table's range.
            d = WFac.GetX1(b);
            e = WFac.GetX2(Disp.cHydro.Cb);

            // c is Ak × 100 over waterline length × breadth, the key for the k-factor table.
            c = Program.gGeneral.Ak *100 / (wf.WLLen * Program.gGeneral.VWidth);
            f = WFac.Getk(c);

            k = 0;
            // Sums the free-surface moment Imt of tanks holding liquid, divides it by displacement,
            // and applies the result as a correction to both GM and the centre height used for the period.
            foreach (Classes.Tank ta in Program.gTank) if (ta.Weigt > 0) k += ta.Imt;
            // Free-surface moment per tonne. It lowers the GM used for the period (p) and raises
            // the centre height used in t (r).
            k /= Disp.DspWgt;
            p = Disp.GM - k;
            r = Disp.DspVcg + k;
            // p must be positive for a finite period; Math.Sqrt of a negative value gives NaN,
            // which then flows into Angle1.
            s = .373 + .023 * b - .043 * wf.WLLen / 100;

            Weather.T = 2 * s * Program.gGeneral.VWidth / Math.Sqrt(p);
            g = WFac.Gets(Weather.T);
            // t rises with r/a. At r equal to the mean draft, t is 0.73.
            t = .73 + .6 * ((r / a) -1);

            // Angle1, in degrees, is the product of the four table factors times the square root
            // of t × g.
            Weather.Angle1 = 109 * f * d * e * Math.Sqrt(t * g);

            // Angle0 is the first spline angle where GZ exceeds the steady lever Lw1. AngleC
            // starts as the last angle where GZ exceeds the gust lever Lw2, on the falling side of
            // the curve.
            Weather.Angle0 = GZ.GetAngle0(Weather.Lw1);
            Weather.AngleC = GZ.GetAngleC(Weather.Lw2);

            // Angle2 is the smallest of 50°, the flood angle and AngleC; for example, with a flood
            // angle of 40° and AngleC of 60°, Angle2 is 40°.
            Weather.Angle2 = 50; //Usually 50
            if (Weather.Angle2 > Disp.FloodAngle) Weather.Angle2 = Disp.FloodAngle;
            if (Weather.Angle2 > Weather.AngleC) Weather.Angle2 = Weather.AngleC;

            // v is GZ at Angle1 − Angle0. x is GZ at Angle2, read from the rising or falling side
            // depending on whether Angle2 is below or above the angle of maximum GZ.
            v = GZ.GetIncGz(Weather.Angle1 - Weather.Angle0);
            if (Weather.Angle2 == GZ.MaxGZAngle) x = GZ.MaxGZ;
            else if (Weather.Angle2 > GZ.MaxGZAngle) x = GZ.GetDecGz(Weather.Angle2);
            else x = GZ.GetIncGz(Weather.Angle2);

            // The falling-side intercept is kept in AngleC_O before AngleC is replaced by the
            // first, rising-side angle where GZ reaches Lw2, which becomes the lower limit of area
            // B.
            Weather.AngleC_O = Weather.AngleC;
            Weather.AngleC = GZ.GetAngle0(Weather.Lw2);
            // Splits AngleC to Angle2 into four steps of z. y, s and t are GZ − Lw2 at the three
            // inner points, and the ordinate at AngleC itself is zero.
            z = (Weather.Angle2 - Weather.AngleC) / 4;
            y = GZ.GetIncGz(Weather.AngleC + z) - Weather.Lw2;
            s = GZ.GetIncGz(Weather.AngleC + 2 * z) - Weather.Lw2;
            t = GZ.GetIncGz(Weather.AngleC + 3 * z) - Weather.Lw2;
            // Simpson's rule over the four steps: z/3 × (0 + 4y + 2s + 4t + (x − Lw2)), with
            // degrees turned into radians by π/180.
            Weather.AreaB = ((4 * y + 2 * s + 4 * t + x - Weather.Lw2) / 3) * z * Math.PI / 180 ;
            // Area A is a trapezoid with mean height (v + Lw2)/2 and width Angle1 − Angle0 +
            // AngleC, also turned into radians.
            Weather.AreaA = .5 * (v + Weather.Lw2) * (Weather.Angle1 - Weather.Angle0 + Weather.AngleC) * Math.PI / 180 ;
        }

        /// <summary>
        /// Displacement totals, centres and hydrostatic outputs. All values are overwritten in
        /// place by CalcDisplacement.
        /// </summary>
        public class cDisp
        {
            public double TotLmt;
            public double TotVmt;
            public double TotTmt;
            public double DspWgt;
            public double DspLcg;
            public double DspVcg;
            public double DspTcg;

            public double TotWgtDWConst;
            public double TotLcgDWConst;
            public double TotVcgDWConst;
            public double TotTcgDWConst;

            public HydroInfo cHydro;
            public double Trim;
            public double GM;
            public double GGo;
            public double GoM;
            public double HeelMoment;
            public double HeelAngle;
            public double DraftAP;
            public double DraftFP;
            public double AMD;
            public double FMD;
            public double MMd;
            public double PropImmRatio;
            public double FloodAngle;

            /// <summary>
            /// Sums deadweight constants, tanks, cargo and lightship into total weight and moments,
            /// then looks up hydrostatics. If DspWgt is not positive, the centres and hydrostatic
            /// fields keep their previous values.
            /// </summary>
            public void CalcDisplacement()
            {

                double lmt1 = 0, vmt1 = 0, tmt1 = 0;
                double wgt2 = 0, lmt2 = 0, vmt2 = 0, tmt2 = 0;
                double wgt3 = 0, lmt3 = 0, vmt3 = 0, tmt3 = 0;
                double imt = 0;


                // Constants for which isExceptionDeadWgtConst returns true are left out of both
                // weight and moments.
                TotWgtDWConst = 0;

                foreach (DeadWgtInfo d in Program.gStability.gDeadWgt)
                {
                    if (d.isExceptionDeadWgtConst() == false)
                    {
                        TotWgtDWConst += d.Wgt;
                        lmt1 += d.Wgt * d.Lcg;
                        vmt1 += d.Wgt * d.Vcg;
                        tmt1 += d.Wgt * d.Tcg;
                    }
                }

                // Centres are only divided out when some constant weight exists; otherwise they
                // are zeroed, so there is no division by zero.
                if (TotWgtDWConst > 0)
                {
                    TotLcgDWConst = lmt1 / TotWgtDWConst;
                    TotVcgDWConst = vmt1 / TotWgtDWConst;
                    TotTcgDWConst = tmt1 / TotWgtDWConst;
                }
                else
                {
                    TotLcgDWConst = 0; TotVcgDWConst = 0; TotTcgDWConst = 0;
                }

                // Tank moments are taken as already computed by each Tank. Only tanks holding
                // weight add their free-surface moment Imt.
                if (Program.gTank != null)
                    foreach (Classes.Tank t in Program.gTank)
                    {
                        wgt2 += t.Weigt;
                        lmt2 += t.Lmt;
                        vmt2 += t.Vmt;
                        tmt2 += t.Tmt;
                        if (t.Weigt > 0) imt += t.Imt;
                    }

                // Reads the global instance's cargo array, which CargoTotalSum has refreshed.
                foreach (cCargo c in Program.gStability.Cargo)
                {
                    wgt3 += c.Wgt;
                    lmt3 += c.Lmt;
                    vmt3 += c.Vmt;
                    tmt3 += c.Tmt;
                }

                double wgt4 = TotWgtDWConst + wgt2 + wgt3;
                double lmt4 = lmt1 + lmt3 + lmt2;
                double vmt4 = vmt1 + vmt3 + vmt2;
                double tmt4 = tmt1 + tmt3 + tmt2;

                // Lightship weight and centres from gGeneral are added last, as weight × centre
                // moments.
                TotLmt = lmt4 + Program.gGeneral.LightWgt * Program.gGeneral.LightLcg;
                TotVmt = vmt4 + Program.gGeneral.LightWgt * Program.gGeneral.LightVcg;
                TotTmt = tmt4 + Program.gGeneral.LightWgt * Program.gGeneral.LightTcg;
                DspWgt = wgt4 + Program.gGeneral.LightWgt;

                if (DspWgt > 0)
                {
                    DspLcg = TotLmt / DspWgt;
                    DspVcg = TotVmt / DspWgt;
                    DspTcg = TotTmt / DspWgt;

                    //Hydrstatic Table에 의해 Trim, GM 계산
                    cHydro = HydroInfo.FindHydro(DspWgt * 1.025f / Program.gStability.fSeaWaterDensity, Program.gStability.gHydro);
                    // If no hydrostatic row is found, every hydrostatic output is zeroed; cHydro
                    // stays null and FloodAngle is still computed below.
                    if (cHydro == null)
                    {
                        Trim = 0;
                        GM = 0;
                        GGo = 0;
                        GoM = 0;
                        HeelMoment = 0;
                        HeelAngle = 0;
                        DraftAP = 0;
                        DraftFP = 0;
                        AMD = 0;
                        FMD = 0;
                        MMd = 0;
                        PropImmRatio = 0;
                    }
                    else
                    {
                        // The trimming moment (LCG − LCB) × weight is divided by MTC × 100.
                        // Example: 0.5 m × 20000 t / (250 × 100) = 0.4.
                        Trim = (DspLcg - cHydro.Lcb) * DspWgt / (cHydro.Mtc * 100);
                        // GM is from the table's KMT. GGo is the free-surface rise imt over
                        // weight, and GoM is the corrected GM.
                        GM = cHydro.Kmt - DspVcg;
                        GGo = imt / DspWgt;
                        GoM = GM - GGo;
                        // Moment for a 1° heel at corrected GM. The transverse moment divided by
                        // it gives a heel angle in degrees, which is linear only for small angles.
                        // If GoM is zero, the division yields infinity or NaN.
                        HeelMoment = DspWgt * GoM * Math.Sin(1 * Math.PI / 180);
                        HeelAngle = TotTmt / HeelMoment;

                        // Splits trim about Lcf so that DraftFP − DraftAP always equals Trim. With
                        // Lcf 0 and Trim 0.4, DraftAP is Draft − 0.2 and DraftFP is Draft + 0.2.
                        DraftAP = cHydro.Draft - (0.5 + cHydro.Lcf / Program.gGeneral.Lbp) * Trim;
                        DraftFP = cHydro.Draft + (0.5 - cHydro.Lcf / Program.gGeneral.Lbp) * Trim;

                        // AMD, FMD and MMd move the perpendicular drafts to positions set by
                        // ProLa, ProLf and ProLm, scaling Trim by the length Lbp − ProLf − ProLa.
                        AMD = DraftAP + Program.gGeneral.ProLa * Trim / (Program.gGeneral.Lbp - Program.gGeneral.ProLf - Program.gGeneral.ProLa);
                        FMD = DraftFP - Program.gGeneral.ProLf * Trim / (Program.gGeneral.Lbp - Program.gGeneral.ProLf - Program.gGeneral.ProLa);
                        MMd = (AMD + FMD) / 2 - Program.gGeneral.ProLm * Trim / (Program.gGeneral.Lbp - Program.gGeneral.ProLf - Program.gGeneral.ProLa);
                        // Draft at the Proa position, turned into a percentage of ProDp measured
                        // from ProHgt, plus 50. A draft equal to ProHgt gives 50, and ProHgt +
                        // ProDp/2 gives 100.
                        double dHydroDtAP = DraftAP + Program.gGeneral.Proa * Trim / Program.gGeneral.Lbp;
                        PropImmRatio = (dHydroDtAP - Program.gGeneral.ProHgt) * 100 / Program.gGeneral.ProDp + 50;
                    }
                }

                // Finds the first flood row whose Disp is at or above the displacement. Index 0
                // means below the table and NoFlood means above it.
                int i;
                for (i = 0; i < Program.gGeneral.NoFlood; i++)
                    if (Program.gStability.gFlood[i].Disp >= Program.gStability.Disp.DspWgt)
                        break;

                // Below or above the table the end angle is used without extrapolation; in
                // between, the two bracketing rows are interpolated by displacement.
                if (Program.gStability.gFlood != null)//복원성 검토
                    if (i == 0) FloodAngle = Program.gStability.gFlood[i].Angle;
                    else if (i >= Program.gGeneral.NoFlood) FloodAngle = Program.gStability.gFlood[Program.gGeneral.NoFlood - 1].Angle;
                    else FloodAngle = LinearInter(Program.gStability.Disp.DspWgt, Program.gStability.gFlood[i - 1].Disp, Program.gStability.gFlood[i].Disp,
                            Program.gStability.gFlood[i - 1].Angle, Program.gStability.gFlood[i].Angle);
            }
        }

        /// <summary>
        /// Righting-lever curve: GZ at the tabulated angles, a 141-point spline sample X/Y, its
        /// maximum, and areas to 30° and 40°.
        /// </summary>
        public class cGZ
        {
            public readonly float ReqArea30 = Constant.fReqArea30;
            public readonly float ReqArea40 = Constant.fReqArea40;
            public readonly float ReqArea3040 = Constant.fReqArea3040;
            public readonly float ReqGZ30 = Constant.fReqGZ30;
            public readonly int ReqMaxGz = Constant.iReqMaxGz;
            public readonly float ReqGoM = Constant.fReqGoM;

            /// <summary>
            /// GZ[0] is at 5° and GZ[j] at j × 10° for j ≥ 1. Spline reads GZ[0] through GZ[7],
            /// covering up to 70°.
            /// </summary>
            public const int NoGZAngle = Constant.iNoGZAngle;
            public const int NoPoints = 141;
            /// <summary>
            /// X holds angles in 0.5° steps from 0 to 70°, and Y holds the spline GZ at each of
            /// them.
            /// </summary>
            public double[] GZ = new double[NoGZAngle];
            public double[] X = new double[NoPoints];
            public double[] Y = new double[NoPoints];

            public double Area30;
            public double Area40;
            public double MaxGZAngle;
            public double MaxGZ;

            /// <summary>
            /// Computes GZ from KN and the current displacement, samples it through Spline, then
            /// finds the peak and the areas. Disp must be current, since DspVcg and GGo are read
            /// here.
            /// </summary>
            public void CalcGz()
            {

                int i;
                double dKn;
                double dAngle;

                // For each angle the KN row is chosen by displacement in the same way as the flood
                // angle: end rows are clamped and values in between are interpolated.
                for (int j = 0; j < NoGZAngle; j++)
                {
                    for (i = 0; i < Program.gGeneral.NoKnCurve; i++)
                    {
                        if (Program.gStability.gKn[i].Disp >= Program.gStability.Disp.DspWgt)
                            break;
                    }

                    dKn = 0;
                    if (Program.gStability.gKn != null)//GZ 검토
                    {
                        if (i == 0) dKn = Program.gStability.gKn[i].Angle[j];
                        else if (i >= Program.gGeneral.NoKnCurve) dKn = Program.gStability.gKn[Program.gGeneral.NoKnCurve - 1].Angle[j];
                        else dKn = LinearInter(Program.gStability.Disp.DspWgt, Program.gStability.gKn[i - 1].Disp, Program.gStability.gKn[i].Disp,
                                Program.gStability.gKn[i - 1].Angle[j], Program.gStability.gKn[i].Angle[j]);
                    }

                    // j = 0 is the 5° point; every other j is j × 10°, in radians.
                    if (j == 0) dAngle = 5 * Math.PI / 180;
                    else dAngle = j * 10 * Math.PI / 180;

                    // GZ = KN − (VCG + free-surface rise) × sin(angle), so the free-surface
                    // correction is already in every GZ value.
                    GZ[j] = dKn - (Program.gStability.Disp.DspVcg + Program.gStability.Disp.GGo) * Math.Sin(dAngle);

                }


                // Spline needs GZ filled first and overwrites X and Y completely.
                Spline();

                // Starting from zero, a curve with no positive GZ leaves MaxGZ at 0 and MaxGZAngle
                // at 0°. The strict comparison keeps the first point on ties.
                MaxGZAngle = 0;
                MaxGZ = 0;

                for (i = 0; i < NoPoints; i++)
                {
                    if (Y[i] > MaxGZ)
                    {
                        MaxGZ = Y[i];
                        MaxGZAngle = X[i];
                    }
                }

                //GZ 면적계산
                Area30 = (9 * GZ[1] + 9 * GZ[2] + 3 * GZ[3]) / 8 * Math.PI / 18;
                // Area30 above is Simpson's 3/8 rule on 0°, 10°, 20° and 30° with a zero ordinate
                // at 0° and a step of π/18 rad. Area40 is Simpson's 1/3 rule on 0° to 40°: step/3
                // × (0 + 4·GZ10 + 2·GZ20 + 4·GZ30 + GZ40).
                Area40 = (4 * GZ[1] + 2 * GZ[2] + 4 * GZ[3] + GZ[4]) / 3 * Math.PI / 18;
            }

            /// <summary>
            /// First angle where the spline GZ rises above Lvr, interpolated between the point
            /// before and the point where it rises. Example: Y=0.02 at 5° and 0.04 at 5.5° with Lvr
            /// 0.03 gives 5.25°.
            /// </summary>
            public double GetAngle0(double Lvr)
            {
                int k;
                double ReturnAngle;

                for (k = 0; k < NoPoints; k++) if (Y[k] > Lvr) break;

                // Returns 0° if the curve already exceeds Lvr at the first point, and 70° if it
                // never does.
                if (k == 0) ReturnAngle = X[0];
                else if (k >= NoPoints) ReturnAngle = X[140];
                else ReturnAngle = X[k - 1] + (X[k] - X[k - 1]) * (Lvr - Y[k - 1]) / (Y[k] - Y[k - 1]);

                return ReturnAngle;
            }

            /// <summary>
            /// Last angle, scanning down from 70°, where the spline GZ is above Lvr, interpolated
            /// toward the next point up where it has dropped to Lvr or below.
            /// </summary>
            public double GetAngleC(double Lvr)
            {
                int k;
                double ReturnAngle;

                for (k = 140; k >= 0; k--) if (Y[k] > Lvr) break;

                // Returns 70° if GZ is still above Lvr at the top, and 0° if it never exceeds Lvr.
                if (k == 140) ReturnAngle = X[140];
                else if (k < 0) ReturnAngle = X[0];
                else ReturnAngle = X[k] + (X[k + 1] - X[k]) * (Lvr - Y[k]) / (Y[k + 1] - Y[k]);

                return ReturnAngle;

            }

            /// <summary>
            /// Spline GZ at an angle, interpolated between the sample points around it. Angles
            /// below 0° return Y[0], and angles of 70° or more return Y[140].
            /// </summary>
            public double GetIncGz(double Angle)
            {
                int k;
                double ReturnGz;

                for (k = 0; k < NoPoints; k++) if (X[k] > Angle) break;

                if (k == 0) ReturnGz = Y[0];
                else if (k >= NoPoints) ReturnGz = Y[140];
                else ReturnGz = Y[k - 1] + (Y[k] - Y[k - 1]) * (Angle - X[k - 1]) / (X[k] - X[k - 1]);

                return ReturnGz;
            }

            /// <summary>
            /// Same interpolation, found by scanning down from 70° for the last X at or below the
            /// angle. Below 0° it returns Y[0].
            /// </summary>
            public double GetDecGz(double Angle)
            {
                int k;
                double ReturnGz;

                for (k = 140; k >= 0; k--) if (X[k] <= Angle) break;

                if (k == 140) ReturnGz = Y[140];
                else if (k < 0) ReturnGz = Y[0];
                else ReturnGz = Y[k] + (Y[k + 1] - Y[k]) * (Angle - X[k]) / (X[k + 1] - X[k]);

                return ReturnGz;
            }

            /// <summary>
            /// Fits a cubic spline through knots at −5°, 0°, 5°, 10° and every 10° up to 70°, then
            /// fills X/Y at 0.5° steps. S[0] holds values, S[1] slopes, and S[2] and S[3] the
            /// higher cubic coefficients of each interval.
            /// </summary>
            private void Spline()
            {
                double[][] S = new double[4][];
                for (int i1 = 0; i1 < 4; ++i1) S[i1] = new double[10];
                double[] X1 = new double[10];
                double[] M = new double[10];
                double[] L = new double[10];
                double[] B = new double[10];
                double[] D = new double[10];
                double taoi;
                double dddd;
                double dddd2;
                int StPI;
                int i, j1;

                // The −5° knot carries −GZ(5°) and the 0° knot carries zero, so the curve passes
                // through the origin with matching slope on both sides.
                X1[0] = -5.0; X1[1] = 00.0; X1[2] = 05.0; X1[3] = 10.0;
                for (i = 4; i < 10; i++) X1[i] = X1[i - 1] + 10;
                S[0][0] = -GZ[0]; S[0][1] = 0.0;
                for (i = 0; i < NoGZAngle; i++) S[0][i + 2] = GZ[i];
                // End slopes are fixed: the 0–5° chord slope at −5°, and the 60–70° chord slope at
                // 70°.
                S[1][0] = GZ[0] / 5.0; S[1][9] = (GZ[7] - GZ[6]) / 10.0;
                D[0] = 1.0; B[0] = 0.0;
                // B holds the knot spacings and M the chord slopes of each interval.
                for (i = 1; i < 10; i++)
                {
                    B[i] = X1[i] - X1[i - 1];
                    M[i] = (S[0][i] - S[0][i - 1]) / B[i];
                }
                // Sets up the tridiagonal system for the interior knot slopes: right-hand sides in
                // S[1], diagonal in D.
                for (i = 1; i < 9; i++)
                {
                    S[1][i] = 3.0 * (M[i + 1] * B[i] + M[i] * B[i + 1]);
                    D[i] = 2.0 * (B[i] + B[i + 1]);
                }
                // Forward elimination, then back substitution, below solve for the interior slopes
                // in S[1][1..8].
                for (i = 1; i < 9; i++)
                {
                    taoi = B[i + 1] / D[i - 1];
                    D[i] = D[i] - taoi * B[i - 1];
                    S[1][i] = S[1][i] - taoi * S[1][i - 1];
                }
                for (i = 8; i > 0; i--) S[1][i] = (S[1][i] - B[i] * S[1][i + 1]) / D[i];
                // From both end slopes of interval i to i+1, derives the quadratic and cubic
                // coefficients so the curve meets both values.
                for (i = 1; i < 9; i++)
                {
                    dddd = S[1][i] + S[1][i + 1] - 2.0 * M[i + 1];
                    S[2][i] = (M[i + 1] - S[1][i] - dddd) / B[i + 1];
                    S[3][i] = dddd / (B[i + 1] * B[i + 1]);
                } //Initialize
                // The −5° to 0° interval is never sampled. Points 1–9 (0.5°–4.5°) come from the
                // interval starting at the 0° knot.
                X[0] = X1[1];
                Y[0] = 0.0;
                for (i = 1; i < 10; i++)
                {
                    X[i] = 0.5 * (double)i;
                    dddd = X[i] - X1[1];
                    dddd2 = dddd * (S[2][1] + dddd * S[3][1]);
                    Y[i] = S[0][1] + dddd * (S[1][1] + dddd2);
                }
                // Points 11–19 (5.5°–9.5°) come from the interval starting at the 5° knot. Knot
                // points themselves take the exact GZ values.
                X[10] = X1[2];
                Y[10] = GZ[0];
                for (i = 11; i < 20; i++)
                {
                    X[i] = 0.5 * (double)i;
                    dddd = X[i] - X1[2];
                    dddd2 = dddd * (S[2][2] + dddd * S[3][2]);
                    Y[i] = S[0][2] + dddd * (S[1][2] + dddd2);
                }
                // Each 10° interval fills a block of 20 points. Knot i starts at index (i − 2) ×
                // 20; for example, i = 3 starts at index 20 (10°) and i = 8 at index 120 (60°).
                for (i = 3; i < 9; i++)
                {
                    StPI = (i - 2) * 20;
                    X[StPI] = X1[i];
                    Y[StPI] = GZ[i - 2];
                    for (j1 = StPI + 1; j1 <= StPI + 19; j1++)
                    {
                        X[j1] = 0.5 * (double)j1;
                        dddd = X[j1] - X1[i];
                        dddd2 = dddd * (S[2][i] + dddd * S[3][i]);
                        Y[j1] = S[0][i] + dddd * (S[1][i] + dddd2);
                    }
                }
                // The last point is set directly to the 70° knot value.
                X[140] = X1[9];
                Y[140] = GZ[7];
            }
        }

        /// <summary>
        /// Weather-criterion results written by CalcWeatherCriteria; angles are in degrees and
        /// areas in metre-radians.
        /// </summary>
        public class cWeather
        {
            public double Lw1;
            public double Lw2;
            public double Angle0;
            public double Angle1;
            public double Angle2;
            public double AngleC;
            /// <summary>
            /// Falling-side intercept of GZ with Lw2, kept before AngleC is replaced by the
            /// rising-side intercept.
            /// </summary>
            public double AngleC_O;
            public double AreaA;
            public double AreaB;

            public double AL;
            public double Z;
            public double T;

        }

        /// <summary>
        /// WFacX1, WFacX2, WFacK and WFacS each hold one key and factor pair for the cWFac lookup
        /// tables.
        /// </summary>
        public class WFacX1
        {
            public double Bd;
            public double X1;
            public WFacX1(double v1, double v2)
            {
                Bd = v1;
                X1 = v2;
            }
        }

        public class WFacX2
        {
            public double Cb;
            public double X2;
            public WFacX2(double v1, double v2)
            {
                Cb = v1;
                X2 = v2;
            }
        }

        public class WFacK
        {
            public double Ak100;
            public double k;
            public WFacK(double v1, double v2)
            {
                Ak100 = v1;
                k = v2;
            }
        }

        public class WFacS
        {
            public double T;
            public double s;
            public WFacS(double v1, double v2)
            {
                T = v1;
                s = v2;
            }
        }

        /// <summary>
        /// Fixed factor tables for the weather criterion, with keys rising in each table. Each
        /// getter interpolates between the two rows around the key and clamps to the end rows
        /// outside the range.
        /// </summary>
        public class cWFac
        {
            private int NoFX1;
            private int NoFX2;
            private int NoFk;
            private int NoFs;
            private WFacX1[] FX1 = null;
            private WFacX2[] FX2 = null;
            private WFacK[] Fk = null;
            private WFacS[] Fs = null;

            /// <summary>
            /// Entry counts are fixed here and must match the number of rows filled below.
            /// </summary>
            public cWFac()
            {
                NoFX1 = 12; NoFX2 = 6; NoFk = 8; NoFs = 8;

                FX1 = new WFacX1[NoFX1];
                FX2 = new WFacX2[NoFX2];
                Fk = new WFacK[NoFk];
                Fs = new WFacS[NoFs];

                FX1[0] = new WFacX1(2.4, 1); FX1[1] = new WFacX1(2.5, .98);
                FX1[2] = new WFacX1(2.6, .96); FX1[3] = new WFacX1(2.7, .95);
                FX1[4] = new WFacX1(2.8, .93); FX1[5] = new WFacX1(2.9, .91);
                FX1[6] = new WFacX1(3, .9); FX1[7] = new WFacX1(3.1, .88);
                FX1[8] = new WFacX1(3.2, .86); FX1[9] = new WFacX1(3.3, .84);
                FX1[10] = new WFacX1(3.4, .82); FX1[11] = new WFacX1(3.5, .8);

                FX2[0] = new WFacX2(.45, .75); FX2[1] = new WFacX2(.50, .82);
                FX2[2] = new WFacX2(.55, .89); FX2[3] = new WFacX2(.60, .95);
                FX2[4] = new WFacX2(.65, .97); FX2[5] = new WFacX2(.70, 1);

                Fk[0] = new WFacK(0, 1); Fk[1] = new WFacK(1, .98); Fk[2] = new WFacK(1.5, .95);
                Fk[3] = new WFacK(2, .88); Fk[4] = new WFacK(2.5, .79); Fk[5] = new WFacK(3, .74);
                Fk[6] = new WFacK(3.5, .72); Fk[7] = new WFacK(4, .70);

                Fs[0] = new WFacS(6, .100); Fs[1] = new WFacS(7, .098); Fs[2] = new WFacS(8, .093);
                Fs[3] = new WFacS(12, .065); Fs[4] = new WFacS(14, .053); Fs[5] = new WFacS(16, .044);
                Fs[6] = new WFacS(18, .038); Fs[7] = new WFacS(20, .035);

            }

            /// <summary>
            /// Example: bd 2.55 lies between 2.5 (0.98) and 2.6 (0.96), giving 0.97; 2.0 gives 1
            /// and 4.0 gives 0.8.
            /// </summary>
            public double GetX1(double bd)
            {
                int k;
                double ReturnX1;

                // Stops at the first key greater than bd, so an exact key match is returned
                // through LinearInter's endpoint check.
                for (k = 0; k < NoFX1; k++) if (FX1[k].Bd > bd) break;

                if (k == 0) ReturnX1 = FX1[0].X1;
                else if (k >= NoFX1) ReturnX1 = FX1[NoFX1 - 1].X1;
                else ReturnX1 = LinearInter(bd, FX1[k - 1].Bd, FX1[k].Bd, FX1[k - 1].X1, FX1[k].X1);

                return ReturnX1;
            }

            public double GetX2(double cb)
            {
                int k;
                double ReturnX2;

                for (k = 0; k < NoFX2; k++) if (FX2[k].Cb > cb) break;

                if (k == 0) ReturnX2 = FX2[0].X2;
                else if (k >= NoFX2) ReturnX2 = FX2[NoFX2 - 1].X2;
                else ReturnX2 = LinearInter(cb, FX2[k - 1].Cb, FX2[k].Cb, FX2[k - 1].X2, FX2[k].X2);

                return ReturnX2;
            }

            /// <summary>
            /// Same lookup on the Ak100 keys. Below 0 it returns 1, and above 4 it returns 0.70.
            /// </summary>
            public double Getk(double ak100)
            {
                int k;
                double Returnk;

                for (k = 0; k < NoFk; k++) if (Fk[k].Ak100 > ak100) break;

                if (k == 0) Returnk = Fk[0].k;
                else if (k >= NoFk) Returnk = Fk[NoFk - 1].k;
                else Returnk = LinearInter(ak100, Fk[k - 1].Ak100, Fk[k].Ak100, Fk[k - 1].k, Fk[k].k);

                return Returnk;
            }

            /// <summary>
            /// Example: t = 10 lies between 8 (0.093) and 12 (0.065), giving 0.079.
            /// </summary>
            public double Gets(double t)
            {
                int k;
                double Returns;

                for (k = 0; k < NoFs; k++) if (Fs[k].T > t) break;

                if (k == 0) Returns = Fs[0].s;
                else if (k >= NoFs) Returns = Fs[NoFs - 1].s;
                else Returns = LinearInter(t, Fs[k - 1].T, Fs[k].T, Fs[k - 1].s, Fs[k].s);

                return Returns;
            }
        }

        /// <summary>
        /// Per-frame values: CumWgt and CumBuoy are totals from frame 0 up to this frame, SF is
        /// their difference, BM is the integral of SF, and Area is sectional area times density.
        /// </summary>
        public class cSFBM
        {
            public double CumWgt;
            public double CumBuoy;
            public double SF;
            public double BM;
            public double Draft;
            public double Area;
        }

        /// <summary>
        /// Computes longitudinal strength. Weight is distributed first, then buoyancy, then
        /// buoyancy is corrected to match the weight's centre and total, and finally shear and
        /// moment are integrated along Dist.
        /// </summary>
        public void CalcSFBM()
        {
            if (Program.gGeneral.NoFrame <= 0) return;

            CalcFrameWeight();
            CalcBuoy();
            CorrectBuoy();

            // Cumulative buoyancy is recomputed from the corrected areas by the trapezoid rule.
            // Example: areas 10 and 12 over 2 m give 22.
            SFBM[0].CumBuoy = 0;
            SFBM[0].SF = 0;
            for (int i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i].CumBuoy = SFBM[i - 1].CumBuoy + (SFBM[i - 1].Area + SFBM[i].Area) * (gFrame[i].Dist - gFrame[i - 1].Dist) / 2;
                SFBM[i].SF = SFBM[i].CumWgt - SFBM[i].CumBuoy;
            }

            // BM integrates SF by the trapezoid rule from frame 0, where SF and BM are both zero.
            SFBM[0].BM = 0;
            for (int i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i].BM = SFBM[i - 1].BM + (SFBM[i - 1].SF + SFBM[i].SF) * (gFrame[i].Dist - gFrame[i - 1].Dist) / 2;
            }
        }
        /// <summary>
        /// Converts a frame number to a distance by interpolating between the first pair of
        /// consecutive frames that brackets it. The 1e-6 tolerance lets exact end frames match
        /// despite float rounding. Example: frame 10 at 5.0 m and frame 11 at 5.7 m give 5.35 m for
        /// 10.5.
        /// </summary>
        private double GetDst(float frno)
        {

            float a = 0.000001F;
            for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            {
                if (i < Program.gGeneral.NoFrame - 1)
                {
                    if (frno >= gFrame[i].FmNo - a && frno <= gFrame[i + 1].FmNo + a)
                    {
                        return LinearInter(frno, gFrame[i].FmNo, gFrame[i + 1].FmNo, gFrame[i].Dist, gFrame[i + 1].Dist);
                    }
                }
            }

            // Outside the frame table it shows a message box and returns 0 m, so callers go on
            // with that distance.
            MessageBox.Show("out of frame number range(GetDst)", "Internal Error");
            return 0;
        }

        /// <summary>
        /// Spreads each tank's and cargo block's transverse moment evenly along its length. It then
        /// sums from forward to aft and removes a linear share so the aft end balances.
        /// </summary>
        public void CalcTorsion()
        {
            if (Program.gGeneral.NoFrame <= 0) return;

            double dTPC, wTrim;
            float fHold, fTween;

            // dHeel is reset because the loops below add to it.
            for (int i = 0; i < Program.gGeneral.NoFrame; i++) dHeel[i] = 0;

            foreach (Classes.Tank t in Program.gTank)
            {
                if (t.Weigt > 0 && t.TcgC != 0)
                {
                    // Moment per metre of length. An item whose forward and aft frames give the
                    // same distance divides by zero.
                    dTPC = t.Tmt / (GetDst(t.FrFrame) - GetDst(t.AfFrame));
                    for (int i = 0; i < Program.gGeneral.NoFrame; i++)
                    {
                        if (gFrame[i].FmNo < t.FrFrame && gFrame[i].FmNo >= t.AfFrame)
                            dHeel[i] += (gFrame[i + 1].Dist - gFrame[i].Dist) * dTPC;
                    }
                }
            }

            // Hold cargo uses the bay's hold frame limits and deck cargo uses the deck limits.
            // fHold is the forward limit and fTween the aft limit.
            foreach (cCargo c in Cargo)
            {
                if (c.Wgt > 0 && c.Tcg != 0)
                {
                    if (c.HD == HoldDeck.Hold)
                    {
                        fHold = Program.gBay[c.Bay].HFrFrame;
                        fTween = Program.gBay[c.Bay].HAfFrame;

                    }
                    else
                    {
                        fHold = Program.gBay[c.Bay].DFrFrame;
                        fTween = Program.gBay[c.Bay].DAfFrame;
                    }

                    dTPC = c.Tmt / (GetDst(fHold) - GetDst(fTween));

                    for (int i = 0; i < Program.gGeneral.NoFrame - 1; i++)
                    {
                        if (gFrame[i].FmNo < fHold && gFrame[i].FmNo >= fTween)
                            dHeel[i] += (gFrame[i + 1].Dist - gFrame[i].Dist) * dTPC;
                    }
                }
            }

            // Running sum from the forward end, so dHeel[i] becomes the total moment at and
            // forward of frame i.
            for (int i = Program.gGeneral.NoFrame - 2; i >= 0; i--) dHeel[i] += dHeel[i + 1];

            // dTors subtracts dHeel[0] / Loa times the distance to the last frame. When that span
            // equals Loa, dTors[0] is zero and the last frame keeps its full value.
            wTrim = dHeel[0] / Program.gGeneral.Loa;

            for (int i = 0; i < Program.gGeneral.NoFrame; i++) dTors[i] = dHeel[i] - (gFrame[Program.gGeneral.NoFrame - 1].Dist - gFrame[i].Dist) * wTrim;
        }

        /// <summary>
        /// Sectional area at a frame for a given draft. A frame with its own table uses it
        /// directly; otherwise the value is interpolated along Dist between the nearest frames aft
        /// and forward that have tables.
        /// </summary>
        private double CalcBonj(int ifr, double dft)
        {
            int i;
            double frXa, frYa, frXf, frYf;
            bool preFlgFind = false, subFlgFind = false;

            // If no table is found aft, the aft point falls back to frame 0 with value 0. If none
            // is found forward, the forward point falls back to the last frame with value 0.
            if (gFrame[ifr].NoBonj > 0) return gFrame[ifr].InterBonj(dft);
            else
            {
                frXa = gFrame[0].Dist;
                frYa = 0;

                for (i = ifr - 1; i >= 0; i--)
                    if (gFrame[i].NoBonj > 0)
                    {
                        frXa = gFrame[i].Dist;
                        frYa = gFrame[i].InterBonj(dft);
                        preFlgFind = true;
                        break;
                    }

                frXf = gFrame[Program.gGeneral.NoFrame - 1].Dist;
                frYf = 0;

                for (i = ifr + 1; i < Program.gGeneral.NoFrame; i++)
                    if (gFrame[i].NoBonj > 0)
                    {
                        frXf = gFrame[i].Dist;
                        frYf = gFrame[i].InterBonj(dft);
                        subFlgFind = true;
                        break;
                    }

                // With only an aft table, the forward end takes 0.4 × the aft value. With only a
                // forward table, the aft end is 0. With neither, the result is 0.
                if (preFlgFind == true && subFlgFind == true)
                    return LinearInter(gFrame[ifr].Dist, frXa, frXf, frYa, frYf);
                else if (preFlgFind == true) return LinearInter(gFrame[ifr].Dist, frXa, frXf, frYa, 0.4 * frYa);
                else return LinearInter(gFrame[ifr].Dist, frXa, frXf, 0 * frYf, frYf);
            }
        }
        /// <summary>
        /// Local draft at each frame grows linearly along Dist: DraftAP at Dist 0 and DraftAP +
        /// Trim at Dist Lbp. The sectional area at that draft times density gives buoyancy per
        /// metre.
        /// </summary>
        private void CalcBuoy()
        {
            SFBM[0].CumBuoy = 0;
            double wTrim = Disp.Trim / Program.gGeneral.Lbp;
            int i;
            for (i = 0; i < Program.gGeneral.NoFrame; i++) SFBM[i].Draft = gFrame[i].Dist * wTrim + Disp.DraftAP;

            // Cumulative buoyancy is built here by the trapezoid rule, and CorrectBuoy reads its
            // last value as the total.
            SFBM[0].Area = CalcBonj(0, SFBM[0].Draft) * fSeaWaterDensity;
            for (i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i].Area = CalcBonj(i, SFBM[i].Draft) * fSeaWaterDensity;
                SFBM[i].CumBuoy = SFBM[i - 1].CumBuoy + 0.5 * (SFBM[i - 1].Area + SFBM[i].Area) * (gFrame[i].Dist - gFrame[i - 1].Dist);
            }
        }
        /// <summary>
        /// Shifts the buoyancy curve so its centre moves toward dLcgCargo. Each frame is moved by
        /// its area times a factor, the areas are resampled onto the real frames, and then they are
        /// scaled so total buoyancy equals total weight.
        /// </summary>
        private void CorrectBuoy()
        {
            int i, k;
            double d;
            double sumBuoy = 0;
            double momBuoy = 0;


            double deltx, lcb, moi, dLcbBuoy;

            // sumBuoy is the exact first moment about Dist 0 of a linearly varying area on each
            // interval. momBuoy adds Δ(a0² + a0·a1 + a1²)/6 per interval.
            for (i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                deltx = gFrame[i].Dist - gFrame[i - 1].Dist;
                sumBuoy = sumBuoy + deltx * deltx * (SFBM[i - 1].Area + 2 * SFBM[i].Area) / 6 + (SFBM[i - 1].Area + SFBM[i].Area) * deltx * gFrame[i - 1].Dist / 2;
                momBuoy += deltx * (SFBM[i - 1].Area * SFBM[i - 1].Area + SFBM[i - 1].Area * SFBM[i].Area + SFBM[i].Area * SFBM[i].Area) / 6;
            }

            lcb = sumBuoy / SFBM[SFBM.Length - 1].CumBuoy;
            moi = momBuoy / SFBM[SFBM.Length - 1].CumBuoy;
            // The shift factor is the centre gap over moi. Each frame moves by Area × factor, so
            // larger sections move further.
            dLcbBuoy = (dLcgCargo - lcb) / moi;
            for (i = 0; i < Program.gGeneral.NoFrame; i++) dfrDist2[i] = gFrame[i].Dist + SFBM[i].Area * dLcbBuoy;

            // If the first shifted point lies aft of frame 0, resampling starts at frame 0.
            // Otherwise frame 0 keeps its own area and resampling starts at frame 1.
            if (dfrDist2[0] < gFrame[0].Dist) k = 0;
            else
            {
                dfrArea2[0] = SFBM[0].Area;
                k = 1;
            }

            // For each real frame, finds the first shifted point at or past it and interpolates
            // between shifted neighbours; past the last point it uses the last area. This search
            // assumes the shifted positions still rise.
            for (int i1 = k; i1 < Program.gGeneral.NoFrame; i1++)
            {
                for (i = k; i < Program.gGeneral.NoFrame; i++) if (dfrDist2[i] >= gFrame[i1].Dist) { break; }
                if (i == 0) dfrArea2[i1] = SFBM[i].Area;
                else if (i >= Program.gGeneral.NoFrame) dfrArea2[i1] = SFBM[Program.gGeneral.NoFrame - 1].Area;
                else dfrArea2[i1] = LinearInter(gFrame[i1].Dist, dfrDist2[i - 1], dfrDist2[i], SFBM[i - 1].Area, SFBM[i].Area);
            }

            // Cumulative buoyancy of the resampled curve gives the total that is used for scaling.
            for (i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i].CumBuoy = SFBM[i - 1].CumBuoy + (dfrArea2[i - 1] + dfrArea2[i]) * (gFrame[i].Dist - gFrame[i - 1].Dist) / 2;
            }

            // With zero total buoyancy the scaling is skipped and Area keeps the pre-shift values.
            if (SFBM[SFBM.Length - 1].CumBuoy == 0) return;

            // Scales all areas by total weight over total buoyancy, so the integrated shear closes
            // at zero at the forward end.
            d = SFBM[SFBM.Length - 1].CumWgt / SFBM[SFBM.Length - 1].CumBuoy;

            for (i = 0; i < Program.gGeneral.NoFrame; i++) SFBM[i].Area = dfrArea2[i] * d;
        }
        /// <summary>
        /// When the end bending moment exceeds 1000 in size, subtracts from SF a correction that
        /// grows linearly with Dist, then re-integrates BM by the trapezoid rule.
        /// </summary>
        private void CorrectBuoy2()
        {
            if (Math.Abs(SFBM[Program.gGeneral.NoFrame - 1].BM) <= 1000) return;

            double wBM = 0;
            wBM = (SFBM[Program.gGeneral.NoFrame - 1].BM - 1000) / Program.gGeneral.Lbp * 2;

            for (int i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i].SF = SFBM[i].SF - wBM / Program.gGeneral.Lbp * gFrame[i].Dist;
            }

            SFBM[0].BM = 0;
            for (int i = 1; i < Program.gGeneral.NoFrame; i++)
            {
                SFBM[i].BM = SFBM[i - 1].BM + (SFBM[i - 1].SF + SFBM[i].SF) * (gFrame[i].Dist - gFrame[i - 1].Dist) / 2;
            }
        }


        //Cargo Weight Criteria
        private void SumWgtLmt(float fFr, float aFr, double lcg, double wgt, int ifr, ref double sumW, ref double crgLmt)
        {
            // Adds one item's share of weight and first moment about Dist 0 over the frame
            // interval ifr to ifr+1. It acts only when the item has weight and the interval
            // overlaps the item's span from aFr to fFr.
            if (wgt > 0)
            {
                if (gFrame[ifr].FmNo < fFr && gFrame[ifr + 1].FmNo > aFr)//격벽 전체가 적재모멘트에 해당
                {
                    double dx1, dx2, dLOF;
                    double XX1, YY1, XX2, YY2;

                    dx1 = 0;
                    dx2 = 0;

                    //Frame 위치를 미터값으로 받아들임
                    dx1 = GetDst(fFr);
                    dx2 = GetDst(aFr);

                    //LOF = 적재모멘트가 작용하는 전체길이
                    dLOF = dx1 - dx2;
                    // lcg + 0.5·Lbp is placed on the Dist axis and measured from the item's aft
                    // end. It is clamped to a third and two thirds of the length, the limits of
                    // the centroid of a non-negative linear load.
                    double Binter = lcg + 0.5 * Program.gGeneral.Lbp - dx2;

                    if (Binter < dLOF / 3) Binter = dLOF / 3;
                    else if (Binter > (dLOF * 2 / 3)) Binter = dLOF * 2 / 3;
                    // XX1 and XX2 are the load intensities at the aft and forward ends, with total
                    // weight and centroid set by Binter. Example: 100 t over 10 m gives 10 t/m at
                    // both ends for Binter 5, and 20 t/m to 0 t/m for Binter 10/3.
                    XX2 = 2 * wgt * (3 * Binter - dLOF) / (dLOF * dLOF);
                    XX1 = 2 * wgt / dLOF - XX2;
                    // YY1 and YY2 evaluate that load line at the two frame ends of the interval.
                    YY1 = (XX2 - XX1) * (gFrame[ifr].Dist - dx2) / dLOF + XX1;
                    YY2 = (XX2 - XX1) * (gFrame[ifr + 1].Dist - dx2) / dLOF + XX1;

                    double DeltX;
                    DeltX = gFrame[ifr + 1].Dist - gFrame[ifr].Dist;

                    // The trapezoid weight of the interval and its exact first moment about Dist
                    // 0, using the same formula as CorrectBuoy.
                    sumW = sumW + DeltX * (YY1 + YY2) / 2;
                    crgLmt = crgLmt + ((DeltX * DeltX) * (YY1 + 2 * YY2) / 6) + ((YY1 + YY2) * DeltX * (gFrame[ifr].Dist) / 2);
                }
            }
        }

        /// <summary>
        /// Builds cumulative weight per frame by spreading every lightweight item, tank, deadweight
        /// constant and grouped cargo block over each frame interval. The running totals are never
        /// reset between intervals, so CumWgt accumulates toward the forward end.
        /// </summary>
        private void CalcFrameWeight()
        {
            SFBM[0].CumWgt = 0;

            double sumWgt = 0;
            double crgLmt = 0;
            double holdLmt = 0;
            double halfLmt = 0;
            float fHold, fHalf, fWLcg;
            string sHold;

            for (int i = 0; i < Program.gGeneral.NoFrame - 1; i++)
            {
                // Tanks use LcgC and Weigt as their centre and weight.
                foreach (LgtWgtInfo l in gLgtWgt) SumWgtLmt(l.FrFrame, l.AfFrame, l.Lcg, l.Wgt, i, ref sumWgt, ref crgLmt);
                foreach (Classes.Tank t in Program.gTank) SumWgtLmt(t.FrFrame, t.AfFrame, t.LcgC, t.Weigt, i, ref sumWgt, ref crgLmt);
                foreach (DeadWgtInfo d in gDeadWgt) SumWgtLmt(d.FrFrame, d.AfFrame, d.Lcg, d.Wgt, i, ref sumWgt, ref crgLmt);

                //Cargo Distribution Holds
                sHold = Program.gBay[0].HatchNo.Trim();
                // Consecutive bays with the same trimmed, non-empty HatchNo form one hold block.
                // Weights and moments are summed, and the span runs from the smallest aft frame to
                // the largest forward frame. Example: HatchNo 1, 1, 2 gives bays 0–1 as one block
                // and bay 2 as the next.
                holdLmt = Cargo[0].Lmt;
                  
                double Hold = Cargo[0].Wgt;
                
                fHalf = Program.gBay[0].HAfFrame;
                fHold = Program.gBay[0].HFrFrame;

                // When the hatch number changes or is empty, the finished block is spread if it
                // has weight, and a new block starts from this bay.
                for (int y = 1; y < Program.gGeneral.NoBays; y++)
                {
                    if (Program.gBay[y].HatchNo.Trim() != "" && Program.gBay[y].HatchNo.Trim() == sHold)
                    {
                        holdLmt += Cargo[y].Lmt;
                        Hold += Cargo[y].Wgt;

                        if (fHalf > Program.gBay[y].HAfFrame) fHalf = Program.gBay[y].HAfFrame;
                        if (fHold < Program.gBay[y].HFrFrame) fHold = Program.gBay[y].HFrFrame;
                    }
                    else
                    {
                        if (Hold > 0)
                        {
                            fWLcg = (float)(holdLmt / Hold);
                            SumWgtLmt(fHold, fHalf, fWLcg, Hold, i, ref sumWgt, ref crgLmt);
                        }

                        sHold = Program.gBay[y].HatchNo.Trim();
                        holdLmt = Cargo[y].Lmt;
                        Hold = Cargo[y].Wgt;
                        fHalf = Program.gBay[y].HAfFrame;
                        fHold = Program.gBay[y].HFrFrame;
                    }
                }
                // The last open block is spread after the loop, since only a change of hatch
                // number triggers it inside.
                if (Hold > 0)
                {
                    fWLcg = (float)(holdLmt / Hold);
                    SumWgtLmt(fHold, fHalf, fWLcg, Hold, i, ref sumWgt, ref crgLmt);
                }

                sHold = Program.gBay[0].HatchNo.Trim();
                // Deck cargo is grouped by the same hatch numbers using the deck entries and deck
                // frame limits; halfLmt holds the summed weight here.
                holdLmt = Cargo[Program.gGeneral.NoBays].Lmt;
                halfLmt = Cargo[Program.gGeneral.NoBays].Wgt;

                fHalf = Program.gBay[0].DAfFrame;
                fHold = Program.gBay[0].DFrFrame;

                for (int y = 1; y < Program.gGeneral.NoBays; y++)
                {
                    if (Program.gBay[y].HatchNo.Trim() != "" && Program.gBay[y].HatchNo.Trim() == sHold)
                    {
                        holdLmt += Cargo[y + Program.gGeneral.NoBays].Lmt;
                        halfLmt += Cargo[y + Program.gGeneral.NoBays].Wgt;

                        if (fHalf > Program.gBay[y].DAfFrame) fHalf = Program.gBay[y].DAfFrame;
                        if (fHold < Program.gBay[y].DFrFrame) fHold = Program.gBay[y].DFrFrame;
                    }
                    else
                    {
                        if (halfLmt > 0)
                        {
                            fWLcg = (float)(holdLmt / halfLmt);
                            SumWgtLmt(fHold, fHalf, fWLcg, halfLmt, i, ref sumWgt, ref crgLmt);
                        }

                        sHold = Program.gBay[y].HatchNo.Trim();
                        holdLmt = Cargo[y + Program.gGeneral.NoBays].Lmt;
                        halfLmt = Cargo[y + Program.gGeneral.NoBays].Wgt;
                        fHalf = Program.gBay[y].DAfFrame;
                        fHold = Program.gBay[y].DFrFrame;
                    }
                }

                if (halfLmt > 0)
                {
                    fWLcg = (float)(holdLmt / halfLmt);
                    SumWgtLmt(fHold, fHalf, fWLcg, halfLmt, i, ref sumWgt, ref crgLmt);
                }

                // The running total up to the forward frame of this interval.
                SFBM[i + 1].CumWgt = sumWgt;
            }


            // Centre of all distributed weight on the Dist axis, needed by CorrectBuoy. Zero total
            // weight makes this a division by zero.
            dLcgCargo = crgLmt / SFBM[SFBM.Length - 1].CumWgt;
        }


    }
}
