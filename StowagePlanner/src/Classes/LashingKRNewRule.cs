/*
 * Computes container lashing forces for one bay, deck stack first and then hold, and writes
 * per-row, per-tier extreme values back into the shared bay data in Program.gBay. CalcLashing
 * takes draft and GoM either from simulation values on Program.gLashing or from a fresh stability
 * run. It then derives ship-motion accelerations and route factors. For the rows of the bay it
 * builds tier accelerations and forces for every load case, optionally shares racking into lashing
 * rods, and keeps the extreme value over all load cases. Load-case coefficients are read through
 * getLcfDefineRule, from the fetched table when it has rows and from the built-in array otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace StowagePlanner.Classes
{
	/// <summary>
	/// Holds the container and rod geometry used by CalcLashing, the cached lookup tables and the
	/// built-in fallback tables. CalcLashing works on the bay selected by Program.gLashing.bayNo
	/// and stores its results in Program.gBay instead of returning them.
	/// </summary>
	internal class LashingKRNewRule
	{

		// member variables.
		public float CntrWid = 40;
		/// <summary>
		/// Used as-is in the stacking lever arm (CntrHgt * m_to_ft + v_gap) and to pick df_a from
		/// the values 8.0, 8.5 and 9.0, with any other height taking the last branch. The rod
		/// angles read Program.gLashing.CntrHgt instead.
		/// </summary>
		public float CntrHgt = 8.5F;
		/// <summary>
		/// Base of both rod triangles (times 1000 in the angle and length formulas) and divisor of
		/// every lever arm in the compression and lifting sums.
		/// </summary>
		public float CntrBre = 2.44F;
		/// <summary>
		/// Added once to the rod-1 rise, twice to the rod-2 rise, and once per tier to the lever
		/// arm.
		/// </summary>
		public float v_gap = 0.02F;//unit m
		/// <summary>
		/// Added once to each rod rise after scaling by 1000, like v_gap.
		/// </summary>
		public float f_height = 0.11F;//unit m
		public float GearHgt = 25;

        /// <summary>
        /// Set on every CalcLashing call from the simulation or stability values; it enters the
        /// calculation only through Phi.
        /// </summary>
        public double GoM;
        /// <summary>
        /// Absolute transverse position of the row being worked on, reset per row from the DRowInf
        /// or HRowInf Tcg; it scales the roll part of the vertical acceleration.
        /// </summary>
        public double yStack = 0;
        /// <summary>
        /// CalcLashing tests Program.gLashing.Simul rather than this field, and likewise reads
        /// bayNo and LashFA through Program.gLashing.
        /// </summary>
        public int Simul = 0;//0: from stability, 1: from simul in lashing
        public int bayNo = 0;
        public int LashFA = 0;
        /// <summary>
        /// Holds the draft only briefly: CalcLashing overwrites it with the rounded OM value, which
        /// serves as the reference height in the tier accelerations and stays in the field after
        /// the call.
        /// </summary>
        public double df;//draft.
        /// <summary>
        /// Supplies the route, route factors, load-case table and longitudinal-position factors.
        /// The position factors are fetched on every call; the others are fetched once per
        /// instance and then cached in the fields below.
        /// </summary>
        LashingConst lashing = new LashingConst();
        /// <summary>
        /// Once it has rows, getLcfDefineRule reads it instead of lcfsDefineRule, and its column
        /// count sets lcfsDefineRuleCnt.
        /// </summary>
        private DataTable dtLcfDefineRule = null;

        
        public double[,] routeFactor = new double[,]{ 
				{1,1,1},
				{0.87,0.89,0.93},
				{0.92,0.92,1},
				{0.96, 0.96,1},
				{0.92, 0.94,0.97}				
		};

        /// <summary>
        /// Fallback position table: column 0 is a position ratio in steps of 0.1, and columns 1 and
        /// 2 are the CYF and CZF values taken when CL equals column 0 exactly.
        /// </summary>
        public double[,] xLoc = new double[,]{
			{0, 2.25, 1.14},
			{0.1, 2.01, 1.11},
			{0.2, 1.82, 1},
			{0.3, 1.71, 1},
			{0.4, 1.65, 1},
			{0.5, 1.64, 1},
			{0.6, 1.68, 1.1},
			{0.7, 1.76, 1.25},
			{0.8, 1.89, 1.4},	
			{0.9, 2.06, 1.43},
			{1, 2.27, 1.43}
		};

        /// <summary>
        /// Built-in load-case coefficients: seven rows and one column per load case. In
        /// CalcLashing, row 0 scales asurge, row 1 asway, row 2 aheave, row 3 the roll-period
        /// terms, row 4 the pitch-period terms, row 5 the roll-angle sine and wind cosine, and row
        /// 6 the pitch-angle sine.
        /// </summary>
        public double[,] lcfsDefineRule = new double[,] { // 신규
                    {0.5,    -0.5,   0.25,   -0.25,  0,      0,    -0.25,  0.25, -0.1, 0.1,  0.6,  -0.6},
                    {0,      0,      -0.15,  0.15,   0,      0,    -0.2,   0.2,  -0.6, 0.6,  0.4,  -0.4},
                    {0.35,   -0.35,  0.4,    -0.4,   -0.1,   0.1,  -0.25,  0.25, 1,    -1,    0.4,  -0.4},
                    {0,      0,      0,      0,      -0.4,   0.4,  0.1,   -0.1,  0.15, -0.15, -0.1,  0.1},
                    {-1,     1,      -1,     1,      0,      0,    1,     -1,   -0.1, 0.1,  -1,    1},
                    {0,      0,      0,      0,      1,      -1,   -0.1,  0.1,  -0.1, 0.1,  0.1,   -0.1},
                    {0.9,    -0.9,   0.6,    -0.6,   0,      0,    -0.6,   0.6,  0,    0,    1,     -1} // GM 값이 추가됨.
        };
        /// <summary>
        /// Number of load cases every inner loop runs over. It starts at the width of
        /// lcfsDefineRule and is replaced by the fetched table's column count when that table has
        /// rows, so every array sized from it follows the table in use.
        /// </summary>
        public int lcfsDefineRuleCnt = 12;


        //printing debug values in console stream: only developers aware of streamline of operation. Users never aware.
        public bool isDebug = false;
        /// <summary>
        /// Console dump switch for the hold section, the counterpart of isDebug. When it is set,
        /// hold rows without a row number are skipped entirely, calculation included.
        /// </summary>
        public bool isDebug2 = false;

        /// <summary>
        /// Route factor table, fetched once for the cached route name and kept for later calls.
        /// </summary>
        private DataTable dtRoute = null;
		private String route = null;
		/// <summary>
		/// Position table for the current stack, fetched again for the deck and for the hold on
		/// each call.
		/// </summary>
		private DataTable dtXLoc = null;
		
		
		/// <summary>
		/// Runs the whole calculation for bay Program.gLashing.bayNo when at least one bay exists;
		/// with no bays it returns without changing anything. The deck part always runs first, and
		/// the hold part follows only when some hold row has a blank slot. Deck results go to
		/// DRowInf, indexed by LashFA (0 forward, any other value aft), and hold results go to
		/// HRowInf.
		/// </summary>
		public void CalcLashing()
		{
			// Multiplies CntrHgt in every lever arm, and both BayFA and CntrHgt in the wind term
			// FIXA.
			float m_to_ft = 0.3048F;
            if (Program.gGeneral.NoBays > 0)
            {
				double df_a;
				int c = 0;
                // Simulation mode takes draft and GoM as given. Otherwise the stability
                // calculation must run first so that Disp holds the current draft and GoM. LCF is
                // read from Disp in both modes.
                if (Program.gLashing.Simul == 1)
                {
                    this.df = Program.gLashing.SimulDf;
                    this.GoM = Program.gLashing.SimulGoM;
                }
                else
                {

                    Program.gStability.CalcStability();

                    this.df = Program.gStability.Disp.cHydro.Draft;
                    this.GoM = Program.gStability.Disp.GoM;
                }


                double LBP = Program.gGeneral.Lbp;
				double B = Program.gGeneral.VWidth;
				double D = Program.gGeneral.VDepth;
				double Vw = Program.gLashing.WindSpd;
				// Tlc keeps the draft because df is overwritten just below.
				double Tlc = df;
                double LCF = Program.gStability.Disp.cHydro.Lcf;
                double CM = 1; //CM=1.0       
				// OM is half the draft plus a quarter of the depth, capped at half the depth and
				// rounded to 2 decimals. Example: a draft of 10 and a depth of 24 give OM = 5 + 6
				// = 11, below the cap of 12, so df = 11.
				double OM = Tlc/2 + Program.gGeneral.VDepth/4;
				double d1 = Program.gGeneral.VDepth/2;
				if(OM>d1) df = Math.Round(d1,2);
				else df = Math.Round(OM,2);

				// Phi divides by the square root of GoM. A GoM of zero makes it infinite and a
				// negative GoM makes it NaN, and either flows into every roll term through 2π/Phi.
				double Phi = Math.Round((0.805 * B/Math.Sqrt(GoM)),2);
				// TP grows with the square root of LBP. Example: LBP 200 gives sqrt(2.6 * π * 200
				// / 9.81) = sqrt(166.5), about 12.9.
				double TP = Math.Round(Math.Sqrt(2.6*Math.PI*LBP/9.81),2);

				// Route factors default to 1 and keep that value when the route table is missing
				// or empty.
				double FR, FP, FH;
				FR=FP=FH=1;

                // Route name and route table are looked up only while still null, so they stay
                // fixed for the life of this instance.
                if (route == null)
                    route = lashing.getRoute();
                if (dtRoute == null)
					dtRoute = lashing.getRouteFactor(route);
				if(dtRoute!=null && dtRoute.Rows.Count>0)
				{
					// Only the first row is read. FR scales the roll amplitude Phi_d, FP the pitch
					// amplitude Psi, and FH the heave acceleration.
					FR = Convert.ToDouble(dtRoute.Rows[0][0].ToString());
					FP = Convert.ToDouble(dtRoute.Rows[0][1].ToString());
					FH = Convert.ToDouble(dtRoute.Rows[0][2].ToString());
				}

				// define rule 정보 처리
				if(dtLcfDefineRule == null)
                    dtLcfDefineRule = lashing.getLcfDefineRule();
                // Only the column count of the first row is taken here; the coefficients
                // themselves are read later through getLcfDefineRule.
                if (dtLcfDefineRule != null && dtLcfDefineRule.Rows.Count > 0)
                {
					lcfsDefineRuleCnt = dtLcfDefineRule.Rows[0].ItemArray.Length;
                }

                // Base acceleration from LBP, rounded to 2 decimals. Example: LBP 200 gives 1.51 *
                // (0.212 + 0.085 - 0.025) = 0.41. Then asurge = 0.41 * 9.81 * (0.15 + 0.17) = 1.29
                // and asway = 2.25, and with FH 1, aheave = 4.02.
                double a0 = Math.Round(1.51 * (3/Math.Sqrt(LBP) + 17/LBP -1000/(LBP*LBP)),2);
                double asurge = Math.Round(a0 * 9.81 * (30/LBP + 0.17),2);
                double asway = Math.Round(0.56 * a0 * 9.81,2);
                double aheave = Math.Round(FH * a0 * 9.81,2);
			
                // Psi is turned from degrees into radians by π/180 and scaled by FP; Phi_d is
                // built the same way with FR.
                double Psi = Math.Round(FP * (Math.PI/180) * (6800/(Math.Pow(LBP,1.2))),2);
                double Phi_d = Math.Round(FR * (Math.PI/180) * ((4300-65*Phi)/(B+75)),2);
                double Phi_d1;

                // Phi_d is clamped to the range 0.384*FR to 0.524*FR. With FR 1, a computed 0.60
                // becomes 0.524 and a computed 0.30 becomes 0.384.
                if (Phi_d >= 0.524*FR)
                    Phi_d1 = 0.524*FR;
                else if (Phi_d <= 0.384*FR)
                    Phi_d1 = 0.384*FR;
                else
                    Phi_d1 = Phi_d;

				// The bay index comes from Program.gLashing, not from this instance's bayNo.
				int mBay = Program.gLashing.bayNo;

				// Defaults used when neither the fetched position table nor an exact xLoc match
				// supplies values; they equal the first xLoc row.
				double CYF = 2.25;
				double CZF = 1.14;

				//bay 관련 설정!
				double CL = 0;
				double BayFA = 0;
				// Size "4" gives a bay length of 40 in the wind term and any other size gives 20.
				// The hold section also uses 40 to set Pic to 0.
				if(Program.gBay[mBay].Size == "4") BayFA=40;
				else BayFA=20;
				
				// CLmax starts at a fifth of LBP and is raised to the stack's distance from LCF
				// when that is larger. It is the lever for the pitch part of the vertical
				// acceleration.
				double CLmax = LBP*0.2;
				// Lcgdeck is shifted by half of LBP, so Z_STACK/LBP gives the ratio CL looked up
				// below.
				double Z_STACK = Program.gBay[mBay].Lcgdeck + LBP/2;

                double[,] Z_Tcob = new double[Program.gGeneral.DMaxRows, Program.gGeneral.DMaxTiers];
				// Undoes the LBP/2 shift before comparing the stack position with LCF.
				double X_Dis = Math.Abs(LCF - (Z_STACK-LBP/2));//카고와 갑판 giip cob 간거리

                if (X_Dis > CLmax)
                    CLmax = X_Dis;

				// CL is rounded to 2 decimals for the deck. The xLoc fallback matches only when CL
				// lands exactly on a tenth, so a CL of 0.35, for example, matches no row and CYF
				// and CZF keep their defaults.
				CL = Math.Round(Z_STACK/LBP, 2);
				// c is the deck tier count and sizes every per-tier result array that follows.
				c = Program.gGeneral.DMaxTiers;

                // 선형에 따라서 CYF, CZL을 구함.
                // CYF, CZF 값이 변경되면, CYF*asway 에 대한 값도 많이 차이 나게 됨.
                dtXLoc = lashing.getXLoc(CL);

                if (dtXLoc != null && dtXLoc.Rows.Count > 0)
                {
                    CYF = Convert.ToDouble(dtXLoc.Rows[0][0].ToString());
                    CZF = Convert.ToDouble(dtXLoc.Rows[0][1].ToString());
                }
                else
                {
                    // Exact-equality search over the tenths in column 0; it stops at the first
                    // hit.
                    for (int i = 0; i < this.xLoc.GetLength(0); i++)
                    {
                        if (xLoc[i, 0] == CL)
                        {
                            CYF = xLoc[i, 1];
                            CZF = xLoc[i, 2];
                            break;
                        }
                    }
                }

                // Z_Tcob holds the absolute vertical centre of each tier. The value depends on the
                // tier alone, except in the shifted layout below, where the row's first cell
                // decides.
                for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
                {
                    for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                    {
						// 80 feet 의 경우
						if (Program.gBay[mBay].DTierInf[0].No.Trim() == "80" && Program.gBay[mBay].DCell[i, 0].Slot.Trim() != "") { 
							if (j < Program.gGeneral.DMaxTiers -1) {
								Z_Tcob[i, j] = Math.Abs(Program.gBay[mBay].DTierInf[j + 1].Vcg);
							}
						}
						else {
							Z_Tcob[i, j] = Math.Abs(Program.gBay[mBay].DTierInf[j].Vcg);
						}
                    }
                }


                // By this point df already holds OM, which is why it prints under the OM label.
                if (isDebug)
                {
                    Console.WriteLine("============= DECK ==============");
                    Console.WriteLine("- PRINCIPAL DIMENSIONS -");
                    Console.WriteLine("Bay : " + Program.gBay[Program.gLashing.bayNo].BayNo);
                    Console.WriteLine("LBP : " + LBP);
                    Console.WriteLine("B   : " + B);
                    Console.WriteLine("D   : " + D);
                    Console.WriteLine("Tlc : " + Tlc);
                    Console.WriteLine("GM  : " + GoM);
                    Console.WriteLine("------------------------");
                    Console.WriteLine("- MAIN ACCELERATION FACTORS - ");
                    Console.WriteLine("LCF    : " + LCF + "(" + (LBP / 2 + LCF) + ")");
                    Console.WriteLine("OM     : " + df);
                    Console.WriteLine("Φ     : " + Phi_d1);
                    Console.WriteLine("TR     : " + Phi);
                    Console.WriteLine("Ψ     : " + Psi);
                    Console.WriteLine("TP     : " + TP);
                    Console.WriteLine("a0     : " + a0);
                    Console.WriteLine("asurge : " + asurge);
                    Console.WriteLine("asway  : " + asway);
                    Console.WriteLine("aheave : " + aheave);
                    Console.WriteLine("-----------------------------");
                    Console.WriteLine("- ROUTE SPECIFIC FACTOR -");
                    Console.WriteLine("ROUTE : " + route);
                    Console.WriteLine("FR    : " + FR);
                    Console.WriteLine("FP    : " + FP);
                    Console.WriteLine("FH    : " + FH);
                    Console.WriteLine("-------------------------");
                    Console.WriteLine("- DYNAMIC FACTORS -");
                    Console.WriteLine("CYF : " + CYF);
                    Console.WriteLine("CZF : " + CZF);
                    Console.WriteLine("CM  : " + CM);
                    Console.WriteLine("-------------------------");
                    Console.WriteLine("- STACK INFORMATIONS -");
                    Console.WriteLine("X_STACK : " + Z_STACK);
                    Console.WriteLine("X_DIS : " + X_Dis);
                    Console.WriteLine("-------------------------");
                }

                // Per-tier, per-load-case working arrays, each c by lcfsDefineRuleCnt. They are
                // reused for every deck row and cleared inside the row loop.
                double[,] HSVA1 = new double[c, lcfsDefineRuleCnt];//ax
                double[,] H_Result1 = new double[c, lcfsDefineRuleCnt];//ay
                double[,] Hsi = new double[c, lcfsDefineRuleCnt];//az
                double[,] Pic = new double[c, lcfsDefineRuleCnt];//Pic
                double[,] Hic = new double[c, lcfsDefineRuleCnt];//Hic
                double[,] Ric = new double[c, lcfsDefineRuleCnt];//Ric
                double[,] FIXA = new double[c, lcfsDefineRuleCnt];//Fix
                double[,] Fi = new double[c, lcfsDefineRuleCnt];//Fi
                double[,] Ksi = new double[c, lcfsDefineRuleCnt];//Ksi
                double[,] Qi = new double[c, lcfsDefineRuleCnt];//Qi
                double[,] FIYA = new double[c, lcfsDefineRuleCnt];//Fiy
                double[,] F_Result1 = new double[c, lcfsDefineRuleCnt];//Fi result1

				// Rod tension per load case, the horizontal share divided by the cosine of the rod
				// angle. It is reallocated at the end of each row so that nothing carries into the
				// next row.
				double[] TL1cos1 = new double[lcfsDefineRuleCnt];
				double[] TL2cos2 = new double[lcfsDefineRuleCnt];
                double[,] TL1cos1Res = new double[c, lcfsDefineRuleCnt];//TL1cos1
                double[,] TL1sin1Res = new double[c, lcfsDefineRuleCnt];//TL1sin1
                double[,] TL2cos2Res = new double[c, lcfsDefineRuleCnt];//TL2cos2
                double[,] TL2sin2Res = new double[c, lcfsDefineRuleCnt];//TL2sin2

                double[,] Hi = new double[c, lcfsDefineRuleCnt];//Hi
                double[,] CFic = new double[c, lcfsDefineRuleCnt];//CFic
                double[,] Hi_1 = new double[c, lcfsDefineRuleCnt];//Hi_1
                double[,] Hi_2 = new double[c, lcfsDefineRuleCnt];//Hi_2

                // Extreme value over all load cases for each tier, refilled for each row.
                double[] CO_Max = new double[c];//CO_Max
                double[] TE_Max = new double[c];//TE_Max
                double[] FL_Max = new double[c];//FL_Max
                double[] RF_Max = new double[c];//RF_Max

				// Flags, per row and tier, the stack found first when scanning in from either side
				// of that tier. Only flagged stacks receive the wind force FIXA.
				int[,] Conf = new int[Program.gGeneral.DMaxRows, c];
				int Lo=0;
				// Lo picks the paired bay for the neighbour test below. Bay numbers with remainder
				// 1 mod 4 pair with the next entry and remainder 3 with the previous one. Other
				// numbers pair with the previous entry only when its number is exactly one less.
				// Lo = 0 stands for no pair.
				int test_no = int.Parse(Program.gBay[mBay].BayNo);
				if(test_no%4==1) {
					Lo = mBay+1;
				} else if(test_no%4==3) {
					Lo = mBay-1;
				} else {
					Lo = mBay-1;
					if(test_no == int.Parse(Program.gBay[Lo].BayNo)+1) {
					} else {
						Lo = 0;
					}
				}

                int tmp, maxIdx, bridgeTier;
                bool bTmp1, bTmp2, bTmp3;

                double rodArea1, rodArea2, rodModulus1, rodLength1, rodLength2, forceSum, rodAngle1, rodAngle2, tmp17;
                double lashStiff1, lashStiff2;
                double[] Y, Y_Y, Y_Z, Ji, Ki, Li, Y_P, Y_F, Ri1;

                double tmp18, tmp19;

				// For each tier, the first loop scans rows from 0 upward and the second from the
				// last row downward. The first occupied cell gets Conf = 1 and ends the scan,
				// unless the paired bay Lo, or bay Lo+2 for even bay numbers, has a container one
				// row further out at the same tier. In that case the scan moves one row inward and
				// tries again.
				for (int Ti = 0; Ti < c; Ti++)
				{
					for (int Ri = 0; Ri < Program.gGeneral.DMaxRows; Ri++)
					{
						if(Program.gBay[mBay].DCntr[Ri, Ti] != null)
						{
							// 80 feet 의 경우
							if (Program.gBay[mBay].DTierInf[0].No.Trim() == "80" && Program.gBay[mBay].DCell[Ri, 0].Slot.Trim() != "") {
								if(Ti > 0) {
									if(Ri != 0 && Lo != 0 && Program.gBay[Lo].DCntr[Ri-1, Ti-1] != null) continue;
									if(Ri != 0 && test_no%2 == 0 && Lo != 0 && Program.gBay[Lo+2].DCntr[Ri-1, Ti-1] != null) continue;
									Conf[Ri, Ti-1] = 1;
								}
							} else {
								if(Ri != 0 && Lo != 0 && Program.gBay[Lo].DCntr[Ri-1, Ti] != null) continue;
								if(Ri != 0 && Lo != 0 && test_no%2 == 0 && Program.gBay[Lo+2].DCntr[Ri-1, Ti] != null) continue;
								Conf[Ri, Ti] = 1;
							}
							break;
						}
					}
					// Mirror scan from the highest row index. The outward neighbour is row Ri+1,
					// and the last row has none.
					for (int Ri = Program.gGeneral.DMaxRows - 1; Ri >= 0; Ri--)
					{
						if(Program.gBay[mBay].DCntr[Ri, Ti] != null) 
						{
							// 80 feet 의 경우
							if (Program.gBay[mBay].DTierInf[0].No.Trim() == "80" && Program.gBay[mBay].DCell[Ri, 0].Slot.Trim() != "") {
								if(Ti > 0) {
									// The starboard scan reads gBay[Lo] only when a pair exists.
									if(Ri != Program.gGeneral.DMaxRows-1 && Lo != 0 && Program.gBay[Lo].DCntr[Ri+1, Ti-1] != null) continue;
									if(Ri != Program.gGeneral.DMaxRows-1 && Lo != 0 && test_no%2 == 0 && Program.gBay[Lo+2].DCntr[Ri+1, Ti-1] != null) continue;
									Conf[Ri, Ti-1] = 1;
								}
							} else {
								if(Ri != Program.gGeneral.DMaxRows-1 && Lo != 0 && Program.gBay[Lo].DCntr[Ri+1, Ti] != null) continue;
								if(Ri != Program.gGeneral.DMaxRows-1 && Lo != 0 && test_no%2 == 0 && Program.gBay[Lo+2].DCntr[Ri+1, Ti] != null) continue;
								Conf[Ri, Ti] = 1;
							}
							break;
						}
					}
				}

				// Counts consecutive rows that have a tier-0 container. It is 1 on the first such
				// row of the bay and on any such row whose next row is empty at tier 0. Example:
				// rows 0 to 2 filled and row 3 empty give 1, 2, then 3 reset to 1, so rows 0 and 2
				// qualify for the 1.2 factor below.
				int iTest_test = 0;
				
				for(int row=0;row<Program.gGeneral.DMaxRows;row++)
				{
                    // With isDebug set, a row without a number is skipped before any calculation,
                    // so its stored forces stay as they were. With isDebug clear, every row is
                    // calculated.
                    if (isDebug)
                    {
                        if (Program.gBay[mBay].DRowInf[row].No == null || Program.gBay[mBay].DRowInf[row].No == "")
                            continue;

                        Console.WriteLine("-------------------------");
                        Console.WriteLine(Program.gBay[mBay].DRowInf[row].No + " Row | TIER | WEIGHT | Z_TIER");
                        for (tmp = Program.gGeneral.DMaxTiers - 1; tmp >= 0; tmp--)
                        {
                            if (Program.gBay[mBay].DCntr[row, tmp] != null)
                            {
                                Console.WriteLine((tmp + 1) + " | " + Program.gBay[mBay].DCntr[row, tmp].Wgt + " | " + Z_Tcob[row, tmp]);
                            }
                            else
                            {
                                Console.WriteLine((tmp + 1) + " | 0 | " + Z_Tcob[row, tmp]);
                            }
                        }
                        Console.WriteLine("Y_Stack : " + Math.Abs(Program.gBay[mBay].DRowInf[row].Tcg));
                        Console.WriteLine("-------------------------");
                    }

					// 0 selects the forward lashing codes, bridge tier and result slots, and any
					// other value selects aft.
					int tmp_dFA = Program.gLashing.LashFA;
					// Ends as the number of occupied tiers minus 1, or -1 for an empty row. The
					// later stack passes treat tiers 0 to div_Count as the stack and walk them
					// from the top down.
					int div_Count = -1;

					yStack = Math.Abs(Program.gBay[mBay].DRowInf[row].Tcg);
					if(Program.gBay[mBay].DCntr[row, 0] != null) {
						iTest_test++;
						if(row != Program.gGeneral.DMaxRows-1 && Program.gBay[mBay].DCntr[row + 1, 0] == null) {
							iTest_test = 1;
						}
					}

					for (int Ti = 0; Ti < Program.gGeneral.DMaxTiers; Ti++)
					{
						if(Program.gBay[mBay].DCntr[row, Ti] != null)
						{
							div_Count ++;
						}
						// For each load case, the three accelerations are built from the tier
						// height, yStack and the coefficient table, each rounded to 2 decimals.
						for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
						{
							if (Program.gBay[mBay].DCntr[row, Ti] != null)
							{
								// ax is the pitch-angle sine term from row 6, plus surge from row
								// 0, plus the pitch-period term from row 4 scaled by the tier's
								// height above df.
								HSVA1[Ti, cnt] = Math.Round(-9.81*Math.Sin(getLcfDefineRule(6,cnt) * Psi) + getLcfDefineRule(0,cnt) * asurge                    + getLcfDefineRule(4,cnt) * Psi * Math.Pow((Math.PI*2)/TP,2) * ((Z_Tcob[row, Ti] )- df),2);
								// ay is the roll-angle sine from row 5, plus sway from row 1
								// scaled by CYF, minus the roll-period term from row 3 scaled by
								// CYF and the tier's height above df.
								H_Result1[Ti, cnt] = Math.Round(CM*9.81*Math.Sin(getLcfDefineRule(5, cnt) * Phi_d1) + CYF*getLcfDefineRule(1,cnt) * asway - CYF*getLcfDefineRule(3,cnt) * Phi_d1 * ((Math.PI*2)/Phi*((Math.PI*2)/Phi)*( Z_Tcob[row, Ti] - df)),2);
								
								// Stacks at or beyond 0.75 of LBP get ay raised by a factor of 1.2
								// on the two lowest tiers, in rows where iTest_test is 1.
								if (Z_STACK >= 0.75 * LBP && Ti < 2 && iTest_test == 1)
								{
									H_Result1[Ti, cnt] = 1.2 * Math.Round((H_Result1[Ti, cnt]), 2);
								}
								else
								{
									H_Result1[Ti, cnt] = Math.Round(H_Result1[Ti,cnt],2);
								}
								
								
								// az starts from -9.81 and adds heave (row 2), the roll term at
								// yStack (row 3) and the pitch term at CLmax (row 4), each scaled
								// by CZF.
								Hsi[Ti, cnt] = Math.Round(-9.81+CZF*getLcfDefineRule(2,cnt) * aheave+CZF*getLcfDefineRule(3,cnt) *Phi_d1*((Math.PI*2)/Phi*((Math.PI*2)/Phi))*yStack -CZF*getLcfDefineRule(4,cnt) *Psi*((Math.PI*2)/TP*((Math.PI*2)/TP)*CLmax),2);
								
								// Pic from ay and Hic from ax use half the container weight. Ric
								// from az uses a quarter of the weight and takes the absolute
								// value, so it is never negative.
								Pic[Ti, cnt] = Math.Round(H_Result1[Ti,cnt]*(Program.gBay[mBay].DCntr[row, Ti].Wgt/2),2);
								Hic[Ti, cnt] = Math.Round(HSVA1[Ti, cnt]*(Program.gBay[mBay].DCntr[row, Ti].Wgt/2),2);
								Ric[Ti, cnt] = Math.Round(Math.Abs(Hsi[Ti, cnt]*(Program.gBay[mBay].DCntr[row, Ti].Wgt/4)),2);
							}
							else
							{
								// Empty tiers contribute no force, so sums passing through them
								// are unchanged.
								HSVA1[Ti, cnt] = 0;
								H_Result1[Ti, cnt] = 0;
								Hsi[Ti, cnt] = 0;
								Pic[Ti, cnt] = 0;
								Hic[Ti, cnt] = 0;
								Ric[Ti, cnt] = 0;
							}

							// Wind force applies only to stacks flagged in Conf. It is a constant
							// times BayFA, CntrHgt and the wind speed squared, times the cosine of
							// the row-5 roll angle, divided by 20000.
							if (Conf[row, Ti] == 1)
							{
								FIXA[Ti, cnt] = 8.25 * BayFA * (m_to_ft) * CntrHgt * (m_to_ft) * Vw * Vw * Math.Cos(getLcfDefineRule(5,cnt) * Phi_d1) / 10000.00 / 2.0;
							}
							else
							{
								FIXA[Ti, cnt] = 0;
							}

							// Results of the stack pass are cleared for every tier here, so tiers
							// above div_Count read as 0 in both passes.
							Fi[Ti, cnt] = 0;
							F_Result1[Ti, cnt] = 0;
							FIYA[Ti, cnt] = 0;
							Qi[Ti, cnt] = 0;
							Ksi[Ti, cnt] = 0;
						}
					}

                    // Each table prints tiers from the top down, with one column per load case
                    // under a fixed header of twelve labels.
                    if (isDebug)
                    {
                        Console.WriteLine("- ACCELERATION RESULTS -");
                        Console.WriteLine("    -> ax results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");

                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + HSVA1[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> ay results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + H_Result1[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> az results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Hsi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }

                        Console.WriteLine("- FORCE COMPONENTS -");
                        Console.WriteLine("    ->  Hi");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Pic[ist,cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Ji");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Hic[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Pi");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Ric[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Qi");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + FIXA[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                    }

                    
                    // Each flag is set when its lashing position holds one of the codes 1, 2, 3, 6
                    // or 7. Positions 0 and 1 feed rod 1, and position 2 feeds rod 2.
                    bTmp1 = false;
                    bTmp2 = false;
                    bTmp3 = false;
					if(tmp_dFA==0) // Fwd
					{
						if(Program.gFrmMain.FLashing[mBay, row, 0] == 1 || Program.gFrmMain.FLashing[mBay, row, 0] == 2 || Program.gFrmMain.FLashing[mBay, row, 0] == 3 || Program.gFrmMain.FLashing[mBay, row, 0] == 6 || Program.gFrmMain.FLashing[mBay, row, 0] == 7)
						{
							bTmp1 = true;
						}
						if(Program.gFrmMain.FLashing[mBay, row, 1] == 1 || Program.gFrmMain.FLashing[mBay, row, 1] == 2 || Program.gFrmMain.FLashing[mBay, row, 1] == 3 || Program.gFrmMain.FLashing[mBay, row, 1] == 6 || Program.gFrmMain.FLashing[mBay, row, 1] == 7)
						{
							bTmp2 = true;
						}
						if(Program.gFrmMain.FLashing[mBay, row, 2] == 1 || Program.gFrmMain.FLashing[mBay, row, 2] == 2 || Program.gFrmMain.FLashing[mBay, row, 2] == 3 || Program.gFrmMain.FLashing[mBay, row, 2] == 6 || Program.gFrmMain.FLashing[mBay, row, 2] == 7)
						{
							bTmp3 = true;
						}
					}
					else // Aft
					{
						if(Program.gFrmMain.ALashing[mBay, row, 0] == 1 || Program.gFrmMain.ALashing[mBay, row, 0] == 2 || Program.gFrmMain.ALashing[mBay, row, 0] == 3 || Program.gFrmMain.ALashing[mBay, row, 0] == 6 || Program.gFrmMain.ALashing[mBay, row, 0] == 7)
						{
							bTmp1 = true;
						}
						if(Program.gFrmMain.ALashing[mBay, row, 1] == 1 || Program.gFrmMain.ALashing[mBay, row, 1] == 2 || Program.gFrmMain.ALashing[mBay, row, 1] == 3 || Program.gFrmMain.ALashing[mBay, row, 1] == 6 || Program.gFrmMain.ALashing[mBay, row, 1] == 7)
						{
							bTmp2 = true;
						}
						if(Program.gFrmMain.ALashing[mBay, row, 2] == 1 || Program.gFrmMain.ALashing[mBay, row, 2] == 2 || Program.gFrmMain.ALashing[mBay, row, 2] == 3 || Program.gFrmMain.ALashing[mBay, row, 2] == 6 || Program.gFrmMain.ALashing[mBay, row, 2] == 7)
						{
							bTmp3 = true;
						}
					}

					// Rod 1 gets area and E1 when either of its positions is lashed, with the area
					// raised by half when both are. Rod 2 gets area and E2 (held in tmp17) when
					// position 2 is lashed. An unlashed rod keeps area 0 and so has stiffness 0.
					rodArea1 = 0;
					rodArea2 = 0;
					rodModulus1 = 0;
					tmp17 = 0;
					if(bTmp1 || bTmp2)
					{
						rodArea1 = 530.93;
						rodModulus1 = Program.gLashing.E1;
					}
					if(bTmp1 && bTmp2)
					{
						rodArea1 = rodArea1 * 1.5;
					}
						
					if(bTmp3)
					{
						rodArea2 = 530.93;
						tmp17 = Program.gLashing.E2;
					}

					// Rod 1 rises over one container plus v_gap and f_height, and rod 2 over two
					// containers and two gaps plus f_height, both across the breadth CntrBre.
					// Container height here comes from Program.gLashing and is scaled by 304.8.
					rodAngle1 = Math.Atan((v_gap*1000 + Program.gLashing.CntrHgt*304.8 + f_height*1000)/(CntrBre*1000));
					rodAngle2 = Math.Atan((v_gap*1000*2 + Program.gLashing.CntrHgt*304.8*2 + f_height*1000)/(CntrBre*1000));

					// Rod length is the breadth divided by the cosine of its angle, in the same
					// thousandths as the rise.
					rodLength1 = CntrBre/Math.Cos(rodAngle1)*1000;
                    rodLength2 = CntrBre/Math.Cos(rodAngle2)*1000;
					// Horizontal stiffness of each rod: area times modulus times cos² of the
					// angle, divided by the rod length.
					lashStiff1 = (rodArea1 * rodModulus1 * Math.Pow(Math.Cos(rodAngle1),2))/rodLength1;
				
					lashStiff2 = (rodArea2 * tmp17 * Math.Pow(Math.Cos(rodAngle2),2))/rodLength2;

					// Running sums per load case, reallocated for each row. Y accumulates Pic, Y_Y
					// FIXA, Y_Z Hic and Ji Ric, while Ki is scratch space cleared after each use.
					Y = new double[lcfsDefineRuleCnt];
					Y_Y = new double[lcfsDefineRuleCnt];
					Y_Z = new double[lcfsDefineRuleCnt];
					Ki = new double[lcfsDefineRuleCnt];
					Li = new double[lcfsDefineRuleCnt];
					Ji = new double[lcfsDefineRuleCnt];
					Y_P = new double[lcfsDefineRuleCnt];
					Y_F = new double[lcfsDefineRuleCnt];

					// Unlashed pass from the top tier div_Count down. At the top, Fi = 0.33 Pic +
					// FIXA/2. Lower tiers add 0.67 of the Pic of the tier above and half of both
					// FIXA values. Example: top Pic 10 and FIXA 2 give Fi 4.3. The next tier, with
					// Pic 12 and FIXA 0, gives 6.7 + 3.96 + 1 = 11.66, so F_Result1 = 4.3 + 11.66
					// = 15.96.
					for (int p = div_Count; p >= 0; p--)
					{
						for (int q = 0; q < lcfsDefineRuleCnt; q++)
						{
							if(p == div_Count)
							{
								Y[q] = Pic[p,q];
								Y_Y[q] = FIXA[p,q];//Fix
								Y_Z[q] = Hic[p,q];
								Fi[p,q] = 0.33 * Pic[p,q] + FIXA[p,q]/2;
								F_Result1[p, q] = Fi[p, q];
								// Shear is the magnitude of two parts: 0.55 of the accumulated Pic
								// plus wind, and 0.55 of the accumulated Hic.
								FIYA[p,q] = Math.Sqrt(Math.Pow(0.55 * (Y[q] + Y_Y[q]), 2) + Math.Pow(0.55 * Y_Z[q], 2));
							}
							else
							{
								Y[q] = Y[q] + Pic[p,q];
								Y_Y[q] = Y_Y[q] + FIXA[p, q];
								Y_Z[q] = Y_Z[q] + Hic[p, q];
								Fi[p,q] = 0.67 * Pic[p+1,q] + 0.33 * Pic[p,q] + FIXA[p+1,q]/2 + FIXA[p,q]/2;
								F_Result1[p,q] = F_Result1[p+1,q] + Fi[p, q];
                                FIYA[p,q] = Math.Sqrt(Math.Pow(0.55 * (Y[q] + Y_Y[q]), 2) + Math.Pow(0.55 * Y_Z[q], 2));
							}
							// Ji keeps growing down the stack, so each tier's vertical load
							// includes every tier above it.
							Ji[q] += Ric[p,q];
							
							// Moment term: each Fi from the top down to this tier, times its lever
							// of (Zi - p + 1) tier heights over the breadth. Qi adds the absolute
							// sum to Ji and Ksi subtracts it, giving the largest and smallest
							// vertical load at the tier.
							for (int Zi = div_Count; Zi >= p; Zi--)
							{
								Ki[q] += Math.Abs(Fi[Zi, q] * ((CntrHgt * m_to_ft + v_gap) * (Zi - p + 1) / CntrBre));
							}
							Qi[p, q] = Ji[q] + Ki[q];
							Ki[q] = 0;
							for (int Zi = div_Count; Zi >= p; Zi--)
							{
								Ki[q] -= Math.Abs(Fi[Zi, q] * ((CntrHgt * m_to_ft + v_gap) * (Zi - p + 1) / CntrBre));
							}
							Ksi[p, q] = Ji[q] + Ki[q];
                            Ki[q] = 0;
						}
					}

                    // Unlashed results; when the lashed pass runs, these arrays are overwritten
                    // for the stack tiers.
                    if (isDebug)
                    {
                        Console.WriteLine("- UNLASHED RESULTS -");
                        Console.WriteLine("    -> Fi results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Fi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Racking Force(Unlashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + F_Result1[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Shear Force(Unlashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + FIYA[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Compression Force(Unlashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Qi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Lifting Force(Unlashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Ksi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                    }
                    // bridgeTier comes from the forward or aft table for this bay. df_a is chosen
                    // by this instance's CntrHgt and by side, with the forward values the larger
                    // ones.
                    bridgeTier = 0;
					if(tmp_dFA == 0) // fwd
					{
						bridgeTier = Program.gFrmMain.FBridge[mBay];
						if(CntrHgt == 8.0) df_a = 16.7;
						else if(CntrHgt == 8.5) df_a = 15.4;
						else if(CntrHgt == 9.0) df_a = 14.3;
						else df_a = 13.3;
					}
					else // aft
					{
						bridgeTier = Program.gFrmMain.ABridge[mBay];
						if(CntrHgt == 8.0) df_a = 3.7;
						else if(CntrHgt == 8.5) df_a = 3.5;
						else if(CntrHgt == 9.0) df_a = 3.3;
						else df_a = 3.2F;
					}

					// The lashed pass runs when the bay has a bridge tier or any rod. With a
					// bridge tier but no rod, both branches below are skipped, the rod arrays stay
					// 0, and the pass recomputes the stack with Hi equal to Fi.
					if(bridgeTier != 0 || bTmp1 || bTmp2 || bTmp3)
					{
						// Single-rod case: position 2 is unlashed and rod 1 is present.
						if(!bTmp3 && (bTmp1 || bTmp2))
						{
							for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
							{
								tmp19 = 0;
								// bridgeTier is the bridge tier index. Rod forces are stored only at
								// that tier, and at tier bridgeTier+1 for the second rod.
								if(bridgeTier == 0)
								{
									// With bridgeTier 0, the rod takes k1/(df_a + k1) of the
									// racking at tier 0. Example: k1 5, df_a 15.4 and racking 20.4
									// give 102/20.4 = 5, and the vertical part is that times the
									// tan of rod angle 1.
									TL1cos1Res[bridgeTier, cnt] = (lashStiff1 * F_Result1[bridgeTier, cnt]) / (df_a + lashStiff1);
									TL1sin1Res[bridgeTier, cnt] = (lashStiff1 * F_Result1[bridgeTier, cnt]) / (df_a + lashStiff1) * Math.Tan(rodAngle1);
									TL1cos1[cnt] = TL1cos1Res[0,cnt] / Math.Cos(rodAngle1);
								}
								else
								{
									// Adds racking from tier bridgeTier down to 0 and shares it over
									// bridgeTier+1 rods against the container stiffness.
									for (int k = 0; k <= bridgeTier; k++)
										tmp19 += F_Result1[bridgeTier-k, cnt];//Fi계산하며, 최상부 bridgeTier 부터 계산

									// TL1sin1Res is this horizontal share times the tan of rod
									// angle 1. TL1cos1 is the tension along the rod, which is the
									// share divided by the cosine of that angle.
									TL1cos1Res[bridgeTier, cnt] = (lashStiff1 * tmp19) / (df_a + ((bridgeTier+1) * lashStiff1));
									TL1sin1Res[bridgeTier, cnt] = (lashStiff1 * tmp19) / (df_a + ((bridgeTier+1) * lashStiff1)) * Math.Tan(rodAngle1);
									TL1cos1[cnt] = TL1cos1Res[bridgeTier,cnt] / Math.Cos(rodAngle1);
								}
							}
						}
						else if(bTmp3 && (bTmp1 || bTmp2))
						{
							// Two-rod case: position 2 is lashed and rod 1 is present. Let k1 and
							// k2 be the stiffnesses, b the bridge tier, S the racking summed over
							// tiers 0 to b, and F the racking at b+1. Both rods share D =
							// (b+1)k1(k2+df_a) + df_a((b+2)k2+df_a). Example: with k1 = k2 = df_a
							// = 1, b 0, S 10 and F 4, D = 5, so rod 1 gets (6 + 10)/5 = 3.2 and
							// rod 2 gets (14 + 4)/5 = 3.6.
							for (int z = 0; z < lcfsDefineRuleCnt; z++)
							{
								forceSum = 0;
								for (int k = 0; k <= bridgeTier; k++)
									forceSum += F_Result1[k, z];

								// Two-rod system solved together. It needs tier bridgeTier+1 to exist
								// within the tier count.
								TL1cos1Res[bridgeTier, z] = (lashStiff1 * lashStiff2 * (forceSum - (bridgeTier+1) * F_Result1[bridgeTier+1, z]) + lashStiff1 * df_a * forceSum)
									/ ((bridgeTier+1) * lashStiff1 * (lashStiff2 + df_a) + df_a * (((bridgeTier+2) * lashStiff2) + df_a));
								TL1sin1Res[bridgeTier, z] = (lashStiff1 * lashStiff2 * (forceSum - (bridgeTier+1) * F_Result1[bridgeTier+1, z]) + lashStiff1 * df_a * forceSum)
									/ ((bridgeTier+1) * lashStiff1 * (lashStiff2 + df_a) + df_a * (((bridgeTier+2) * lashStiff2) + df_a)) * Math.Tan(rodAngle1);
								TL2cos2Res[bridgeTier+1, z] = (lashStiff2 * df_a * (forceSum + F_Result1[bridgeTier+1, z]) + (bridgeTier+1) * lashStiff1 * lashStiff2 * F_Result1[bridgeTier+1, z])
									/ ((bridgeTier+1) * lashStiff1 * (lashStiff2 + df_a) + df_a * (((bridgeTier+2) * lashStiff2) + df_a));
								TL2sin2Res[bridgeTier+1, z] = (lashStiff2 * df_a * (forceSum + F_Result1[bridgeTier+1, z]) + (bridgeTier+1) * lashStiff1 * lashStiff2 * F_Result1[bridgeTier+1, z])
									/ ((bridgeTier+1) * lashStiff1 * (lashStiff2 + df_a) + df_a * (((bridgeTier+2) * lashStiff2) + df_a)) * Math.Tan(rodAngle2);

								TL1cos1[z] = TL1cos1Res[bridgeTier,z] / Math.Cos(rodAngle1);
								TL2cos2[z] = TL2cos2Res[bridgeTier+1,z] / Math.Cos(rodAngle2);
							}
						}

						// Hi is Fi less the rods' horizontal parts, and Hi_2 is Pic less them.
						// CFic is Ric plus the rods' vertical parts, and Hi_1 holds those vertical
						// parts alone for the dump. Rod terms are nonzero only at bridgeTier and
						// bridgeTier+1.
						for (int z = 0; z < c; z++)
						{
							for (int zz = 0; zz < lcfsDefineRuleCnt; zz++)
							{
								Hi[z, zz] = Fi[z, zz] - TL1cos1Res[z, zz] - TL2cos2Res[z, zz];
								CFic[z, zz] = Ric[z, zz] + TL1sin1Res[z, zz] + TL2sin2Res[z, zz];
								Hi_1[z, zz] = TL1sin1Res[z, zz] + TL2sin2Res[z, zz];
								Hi_2[z, zz] = Pic[z, zz] - TL1cos1Res[z, zz] - TL2cos2Res[z, zz];
							}
						}
						// Sums restart for the lashed pass. Li is still the row's zero array,
						// because it is only used and cleared below.
						Y_Z = new double[lcfsDefineRuleCnt];
						Ki = new double[lcfsDefineRuleCnt];
						Ji = new double[lcfsDefineRuleCnt];
						Y_P = new double[lcfsDefineRuleCnt];
						Y_F = new double[lcfsDefineRuleCnt];
						Ri1 = new double[lcfsDefineRuleCnt];
						// Lashed pass from tier div_Count down, with the same shear formula fed by
						// Hi_2 and FIXA. The top case is keyed to c-1, so for a lower stack the
						// else branch runs from the start. It then builds on the freshly zeroed
						// sums and on F_Result1[z+1], which the clearing step left at 0.
						for (int z = div_Count; z >= 0; z--)
						{
							for (int zz = 0; zz < lcfsDefineRuleCnt; zz++)
							{
								if(z == c-1)
								{
									Y_Z[zz] = Hic[z, zz];
									Y_F[zz] = FIXA[z, zz];
									Y_P[zz] = Hi_2[z, zz];
									F_Result1[z, zz] = Hi[z, zz];
									FIYA[z, zz] = Math.Sqrt((0.55 * (Y_P[zz] + Y_F[zz])) * (0.55 * (Y_P[zz] + Y_F[zz])) + (0.55 * Y_Z[zz]) * (0.55 * Y_Z[zz]));
								}
								else
								{
									Y_Z[zz] += Hic[z, zz];
									Y_F[zz] += FIXA[z, zz];
									Y_P[zz] += Hi_2[z, zz];
									F_Result1[z, zz] = F_Result1[z+1, zz] + Hi[z, zz];
									FIYA[z,zz] = Math.Sqrt(((0.55 * (Y_P[zz] + Y_F[zz])) * (0.55 * (Y_P[zz] + Y_F[zz]))) + ((0.55 * Y_Z[zz]) * (0.55 * Y_Z[zz])));
								}
								// Ji sums CFic, so rod lift adds to the compression sum, while Ri1
								// sums Ric alone for the lifting check.
								Ji[zz] += CFic[z, zz];
								Ri1[zz] += Ric[z, zz];
								// Signed moment sums this time: Ki adds and Li subtracts each Hi
								// times its lever. Qi is Ji plus Ki, and Ksi takes the smaller of
								// Ri1 + Ki and Ri1 + Li.
								for (int zzz = div_Count; zzz >= z; zzz--)
								{
									Ki[zz] += Hi[zzz, zz] * ((CntrHgt * m_to_ft + v_gap) * (zzz - z + 1) / CntrBre);
								}
								Qi[z, zz] = Ji[zz] + Ki[zz];
								for (int zzz = div_Count; zzz >= z; zzz--)
								{
									Li[zz] -= Hi[zzz, zz] * ((CntrHgt * m_to_ft + v_gap) * (zzz - z + 1) / CntrBre);
								}
								if(Ri1[zz] + Ki[zz] > Ri1[zz] + Li[zz])
                                {
                                    Ksi[z, zz] = Ri1[zz] + Li[zz];
                                }
								else
                                {
									Ksi[z, zz] = Ri1[zz] + Ki[zz];
                                }

								Ki[zz] = 0;
								Li[zz] = 0;
							}
						}
					}

                    // Lashed results; the rod columns are nonzero only at the bridge tier and the
                    // tier above it.
                    if (isDebug)
                    {
                        Console.WriteLine("- LASHED RESULTS -");
                        Console.WriteLine("    -> TL1cos1 results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + TL1cos1Res[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> TL1sin1 results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + TL1sin1Res[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> TL2cos2 results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + TL2cos2Res[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> TL2sin2 results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + TL2sin2Res[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Modified Fi results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Hi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Pi considering results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Hi_1[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Modified Hi results");
                        Console.WriteLine("TIER가| HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Hi_2[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Racking Force(Lashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + F_Result1[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Shear Force(Lashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + FIYA[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Compression Force(Lashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Qi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                        Console.WriteLine("    -> Lifting Force(Lashed) results");
                        Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                        for (int ist = Program.gGeneral.DMaxTiers - 1; ist >= 0; ist--)
                        {
                            Console.Write((ist + 1));
                            for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                            {
                                Console.Write(" | " + Ksi[ist, cnt]);
                            }
                            Console.WriteLine("");
                        }
                    }

                    // Per tier, takes the maximum over load cases of racking, Qi and shear, and
                    // the minimum of Ksi. tmp17 and tmp19 end as the largest rod-1 and rod-2
                    // tensions of the row; they do not depend on z.
                    tmp17 = 0;
					tmp19 = 0;
					for (int z = 0; z < c; z++)
					{
						tmp18 = 0;
						tmp18 = TL1cos1[0];
						for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
						{
							if (tmp18 < TL1cos1[zz+1]) tmp18 = TL1cos1[zz+1];
						}
						tmp17 = tmp18;
						tmp18 = 0;
						tmp18 = TL2cos2[0];
						for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
						{
							if (tmp18 < TL2cos2[zz+1]) tmp18 = TL2cos2[zz+1];
						}
						tmp19 = tmp18;

						tmp18 = 0;
						tmp18 = F_Result1[z, 0];
						for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
						{
							if (tmp18 < F_Result1[z, zz+1]) tmp18 = F_Result1[z, zz+1];
						}
						RF_Max[z] = tmp18;
						tmp18 = 0;
						tmp18 = Qi[z, 0];
						for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
						{
							if (tmp18 < Qi[z, zz+1]) tmp18 = Qi[z, zz+1];
						}
						TE_Max[z] = tmp18;
						tmp18 = 0;
						tmp18 = Ksi[z, 0];
						for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
						{
							if (tmp18 > Ksi[z, zz+1]) tmp18 = Ksi[z, zz+1];
						}
						CO_Max[z] = tmp18;
						tmp18 = 0;
						tmp18 = FIYA[z, 0];
						for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
						{
							if (tmp18 < FIYA[z, zz+1]) tmp18 = FIYA[z, zz+1];
						}
						FL_Max[z] = tmp18;

					}

					// Stored values are divided by 9.81. Both S1 and S2 receive the rod-1 tension
					// and L1 receives the rod-2 tension. A row without rods stores 0, because the
					// tension arrays are all zero.
					Program.gBay[mBay].DRowInf[row].LashF_S1[tmp_dFA] = tmp17/9.81;
					Program.gBay[mBay].DRowInf[row].LashF_S2[tmp_dFA] = tmp17/9.81;
					Program.gBay[mBay].DRowInf[row].LashF_L1[tmp_dFA] = tmp19/9.81;
					// maxIdx counts occupied tiers, so the k-th occupied tier from the bottom gets
					// the extremes of index k-1, and empty tiers get 0. Example: with tiers 0 and
					// 2 occupied and tier 1 empty, tier 2 gets the values of index 1.
					maxIdx = 0;
					for (int tier = 0; tier < c; tier++)
					{
						if(Program.gBay[mBay].DCntr[row, tier] != null)
						{
							Program.gBay[mBay].DRowInf[row].CompressF[tmp_dFA, tier] = TE_Max[maxIdx]/9.81;
							Program.gBay[mBay].DRowInf[row].TensionF[tmp_dFA, tier] = CO_Max[maxIdx]/9.81;
							Program.gBay[mBay].DRowInf[row].ShearF[tmp_dFA, tier] = FL_Max[maxIdx]/9.81;
							Program.gBay[mBay].DRowInf[row].RackF[tmp_dFA, tier] = RF_Max[maxIdx]/9.81;
							maxIdx ++;
						}
						else
						{
							Program.gBay[mBay].DRowInf[row].CompressF[tmp_dFA, tier] = 0;
							Program.gBay[mBay].DRowInf[row].TensionF[tmp_dFA, tier] = 0;
							Program.gBay[mBay].DRowInf[row].ShearF[tmp_dFA, tier] = 0;
							Program.gBay[mBay].DRowInf[row].RackF[tmp_dFA, tier] = 0;
						}
					}

					// Rod arrays are reallocated so that the next row starts with zero rod forces.
					TL1cos1 = new double[lcfsDefineRuleCnt];
					TL2cos2 = new double[lcfsDefineRuleCnt];

					TL1cos1Res = new double[c, lcfsDefineRuleCnt];
					TL1sin1Res = new double[c, lcfsDefineRuleCnt];
					TL2cos2Res = new double[c, lcfsDefineRuleCnt];
					TL2sin2Res = new double[c, lcfsDefineRuleCnt];
				}
				//Hold//
				int iTest_cnt = 0;

				// Counts hold rows in which any tier cell has a slot that is blank after trimming.
				// The count goes to Program.isHold, and the hold part runs only when it is
				// positive.
				for(int o = 0; o < Program.gGeneral.HMaxRows; o++)
				{
					for(int o1 = 0; o1 < Program.gGeneral.HMaxTiers; o1++)
					{
						if(Program.gBay[Program.gLashing.bayNo].HCell[o, o1].Slot.Trim() == "")
						{
							iTest_cnt ++;
							break;
						}
					}
				}
				Program.isHold = iTest_cnt;
				if(iTest_cnt > 0)
				{
					// The hold stack position comes from Lcghold. CLmax keeps the deck value as
					// its floor and may grow further.
					Z_STACK = Program.gBay[mBay].Lcghold + LBP/2;
					Z_Tcob = new double[Program.gGeneral.HMaxRows, Program.gGeneral.HMaxTiers];
					X_Dis = Math.Abs(LCF - (Z_STACK-LBP/2));//카고와 갑판 giip cob 간거리

					if (X_Dis > CLmax)
						CLmax = X_Dis;

					// Rounded to 1 decimal here, unlike the 2 decimals used for the deck. The
					// position table is fetched again for the hold position.
					CL = Math.Round(Z_STACK/LBP,1);
					// c switches to the hold tier count, and the result arrays are reallocated to
					// that size below.
					c = Program.gGeneral.HMaxTiers;
					dtXLoc = lashing.getXLoc(CL);

                    // CYF and CZF are not reset here, so without a table row or an exact xLoc
                    // match the hold keeps the deck's values. At 1 decimal, any CL from 0 to 1
                    // rounds onto one of the tenths in column 0.
                    if (dtXLoc != null && dtXLoc.Rows.Count > 0)
                    {
						CYF = Convert.ToDouble(dtXLoc.Rows[0][0].ToString());
						CZF = Convert.ToDouble(dtXLoc.Rows[0][1].ToString());
                    }
                    else
                    {
                        for (int i = 0; i < xLoc.GetLength(0); i++)
                        {
                            if (xLoc[i, 0] == CL)
                            {
                                CYF = xLoc[i, 1];
                                CZF = xLoc[i, 2];
                                break;
                            }
                        }
                    }

					// Hold heights come from HTierInf alone, with no shifted layout.
					for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
					{
						for (int j = 0; j < Program.gGeneral.HMaxTiers; j++)
						{
							Z_Tcob[i, j] = Math.Abs(Program.gBay[mBay].HTierInf[j].Vcg);//numeric
						}
					}

                    // Same inputs as the deck dump, but with the hold's Z_STACK, X_DIS, CYF and
                    // CZF.
                    if (isDebug2)
                    {
                        Console.WriteLine("");
                        Console.WriteLine("============= HOLD ==============");
                        Console.WriteLine("Bay : " + Program.gBay[Program.gLashing.bayNo].BayNo);
                        Console.WriteLine("- PRINCIPAL DIMENSIONS -");
                        Console.WriteLine("LBP : " + LBP);
                        Console.WriteLine("B   : " + B);
                        Console.WriteLine("D   : " + D);
                        Console.WriteLine("Tlc : " + Tlc);
                        Console.WriteLine("GM  : " + GoM);
                        Console.WriteLine("------------------------");
                        Console.WriteLine("- MAIN ACCELERATION FACTORS - ");
                        Console.WriteLine("LCF    : " + LCF + "(" + (LBP / 2 + LCF) + ")");
                        Console.WriteLine("OM     : " + df);
                        Console.WriteLine("Φ     : " + Phi_d1);
                        Console.WriteLine("TR     : " + Phi);
                        Console.WriteLine("Ψ     : " + Psi);
                        Console.WriteLine("TP     : " + TP);
                        Console.WriteLine("a0     : " + a0);
                        Console.WriteLine("asurge : " + asurge);
                        Console.WriteLine("asway  : " + asway);
                        Console.WriteLine("aheave : " + aheave);
                        Console.WriteLine("-----------------------------");
                        Console.WriteLine("- ROUTE SPECIFIC FACTOR -");
                        Console.WriteLine("ROUTE : " + route);
                        Console.WriteLine("FR    : " + FR);
                        Console.WriteLine("FP    : " + FP);
                        Console.WriteLine("FH    : " + FH);
                        Console.WriteLine("-------------------------");
                        Console.WriteLine("- DYNAMIC FACTORS -");
                        Console.WriteLine("CYF : " + CYF);
                        Console.WriteLine("CZF : " + CZF);
                        Console.WriteLine("CM  : " + CM);
                        Console.WriteLine("-------------------------");
                        Console.WriteLine("- STACK INFORMATIONS -");
                        Console.WriteLine("X_STACK : " + Z_STACK);
                        Console.WriteLine("X_DIS : " + X_Dis);
                        Console.WriteLine("-------------------------");
                    }

					// The hold has no wind term: FIXA is neither reallocated nor used, and no Conf
					// flagging is done.
					HSVA1 = new double[c, lcfsDefineRuleCnt];
					H_Result1 = new double[c, lcfsDefineRuleCnt];
					Hsi = new double[c, lcfsDefineRuleCnt];
					Pic = new double[c, lcfsDefineRuleCnt];
					Hic = new double[c, lcfsDefineRuleCnt];
					Ric = new double[c, lcfsDefineRuleCnt];
					Fi = new double[c, lcfsDefineRuleCnt];
					Ksi = new double[c, lcfsDefineRuleCnt];
					Qi = new double[c, lcfsDefineRuleCnt];
					FIYA = new double[c, lcfsDefineRuleCnt];
					F_Result1 = new double[c, lcfsDefineRuleCnt];

					CO_Max = new double[c];
					TE_Max = new double[c];
					FL_Max = new double[c];
					RF_Max = new double[c];

					// Hold rows use the deck accelerations without the 1.2 factor and without a
					// rod pass. The forces are written per tier without the occupied-tier
					// compaction.
					for (int row = 0; row < Program.gGeneral.HMaxRows; row++)
					{
						yStack = Math.Abs(Program.gBay[mBay].HRowInf[row].Tcg);
                        if (isDebug2)
                        {
                            if (Program.gBay[mBay].HRowInf[row].No == null || Program.gBay[mBay].HRowInf[row].No == "")
                                continue;

                            Console.WriteLine("-------------------------");
                            Console.WriteLine(Program.gBay[mBay].HRowInf[row].No + " Row | TIER | WEIGHT | Z_TIER");
                            for (tmp = Program.gGeneral.HMaxTiers - 1; tmp >= 0; tmp--)
                            {
                                if (Program.gBay[mBay].HCntr[row, tmp] != null)
                                {
                                    Console.WriteLine((tmp + 1) + " | " + Program.gBay[mBay].HCntr[row, tmp].Wgt + " | " + Z_Tcob[row, tmp]);
                                }
                                else
                                {
                                    Console.WriteLine((tmp + 1) + " | 0 | " + Z_Tcob[row, tmp]);
                                }
                            }
                            Console.WriteLine("Y_Stack : " + Math.Abs(Program.gBay[mBay].HRowInf[row].Tcg));
                            Console.WriteLine("-------------------------");
                        }
                        for (int Ti = 0; Ti < Program.gGeneral.HMaxTiers; Ti++)
						{
							for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
							{
								if (Program.gBay[mBay].HCntr[row, Ti] != null)
								{
									// Same ax, ay and az formulas as the deck, with hold tier
									// heights and yStack.
									HSVA1[Ti, cnt] = Math.Round(-9.81*Math.Sin(getLcfDefineRule(6,cnt) * Psi) + getLcfDefineRule(0,cnt) * asurge                    + getLcfDefineRule(4,cnt) * Psi * Math.Pow((Math.PI*2)/TP,2) * ((Z_Tcob[row, Ti])- df),2);
									H_Result1[Ti, cnt] = Math.Round(CM*9.81*Math.Sin(getLcfDefineRule(5,cnt) * Phi_d1) + CYF*getLcfDefineRule(1,cnt) * asway - CYF*getLcfDefineRule(3,cnt) * Phi_d1 * ((Math.PI*2)/Phi*((Math.PI*2)/Phi)*( Z_Tcob[row, Ti]-df)),2);
									Hsi[Ti, cnt] = Math.Round(-9.81+CZF*getLcfDefineRule(2,cnt) * aheave+CZF*getLcfDefineRule(3,cnt) *Phi_d1*((Math.PI*2)/Phi*((Math.PI*2)/Phi))*yStack -CZF*getLcfDefineRule(4,cnt) *Psi*((Math.PI*2)/TP*((Math.PI*2)/TP)*CLmax),2);
									// Pic is 0 in 40-size bays. Otherwise it is scaled by 0.5,
									// lowered to 0.35 when the paired bay holds a hold container
									// in this row at any tier from 1 up. The paired bay is the
									// next entry for remainder 1 mod 4 and the previous one for
									// remainder 3, and the search stops at the first hit.
									if(BayFA == 40) {
										Pic[Ti, cnt] = 0;
									} else {
										tmp18 = 0.5;
										for (int Ri2 = 0; Ri2 < Program.gGeneral.HMaxTiers-1; Ri2++)
										{
											// Bay numbers that are even have no paired bay.
											int adjBay = -1;
											int bayNum = int.Parse(Program.gBay[mBay].BayNo);
											if(bayNum%4==1) {
												adjBay = mBay+1;
											} else if(bayNum%4==3) {
												adjBay = mBay-1;
											}
											if(adjBay >= 0 && Program.gBay[adjBay].HCntr[row, Ri2+1] != null) {
												tmp18 = 0.35;
												break;
											}
										}
										// Rounding applies before the factor, so the stored Pic
										// can carry more than 2 decimals.
										Pic[Ti, cnt] = tmp18 * Math.Round(H_Result1[Ti,cnt]*(Program.gBay[mBay].HCntr[row, Ti].Wgt/2),2);
									}
									Hic[Ti, cnt] = Math.Round(HSVA1[Ti, cnt]*(Program.gBay[mBay].HCntr[row, Ti].Wgt/2),2);
									Ric[Ti, cnt] = Math.Round(Math.Abs(Hsi[Ti, cnt]*(Program.gBay[mBay].HCntr[row, Ti].Wgt/4)),2);
								}
								else
								{
									HSVA1[Ti, cnt] = 0;
									H_Result1[Ti, cnt] = 0;
									Hsi[Ti, cnt] = 0;
									Pic[Ti, cnt] = 0;
									Hic[Ti, cnt] = 0;
									Ric[Ti, cnt] = 0;
								}
							}
						}

                        if (isDebug2)
                        {
                            Console.WriteLine("- ACCELERATION RESULTS -");
                            Console.WriteLine("    -> ax results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + HSVA1[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> ay results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + H_Result1[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> az results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Hsi[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }

                            Console.WriteLine("- FORCE COMPONENTS -");
                            Console.WriteLine("    ->  Hi");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Pic[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> Ji");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Hic[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> Pi");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Ric[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                        }
					
						Y = new double[lcfsDefineRuleCnt];
						Y_Y = new double[lcfsDefineRuleCnt];
						Y_Z = new double[lcfsDefineRuleCnt];
						Ki = new double[lcfsDefineRuleCnt];
						Ji = new double[lcfsDefineRuleCnt];
						// bTmp1 is reused here to mark that no occupied tier has been met yet on
						// the way down from the top, so the first occupied tier takes the
						// top-of-stack formula.
						bTmp1 = true;
						for (int Ti = c - 1; Ti >= 0; Ti--)
						{
							for (int Si = 0; Si < lcfsDefineRuleCnt; Si++)
							{
								if ( Program.gBay[mBay].HCntr[row, Ti] != null)
								{
									if(bTmp1)
									{
										Y[Si] = Pic[Ti,Si];
										Y_Z[Si] = Hic[Ti,Si];
										// Top formula without wind: Fi = 0.33 Pic. Y_Y stays zero
										// in the hold, so shear uses Pic and Hic only.
										Fi[Ti,Si] = 0.33 * Pic[Ti,Si];
										F_Result1[Ti,Si] = Fi[Ti,Si];
										FIYA[Ti,Si] = Math.Sqrt(Math.Pow(0.55 * (Y[Si] + Y_Y[Si]), 2) + Math.Pow(0.55 * Y_Z[Si], 2));
									}
									else
									{
										if ( Program.gBay[mBay].HCntr[row, Ti] != null)
										{
											Y[Si] = Y[Si] + Pic[Ti,Si];
											Y_Z[Si] = Y_Z[Si] + Hic[Ti,Si];
											// Lower tiers add 0.67 of the Pic of the tier directly
											// above, which is 0 when that tier is empty.
											Fi[Ti,Si] = 0.67 * Pic[Ti+1,Si] + 0.33 * Pic[Ti,Si];
											F_Result1[Ti,Si] = F_Result1[Ti+1,Si] + Fi[Ti,Si];
											FIYA[Ti, Si] = Math.Sqrt(Math.Pow(0.55 * (Y[Si] + Y_Y[Si]), 2) + Math.Pow(0.55 * Y_Z[Si], 2));
										}
									}
									Ji[Si] = Ji[Si] + Ric[Ti, Si];

									// Moment sum over all tiers from c-1 down, with signed Fi.
									// Tiers above the stack contribute 0 because their Fi was
									// already cleared in this pass.
									for (int Zi = c - 1; Zi >= Ti; Zi--)
									{
										Ki[Si] = Ki[Si] + Fi[Zi, Si] * ((CntrHgt * m_to_ft + v_gap) * (Zi - Ti + 1) / CntrBre);
									}
									Qi[Ti, Si] = Ji[Si] + Ki[Si];
									Ki[Si] = 0;
									for (int Zi = c - 1; Zi >= Ti; Zi--)
									{
										Ki[Si] = Ki[Si] - Fi[Zi, Si] * ((CntrHgt * m_to_ft + v_gap) * (Zi - Ti + 1) / CntrBre);
									}
									Ksi[Ti, Si] = Ji[Si] + Ki[Si];
									Ki[Si] = 0;
								}
								else
								{
									// Empty tiers clear their results, so nothing from the
									// previous row remains in them.
									Fi[Ti,Si] = 0;
									F_Result1[Ti,Si] = 0;
									FIYA[Ti,Si] = 0;
									Qi[Ti,Si] = 0;
									Ksi[Ti,Si] = 0;
								}
							}
							if ( Program.gBay[mBay].HCntr[row, Ti] != null)
							{
								bTmp1 = false;
							}
						}
                        if (isDebug2)
                        {
                            Console.WriteLine("- UNLASHED RESULTS -");
                            Console.WriteLine("    -> Fi results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Fi[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> Racking Force(Unlashed) results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + F_Result1[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> Shear Force(Unlashed) results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + FIYA[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> Compression Force(Unlashed) results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Qi[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                            Console.WriteLine("    -> Lifting Force(Unlashed) results");
                            Console.WriteLine("TIER | HSVA1 | HAVA2 | OSVA1 | OSVA2 | BSRL1 | BSRL2 | OSPA1 | OSPA2 | BSHA1 | BSHA2 | OSPH1 | OSPH2");
                            for (int ist = Program.gGeneral.HMaxTiers - 1; ist >= 0; ist--)
                            {
                                Console.Write((ist + 1));
                                for (int cnt = 0; cnt < lcfsDefineRuleCnt; cnt++)
                                {
                                    Console.Write(" | " + Ksi[ist, cnt]);
                                }
                                Console.WriteLine("");
                            }
                        }
											
                        // Same extraction of extremes over load cases as on deck: maxima of
                        // racking, Qi and shear, and the minimum of Ksi.
                        for (int z = 0; z < c; z++)
						{
							tmp18 = 0;
							tmp18 = F_Result1[z, 0];
							for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
							{
								if (tmp18 < F_Result1[z, zz+1]) tmp18 = F_Result1[z, zz+1];
							}
							RF_Max[z] = tmp18;
							tmp18 = 0;
							tmp18 = Qi[z, 0];
							for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
							{
								if (tmp18 < Qi[z, zz+1]) 
									tmp18 = Qi[z, zz+1];
							}
							TE_Max[z] = tmp18;
							tmp18 = 0;
							tmp18 = Ksi[z, 0];
							for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
							{
								if (tmp18 > Ksi[z, zz+1]) 
									tmp18 = Ksi[z, zz+1];
							}
							CO_Max[z] = tmp18;
							tmp18 = 0;
							tmp18 = FIYA[z, 0];
							for (int zz = 0; zz < lcfsDefineRuleCnt-1; zz++)
							{
								if (tmp18 < FIYA[z, zz+1]) 
									tmp18 = FIYA[z, zz+1];
							}
							FL_Max[z] = tmp18;
							
							// Odd bay numbers keep only compression and racking; even bay numbers
							// keep only compression, with the rest set to 0.
							int tmp_bay = int.Parse(Program.gBay[mBay].BayNo);

							if(tmp_bay%2==1)
							{
								CO_Max[z] = 0;
								FL_Max[z] = 0;
							}
							else
							{
								CO_Max[z] = 0;
								FL_Max[z] = 0;
								RF_Max[z] = 0;
							}
						}

						// Written by tier index directly, divided by 9.81 and without a forward or
						// aft index.
						for (int tier = 0; tier < c; tier++)
						{
							Program.gBay[mBay].HRowInf[row].CompressF[tier] = TE_Max[tier]/9.81;
							Program.gBay[mBay].HRowInf[row].TensionF[tier] = CO_Max[tier]/9.81;
							Program.gBay[mBay].HRowInf[row].ShearF[tier] = FL_Max[tier]/9.81;
							Program.gBay[mBay].HRowInf[row].RackF[tier] = RF_Max[tier]/9.81;
						}
					}
				}
            }
		}

        /// <summary>
        /// Returns the coefficient at row x, column y: from the cached table, parsed through its
        /// string form, when that table has rows, and otherwise from lcfsDefineRule. Rows run from
        /// 0 to 6, and y must be below lcfsDefineRuleCnt.
        /// </summary>
        public double getLcfDefineRule(int x, int y) {
            if (dtLcfDefineRule != null && dtLcfDefineRule.Rows.Count > 0) {
				return Convert.ToDouble(dtLcfDefineRule.Rows[x][y].ToString());
            } else {
				return this.lcfsDefineRule[x, y];
            }
		}
	}
}
