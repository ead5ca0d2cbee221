/*
 * Models one tank whose fill state is looked up in parallel tables of level, volume, centres and
 * free-surface moment. Setting VolumeCuM, VolumeP, LevelC or Weigt turns the input into a volume
 * or level, searches the matching table and stores the interpolated values. It then derives
 * percent and weight from tSg and ends with SetMoments. All views share the same private fields,
 * so each setter overwrites what earlier setters stored. Capacity, Sg and the tables must be
 * filled before any of these setters run.
 */
namespace StowagePlanner.Classes
{
    class Tank
    {
        public string Tkname;
        public string TkType;
        public int tankNo;
        /// <summary>
        /// Divisor for every fill percentage, so it must be nonzero before a fill setter runs.
        /// </summary>
        public double Capacity;  // Kullanýlabilir Kapasite

        private double tDensity;
        /// <summary>
        /// Writing Density also overwrites the shared factor tSg, but unlike Sg it does not
        /// recompute weight or moments.
        /// </summary>
        public double Density
        {
            get { return tDensity; }
            set
            {
                tDensity = value;
                tSg = value;
            }
        }

        public float AfFrame;
        public float FrFrame;

        /// <summary>
        /// Only the first NoTkVol rows of each table are searched, so every array needs at least
        /// that many entries.
        /// </summary>
        public int NoTkVol;  //Volüm-Tablo No
        /// <summary>
        /// Row i of every table describes the same fill state; Level and Volume must rise row by
        /// row because the searches stop at the first larger entry.
        /// </summary>
        public double[] Level;
        public double[] Volume;
        public double[] Lcg;
        public double[] Vcg;
        public double[] Tcg;
        public double[] Fsm;

        public double MidBtm;  //Alt Pay
        public double MidTop;  //Üst Pay
        public double MidPrt;  //Liman Tarafý
        public double MidStb;

        /// <summary>
        /// IMPORTANT : MxFsm value is for half filled tanks (%50)
        /// Max FSM degerleri (50% doluluk icin)
        /// </summary>
        public double MxLcg;
        public double MxVcg;
        public double MxTcg;
        public double MxFsm;
        public float x1;  //sol alt x
        public float x2;  //sol ust x
        public float y1;  //sol alt y
        public float y2;  //sol ust y

        private double tVolumeCuM;
        public double VolumeCuM
        {
            get { return tVolumeCuM; }
            set
            {
                if (SearchTableByVolume(value))
                {
                    tVolumeCuM = value;
                    // With Capacity 200, setting 50 m3 gives 25 percent and, at Sg 1.025, a weight
                    // of 51.25.
                    tVolumeP = tVolumeCuM * 100 / Capacity;
                    tWeigt = tSg * tVolumeCuM;
                    SetMoments();
                }
            }
        }

        private double tVolumeP;
        public double VolumeP
        {
            get { return tVolumeP; }
            set
            {
                // Percent is turned into cubic metres before the search: 40 percent of Capacity
                // 250 is 100 m3.
                double tVol = Capacity * value / 100;
                if (SearchTableByVolume(tVol))
                {
                    tVolumeCuM = tVol;
                    tVolumeP = value;
                    tWeigt = tSg * tVolumeCuM;
                    SetMoments();
                }
            }
        }

        private double tLevelC;
        public double LevelC
        {
            get { return tLevelC; }
            set
            {
                if (SearchTableByLevel(value))
                {
                    tLevelC = value;
                    // The level search has already written the interpolated volume into
                    // tVolumeCuM, so percent and weight here use that volume.
                    tVolumeP = tVolumeCuM * 100 / Capacity;
                    tWeigt = tSg * tVolumeCuM;
                    SetMoments();
                }
            }
        }

        private double tSg;
        private double tWeigt;
        public double Weigt
        {
            get { return tWeigt; }
            set
            {
                // Weight is turned into volume through tSg before the volume search, e.g. 102.5 at
                // Sg 1.025 gives 100 m3.
                double tVol = value / tSg;
                if (SearchTableByVolume(tVol))
                {
                    tVolumeCuM = tVol;
                    tVolumeP = tVolumeCuM * 100 / Capacity;
                    tWeigt = value;
                    SetMoments();
                }
            }
        }

        public double Sg
        {
            get { return tSg; }
            set
            {
                // Volume, level and centres stay as they were; only weight and moments are
                // rescaled to the new factor.
                tSg = value;
                this.tWeigt = tSg * tVolumeCuM;
                SetMoments();
            }
        }

        /// <summary>
        /// The centre and moment values below are read-only and change only through the table
        /// searches, isMxFsm and SetMoments.
        /// </summary>
        private double tLcgC;
        public double LcgC
        {
            get { return tLcgC; }
        }
        private double tVcgC;
        public double VcgC
        {
            get { return tVcgC; }
        }
        private double tTcgC;
        public double TcgC
        {
            get { return tTcgC; }
        }
        private double tFsmC;
        public double FsmC
        {
            get { return tFsmC; }
        }
        private double tLmt;
        public double Lmt
        {
            get { return tLmt; }
        }
        private double tVmt;
        public double Vmt
        {
            get { return tVmt; }
        }
        private double tTmt;
        public double Tmt
        {
            get { return tTmt; }
        }
        private double tImt;
        public double Imt
        {
            get { return tImt; }
        }
        private bool tisMxFsm;
        public bool isMxFsm
        {
            get { return tisMxFsm; }
            set
            {
                // The flag is stored before the search because the search reads it to choose MxFsm
                // over the table FSM; clearing it re-searches the current volume to restore the
                // table value.
                this.tisMxFsm = value;
                if (tisMxFsm)
                {
                    this.tFsmC = MxFsm;
                    this.SetMoments();
                }
                else if (SearchTableByVolume(tVolumeCuM))
                    this.SetMoments();
            }
        }
        private void SetMoments()
        {
            // Each moment is weight times its centre, e.g. weight 100 at LCG 20 gives Lmt 2000;
            // the free-surface moment is scaled by tSg instead of weight.
            tLmt = tWeigt * tLcgC;
            tVmt = tWeigt * tVcgC;
            tTmt = tWeigt * tTcgC;
            tImt = tFsmC * tSg;
        }

        /// <summary>
        /// Lineer ara deðer hesaplama
        /// </summary>
        private double LinearInter(double x, double x1, double x2, double y1, double y2)
        {
            // Exact matches return the table value directly; otherwise a straight line through
            // both points is used, e.g. x 1.5 between (1, 10) and (2, 20) gives 15.
            if (x == x1)
                return y1;
            else if (x == x2)
                return y2;
            else
                return (y1) + (x - x1) * (y2 - y1) / (x2 - x1);
        }
        #region search table methods

        /// <summary>
        /// Level Tablosunda Aramayý Saðlar
        /// </summary>
        /// <param name="v">Aranacak Deðer</param>
        /// <returns>Bulunup bulunmadýðý</returns>
        private bool SearchTableByLevel(double v)
        {
            int i = 0;
            // The loop leaves i at the first row whose level exceeds v, which is the upper of the
            // two bracketing rows.
            for (i = 0; i < NoTkVol; i++)
                if (Level[i] > v) break;
            // A value below the first level takes the first row as is, without extrapolating.
            if (i == 0)
            {
                this.tVolumeCuM = Volume[i];
                tLcgC = Lcg[i];
                tVcgC = Vcg[i];
                tTcgC = Tcg[i];
                this.tFsmC = tisMxFsm ? MxFsm : Fsm[i];
                return true;
            }
            else if (i == NoTkVol)
            {
                // A value at or above every level clamps to the last row.
                i = NoTkVol - 1;
                this.tVolumeCuM = Volume[i];
                tLcgC = Lcg[i];
                tVcgC = Vcg[i];
                tTcgC = Tcg[i];
                this.tFsmC = tisMxFsm ? MxFsm : Fsm[i];
                return true;
            }
            else
            {
                // Between rows the values are interpolated: levels 1.0 and 2.0 with volumes 10 and
                // 30 give 20 m3 at level 1.5.
                this.tVolumeCuM = LinearInter(v, Level[i - 1], Level[i], Volume[i - 1], Volume[i]);
                this.tLcgC = LinearInter(v, Level[i - 1], Level[i], Lcg[i - 1], Lcg[i]);
                this.tVcgC = LinearInter(v, Level[i - 1], Level[i], Vcg[i - 1], Vcg[i]);
                this.tTcgC = LinearInter(v, Level[i - 1], Level[i], Tcg[i - 1], Tcg[i]);
                this.tFsmC = tisMxFsm ? MxFsm : LinearInter(v, Level[i - 1], Level[i], Fsm[i - 1], Fsm[i]);
                return true;
            }
        }

        /// <summary>
        /// Volüm Tablosunda Aramayý Saðlar
        /// </summary>
        /// <param name="v">Aranacak Deðer</param>
        /// <returns>Bulunup bulunmadýðý</returns>
        private bool SearchTableByVolume(double v)
        {
            int i = 0;
            // Same bracketing as the level search with Volume as the key; it writes tLevelC and
            // leaves tVolumeCuM for the caller to store.
            for (i = 0; i < NoTkVol; i++)
                if (Volume[i] > v) break;
            // Below the first volume, or at or above the last, the first or last row is used
            // unchanged.
            if (i == 0)
            {
                this.tLevelC = Level[i];
                tLcgC = Lcg[i];
                tVcgC = Vcg[i];
                tTcgC = Tcg[i];
                this.tFsmC = tisMxFsm ? MxFsm : Fsm[i];
                return true;
            }
            else if (i == NoTkVol)
            {
                i = NoTkVol - 1;
                this.tLevelC = Level[i];
                tLcgC = Lcg[i];
                tVcgC = Vcg[i];
                tTcgC = Tcg[i];
                this.tFsmC = tisMxFsm ? MxFsm : Fsm[i];
                return true;
            }
            else
            {
                this.tLevelC = LinearInter(v, Volume[i - 1], Volume[i], Level[i - 1], Level[i]);
                this.tLcgC = LinearInter(v, Volume[i - 1], Volume[i], Lcg[i - 1], Lcg[i]);
                this.tVcgC = LinearInter(v, Volume[i - 1], Volume[i], Vcg[i - 1], Vcg[i]);
                this.tTcgC = LinearInter(v, Volume[i - 1], Volume[i], Tcg[i - 1], Tcg[i]);
                this.tFsmC = tisMxFsm ? MxFsm : LinearInter(v, Volume[i - 1], Volume[i], Fsm[i - 1], Fsm[i]);
                return true;
            }
        }
        #endregion search table methods
    }
}
