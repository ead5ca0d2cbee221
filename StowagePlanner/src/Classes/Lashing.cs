/*
 * Computes lashing forces and stack loads for every row of every bay, once for the fore side and
 * once for the aft side. Results go into each bay's DRowInf entries as compression, tension, shear
 * and racking per tier, plus short and long lashing forces. Draft and GoM come either from the
 * simulation values on Program.gLashing or from a fresh stability calculation. The method then
 * derives roll and heave periods and a roll angle from the ship's dimensions. For each row and
 * side it turns container weights into tier forces and corner loads. It then shares load between
 * the short and long lashings according to their flexibility and subtracts what the lashings
 * carry. DiameterS, DiameterL and CntrHgt on this instance must be set before calling.
 */
using System;

namespace StowagePlanner.Classes
{
	class Lashing
	{
		public float CntrWid=40.0f;
		public float CntrHgt=8.5f;
		public float GearHgt=25.0f;
		public double GoM;
		public double df;

		public int Simul=0;
		public int bayNo=0;
		public int LashFA=0;

		public float DiameterL;
		public float DiameterS;

		/// <summary>
		/// Returns without writing anything when there are no bays.
		/// </summary>
		public void CalcLashing()
		{
			float g=0.07024f;
			float f=0.05f;
			float H=2.438f;//8ft
			float ff=0.55f;

			if(Program.gGeneral.NoBays<=0)
			{
				return;
			}

			double E;
			int MAX;
			MAX=Program.gGeneral.DMaxTiers;

			// The mode flag and the simulation inputs are read from Program.gLashing, not from
			// this instance, but the results are stored in this instance's df and GoM.
			if(Program.gLashing.Simul ==1)
			{
				df=Program.gLashing.SimulDf;
				GoM=Program.gLashing.SimulGoM;
			}

			else
			{
				Program.gStability.CalcStability();
				df=Program.gStability.Disp.cHydro.Draft;
				GoM=Program.gStability.Disp.GoM;
			}

			// df is raised to the largest of the draft, two thirds of the draft plus a third of
			// the VCG, and half the depth. Example: draft 10 and VCG 13 give 6.67 + 4.33 = 11, so
			// df = 11; a depth of 20 gives 10, so df stays 11.
			double dtemp=(df*2.0/3.0)+(Program.gStability.Disp.DspVcg/3.0);
			if(dtemp>df)
			{
				df=dtemp;
			}
			dtemp=Program.gGeneral.VDepth/2.0;
			if(dtemp>df)
			{
				df=dtemp;
			}

			double Q=Program.gGeneral.Lbp;
			double B=Program.gGeneral.VWidth;
			double windSpd=Program.gLashing.WindSpd;
			float rollCoef=0.7f;
			float heaveCoef=0.5f;

			// Example: B = 32 and GoM = 1 give a roll period of 0.7 × 32 / 1 = 22.4. A GoM of zero
			// gives an infinite period, and a negative GoM gives NaN.
			double rollPeriod=rollCoef*B/System.Math.Sqrt(GoM);
			double heavePeriod=heaveCoef*System.Math.Sqrt(Q);
			// Example: Q = 200 and B = 32 give (0.45 + 0.625) × (0.54 − 0.157) ≈ 0.411, which is
			// about 24.3 degrees. A product above 1 makes Asin return NaN.
			double rollSin=(0.45+0.1*Q/B)*(0.54-Q/1270.0);
			double rollDeg=System.Math.Asin(rollSin)*180.0/System.Math.PI;
			float rollAngle=(float)rollDeg;

			int u, s, l, j;

			for(u=0;u<Program.gGeneral.NoBays;u++)
			{
				double cntrWid;
				double []lf_S=new double[Program.gGeneral.DMaxRows];
				double [,]lz=new double[Program.gGeneral.DMaxRows, Program.gGeneral.DMaxTiers];

				// A bay size of "4" selects a 40 ft container length for the wind area; any other
				// value selects 20 ft.
				if(Program.gBay[u].Size=="4")
				{
					cntrWid=40;
				}
				else
				{
					cntrWid=20;
				}

				double windLoad=8.25*cntrWid*0.3048*CntrHgt*0.3048*windSpd*windSpd*System.Math.Cos(rollDeg*System.Math.PI/180.0)/100000.0/2.0;

				for(s=0;s<Program.gGeneral.DMaxRows;s++)
				{
					// cg to ship's cl
					lf_S[s]=System.Math.Abs(Program.gBay[u].DRowInf[s].Tcg);

					// cg to free surface
					for(l=0;l<Program.gGeneral.DMaxTiers;l++)
					{
						// When the first tier is numbered "80" and the row's bottom cell has a
						// slot, tiers are shifted by one. Tier l then takes the VCG of tier l+1,
						// and the top tier keeps a lever arm of 0.
						if(Program.gBay[u].DTierInf[0].No.Trim()=="80" && Program.gBay[u].DCell[s, 0].Slot.Trim() !="")
						{
							if(l<Program.gGeneral.DMaxTiers-1)
							{
								lz[s,l]=System.Math.Abs(Program.gBay[u].DTierInf[l+1].Vcg-df);
							}
						}
						else
						{
							lz[s,l]=System.Math.Abs(Program.gBay[u].DTierInf[l].Vcg-df);
						}
					}
				}

				// MAX equals DMaxTiers, so these per-tier arrays line up with the second dimension
				// of lz. cornerLoad has one more entry because it covers each corner level,
				// including the top of the stack.
				double[] vertAcc=new double[MAX];
				double[] transAcc=new double[MAX];
				double[] transForce=new double[MAX];
				double[] vertForce=new double[MAX];
				double[] halfTransForce=new double[MAX];
				double[] windForce=new double[MAX];
				double[] tierHeight=new double[MAX];
				double[] cornerLoad=new double[MAX+1];
				double[] tension=new double[MAX];
				double[] compression=new double[MAX];
				double[] shear=new double[MAX];
				double[] racking=new double[MAX];
				int[,] outerStack=new int[Program.gGeneral.DMaxRows, MAX];

				// outermost stacks of each tier are exposed to wind
				for(l=0;l<Program.gGeneral.DMaxTiers;l++)
				{
					for(s=0;s<Program.gGeneral.DMaxRows;s++)
					{
						if(Program.gBay[u].DCntr[s,l]!=null)
						{
							// Scanning from both ends marks only the first occupied row from each
							// side as wind exposed. A tier with a single occupied row is marked
							// once, from both scans.
							MarkOuterStack(u,s,l,outerStack);
							break;
						}
					}
					for(s=Program.gGeneral.DMaxRows-1;s>=0;s--)
					{
						if(Program.gBay[u].DCntr[s,l]!=null)
						{
							MarkOuterStack(u,s,l,outerStack);
							break;
						}
					}
				}

				for(s=0;s<Program.gGeneral.DMaxRows;s++)
				{
					// side 0 => fore, 1 => aft
					for(int side=0;side<2;side++)
					{
						for(l=0;l<MAX;l++)
						{
							// Vertical acceleration uses the row's distance from the centreline,
							// and transverse acceleration uses the tier's height above df. Neither
							// depends on side, so both sides get the same values.
							vertAcc[l]=System.Math.Cos(rollAngle*System.Math.PI/180.0)+g*rollAngle/System.Math.Pow(rollPeriod,2.0)*lf_S[s]+f*Q/System.Math.Pow(heavePeriod,2.0)*System.Math.Cos(rollAngle*System.Math.PI/180.0);
							transAcc[l]=System.Math.Sin(rollAngle*System.Math.PI/180.0)+g*rollAngle/System.Math.Pow(rollPeriod,2.0)*lz[s,l]+0.05*Q/System.Math.Pow(heavePeriod,2.0)*System.Math.Sin(rollAngle*System.Math.PI/180.0);
						}

						bool shortLash1, shortLash2, longLash;
						if(side==0)
						{
							// Index 0 and 1 are the two short lashings and index 2 is the long
							// one. IsLashed treats codes 1, 2, 3, 6 and 7 as lashed.
							shortLash1=IsLashed(Program.gFrmMain.FLashing[u,s,0]);
							shortLash2=IsLashed(Program.gFrmMain.FLashing[u,s,1]);
							longLash=IsLashed(Program.gFrmMain.FLashing[u,s,2]);
						}
						else
						{
							shortLash1=IsLashed(Program.gFrmMain.ALashing[u,s,0]);
							shortLash2=IsLashed(Program.gFrmMain.ALashing[u,s,1]);
							longLash=IsLashed(Program.gFrmMain.ALashing[u,s,2]);
						}

						double areaS=System.Math.Pow(0.5*DiameterS,2.0)*System.Math.PI;
						double areaL=System.Math.Pow(0.5*DiameterL,2.0)*System.Math.PI;
						// With both short lashings fitted, their combined cross-section is used.
						if(shortLash1 && shortLash2)
						{
							areaS*=2.0;
						}

						double angleS=Program.gLashing.AngleS1;
						double angleL=Program.gLashing.AngleL1;
						double lengthS=Program.gLashing.l1;
						double lengthL=Program.gLashing.l2;
						double modulusS=Program.gLashing.E1;
						double modulusL=Program.gLashing.E2;
						// Flexibility is length / (area × modulus × cos² angle), so a stiffer or
						// shorter lashing gives a smaller value and takes a larger share in the
						// force split below.
						double flexS=lengthS/(areaS*modulusS*System.Math.Pow(System.Math.Cos(angleS*System.Math.PI/180.0),2.0));
						double flexL=lengthL/(areaL*modulusL*System.Math.Pow(System.Math.Cos(angleL*System.Math.PI/180.0),2.0));

						for(l=0;l<MAX;l++)
						{
							transForce[l]=0.0;
							vertForce[l]=0.0;
							// Vertical force is divided by 4 for one corner. In the shifted
							// layout, tier l uses the weight of the container in tier l+1, and the
							// top tier gets no force. Empty cells contribute zero.
							if(Program.gBay[u].DTierInf[0].No.Trim()=="80")
							{
								if(Program.gBay[u].DCell[s, 0].Slot.Trim()=="")
								{
									if(Program.gBay[u].DCntr[s,l]!=null)
									{
										transForce[l]=transAcc[l]*Program.gBay[u].DCntr[s,l].Wgt;
										vertForce[l]=vertAcc[l]*Program.gBay[u].DCntr[s,l].Wgt/4.0;
									}
								}
								else if(l<MAX-1)
								{
									if(Program.gBay[u].DCntr[s,l+1]!=null)
									{
										transForce[l]=transAcc[l]*Program.gBay[u].DCntr[s,l+1].Wgt;
										vertForce[l]=vertAcc[l]*Program.gBay[u].DCntr[s,l+1].Wgt/4.0;
									}
								}
							}
							else
							{
								if(Program.gBay[u].DCntr[s,l]!=null)
								{
									transForce[l]=transAcc[l]*Program.gBay[u].DCntr[s,l].Wgt;
									vertForce[l]=vertAcc[l]*Program.gBay[u].DCntr[s,l].Wgt/4.0;
								}
							}
							halfTransForce[l]=transForce[l]/2.0;
							tierHeight[l]=CntrHgt*0.3048*(l+1);
							// Wind is added only for exposed stacks that actually carry a
							// transverse force.
							if(outerStack[s,l]==1 && transForce[l]!=0.0)
							{
								windForce[l]=windLoad;
							}
							else
							{
								windForce[l]=0.0;
							}
						}

						// transverse load at each corner level
						cornerLoad[MAX]=halfTransForce[MAX-1]/3.0+windForce[MAX-1]/2.0;
						for(l=1;l<MAX;l++)
						{
							cornerLoad[l]=halfTransForce[l]*2.0/3.0+halfTransForce[l-1]*1.0/3.0+(windForce[l]+windForce[l-1])/2.0;
						}
						cornerLoad[0]=halfTransForce[0]*2.0/3.0+windForce[0]/2.0;

						// Tension at tier l is the vertical load from l upward minus the
						// overturning moment of the corner loads above. That moment uses corner
						// heights measured from tier l, divided by H.
						for(l=0;l<MAX;l++)
						{
							tension[l]=0.0;
							for(j=l;j<MAX;j++)
							{
								tension[l]+=vertForce[j];
							}
							for(j=l;j<MAX;j++)
							{
								tension[l]-=cornerLoad[j+1]*tierHeight[j-l]/H;
							}
						}

						// Compression uses the same sums as tension but adds the moment instead of
						// subtracting it.
						for(l=0;l<MAX;l++)
						{
							compression[l]=0.0;
							for(j=l;j<MAX;j++)
							{
								compression[l]+=vertForce[j];
							}
							for(j=l;j<MAX;j++)
							{
								compression[l]+=cornerLoad[j+1]*tierHeight[j-l]/H;
							}
						}

						for(l=0;l<MAX;l++)
						{
							double transSum=0.0;
							double windSum=0.0;
							for(j=MAX-1;j>=l;j--)
							{
								transSum+=halfTransForce[j];
								windSum+=windForce[j];
							}
							// Shear at tier l is ff times the half transverse force and wind from
							// tier l to the top.
							shear[l]=ff*(windSum+transSum);
						}

						for(l=0;l<MAX;l++)
						{
							double rackSum=0.0;
							for(j=MAX;j>l;j--)
							{
								rackSum+=cornerLoad[j];
							}
							racking[l]=rackSum;
						}

						// Filled with the same sums as racking, but as a separate array, so it
						// keeps the unlashed values after racking is reduced below.
						double[] loadAbove=new double[MAX];
						for(l=0;l<MAX;l++)
						{
							loadAbove[l]=0.0;
							for(j=l+1;j<=MAX;j++)
							{
								loadAbove[l]+=cornerLoad[j];
							}
						}

						// E is chosen by side and exact container height. The default CntrHgt of
						// 8.5 gives 0.65 fore and 2.85 aft.
						int bridge;
						if(side==0)
						{
							bridge=Program.gFrmMain.FBridge[u];
							if(CntrHgt==8.0f) E=0.6f;
							else if(CntrHgt==8.5f) E=0.65f;
							else if(CntrHgt==9.0f) E=0.7f;
							else E=0.75;
						}
						else
						{
							bridge=Program.gFrmMain.ABridge[u];
							if(CntrHgt==8.0f) E=2.7f;
							else if(CntrHgt==8.5f) E=2.85f;
							else if(CntrHgt==9.0f) E=3.0;
							else E=3.15f;
						}

						double forceS=0.0;
						// bridge must be at most MAX − 2 here, because loadAbove and tierHeight
						// are indexed at bridge + 1.
						if(shortLash1 || shortLash2)
						{
							for(j=0;j<bridge+1;j++)
							{
								forceS+=loadAbove[j];
							}
							forceS*=E*flexL+System.Math.Pow(E,2.0);
							forceS-=(bridge+1)*System.Math.Pow(E,2.0)*loadAbove[bridge+1];
							// forceS and forceL share this denominator, which splits the lashed
							// load between the short lashing (up to tier bridge) and the long one
							// (up to tier bridge + 1). The result is then divided by cos of the
							// angle to give the force along the rod.
							forceS/=flexS*flexL+(bridge+2)*E*flexS+(bridge+1)*E*flexL+(bridge+1)*System.Math.Pow(E,2.0);
							forceS/=System.Math.Cos(angleS*System.Math.PI/180.0);
						}

						double forceL=0.0;
						if(longLash)
						{
							for(j=0;j<bridge+2;j++)
							{
								forceL+=loadAbove[j];
							}
							forceL*=E*flexS;
							forceL+=(bridge+1)*System.Math.Pow(E,2.0)*loadAbove[bridge+1];
							forceL/=flexS*flexL+(bridge+2)*E*flexS+(bridge+1)*E*flexL+(bridge+1)*System.Math.Pow(E,2.0);
							forceL/=System.Math.Cos(angleL*System.Math.PI/180.0);
						}

						// cos(90 − angle) is the sine, so this is the vertical component of each
						// lashing force.
						double vertS=forceS*System.Math.Cos((90.0-angleS)*System.Math.PI/180.0);
						double horzS=forceS*System.Math.Cos(angleS*System.Math.PI/180.0);
						double vertL=forceL*System.Math.Cos((90.0-angleL)*System.Math.PI/180.0);
						double horzL=forceL*System.Math.Cos(angleL*System.Math.PI/180.0);

						// The long lashing acts on tiers 0 to bridge + 1 and the short lashings on
						// tiers 0 to bridge. Their vertical components add to compression, and
						// their horizontal components act against the corner load moment.
						for(j=0;j<=bridge+1;j++)
						{
							compression[j]+=vertL;
							compression[j]-=horzL*tierHeight[bridge+1-j]/H;
							if(j<=bridge)
							{
								compression[j]+=vertS;
								compression[j]-=horzS*tierHeight[bridge-j]/H;
							}
						}

						for(j=0;j<=bridge+1;j++)
						{
							tension[j]+=horzL*tierHeight[bridge+1-j]/H;
							if(j<=bridge)
							{
								tension[j]+=horzS*tierHeight[bridge-j]/H;
							}
						}

						for(j=0;j<=bridge+1;j++)
						{
							shear[j]-=ff*horzL;
							if(j<=bridge)
							{
								shear[j]-=ff*horzS;
							}
						}

						for(j=0;j<=bridge+1;j++)
						{
							racking[j]-=horzL;
							if(j<=bridge)
							{
								racking[j]-=horzS;
							}
						}

						// Both short lashings are given the same force. The side index 0 holds
						// fore results and 1 holds aft results.
						Program.gBay[u].DRowInf[s].LashF_S1[side]=forceS;
						Program.gBay[u].DRowInf[s].LashF_S2[side]=forceS;
						Program.gBay[u].DRowInf[s].LashF_L1[side]=forceL;
						for(l=0;l<MAX;l++)
						{
							Program.gBay[u].DRowInf[s].CompressF[side,l]=compression[l];
							Program.gBay[u].DRowInf[s].TensionF[side,l]=tension[l];
							Program.gBay[u].DRowInf[s].ShearF[side,l]=shear[l];
							Program.gBay[u].DRowInf[s].RackF[side,l]=racking[l];
						}
					}
				}
			}
		}

		/// <summary>
		/// In the shifted tier layout, the exposed flag goes one tier lower to match the shifted
		/// forces. At tier 0 in that layout, nothing is marked.
		/// </summary>
		private void MarkOuterStack(int u, int s, int l, int[,] outerStack)
		{
			if(Program.gBay[u].DTierInf[0].No.Trim()=="80" && Program.gBay[u].DCell[s, 0].Slot.Trim() !="")
			{
				if(l>0)
				{
					outerStack[s,l-1]=1;
				}
			}
			else
			{
				outerStack[s,l]=1;
			}
		}

		private static bool IsLashed(int value)
		{
			return value==1 || value==2 || value==3 || value==6 || value==7;
		}
	}
}
