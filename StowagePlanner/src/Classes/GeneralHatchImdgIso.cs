/*
 * Holds a vessel's general particulars and the lookup helpers that turn bay, row and tier labels
 * into indexes in the global bay and hatch arrays. It also counts and weighs the containers in a
 * bay or stack, and reports lashing forces per hold row, either as raw values or as percentages of
 * limits. IMDGFunction opens the IMDG database, fills the global IMDG, image, segregation,
 * mixed-stowage and stowage-category arrays, and from them builds the lookup lists in
 * Program.gImdg. Every lookup reads the shared Program globals (gGeneral, gBay, gHatch, gOption,
 * gLashing), so bays and hatches must be loaded before these helpers are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.Drawing;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// Vessel particulars and grid sizes, plus index lookups that search Program.gBay and
    /// Program.gHatch. Most lookups take their bounds from Program.gGeneral, not from the instance
    /// they are called on; GetBayPlanCount and GetStackWgt use this instance's own row and tier
    /// maxima.
    /// </summary>
    class General
    {
        public string Ver;
        public string VCode;
        public string VName;
        public string CallSign;
        public string Inmarsat;
        public string Lloyd;

        /// <summary>
        /// Number of valid entries in Program.gBay that the lookups scan; entries at or beyond this
        /// count are never searched.
        /// </summary>
        public int NoBays;
        public int NoHatches;
        public int DMaxRows;
        public int HMaxRows;
        /// <summary>
        /// Deck and hold row and tier maxima bound every loop over a bay's DCell/DCntr and
        /// HCell/HCntr grids and its tier and row label arrays, so those arrays must be at least
        /// this large.
        /// </summary>
        public int DMaxTiers;
        public int HMaxTiers;
        /// <summary>
        /// One-based hatch number read by getBgBay; a value of 0 or less makes it fall back to the
        /// first hatch.
        /// </summary>
        public int BgHatch;
        public double BgRefPos;
        public double Stemclr;
        public double Sternclr;
        public string BnRule;

        public double TopHgt;
        public double AntHgt;
        public double Loa;
        public double Lbp;
        public double VWidth;
        public double VDepth;
        public double Ak;
        public double VDisp;
        public double VMinDraft;
        public double VMaxDraft;
        public double ProHgt;
        public double ProDp;
        public double Proa;
        public double ProLa;
        public double ProLm;
        public double ProLf;

        public int NoFrame;
        public int NoTanks;
        public int NoBlkHead;
        public int NoLgtWgt;
        public int NoDeadWgt;
        public int NoFlood;
        public int NoKnCurve;
        public int NoHydro;
        public int NoWind;
        public int NoDmgCon;

        public double LightWgt;
        public double LightLcg;
        public double LightVcg;
        public double LightTcg;

        /// <summary>
        /// Resolves bay, row and tier labels in one call: the bay index is found first, and only
        /// when it is 0 or more is the row and tier search run. When the bay is not found, bidx
        /// becomes -1 and ridx, tidx and dhidx keep whatever values the caller passed in, and the
        /// result is false.
        /// </summary>
        public bool getBayRowTierIndex(string BayNo, string RowNo, string TierNo, ref int bidx, ref int ridx, ref int tidx, ref int dhidx)
        {
            bool blnCheck = false;

            bidx = getBayIndex(BayNo);

            // bay가 화물창이고 BAPLIE I Stowage Planner에 정보가 있을 /경우 
            if (bidx >= 0)
                blnCheck = getRowTierIndex(bidx, RowNo, TierNo, ref ridx, ref tidx, ref dhidx);

            return blnCheck;
        }

        /// <summary>
        /// Linear search of the first NoBays bays for an exact, case-sensitive, untrimmed match on
        /// BayNo; the first match wins and -1 means not found, including when NoBays is 0.
        /// </summary>
        public int getBayIndex(string BayNo)
        {
            int bidx = -1;
            if (Program.gGeneral.NoBays > 0)
            {
                for (int i = 0; i < Program.gGeneral.NoBays; i++)
                {
                    if (Program.gBay[i].BayNo == BayNo)
                    {
                        bidx = i;
                        break;
                    }
                }
            }
            return bidx;
        }

        /// <summary>
        /// Finds the row and tier indexes for labels within one bay and reports whether the slot is
        /// on deck (dhidx 0) or in the hold (dhidx 1). Returns false, with all three outputs at -1,
        /// when bidx is outside 0..NoBays-1 or no tier and row pair matches.
        /// </summary>
        public bool getRowTierIndex(int bidx, string RowNo, string TierNo, ref int ridx, ref int tidx, ref int dhidx)
        {
            bool blnCheck = false;
            // The outputs are reset first so a failed search always reports -1, whatever the
            // caller passed in.
            ridx = -1;
            tidx = -1;
            dhidx = -1;

            if (Program.gGeneral.NoBays >= 0 && bidx >= 0 && bidx < Program.gGeneral.NoBays)
            {
                // Deck영역 탐색
                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    // Only the stored labels are trimmed; the TierNo and RowNo arguments are
                    // compared as given, so an argument with padding never matches.
                    if (TierNo == Program.gBay[bidx].DTierInf[t].No.Trim())
                    {
                        for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                        {
                            if (RowNo == Program.gBay[bidx].DRowInf[r].No.Trim())
                            {
                                blnCheck = true;
                                ridx = r;
                                tidx = t;
                                dhidx = 0;
                            }
                        }
                    }
                    // Only the tier loop stops here; the row loop above keeps scanning, so if one
                    // tier has two rows with the same label, the last of them is reported.
                    if (blnCheck)
                        break;
                }

                // Hold영역 탐색
                if (!blnCheck)
                {
                    // The hold is searched only when the deck search found nothing, so a row and
                    // tier pair whose labels exist in both areas always resolves to the deck.
                    for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                    {
                        if (TierNo == Program.gBay[bidx].HTierInf[t].No.Trim())
                        {
                            for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                            {
                                if (RowNo == Program.gBay[bidx].HRowInf[r].No.Trim())
                                {
                                    blnCheck = true;
                                    ridx = r;
                                    tidx = t;
                                    dhidx = 1;
                                }
                            }
                        }
                        if (blnCheck)
                            break;
                    }
                }
            }
            return blnCheck;
        }

        /// <summary>
        /// Returns the bay index (SubBay[].bidx) of the last sub-bay of the hatch chosen by
        /// BgHatch, or of the first hatch when BgHatch is 0 or less. The chosen hatch must have at
        /// least one sub-bay, since SubBayCount - 1 is used as an index.
        /// </summary>
        public int getBgBay()
        {
            int bayCount = 0;
            int bayIndex = 0;
            if (this.BgHatch > 0)
            {
                // Example: BgHatch 3 reads Program.gHatch[2]; with SubBayCount 2, SubBay[1].bidx
                // is returned.
                bayCount = Program.gHatch[this.BgHatch - 1].SubBayCount;
                bayIndex = Program.gHatch[this.BgHatch - 1].SubBay[bayCount - 1].bidx;
            }
            else
            {
                bayCount = Program.gHatch[0].SubBayCount;
                bayIndex = Program.gHatch[0].SubBay[bayCount - 1].bidx;
            }
            return bayIndex;
        }

        /// <summary>
        /// Return the index of hatch in gHatch array. Return -1 if not exist
        /// </summary>
        /// <param name="BayIndex"></param>
        /// <returns></returns>
        public int GetHatchIndex(int BayIndex)
        {
            // Hatches are scanned in array order, so when a bay index is listed under more than
            // one hatch, the lowest hatch index is returned.
            if (Program.gGeneral.NoHatches > 0)
            {
                for (int i = 0; i < Program.gGeneral.NoHatches; i++)
                {
                    int HatchIndex = i;
                    if (Program.gHatch[HatchIndex].SubBayCount > 0)
                    {
                        for (int k = 0; k < Program.gHatch[HatchIndex].SubBayCount; k++)
                        {
                            if (Program.gHatch[HatchIndex].SubBay[k].bidx == BayIndex)
                            {
                                return HatchIndex; // success.found
                            }
                        }
                    }
                }
            }

            return -1; // not found
        }

        /// <summary>
        /// Return the index of bay in a hatch. The SubBay.bidx() in HatchInfo. Return -1 if not exist
        /// </summary>
        /// <param name="BayIndex"></param>
        /// <returns></returns>
        public int GetHatchSubBayIndex(int HatchIndex, int BayIndex)
        {
            // A -1 from GetHatchIndex passes straight through as -1, so the two calls can be
            // chained without a separate check. Example: a hatch whose sub-bays hold bay indexes 4
            // and 5 returns 1 for BayIndex 5.
            if (HatchIndex > -1)
            {
                if (Program.gHatch[HatchIndex].SubBayCount > 0)
                {
                    for (int k = 0; k < Program.gHatch[HatchIndex].SubBayCount; k++)
                    {
                        if (Program.gHatch[HatchIndex].SubBay[k].bidx == BayIndex)
                        {
                            return k; // success.found
                        }
                    }
                }
            }

            return -1; // not found
        }

        /// <summary>
        /// Counts the containers planned in one area of a bay: HOD 0 means the deck grids and any
        /// other value means the hold grids. An out-of-range or null bay gives 0.
        /// </summary>
        public int GetBayPlanCount(int bidx, int HOD)
        {
            int PlanCnt = 0;


            if (bidx >= 0 && bidx < Program.gBay.Length)
            {
                if (Program.gBay[bidx] == null) return PlanCnt;
                BayInfo bay = Program.gBay[bidx];

                if (HOD == 0)
                {
                    for (int r = 0; r < this.DMaxRows; r++)
                    {
                        for (int t = 0; t < this.DMaxTiers; t++)
                        {
                            // A null cell marks a position with no slot, so a container recorded
                            // there is not counted; only positions that have both a cell and a
                            // container add to the total.
                            if (bay.DCell[r, t] == null)
                                continue;

                            if (bay.DCntr[r, t] != null)
                                PlanCnt++;
                        }
                    }
                }
                else
                {
                    for (int r = 0; r < this.HMaxRows; r++)
                    {
                        for (int t = 0; t < this.HMaxTiers; t++)
                        {
                            if (bay.HCell[r, t] == null)
                                continue;

                            if (bay.HCntr[r, t] != null)
                                PlanCnt++;
                        }
                    }
                }
            }

            return PlanCnt;
        }

        /// <summary>
        /// Builds the list of hatch numbers in bay order, adding a number only when it differs from
        /// the previous bay's, and returns the position of sHatchNo in that list, or -1. Example:
        /// bays with HatchNo "01", "01", "02" give the list ["01", "02"], so "02" returns 1.
        /// </summary>
        public int GetHatchIndex(string sHatchNo)
        {
            int Index = -1;
            List<string> list = new List<string>();
            string sHatchNoOld = "";
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                // Only consecutive repeats are merged; a hatch number that reappears after a
                // different one is added again, and IndexOf then returns its first position.
                if (sHatchNoOld != Program.gBay[i].HatchNo)
                {
                    list.Add(Program.gBay[i].HatchNo);
                    sHatchNoOld = Program.gBay[i].HatchNo;
                }
            }

            Index = list.IndexOf(sHatchNo);

            return Index;
        }

        /// <summary>
        /// Sums the Wgt of every container in one row stack across all tiers of the deck (hod 0) or
        /// the hold (any other value), in single precision, and returns the total as text with one
        /// decimal place. bidx and ridx must be valid indexes, since they are used without checks.
        /// </summary>
        public string GetStackWgt(int bidx, int ridx, int hod)
        {
            BayInfo bay = Program.gBay[bidx];
            Single StackWgt = 0;
            if (hod == 0)
            {
                for (int t = 0; t < DMaxTiers; t++)
                {
                    if (bay.DCntr[ridx, t] != null)
                    {
                        Cntr cntr = bay.DCntr[ridx, t];
                        StackWgt += cntr.Wgt;
                    }
                }
            }
            else
            {
                for (int t = 0; t < HMaxTiers; t++)
                {
                    if (bay.HCntr[ridx, t] != null)
                    {
                        Cntr cntr = bay.HCntr[ridx, t];
                        StackWgt += cntr.Wgt;
                    }
                }
            }

            // Example: weights 12.34 and 8.0 sum to 20.34, which formats as "20.3"; an empty stack
            // gives "0.0".
            return StackWgt.ToString("#0.0");
        }

        /// <summary>
        /// Counts the tiers strictly below tidx in the given row whose cell exists, has a blank
        /// Slot, and holds a container that GetBinaryIndexFor43 flags. tidx 0 or less gives 0.
        /// </summary>
        public int Get43CntBelowTiers(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            int Below43Tiers = 0;
            if (tidx > 0)
            {
                for (int t = 0; t < tidx; t++)
                {
                    CellInfo cell = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[ridx, t] : Program.gBay[bidx].HCell[ridx, t];
                    if (cell != null)
                    {
                        // Cells whose Slot is not blank after trimming are skipped, even when they
                        // hold a flagged container.
                        if (cell.Slot.Trim() == "")
                        {
                            if (GetBinaryIndexFor43(bidx, ridx, t, dhidx) != 0)
                            {
                                Below43Tiers++;
                            }
                        }
                    }
                }
            }
            return Below43Tiers;
        }

        /// <summary>
        /// Returns 1 when the container at the given position matches one of the size and type
        /// tests below, and 0 when it does not or when the position is empty.
        /// </summary>
        public int GetBinaryIndexFor43(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            int data_4_3 = 0;
            Cntr cntr = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[ridx, tidx] : Program.gBay[bidx].HCntr[ridx, tidx];
            if (cntr != null)
            {
                // && binds tighter than ||, so the RF type test applies only to size "40"; sizes
                // "43", "25" and "45" qualify whatever their type.
                if (cntr.sysSize == "43" || cntr.sysSize == "25" || cntr.sysSize == "45" ||
                    cntr.sysSize == "40" && cntr.sysType == "RF")
                {
                    data_4_3 = 1;
                }
            }
            return data_4_3;
        }


    }

    /// <summary>
    /// A hatch cover type with a start and end value; nothing in this class links or checks the two
    /// values.
    /// </summary>
    class HatchCover
    {
        public string Htype;
        public float St;
        public float Fn;
    }

    /// <summary>
    /// A named cover set that gives a cover type a row range and a bay range; it is cloneable so a
    /// set can be copied before it is edited.
    /// </summary>
    class HatchCoverSet : ICloneable
    {
        public string sSetName;
        public string sHtype;
        public double fRowSt;
        public double fRowFn;
        public string sBaySt;
        public string sBayFn;
        public object Clone()
        {
            // MemberwiseClone copies each field; all fields are strings or doubles, so changing a
            // field on the copy leaves the original as it was.
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Per-hatch limits and the bays that belong to the hatch. SubBay and SubBayCount are filled by
    /// setSubBay and read by General's hatch lookups and getBgBay.
    /// </summary>
    class HatchInfo
    {
        /// <summary>
        /// Per-row clearance values for the hatch; the array is left null until a caller assigns
        /// it.
        /// </summary>
        public float[] HRowClr; // Hatch Row Clear

        public int DmaxTr;
        public int DbRow, DeRow;

        public int HmaxTr;
        public int HbRow, HeRow;
        public string Derrick;

        public int SubBayCount;

        /// <summary>
        /// Set the sub-bays. Call this function after all Bays are loaded
        /// </summary>
        public void setSubBay(int hidx)
        {
            // Collects, in bay order, every loaded bay whose HatchNo equals the hatch number hidx
            // + 1 written as two digits, so Program.gHatch and Program.gBay must already be
            // populated.
            List<BayInfo> bayList = new List<BayInfo>();
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                // Example: hidx 2 matches bays whose HatchNo is "03"; a bay whose HatchNo is "3"
                // would not match.
                if (Program.gBay[i].HatchNo == (hidx + 1).ToString("00"))
                {
                    bayList.Add(Program.gBay[i]);
                }
            }


            // The results are written to Program.gHatch[hidx], not to the instance the method is
            // called on. Slots beyond the new count keep any earlier entries, so readers must stop
            // at SubBayCount.
            Program.gHatch[hidx].SubBayCount = bayList.Count;
            for (int i = 0; i < bayList.Count; i++)
            {
                Program.gHatch[hidx].SubBay[i] = bayList[i];
            }
        }
        /// <summary>
        /// Fixed at three slots, so a hatch can hold at most three bays. Lookups read only the
        /// first SubBayCount entries.
        /// </summary>
        public BayInfo[] SubBay = new BayInfo[3]; // Sub-Bay 자료는 여기서 관리해서 사용하도록 함


    }

    /// <summary>
    /// One hold row's label, position data and per-tier lashing forces. The force getters return
    /// either the raw stored value or a percentage of the limits in Program.gLashing, depending on
    /// the global calculation mode.
    /// </summary>
    class HoldRowInfo
    {
        public string No = "";
        public double Tcg;
        public float Hclear;
        public float Cgclear;
        public float StkWgt;
        /// <summary>
        /// These arrays are sized from Program.gGeneral.HMaxTiers when the object is built, so
        /// gGeneral must be loaded first; a later change to HMaxTiers does not resize them.
        /// </summary>
        public double[] RackF = new double[Program.gGeneral.HMaxTiers];
        public double[] ShearF = new double[Program.gGeneral.HMaxTiers];
        public double[] CompressF = new double[Program.gGeneral.HMaxTiers];
        public double[] TensionF = new double[Program.gGeneral.HMaxTiers];

        /// <summary>
        /// In Actual mode the stored value comes back unchanged, with its sign; in any other mode
        /// the matching _Percent method is used. The same choice is made by the other three force
        /// getters.
        /// </summary>
        public double RackForce(int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return RackF[tidx];
            else
                return RackForce_Percent(tidx);
        }

        public double ShearForce(int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return ShearF[tidx];
            else
                return ShearForce_Percent(tidx);
        }
        public double CompressForce(int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return CompressF[tidx];
            else
                return CompressForce_Percent(tidx);
        }

        public double TensionForce(int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return TensionF[tidx];
            else
                return TensionForce_Percent(tidx);
        }

        /// <summary>
        /// Divides by the 20-foot racking limit and drops the sign. Example: RackF -120 with
        /// Racking20 240 gives 50; a limit of 0 or less gives 0. ShearForce_Percent works the same
        /// way with SF20.
        /// </summary>
        public double RackForce_Percent(int tidx)
        {
            return Program.gLashing.Racking20 > 0 ? Math.Abs(RackF[tidx] / Program.gLashing.Racking20 * 100) : 0;
        }

        public double ShearForce_Percent(int tidx)
        {
            return Program.gLashing.SF20 > 0 ? Math.Abs(ShearF[tidx] / Program.gLashing.SF20 * 100) : 0;
        }

        /// <summary>
        /// Only compression, stored as a negative value, counts toward the percentage. Example:
        /// CompressF -150 on a tier above tier 0, with Compresive20 300, gives 50.
        /// </summary>
        public double CompressForce_Percent(int tidx)
        {
            // This writes back into the array, so after one call a positive stored value reads as
            // 0 everywhere, including through CompressForce in Actual mode.
            if (CompressF[tidx] > 0)
                CompressF[tidx] = 0;
            double CompressionValue = 0;
            // Tier 0 is divided by Compresive20fTier and all other tiers by Compresive20; the
            // result is 0 when Compresive20 or the chosen limit is not positive.
            if (tidx == 0)
                CompressionValue = Program.gLashing.Compresive20fTier;
            else
                CompressionValue = Program.gLashing.Compresive20;

            return Program.gLashing.Compresive20 > 0 && CompressionValue > 0 ? Math.Abs(CompressF[tidx] / CompressionValue * 100) : 0;
        }

        /// <summary>
        /// Multiplies by -1 instead of taking Abs, so a negative stored tension gives a positive
        /// percentage and a positive one gives a negative percentage. Example: TensionF -50 with
        /// TF20 200 gives 25; a TF20 of 0 or less gives 0.
        /// </summary>
        public double TensionForce_Percent(int tidx)
        {
            return Program.gLashing.TF20 > 0 ? TensionF[tidx] / Program.gLashing.TF20 * 100 * -1 : 0;
        }
    }

    /// <summary>
    /// One row of TB_IMAGE: SetImageClass fills sImage from column 0 and sImageFile from column 1,
    /// both trimmed.
    /// </summary>
    public class ImageClass
    {
        public string sImage;
        public string sImageFile;
    }

    /// <summary>
    /// Lookup tables derived from the IMDG database by IMDGFunction.SetDBData. dgUno and dgCod are
    /// parallel lists, so one index gives a UN number and its class code; dgCls and dgSeg form a
    /// class-by-class segregation matrix; dgCat lists stowage categories.
    /// </summary>
    class Imdg
    {
        public List<string> dgCls = new List<string>();
        public List<string> dgCat = new List<string>();
        public List<string> dgUno = new List<string>();
        public List<string> dgCod = new List<string>();
        /// <summary>
        /// Square matrix indexed by positions in dgCls (first class, second class); cells with no
        /// segregation row hold "". It stays null until SetDBData finds at least one segregation
        /// row.
        /// </summary>
        public string[,] dgSeg = null;

        /// <summary>
        /// Returns the index of the first entry whose UN number equals uno and whose class code,
        /// with dots removed, equals dgc, or -1. The dgc argument is not stripped, so callers must
        /// pass it without dots; for example, a stored "2.1" matches "21" but not "2.1".
        /// </summary>
        public int IndexOf(string uno, string dgc)
        {
            int index = -1;
            string ss = "";
            string cc = "";
            int i;

            for (i = 0; i < this.dgUno.Count; i++)
            {
                ss = this.dgUno[i];

                if (ss == uno)
                {
                    cc = this.dgCod[i].Replace(".", "");

                    if (cc == dgc)
                    {
                        index = i;
                        break;
                    }
                }
            }

            return index;
        }
    }

    /// <summary>
    /// One row of TB_IMDG, filled by SetIMDGClass from column ordinals rather than column names, so
    /// the table's column order must match the order shown here.
    /// </summary>
    public class IMDGClass
    {
        public string sUNID; // Key로 사용함		        TB_IMDG(컬럼명(ID))
        public string sUNNO;				                // TB_IMDG(UN_NO)
        public string ProperShippingName;	                // TB_IMDG(PROPER_SHIPPING_NAME)
        public string PackingGroup;			                // TB_IMDG(PACKING_GROUP)
        public string ClassOrDivision;		                // TB_IMDG(CLASS_OR_DIVISION)
        public string SubsidiaryRisk;						// TB_IMDG(SUBSIDIARY_RISK)
        public string ClearLivingQuarters;					// TB_IMDG(CLEAR_LIVING_QUARTERS)
        public string SourcesOfHeat;						// TB_IMDG(SOURCES_OF_HEAT)
        public string FoodStuffs;							// TB_IMDG(FOOD_STUFFS)
        public string ExtendStowage;						// TB_IMDG(EXTEND_STOWAVE)
        public string ExtendClassOrDivision;				// TB_IMDG(EXTEND_CLASS_OR_DIVISION)
        public string ExtendSegregation;					// TB_IMDG(EXTEND_SEGREGATION)
        public string FlashPoint;							// TB_IMDG(FLASH_POINT)
        public string MarinePollutant;						// TB_IMDG(MARINE_POLLUTANTS)
        public string SpecialProvisions;					// TB_IMDG(SPECIAL_PROVISIONS)
        public string LimitedQuantities;					// TB_IMDG(LIMITED_QUNTITIES)
        public string PackingInstruction;					// TB_IMDG(PACKING_INSTRUCTION)
        public string PackingProvisions;					// TB_IMDG(PACKING_PROVISION)
        public string IBCInstruction;						// TB_IMDG(IBC_INSTRUCTIONS)
        public string IBCProvisions;						// TB_IMDG(IBC_PROVISIONS)
        public string TankInstructionIMO;					// TB_IMDG(TANK_INSTRUCTIONS_IMO)
        public string TankInstructionUN;					// TB_IMDG(TANK_INSTRUCTIONS_UN)
        public string TankInstructionProvisions;			// TB_IMDG(TANT_INSTRUCTIONS_PROVISIONS) 
        public string EMS;									// TB_IMDG(EMS)
        public string MFAG;									// TB_IMDG(MFAG)
        public string StowageAndSegregation;				// TB_IMDG(STOWAGE_AND_SEGREGATION)
        public string PropertiesAndObservations;			// TB_IMDG(PROPERTIES_AND_OBSERVATIONS)
        public string RestrictionPort;						// TB_IMDG(RESTRICTION_PORT)
        public string RestrictionOperator;					// TB_IMDG(RESTRICTION_OPERATOR)
        public string RestrictionVessel;					// TB_IMDG(RESTRICTION_VESSEL)
        public string OtherrulePSA;							// TB_IMDG(OTHERRULE_PSA)
        public string OtherruleLPK;							// TB_IMDG(OTHERRULE_LPK)
        public string OtherruleCFR49;						// TB_IMDG(OTHERRULE_CFR49)
        public string OtherruleSrilanka;					// TB_IMDG(OTHERRULE_SRILANKA)
        public string GeneralRemark;						// TB_IMDG(GENERAL_REMARK)
        public string FlashPointU;							// TB_IMDG(FLASH_POINT_U)
        public string CargoType;							// TB_IMDG(CARGO_TYPE)
        public string LimitedQuantitiesD;					// TB_IMDG(LIMITED_QUANTITIES_D)
        public string LimitedQUnit;							// TB_IMDG(LIMITED_QUANTITIES_UNIT)
        public string ExtendSegregation2;					// TB_IMDG(EXTEND_SEGREGATION2)
        public string CargoTypeName;						// TB_IMDG(CARGO_NAME)
        public string CargoType1;							// TB_IMDG(CARGO_TYPE1)
        public string CargoType2;							// TB_IMDG(CARGO_TYPE2)
        public string CargoType3;							// TB_IMDG(CARGO_TYPE3)
        public string Cargocase;							// TB_IMDG(CARGO_CASE)
        public string ExtendGroup;							// TB_IMDG(SUBSIDIARY_RISKS2)
        public string ShadeFromRadiant;						// TB_IMDG(SHADE_FROM_RADIANT)
        public string LimiedQantitiesExceped;				// TB_IMDG(LIMITED_QUANTITIES_EXCEPTED)
        public string StowageHandling;						// TB_IMDG(STOWAGE_AND_HANDLING)
        public string StowageInfo;							// TB_IMDG(STOWAGE_INFO)
        public string SegregaionSG26;						// TB_IMDG(SG26)
        public string SegregaionSG72;						// TB_IMDG(SG72)
    }

    /// <summary>
    /// Loads the IMDG reference tables into memory through the shared Program.gConnection and
    /// Program.gAdapter. LoadIMDGData is the entry point and the only public member apart from the
    /// static SetIMDGBackColor.
    /// </summary>
    class IMDGFunction
    {
        private DataTable dtIMDG;
        private DataTable dtSegregation;
        private DataTable dtStowageCategory;
        private DataTable dtMixedStowage;
        private DataTable dtImage;

        /// <summary>
        /// The order matters: SetDBData uses the connection that OpenOleDB stores in
        /// Program.gConnection, and CloseOleDB closes that same object afterwards.
        /// </summary>
        public void LoadIMDGData()
        {
            OpenOleDB();

            SetDBData();

            CloseOleDB();
        }
        
        /// <summary>
        /// Replaces Program.gConnection with a new Jet connection to IMDG2k.mdb in the configured
        /// directory. Any exception is shown in a message box and not rethrown, so the caller
        /// carries on either way.
        /// </summary>
        private void OpenOleDB()
        {
            try
            {
                string DBFile = String.Format("{0}IMDG2k.mdb;User Id=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD", Program.gOption.DirectoryImdgDB);
                Program.gConnection = new OleDbConnection();
                Program.gConnection.ConnectionString = @"Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + DBFile;
                Program.gConnection.Open();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }
        }

        /// <summary>
        /// Any exception from Close, including the one thrown when the connection is null, is shown
        /// in a message box and not rethrown.
        /// </summary>
        private void CloseOleDB()
        {
            try
            {
                Program.gConnection.Close();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message);
            }
        }

        /// <summary>
        /// Fills five DataTables, copies each row into the matching global array, then builds the
        /// lookup lists in Program.gImdg. All of this sits in one try block, so an exception at any
        /// step shows a message and leaves the later steps undone.
        /// </summary>
        private void SetDBData()
        {
            try
            {
                // One command object is reused for every query: its CommandText is replaced before
                // each Fill, and Program.gAdapter keeps a reference to it.
                OleDbCommand Command = new OleDbCommand();

                Command.Connection = Program.gConnection;

                //TB_IMDG
                string SqlIMGD = @"select * from TB_IMDG order by UN_ID";
                Command.CommandText = SqlIMGD;
                Program.gAdapter = new OleDbDataAdapter();
                Program.gAdapter.SelectCommand = Command;
                dtIMDG = new DataTable("TB_IMDG");
                Program.gAdapter.Fill(dtIMDG);

                //TB_SEGREGATION
                string SqlSegregation = @"select * from TB_SEGREGATION order by CLASS_FIRST, CLASS_SECOND, SEGREGATION";
                Command.CommandText = SqlSegregation;
                Program.gAdapter.SelectCommand = Command;
                dtSegregation = new DataTable("TB_SEGREGATION");
                Program.gAdapter.Fill(dtSegregation);

                //TB_PERMITTED_MIXED_STOWAGE
                string SqlMixedStowage = @"select * from TB_PERMITTED_MIXED_STOWAGE order by COMPATIBILITY_GROUP_FIRST, COMPATIBILITY_GROUP_SECOND";
                Command.CommandText = SqlMixedStowage;
                Program.gAdapter.SelectCommand = Command;
                dtMixedStowage = new DataTable("TB_PERMITTED_MIXED_STOWAGE");
                Program.gAdapter.Fill(dtMixedStowage);

                //TB_STOWAGE_CATEGORY
                string SqlStowageCategory = @"select * from TB_STOWAGE_CATEGORY order by CATEGORY, STOWAGE";
                Command.CommandText = SqlStowageCategory;
                Program.gAdapter.SelectCommand = Command;
                dtStowageCategory = new DataTable("TB_STOWAGE_CATEGORY");
                Program.gAdapter.Fill(dtStowageCategory);

                //TB_IMAGE
                string SqlImage = @"select * from TB_IMAGE";
                Command.CommandText = SqlImage;
                Program.gAdapter.SelectCommand = Command;
                dtImage = new DataTable("TB_IMAGE");
                Program.gAdapter.Fill(dtImage);

                // Each global array is replaced and sized to its table's row count, so earlier
                // contents are dropped and an empty table gives an empty array.
                Program.gIMDGClass = new IMDGClass[dtIMDG.Rows.Count];
                Program.gImageClass = new ImageClass[dtImage.Rows.Count];
                Program.gMixedStowageClass = new MixedStowageClass[dtMixedStowage.Rows.Count];
                Program.gSegregation = new SegregationClass[dtSegregation.Rows.Count];
                Program.gStowageCategory = new StowageCategoryClass[dtStowageCategory.Rows.Count];

                for (int i = 0; i < dtIMDG.Rows.Count; i++)
                {
                    Program.gIMDGClass[i] = new IMDGClass();
                    SetIMDGClass(i, ref Program.gIMDGClass[i], dtIMDG);
                }

                for (int i = 0; i < dtImage.Rows.Count; i++)
                {
                    Program.gImageClass[i] = new ImageClass();
                    SetImageClass(i, ref Program.gImageClass[i], dtImage);
                }

                for (int i = 0; i < dtMixedStowage.Rows.Count; i++)
                {
                    Program.gMixedStowageClass[i] = new MixedStowageClass();
                    SetMixedStowageClass(i, ref Program.gMixedStowageClass[i], dtMixedStowage);
                }

                for (int i = 0; i < dtSegregation.Rows.Count; i++)
                {
                    Program.gSegregation[i] = new SegregationClass();
                    SetSegregationClass(i, ref Program.gSegregation[i], dtSegregation);
                }

                for (int i = 0; i < dtStowageCategory.Rows.Count; i++)
                {
                    Program.gStowageCategory[i] = new StowageCategoryClass();
                    SetStowageCategoryClass(i, ref Program.gStowageCategory[i], dtStowageCategory);
                }

                string cc = "";
                int First;
                int Second;

                Program.gImdg.dgCls.Clear();
                // dgCls becomes the sorted, distinct set of first-class codes with dots removed.
                // Only first classes are collected, so the matrix has rows and columns for those
                // codes alone.
                if (Program.gSegregation.Length > 0)
                {
                    for (int i = 0; i < Program.gSegregation.Length; i++)
                    {
                        cc = Program.gSegregation[i].sClassFirst.Replace(".", "");
                        if (!Program.gImdg.dgCls.Contains(cc))
                        {
                            Program.gImdg.dgCls.Add(cc);
                        }
                    }

                    Program.gImdg.dgCls.Sort();
                    // The matrix is square in dgCls.Count and is first set to "" throughout, so
                    // pairs with no segregation row read as an empty string rather than null.
                    Program.gImdg.dgSeg = new string[Program.gImdg.dgCls.Count, Program.gImdg.dgCls.Count];

                    for (int i = 0; i < Program.gImdg.dgCls.Count; i++)
                    {
                        for (int j = 0; j < Program.gImdg.dgCls.Count; j++)
                            Program.gImdg.dgSeg[i, j] = "";
                    }

                    for (int i = 0; i < Program.gSegregation.Length; i++)
                    {
                        cc = Program.gSegregation[i].sClassFirst.Replace(".", "");
                        First = Program.gImdg.dgCls.IndexOf(cc);

                        cc = Program.gSegregation[i].sClassSecond.Replace(".", "");
                        Second = Program.gImdg.dgCls.IndexOf(cc);

                        // Rows whose second class does not appear among the first-class codes are
                        // skipped; when two rows map to the same pair, the later one in query
                        // order overwrites the earlier.
                        if (First >= 0 && Second >= 0)
                        {
                            Program.gImdg.dgSeg[First, Second] = Program.gSegregation[i].sSegregation;
                        }
                    }
                }

                // Only categories whose stowage value is "ON" after trimming are kept, in the
                // order the query returns them.
                Program.gImdg.dgCat.Clear();
                if (Program.gStowageCategory.Length > 0)
                {
                    for (int i = 0; i < Program.gStowageCategory.Length; i++)
                    {
                        if (Program.gStowageCategory[i].sStowage.Trim() == "ON")
                        {
                            Program.gImdg.dgCat.Add(Program.gStowageCategory[i].sCategory);
                        }
                    }
                }

                // One entry is added per IMDG row, in UN_ID order, keeping dgUno index-aligned
                // with dgCod for Imdg.IndexOf.
                Program.gImdg.dgUno.Clear();
                if (Program.gIMDGClass.Length > 0)
                {
                    for (int i = 0; i < Program.gIMDGClass.Length; i++)
                    {
                        Program.gImdg.dgUno.Add(Program.gIMDGClass[i].sUNNO);
                        // For rows whose class starts with "1", the extended class or division is
                        // stored as the code in place of the plain class.
                        if (Program.gIMDGClass[i].ClassOrDivision.StartsWith("1"))
                            Program.gImdg.dgCod.Add(Program.gIMDGClass[i].ExtendClassOrDivision);
                        else
                            Program.gImdg.dgCod.Add(Program.gIMDGClass[i].ClassOrDivision);
                    }
                }
            }
            catch (Exception Error)
            {
                // The exception is reported and swallowed, so callers cannot tell a partial load
                // from a full one except by checking the arrays.
                MessageBox.Show(Error.Message);
            }
        }

        // DB에서 읽어온 데이터를 Class에 Mapping
        private void SetImageClass(int iIndex, ref ImageClass imageClass, DataTable dtImage)
        {
            // Nothing is assigned when either argument is null; otherwise the row must exist,
            // since iIndex is used without a check.
            if (imageClass != null && dtImage != null)
            {
                imageClass.sImage = dtImage.Rows[iIndex][0].ToString().Trim(); // DB에서 읽은 정보
                imageClass.sImageFile = dtImage.Rows[iIndex][1].ToString().Trim(); // DB에서 읽은 정보   			
            }
        }

        /// <summary>
        /// Maps TB_IMDG columns to fields by ordinal and trims each value; DBNull becomes an empty
        /// string through ToString.
        /// </summary>
        private void SetIMDGClass(int iIndex, ref IMDGClass cIMDGClass, DataTable dtIMDG)
        {
            if (cIMDGClass != null && dtIMDG != null)
            {
                cIMDGClass.sUNID = dtIMDG.Rows[iIndex][0].ToString().Trim(); // DB에서 읽은 정보
                cIMDGClass.sUNNO = dtIMDG.Rows[iIndex][1].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ProperShippingName = dtIMDG.Rows[iIndex][2].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.PackingGroup = dtIMDG.Rows[iIndex][3].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ClassOrDivision = dtIMDG.Rows[iIndex][4].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.SubsidiaryRisk = dtIMDG.Rows[iIndex][5].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ClearLivingQuarters = dtIMDG.Rows[iIndex][6].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.SourcesOfHeat = dtIMDG.Rows[iIndex][7].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.FoodStuffs = dtIMDG.Rows[iIndex][8].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ExtendStowage = dtIMDG.Rows[iIndex][9].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ExtendClassOrDivision = dtIMDG.Rows[iIndex][10].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ExtendSegregation = dtIMDG.Rows[iIndex][11].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.FlashPoint = dtIMDG.Rows[iIndex][12].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.MarinePollutant = dtIMDG.Rows[iIndex][13].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.SpecialProvisions = dtIMDG.Rows[iIndex][14].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.LimitedQuantities = dtIMDG.Rows[iIndex][15].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.PackingInstruction = dtIMDG.Rows[iIndex][16].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.PackingProvisions = dtIMDG.Rows[iIndex][17].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.IBCInstruction = dtIMDG.Rows[iIndex][18].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.IBCProvisions = dtIMDG.Rows[iIndex][19].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.TankInstructionIMO = dtIMDG.Rows[iIndex][20].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.TankInstructionUN = dtIMDG.Rows[iIndex][21].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.TankInstructionProvisions = dtIMDG.Rows[iIndex][22].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.EMS = dtIMDG.Rows[iIndex][23].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.MFAG = dtIMDG.Rows[iIndex][24].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.StowageAndSegregation = dtIMDG.Rows[iIndex][25].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.PropertiesAndObservations = dtIMDG.Rows[iIndex][26].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.RestrictionPort = dtIMDG.Rows[iIndex][27].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.RestrictionOperator = dtIMDG.Rows[iIndex][28].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.RestrictionVessel = dtIMDG.Rows[iIndex][29].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.OtherrulePSA = dtIMDG.Rows[iIndex][30].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.OtherruleLPK = dtIMDG.Rows[iIndex][31].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.OtherruleCFR49 = dtIMDG.Rows[iIndex][32].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.OtherruleSrilanka = dtIMDG.Rows[iIndex][33].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.GeneralRemark = dtIMDG.Rows[iIndex][34].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.FlashPointU = dtIMDG.Rows[iIndex][35].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.CargoType = dtIMDG.Rows[iIndex][36].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.LimitedQuantitiesD = dtIMDG.Rows[iIndex][37].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.LimitedQUnit = dtIMDG.Rows[iIndex][38].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ExtendSegregation2 = dtIMDG.Rows[iIndex][39].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.CargoTypeName = dtIMDG.Rows[iIndex][40].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.CargoType1 = dtIMDG.Rows[iIndex][41].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.CargoType2 = dtIMDG.Rows[iIndex][42].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.CargoType3 = dtIMDG.Rows[iIndex][43].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.Cargocase = dtIMDG.Rows[iIndex][44].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ExtendGroup = dtIMDG.Rows[iIndex][45].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.ShadeFromRadiant = dtIMDG.Rows[iIndex][46].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.LimiedQantitiesExceped = dtIMDG.Rows[iIndex][47].ToString().Trim(); // 실제 필요 데이터
                // Column 48 is not read; the following fields come from columns 49 to 52.
                cIMDGClass.StowageHandling = dtIMDG.Rows[iIndex][49].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.StowageInfo = dtIMDG.Rows[iIndex][50].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.SegregaionSG26 = dtIMDG.Rows[iIndex][51].ToString().Trim(); // 실제 필요 데이터
                cIMDGClass.SegregaionSG72 = dtIMDG.Rows[iIndex][52].ToString().Trim(); // 실제 필요 데이터
            }
        }

        /// <summary>
        /// Copies columns 0 to 2 of the mixed-stowage row at iIndex, trimmed; nothing is assigned
        /// when either argument is null.
        /// </summary>
        private void SetMixedStowageClass(int iIndex, ref MixedStowageClass mixedStowageClass, DataTable dtMixedStowage)
        {
            if (mixedStowageClass != null && dtMixedStowage != null)
            {
                mixedStowageClass.sCompatibilityGroupFirst = dtMixedStowage.Rows[iIndex][0].ToString().Trim(); // DB에서 읽은 정보
                mixedStowageClass.sCompatibilityGroupSecond = dtMixedStowage.Rows[iIndex][1].ToString().Trim(); // DB에서 읽은 정보
                mixedStowageClass.sStowage = dtMixedStowage.Rows[iIndex][2].ToString().Trim(); // DB에서 읽은 정보 			
            }
        }

        /// <summary>
        /// Copies the first class, second class and segregation code from columns 0 to 2, trimmed.
        /// SetDBData later strips dots from the class values to build dgCls and dgSeg.
        /// </summary>
        private void SetSegregationClass(int iIndex, ref SegregationClass segregationClass, DataTable dtSegregation)
        {
            if (segregationClass != null && dtSegregation != null)
            {
                segregationClass.sClassFirst = dtSegregation.Rows[iIndex][0].ToString().Trim(); // DB에서 읽은 정보
                segregationClass.sClassSecond = dtSegregation.Rows[iIndex][1].ToString().Trim(); // DB에서 읽은 정보
                segregationClass.sSegregation = dtSegregation.Rows[iIndex][2].ToString().Trim(); // DB에서 읽은 정보 			
            }
        }

        /// <summary>
        /// Copies the category and stowage columns, trimmed; SetDBData compares the stowage value
        /// with "ON" to build dgCat.
        /// </summary>
        private void SetStowageCategoryClass(int iIndex, ref StowageCategoryClass stowageCategoryClass, DataTable dtStowageCategory)
        {
            if (stowageCategoryClass != null && dtStowageCategory != null)
            {
                stowageCategoryClass.sCategory = dtStowageCategory.Rows[iIndex][0].ToString().Trim(); // DB에서 읽은 정보
                stowageCategoryClass.sStowage = dtStowageCategory.Rows[iIndex][1].ToString().Trim(); // DB에서 읽은 정보 			
            }
        }

        /// <summary>
        /// Sets the back colour of one sheet cell from a single-character IMDG code. The sheet is
        /// changed in place; the ref only lets a caller see a reassigned sheet, and none happens
        /// here.
        /// </summary>
        public static void SetIMDGBackColor(string p_sIMDG, ref SheetView p_sSheet, int p_iRow, int p_iCol)
        {
            Color White; // *
            Color YellowGreen; // 1
            Color Yellow; // 2
            Color Pink; // 3
            Color Red; // 4
            Color SkyBlue; // X

            White = Color.White;
            YellowGreen = Color.YellowGreen;
            Yellow = Color.Yellow;
            Pink = Color.Pink;
            Red = Color.Red;
            SkyBlue = Color.SkyBlue;

            switch (p_sIMDG)
            {
                case "*":
                    p_sSheet.Cells[p_iRow, p_iCol].BackColor = White;    // ON

                    break;
                case "1":
                    p_sSheet.Cells[p_iRow, p_iCol].BackColor = YellowGreen; // BN
                    break;
                case "2":
                    p_sSheet.Cells[p_iRow, p_iCol].BackColor = Yellow;   // BK
                    break;
                case "3":
                    p_sSheet.Cells[p_iRow, p_iCol].BackColor = Pink; // BL
                    break;
                case "4":
                    p_sSheet.Cells[p_iRow, p_iCol].BackColor = Red;      // BM
                    break;
                case "X":
                    p_sSheet.Cells[p_iRow, p_iCol].BackColor = SkyBlue;  // BO
                    break;
                // Any other code, including "" and null, leaves the cell's current colour
                // unchanged.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// A count of IMDG codes and the code strings; nothing here keeps NoImdg in step with the array
    /// length.
    /// </summary>
    class IMDGInfo
    {
        public int NoImdg;
        public string[] ImdgCode;
    }

    /// <summary>
    /// A plain record of string fields with no behaviour; nothing in this file fills or reads it.
    /// </summary>
    class ISOClass
    {
        public string ID;
        public string Name;
        public string Partner;
        public string ISO_TYPE;
        public string Range;
        public string s20_43;
        public string s20_8;
        public string s20_86;
        public string S20_9;
        public string s20_96;
        public string s40_43;
        public string S40_8;
        public string S40_86;
        public string s40_9;
        public string s40_96;
        public string s45;
        public string s48;
    }

    /// <summary>
    /// A plain record of five strings with no behaviour; nothing in this file fills or reads it.
    /// </summary>
    class ISOClass2
    {
        public string Code;
        public string Size;
        public string Type;
        public string Desc;
        public string Status;
    }
}
