namespace StowagePlanner.Classes
{
    /// <summary>
    /// Bridge forward blind distance: VP is the viewing point, CP the container top that blocks the
    /// view.
    /// </summary>
    public class Visibility
    {
        public double VPDist;
        public double VPHeight;
        public double FPFE;
        public double IMOReq;
        public double SuezReq;
        public double PanamaReq;

        public int BayIdx;
        public int MaxTier;
        public double CPDist;
        public double CPHeight;
        public double InvisibleLength;

        private double trim;
        /// <summary>
        /// The drafts are derived on the mean draft: aft is mean minus half the trim, fore is mean
        /// plus half. Example: mean 10 and trim 2 give aft 9 and fore 11.
        /// </summary>
        public double Trim
        {
            get { return trim; }
            set
            {
                this.trim = value;
                this.draftA = draftM - trim / 2;
                this.draftF = draftM + trim / 2;
            }
        }
        private double draftM;
        public double DraftM
        {
            get { return draftM; }
            set
            {
                this.draftM = value;
                this.draftA = draftM - trim / 2;
                this.draftF = draftM + trim / 2;
            }
        }
        private double draftA;
        public double DraftA
        {
            get { return draftA; }
            set
            {
                // Setting one end draft recomputes the mean and the trim from both ends, so set
                // both ends before reading the mean.
                this.draftA = value;
                this.draftM = (draftA + draftF) / 2;
                trim = draftF - draftA;
            }
        }
        private double draftF;
        public double DraftF
        {
            get { return draftF; }
            set
            {
                this.draftF = value;
                this.draftM = (draftA + draftF) / 2;
                trim = draftF - draftA;
            }
        }


        /// <summary>
        /// Invicible length hesabý (yakýn gemiyi görebilme mesafesi)
        /// </summary>
        public void CalcInvisibleLen()
        {
            #region Deðiþken Tanýmlarý
            // Reset first, so that if no bay gives a positive length, BayIdx stays -1 and the
            // lengths stay zero.
            this.BayIdx = -1;
            this.MaxTier = 0;

            this.CPDist = 0;
            this.CPHeight = 0;

            this.InvisibleLength = 0;
            int maxTier;
            double maxVcg, conningDist, conningVcg, conningX, invisibleLength, y;
            int bayIndex;

            //trim/Lbp rationun burunda kýçtaki draft deðiþmi => Denklem 1
            double trimToLength;
            //VP hizasýnda su seviyesi ölçüm çizgisi => Denklem 2
            double DraftVP;

            //en önemli deðiþken yakýn gemiyi görebilme mesafesi (invisible length)
            double maxInvisibleLength = 0;

            #endregion Deðiþken Tanýmlarý

            //geminin konteyner yüklenebilecek tüm baylarý dolaþýlýr.
            for (int i = 0; i <= Program.gGeneral.getBgBay(); i++)
            {
                //burada her baydaki (i) üzerindeki max tier (en üst tier) ve max tier deðerleri bulunuyor.
                Program.gBay[i].getMaxTier(out bayIndex, out maxTier, out maxVcg, out conningDist);
                // The option drops the 0.31 step added per 43 unit below the top tier.
                if (Program.gOption.Neglect43forVcgCalculation)
                {
                    conningVcg = ConvHeight(maxVcg);
                }
                else if (bayIndex >= 0 && maxTier > 0)
                {
                    int Count43BelowTopTier = Program.gGeneral.Get43CntBelowTiers(i, bayIndex, maxTier - 1, HoldDeck.Deck);  //Top Tier in bir alt tier daki 43 kadar sayýsý 
                    int BinaryIndexFor43 = Program.gGeneral.GetBinaryIndexFor43(i, bayIndex, maxTier - 1, HoldDeck.Deck);  //Top Tier in bir alt tierinde 43ün içindeyse hangisinde olduðanýn sayýsý
                    //adým 1, Baydaki maksimum tier yüksekliðini Draft Mark üstünden yükseklik deðerine çevir => Denklem 3
                    conningVcg = ConvHeight(maxVcg + Count43BelowTopTier * 0.31F + BinaryIndexFor43 * 0.31F);
                }
                else
                {
                    // With no valid top tier, the raw height is used unchanged.
                    conningVcg = ConvHeight(maxVcg);
                }

                //trim/Lbp rationun burunda kýçtaki draft deðiþmi => Denklem 1
                trimToLength = trim / Program.gGeneral.Lbp;
                //geminin PP draftý
                DraftVP = DraftM - trimToLength * (Program.gGeneral.Lbp / 2 - VPDist);

                // Slope of the sight line from the viewing point to the container top. A stack at
                // the same longitudinal position as VPDist divides by zero.
                conningX = (conningVcg - VPHeight) / (conningDist - VPDist);

                //yakýn gemiyi görebilme mesafesi
                //invicible length
                invisibleLength = (DraftVP - VPHeight) / (conningX - trimToLength) - Program.gGeneral.Lbp - FPFE + VPDist;

                // Bays are compared by absolute length, but the signed value is what gets stored.
                y = invisibleLength;
                if (y < 0)
                    y *= -1;
                if (y > maxInvisibleLength)
                {
                    maxInvisibleLength = y;

                    //Diðer deðiþken deðerleri set ediliyor.
                    InvisibleLength = invisibleLength;
                    BayIdx = i;
                    MaxTier = maxTier;
                    CPDist = conningDist;
                    CPHeight = conningVcg;
                }
            }
        }

        /// <summary>
        /// Bocalarýn tabanýna eklenecek berth height deðeri
        /// </summary>
        private double ConvHeight(double vcg)
        {
            // Fixed height added to convert a tier height to a height above the draft-mark base.
            return vcg + 1.42505;
        }
    }
}
