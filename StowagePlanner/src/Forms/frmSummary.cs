using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;


namespace StowagePlanner.Forms
{
    public partial class frmSummary : Form
    {
        /// <summary>
        /// Number of hold groups, which is also the number of per-group total rows between the
        /// frozen rows and the first bay row. It appears in every bay and subtotal row index, so it
        /// must hold its final count before format runs. setNoBay only ever increments it, which is
        /// why Loading and the toolbar handler set it back to 1 first.
        /// </summary>
        private int HoldCnt = 1;
        /// <summary>
        /// View key: "A" lays out a hold block followed by a deck block, "D" shows deck entries and
        /// "H" shows hold entries. Loading and the toolbar handler set it, and format, ADHCargo,
        /// ADHSub and HDttl branch on it.
        /// </summary>
        private string ADH;
        /// <summary>
        /// Suffix appended to bay and hold labels in the row header. It is "D" or "H" in the
        /// single-half views, and in the "A" view it is switched from "H" to "D" between the hold
        /// block and the deck block.
        /// </summary>
        private string HD;
        /// <summary>
        /// Background colour for subtotal rows and their row-header cells: light blue for deck
        /// groups, turquoise for hold groups.
        /// </summary>
        private Color Col1;
        /// <summary>
        /// Row count given to the sheet. format computes it in its switch from NoBays and HoldCnt,
        /// and New sets it back to 0 first.
        /// </summary>
        private int HDCnt;
        /// <summary>
        /// Height of the hold block in the "A" view: one row per bay plus one subtotal row per
        /// hold. The hold loop runs hd up to this value, so hd ends equal to the block height and
        /// then serves as the offset for the deck rows.
        /// </summary>
        private int HCnt;
        /// <summary>
        /// Height of the deck block in the "A" view. It is set to the same value as HCnt, and the
        /// deck loop runs a up to it.
        /// </summary>
        private int DCnt;
        /// <summary>
        /// Subtotal rows placed so far in the current block. Bay rows are shifted down by it, so a
        /// bay index plus Cnt gives that bay's row inside the block.
        /// </summary>
        private int Cnt = 0;
        /// <summary>
        /// Block-relative row where the current hold group starts. ADHSub, HSub and DSub each move
        /// it one past the subtotal row they write. Both the number of bays summed for a group and
        /// the row span of the hold label are measured from it.
        /// </summary>
        private int VMerge = 0;
        /// <summary>
        /// Bay index for the hold loop and the single-half loop. After the "A" hold loop it equals
        /// HCnt and marks where the deck block starts.
        /// </summary>
        private int hd = 0;
        /// <summary>
        /// Bay index for the "A" deck loop, read by DCargo and DSub. TtlPerBay and SetTtlPerBay
        /// declare locals with the same name, and those locals hide this field.
        /// </summary>
        private int a = 0;
        /// <summary>
        /// Running sums for the deck entries of the current group. ADHSub and DSub zero them at the
        /// start. Dttl declares locals with these names, so it neither reads nor changes these
        /// fields.
        /// </summary>
        private double DsttlTeu = 0;
        private double DsttlWgt = 0;
        private double DsttlLmt = 0;
        private double DsttlVmt = 0;
        private double DsttlTmt = 0;
        /// <summary>
        /// Running sums for the hold entries of the current group. ADHSub and HSub zero them at the
        /// start, and Httl declares locals that hide them.
        /// </summary>
        private double HsttlTeu = 0;
        private double HsttlWgt = 0;
        private double HsttlLmt = 0;
        private double HsttlVmt = 0;
        private double HsttlTmt = 0;
        /// <summary>
        /// Grand totals of hold plus deck, shown in row 2. Httl zeroes them and adds the hold sums,
        /// Dttl adds the deck sums, and bayTtl displays them. TTeu is private, while the other four
        /// are public.
        /// </summary>
        private double TTeu = 0;
        public double TWgt = 0;
        public double TLmt = 0;
        public double TVmt = 0;
        public double TTmt = 0;
        /// <summary>
        /// Totals written by HDttl for the displayed half only. No other method in this class reads
        /// them.
        /// </summary>
        private double HDttlteu = 0;
        private double HDttlwgt = 0;
        private double HDttllmt = 0;
        private double HDttlvmt = 0;
        private double HDttltmt = 0;

        /// <summary>
        /// One entry per hold group holding that group's summed hold figures. ADHSub and HSub
        /// append to all five lists together, so the five lists always share one length and one
        /// index.
        /// </summary>
        List<double> LHsubTeu = new List<double>();
        List<double> LHsubWgt = new List<double>();
        List<double> LHsubLmt = new List<double>();
        List<double> LHsubVmt = new List<double>();
        List<double> LHsubTmt = new List<double>();

        /// <summary>
        /// Deck counterparts of the LHsub* lists, appended by ADHSub and DSub. When both sets are
        /// built by walking the same bays with the same HoldNo test, entry i of each set describes
        /// the same hold group.
        /// </summary>
        List<double> LDsubTeu = new List<double>();
        List<double> LDsubWgt = new List<double>();
        List<double> LDsubLmt = new List<double>();
        List<double> LDsubVmt = new List<double>();
        List<double> LDsubTmt = new List<double>();

        /// <summary>
        /// Totals for one entry of SumPerBayList, built in TtlPerBay by adding the hold subtotal
        /// and the deck subtotal at the same list index.
        /// </summary>
        private struct SumPerBay
        {
            public double bayTeu;
            public double bayWgt;
            public double bayLmt;
            public double bayVmt;
            public double bayTmt;
        }

        /// <summary>
        /// Combined hold-plus-deck figures, one entry per group. New clears the list and TtlPerBay
        /// refills it on every call to format.
        /// </summary>
        List<SumPerBay> SumPerBayList = new List<SumPerBay>();

        public frmSummary()
        {
            // Builds the designer controls first. The window icon is then loaded from the file
            // path in Program.ICON_STOWAGE_PLAN_PATH.
            InitializeComponent();
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Resets the layout counters and empties every subtotal list so format can rebuild the
        /// sheet from nothing. HoldCnt, ADH, HD and Col1 are kept as they are, and the T* totals
        /// are zeroed later by Httl. Clearing SumPerBayList here stops TtlPerBay from appending
        /// after the previous run's entries.
        /// </summary>
        private void New()
        {
            HDCnt = 0;
            HCnt = 0;
            DCnt = 0;
            Cnt = 0;
            VMerge = 0;
            hd = 0;

            SumPerBayList.Clear();

            LHsubTeu.Clear();
            LHsubWgt.Clear();
            LHsubLmt.Clear();
            LHsubVmt.Clear();
            LHsubTmt.Clear();

            LDsubTeu.Clear();
            LDsubWgt.Clear();
            LDsubLmt.Clear();
            LDsubVmt.Clear();
            LDsubTmt.Clear();
        }

        /// <summary>
        /// Writes one bay row for the "D" or "H" view. gStability.Cargo keeps hold entries at index
        /// hd and deck entries at hd + NoBays, so the deck view shifts the index by NoBays. The row
        /// is hd + Cnt + HoldCnt + 3: past the three frozen total rows, the HoldCnt rows filled by
        /// SetTtlPerBay, and the Cnt subtotal rows already placed above it.
        /// </summary>
        private void ADHCargo()
        {
            if (ADH != "D")
            {
                // Only IndexOutOfRangeException is caught. If gBay or Cargo is indexed past its
                // end, the catch below writes "0" in all eight columns and the rebuild carries on.
                // Any other exception leaves the method.
                try
                {
                    // A bay whose Size is not "2" counts each container as two TEU. Size "2"
                    // counts one TEU per container. For example, 7 containers give 14 or 7.
                    if (Program.gBay[hd].Size != "2")
                    {
                        fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = (Program.gStability.Cargo[hd].NoCons * 2).ToString();
                    }
                    else
                    {
                        fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = Program.gStability.Cargo[hd].NoCons.ToString();
                    }
                    // Weight and the three moments (LMT, VMT, TMT) are shown rounded to one
                    // decimal, and the three centres of gravity (LCG, VCG, TCG) to three. The same
                    // rounding is used in every method that writes to the sheet.
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 1].Text = Math.Round(Program.gStability.Cargo[hd].Wgt, 1).ToString("0.0");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 2].Text = Math.Round(Program.gStability.Cargo[hd].Lcg, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 3].Text = Math.Round(Program.gStability.Cargo[hd].Vcg, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 4].Text = Math.Round(Program.gStability.Cargo[hd].Tcg, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 5].Text = Math.Round(Program.gStability.Cargo[hd].Lmt, 1).ToString("0.0");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 6].Text = Math.Round(Program.gStability.Cargo[hd].Vmt, 1).ToString("0.0");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 7].Text = Math.Round(Program.gStability.Cargo[hd].Tmt, 1).ToString("0.0");
                }
                catch (System.IndexOutOfRangeException)
                {
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 1].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 2].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 3].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 4].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 5].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 6].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 7].Text = "0";
                }
            }
            else
            {
                try
                {
                    // The deck branch still takes Size from gBay[hd], the bay itself, while the
                    // figures come from the entry NoBays further on. For example, with 10 bays,
                    // bay 3 reads Cargo[13].
                    if (Program.gBay[hd].Size != "2")
                    {
                        fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = (Program.gStability.Cargo[hd + Program.gGeneral.NoBays].NoCons * 2).ToString();
                    }
                    else
                    {
                        fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = Program.gStability.Cargo[hd + Program.gGeneral.NoBays].NoCons.ToString();
                    }
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 1].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Wgt, 1).ToString("0.0");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 2].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Lcg, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 3].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Vcg, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 4].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Tcg, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 5].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Lmt, 1).ToString("0.0");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 6].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Vmt, 1).ToString("0.0");
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 7].Text = Math.Round(Program.gStability.Cargo[hd + Program.gGeneral.NoBays].Tmt, 1).ToString("0.0");
                }
                catch (System.IndexOutOfRangeException)
                {
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 1].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 2].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 3].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 4].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 5].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 6].Text = "0";
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 7].Text = "0";
                }
            }
        }

        /// <summary>
        /// Deck rows in the "A" view. They sit below the whole hold block, so hd, which holds the
        /// row count of the hold block once the hold loop ends, is added to the row index. Bay a
        /// reads its deck entry at a + NoBays.
        /// </summary>
        private void DCargo()
        {
            // Row example with 10 bays in 3 holds: HCnt and hd are both 13 and HoldCnt is 3. Deck
            // bay a = 0 with Cnt = 0 then lands in row 13 + 0 + 0 + 3 + 3 = 19, the row right
            // after the hold block, which ends at row 18.
            try
            {
                if (Program.gBay[a].Size != "2")
                {
                    fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 0].Text = (Program.gStability.Cargo[a + Program.gGeneral.NoBays].NoCons * 2).ToString();
                }
                else
                {
                    fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 0].Text = Program.gStability.Cargo[a + Program.gGeneral.NoBays].NoCons.ToString();
                }
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 1].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Wgt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 2].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Lcg, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 3].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Vcg, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 4].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Tcg, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 5].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Lmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 6].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Vmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 7].Text = Math.Round(Program.gStability.Cargo[a + Program.gGeneral.NoBays].Tmt, 1).ToString("0.0");
            }
            catch (System.IndexOutOfRangeException)
            {
                // Reached on an IndexOutOfRangeException from gBay or Cargo. The deck row then
                // shows "0" in all eight columns.
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 0].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 1].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 2].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 3].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 4].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 5].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 6].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + a + Cnt + HoldCnt) + 3, 7].Text = "0";
            }
        }

        /// <summary>
        /// Writes the hold entry of bay hd into its row during the "A" hold loop. It uses the same
        /// row formula, TEU rule, rounding and zero fallback as the hold branch of ADHCargo. For
        /// example, bay 0 with Cnt = 0 and HoldCnt = 3 goes to row 6, the first row after frozen
        /// rows 0–2 and per-group total rows 3–5.
        /// </summary>
        private void HCargo()
        {
            try
            {
                if (Program.gBay[hd].Size != "2")
                {
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = (Program.gStability.Cargo[hd].NoCons * 2).ToString();
                }
                else
                {
                    fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = Program.gStability.Cargo[hd].NoCons.ToString();
                }
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 1].Text = Math.Round(Program.gStability.Cargo[hd].Wgt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 2].Text = Math.Round(Program.gStability.Cargo[hd].Lcg, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 3].Text = Math.Round(Program.gStability.Cargo[hd].Vcg, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 4].Text = Math.Round(Program.gStability.Cargo[hd].Tcg, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 5].Text = Math.Round(Program.gStability.Cargo[hd].Lmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 6].Text = Math.Round(Program.gStability.Cargo[hd].Vmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 7].Text = Math.Round(Program.gStability.Cargo[hd].Tmt, 1).ToString("0.0");
            }
            catch (System.IndexOutOfRangeException)
            {
                // Any index past the end of gBay or Cargo leaves zeros in this row instead of
                // stopping the hold loop.
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 0].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 1].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 2].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 3].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 4].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 5].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 6].Text = "0";
                fpsSum.Sheets[0].Cells[(hd + Cnt + HoldCnt) + 3, 7].Text = "0";
            }
        }

        /// <summary>
        /// Closes one hold group in the "D" or "H" view. It always sums both the hold and the deck
        /// figures and adds one entry to each subtotal list, so LHsub* and LDsub* keep the same
        /// length and TtlPerBay can pair them by index. Only the half selected by ADH is displayed.
        /// </summary>
        private void ADHSub()
        {
            // All ten sums restart at zero for each group. Their results survive only as the list
            // entries appended below and the subtotal row written at the end.
            DsttlTeu = 0;
            DsttlWgt = 0;
            DsttlLmt = 0;
            DsttlVmt = 0;
            DsttlTmt = 0;
            HsttlTeu = 0;
            HsttlWgt = 0;
            HsttlLmt = 0;
            HsttlVmt = 0;
            HsttlTmt = 0;

            // The loop walks back from bay hd over the bays of the current group. The group size
            // is hd + Cnt - VMerge. For example, with bays 0–2 in the first hold, hd=2, Cnt=1 and
            // VMerge=0 give 3 bays (2, 1, 0). After this, VMerge = 4, so the next hold ending at
            // bay 4 with Cnt=2 sums 4 + 2 - 4 = 2 bays (4, 3).
            for (int h = 0; h < (hd + Cnt - VMerge); h++)
            {
                // Both halves take their TEU factor from the same bay's Size. A bay whose
                // containers count as two TEU each is therefore counted that way on deck and in
                // the hold alike.
                if (Program.gBay[hd - h].Size != "2")
                {
                    DsttlTeu = DsttlTeu + (Program.gStability.Cargo[(hd - h) + Program.gGeneral.NoBays].NoCons * 2);
                    HsttlTeu = HsttlTeu + (Program.gStability.Cargo[hd - h].NoCons * 2);
                }
                else
                {
                    DsttlTeu = DsttlTeu + Program.gStability.Cargo[(hd - h) + Program.gGeneral.NoBays].NoCons;
                    HsttlTeu = HsttlTeu + Program.gStability.Cargo[hd - h].NoCons;
                }
                DsttlWgt = DsttlWgt + Program.gStability.Cargo[(hd - h) + Program.gGeneral.NoBays].Wgt;
                DsttlLmt = DsttlLmt + Program.gStability.Cargo[(hd - h) + Program.gGeneral.NoBays].Lmt;
                DsttlVmt = DsttlVmt + Program.gStability.Cargo[(hd - h) + Program.gGeneral.NoBays].Vmt;
                DsttlTmt = DsttlTmt + Program.gStability.Cargo[(hd - h) + Program.gGeneral.NoBays].Tmt;

                HsttlWgt = HsttlWgt + Program.gStability.Cargo[hd - h].Wgt;
                HsttlLmt = HsttlLmt + Program.gStability.Cargo[hd - h].Lmt;
                HsttlVmt = HsttlVmt + Program.gStability.Cargo[hd - h].Vmt;
                HsttlTmt = HsttlTmt + Program.gStability.Cargo[hd - h].Tmt;
            }

            // These appends happen whatever ADH is. That is why rows 0–2, written later by Httl,
            // Dttl and bayTtl, show both hold and deck totals in the "D" and "H" views too.
            LDsubTeu.Add(DsttlTeu);
            LDsubWgt.Add(DsttlWgt);
            LDsubLmt.Add(DsttlLmt);
            LDsubVmt.Add(DsttlVmt);
            LDsubTmt.Add(DsttlTmt);

            LHsubTeu.Add(HsttlTeu);
            LHsubWgt.Add(HsttlWgt);
            LHsubLmt.Add(HsttlLmt);
            LHsubVmt.Add(HsttlVmt);
            LHsubTmt.Add(HsttlTmt);

            // VMerge now marks where the next group starts, one past this subtotal row. The next
            // subtotal's loop count and the hold-label span depend on this value.
            VMerge = hd + Cnt + 1;

            if (ADH != "H")
            {
                // VMerge - 1 is now hd + Cnt, so this is the row format just labelled "Sub Total";
                // for example, hd = 2, Cnt = 1 and HoldCnt = 3 give row 9. The TEU value is
                // rounded with no format string, so a whole count such as 14 prints without
                // decimals.
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 0].Text = Math.Round(DsttlTeu, 2).ToString();
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 1].Text = Math.Round(DsttlWgt, 1).ToString("0.0");
                // A centre of gravity is the moment divided by the weight. An empty group shows
                // 0.000 rather than NaN or infinity.
                if (DsttlWgt != 0)
                {
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = Math.Round(DsttlLmt / DsttlWgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = Math.Round(DsttlVmt / DsttlWgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = Math.Round(DsttlTmt / DsttlWgt, 3).ToString("0.000");
                }
                else
                {
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = 0.ToString("0.000");
                }
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 5].Text = Math.Round(DsttlLmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 6].Text = Math.Round(DsttlVmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 7].Text = Math.Round(DsttlTmt, 1).ToString("0.0");
            }
            else
            {
                // The "H" view shows the hold half in the same row. The deck sums computed above
                // are still kept in the LDsub* lists.
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 0].Text = Math.Round(HsttlTeu, 2).ToString();
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 1].Text = Math.Round(HsttlWgt, 1).ToString("0.0");
                // A centre of gravity is the moment divided by the weight; for example, 500 t with
                // LMT 30000 gives LCG 60.000. A group with zero weight shows 0.000.
                if (HsttlWgt != 0)
                {
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = Math.Round(HsttlLmt / HsttlWgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = Math.Round(HsttlVmt / HsttlWgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = Math.Round(HsttlTmt / HsttlWgt, 3).ToString("0.000");
                }
                else
                {
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = 0.ToString("0.000");
                }
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 5].Text = Math.Round(HsttlLmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 6].Text = Math.Round(HsttlVmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 7].Text = Math.Round(HsttlTmt, 1).ToString("0.0");
            }
        }

        /// <summary>
        /// Deck subtotal for the "A" view. The group length also includes the hd offset of the hold
        /// block, because VMerge was seeded with that offset before the deck loop.
        /// </summary>
        private void DSub()
        {
            DsttlTeu = 0;
            DsttlWgt = 0;
            DsttlLmt = 0;
            DsttlVmt = 0;
            DsttlTmt = 0;

            // Bays are read backwards from a, the last deck bay of the group. For the first group
            // VMerge equals hd, so the count is a + Cnt; for example, a = 2 and Cnt = 1 give 3
            // bays (2, 1, 0), and VMerge then becomes hd + 4.
            for (int h = 0; h < (hd + a + Cnt - VMerge); h++)
            {
                if (Program.gBay[a - h].Size != "2")
                {
                    DsttlTeu = DsttlTeu + (Program.gStability.Cargo[(a - h) + Program.gGeneral.NoBays].NoCons * 2);
                }
                else
                {
                    DsttlTeu = DsttlTeu + Program.gStability.Cargo[(a - h) + Program.gGeneral.NoBays].NoCons;
                }
                DsttlWgt = DsttlWgt + Program.gStability.Cargo[(a - h) + Program.gGeneral.NoBays].Wgt;
                DsttlLmt = DsttlLmt + Program.gStability.Cargo[(a - h) + Program.gGeneral.NoBays].Lmt;
                DsttlVmt = DsttlVmt + Program.gStability.Cargo[(a - h) + Program.gGeneral.NoBays].Vmt;
                DsttlTmt = DsttlTmt + Program.gStability.Cargo[(a - h) + Program.gGeneral.NoBays].Tmt;
            }

            LDsubTeu.Add(DsttlTeu);
            LDsubWgt.Add(DsttlWgt);
            LDsubLmt.Add(DsttlLmt);
            LDsubVmt.Add(DsttlVmt);
            LDsubTmt.Add(DsttlTmt);

            // After this assignment the row written below is hd + a + Cnt + 3 + HoldCnt, the deck
            // subtotal row format just labelled. With hd = 13, a = 2, Cnt = 1 and HoldCnt = 3,
            // that is row 22.
            VMerge = hd + a + Cnt + 1;
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 0].Text = Math.Round(DsttlTeu, 2).ToString();
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 1].Text = Math.Round(DsttlWgt, 1).ToString("0.0");
            if (DsttlWgt != 0)
            {
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = Math.Round(DsttlLmt / DsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = Math.Round(DsttlVmt / DsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = Math.Round(DsttlTmt / DsttlWgt, 3).ToString("0.000");
            }
            else
            {
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = 0.ToString("0.000");
            }
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 5].Text = Math.Round(DsttlLmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 6].Text = Math.Round(DsttlVmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 7].Text = Math.Round(DsttlTmt, 1).ToString("0.0");
        }

        /// <summary>
        /// Hold subtotal for the "A" view. It adds only to LHsub*. DSub adds the matching deck
        /// entries later, so both lists end with one entry per hold.
        /// </summary>
        private void HSub()
        {
            HsttlTeu = 0;
            HsttlWgt = 0;
            HsttlLmt = 0;
            HsttlVmt = 0;
            HsttlTmt = 0;

            // Uses the same backward group walk as ADHSub, without the deck half. For example,
            // VMerge = 4, hd = 4 and Cnt = 2 sum bays 4 and 3.
            for (int h = 0; h < (hd + Cnt - VMerge); h++)
            {
                if (Program.gBay[hd - h].Size != "2")
                {
                    HsttlTeu = HsttlTeu + (Program.gStability.Cargo[hd - h].NoCons * 2);
                }
                else
                {
                    HsttlTeu = HsttlTeu + Program.gStability.Cargo[hd - h].NoCons;
                }
                HsttlWgt = HsttlWgt + Program.gStability.Cargo[hd - h].Wgt;
                HsttlLmt = HsttlLmt + Program.gStability.Cargo[hd - h].Lmt;
                HsttlVmt = HsttlVmt + Program.gStability.Cargo[hd - h].Vmt;
                HsttlTmt = HsttlTmt + Program.gStability.Cargo[hd - h].Tmt;
            }

            LHsubTeu.Add(HsttlTeu);
            LHsubWgt.Add(HsttlWgt);
            LHsubLmt.Add(HsttlLmt);
            LHsubVmt.Add(HsttlVmt);
            LHsubTmt.Add(HsttlTmt);

            // Afterwards VMerge - 1 equals hd + Cnt, so the figures go into the subtotal row that
            // format has just labelled and coloured.
            VMerge = hd + Cnt + 1;
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 0].Text = Math.Round(HsttlTeu, 2).ToString();
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 1].Text = Math.Round(HsttlWgt, 1).ToString("0.0");
            if (HsttlWgt != 0)
            {
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = Math.Round(HsttlLmt / HsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = Math.Round(HsttlVmt / HsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = Math.Round(HsttlTmt / HsttlWgt, 3).ToString("0.000");
            }
            else
            {
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 2].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 3].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 4].Text = 0.ToString("0.000");
            }
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 5].Text = Math.Round(HsttlLmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 6].Text = Math.Round(HsttlVmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[(VMerge - 1) + 3 + HoldCnt, 7].Text = Math.Round(HsttlTmt, 1).ToString("0.0");
        }

        /// <summary>
        /// Sums the subtotal lists of the displayed half into row 1 for the deck view or row 0 for
        /// the hold view.
        /// </summary>
        private void HDttl()
        {
            HDttlteu = 0;
            HDttlwgt = 0;
            HDttllmt = 0;
            HDttlvmt = 0;
            HDttltmt = 0;

            // Any ADH other than "H" selects the deck lists and row 1. An empty list leaves every
            // sum at 0, and the weight check then writes 0.000 instead of dividing by zero.
            if (ADH != "H")
            {
                for (int h = 0; h < LDsubWgt.Count; h++)
                {
                    HDttlteu += LDsubTeu[h];
                    HDttlwgt += LDsubWgt[h];
                    HDttllmt += LDsubLmt[h];
                    HDttlvmt += LDsubVmt[h];
                    HDttltmt += LDsubTmt[h];
                }
                fpsSum.Sheets[0].Cells[1, 0].Text = Math.Round(HDttlteu, 2).ToString();
                fpsSum.Sheets[0].Cells[1, 1].Text = Math.Round(HDttlwgt, 1).ToString("0.0");
                if (HDttlwgt != 0)
                {
                    fpsSum.Sheets[0].Cells[1, 2].Text = Math.Round(HDttllmt / HDttlwgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[1, 3].Text = Math.Round(HDttlvmt / HDttlwgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[1, 4].Text = Math.Round(HDttltmt / HDttlwgt, 3).ToString("0.000");
                }
                else
                {
                    fpsSum.Sheets[0].Cells[1, 2].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[1, 3].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[1, 4].Text = 0.ToString("0.000");
                }
                fpsSum.Sheets[0].Cells[1, 5].Text = Math.Round(HDttllmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[1, 6].Text = Math.Round(HDttlvmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[1, 7].Text = Math.Round(HDttltmt, 1).ToString("0.0");
            }
            else
            {
                for (int h = 0; h < LHsubWgt.Count; h++)
                {
                    HDttlteu += LHsubTeu[h];
                    HDttlwgt += LHsubWgt[h];
                    HDttllmt += LHsubLmt[h];
                    HDttlvmt += LHsubVmt[h];
                    HDttltmt += LHsubTmt[h];
                }
                fpsSum.Sheets[0].Cells[0, 0].Text = Math.Round(HDttlteu, 2).ToString();
                fpsSum.Sheets[0].Cells[0, 1].Text = Math.Round(HDttlwgt, 1).ToString("0.0");
                if (HDttlwgt != 0)
                {
                    fpsSum.Sheets[0].Cells[0, 2].Text = Math.Round(HDttllmt / HDttlwgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[0, 3].Text = Math.Round(HDttlvmt / HDttlwgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[0, 4].Text = Math.Round(HDttltmt / HDttlwgt, 3).ToString("0.000");
                }
                else
                {
                    fpsSum.Sheets[0].Cells[0, 2].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[0, 3].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[0, 4].Text = 0.ToString("0.000");
                }
                fpsSum.Sheets[0].Cells[0, 5].Text = Math.Round(HDttllmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[0, 6].Text = Math.Round(HDttlvmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[0, 7].Text = Math.Round(HDttltmt, 1).ToString("0.0");
            }
        }

        /// <summary>
        /// Writes the hold total row 0 and resets the grand totals TWgt, TLmt and the others. It
        /// must run before Dttl, which adds to those totals, and before bayTtl, which displays
        /// them. The locals here hide the Hsttl* fields of the same name, so the fields are left
        /// unchanged.
        /// </summary>
        public void Httl()
        {
            TTeu = 0;
            TWgt = 0;
            TLmt = 0;
            TVmt = 0;
            TTmt = 0;

            double HsttlTeu = 0;
            double HsttlWgt = 0;
            double HsttlLmt = 0;
            double HsttlVmt = 0;
            double HsttlTmt = 0;

            // An empty LHsub* list leaves all five sums at 0, so row 0 shows zeros and the weight
            // check below skips the division.
            for (int h = 0; h < LHsubWgt.Count; h++)
            {
                HsttlTeu += LHsubTeu[h];
                HsttlWgt += LHsubWgt[h];
                HsttlLmt += LHsubLmt[h];
                HsttlVmt += LHsubVmt[h];
                HsttlTmt += LHsubTmt[h];
            }
            // The T* fields were just zeroed, so after this step they hold only the hold totals.
            TTeu += HsttlTeu;
            TWgt += HsttlWgt;
            TLmt += HsttlLmt;
            TVmt += HsttlVmt;
            TTmt += HsttlTmt;

            // Row 0 is styled and labelled here. AddRowHeaderSpanCell(0, 0, 1, 2) merges both
            // row-header columns so that "Hold Total" spans the hold column and the bay column.
            fpsSum.Sheets[0].Rows[0].VerticalAlignment = CellVerticalAlignment.Center;
            fpsSum.Sheets[0].Cells[0, 0].Text = Math.Round(HsttlTeu, 2).ToString();
            fpsSum.Sheets[0].Cells[0, 1].Text = Math.Round(HsttlWgt, 1).ToString("0.0");
            // Worked example: hold subtotals of 600 t and 400 t with LMT 30000 and 28000 give
            // 1000.0 t and LCG 58000 / 1000 = 58.000.
            if (HsttlWgt != 0)
            {
                fpsSum.Sheets[0].Cells[0, 2].Text = Math.Round(HsttlLmt / HsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[0, 3].Text = Math.Round(HsttlVmt / HsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[0, 4].Text = Math.Round(HsttlTmt / HsttlWgt, 3).ToString("0.000");
            }
            else
            {
                fpsSum.Sheets[0].Cells[0, 2].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[0, 3].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[0, 4].Text = 0.ToString("0.000");
            }
            fpsSum.Sheets[0].Cells[0, 5].Text = Math.Round(HsttlLmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[0, 6].Text = Math.Round(HsttlVmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[0, 7].Text = Math.Round(HsttlTmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Rows[0].BackColor = Color.PaleGreen;

            fpsSum.Sheets[0].AddRowHeaderSpanCell(0, 0, 1, 2);
            fpsSum.Sheets[0].RowHeader.Rows[0].BackColor = Color.PaleGreen;

            fpsSum.Sheets[0].RowHeader.Cells[0, 0].Text = "Hold Total";
        }

        /// <summary>
        /// Writes the deck total row 1 and adds the deck sums to the T* grand totals that Httl
        /// started.
        /// </summary>
        public void Dttl()
        {
            // These locals hide the Dsttl* fields, so the fields keep the last group's sums from
            // DSub or ADHSub.
            double DsttlTeu = 0;
            double DsttlWgt = 0;
            double DsttlLmt = 0;
            double DsttlVmt = 0;
            double DsttlTmt = 0;

            for (int h = 0; h < LDsubWgt.Count; h++)
            {
                DsttlTeu += LDsubTeu[h];
                DsttlWgt += LDsubWgt[h];
                DsttlLmt += LDsubLmt[h];
                DsttlVmt += LDsubVmt[h];
                DsttlTmt += LDsubTmt[h];
            }
            // Adds onto whatever Httl left in the T* fields. Running Dttl a second time without
            // Httl before it would count the deck sums twice in row 2.
            TTeu += DsttlTeu;
            TWgt += DsttlWgt;
            TLmt += DsttlLmt;
            TVmt += DsttlVmt;
            TTmt += DsttlTmt;

            fpsSum.Sheets[0].Rows[1].VerticalAlignment = CellVerticalAlignment.Center;
            fpsSum.Sheets[0].Cells[1, 0].Text = Math.Round(DsttlTeu, 2).ToString();
            fpsSum.Sheets[0].Cells[1, 1].Text = Math.Round(DsttlWgt, 1).ToString("0.0");
            if (DsttlWgt != 0)
            {
                fpsSum.Sheets[0].Cells[1, 2].Text = Math.Round(DsttlLmt / DsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[1, 3].Text = Math.Round(DsttlVmt / DsttlWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[1, 4].Text = Math.Round(DsttlTmt / DsttlWgt, 3).ToString("0.000");
            }
            else
            {
                fpsSum.Sheets[0].Cells[1, 2].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[1, 3].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[1, 4].Text = 0.ToString("0.000");
            }
            fpsSum.Sheets[0].Cells[1, 5].Text = Math.Round(DsttlLmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[1, 6].Text = Math.Round(DsttlVmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[1, 7].Text = Math.Round(DsttlTmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Rows[1].BackColor = Color.DodgerBlue;

            // Merges both row-header columns of row 1 so "Deck Total" spans them, in the same way
            // as the hold row.
            fpsSum.Sheets[0].AddRowHeaderSpanCell(1, 0, 1, 2);
            fpsSum.Sheets[0].RowHeader.Rows[1].BackColor = Color.DodgerBlue;
            fpsSum.Sheets[0].Rows[1].BackColor = Color.DodgerBlue;

            fpsSum.Sheets[0].RowHeader.Cells[1, 0].Text = "Deck Total";
        }

        /// <summary>
        /// Grand total row 2 is hold plus deck. It uses the T* fields as Httl and Dttl left them,
        /// so it has to run last of the three.
        /// </summary>
        private void bayTtl()
        {
            // Example: T* holding 1000 t and LMT 58000 from the hold plus 500 t and LMT 37000 from
            // the deck give weight 1500.0 and LCG 95000 / 1500 = 63.333.
            fpsSum.Sheets[0].Rows[2].VerticalAlignment = CellVerticalAlignment.Center;
            fpsSum.Sheets[0].Cells[2, 0].Text = Math.Round(TTeu, 2).ToString();
            fpsSum.Sheets[0].Cells[2, 1].Text = Math.Round(TWgt, 1).ToString("0.0");
            if (TWgt != 0)
            {
                fpsSum.Sheets[0].Cells[2, 2].Text = Math.Round(TLmt / TWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[2, 3].Text = Math.Round(TVmt / TWgt, 3).ToString("0.000");
                fpsSum.Sheets[0].Cells[2, 4].Text = Math.Round(TTmt / TWgt, 3).ToString("0.000");
            }
            else
            {
                fpsSum.Sheets[0].Cells[2, 2].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[2, 3].Text = 0.ToString("0.000");
                fpsSum.Sheets[0].Cells[2, 4].Text = 0.ToString("0.000");
            }
            fpsSum.Sheets[0].Cells[2, 5].Text = Math.Round(TLmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[2, 6].Text = Math.Round(TVmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Cells[2, 7].Text = Math.Round(TTmt, 1).ToString("0.0");
            fpsSum.Sheets[0].Rows[2].BackColor = Color.Yellow;

            fpsSum.Sheets[0].AddRowHeaderSpanCell(2, 0, 1, 2);
            fpsSum.Sheets[0].RowHeader.Rows[2].BackColor = Color.Yellow;

            fpsSum.Sheets[0].RowHeader.Cells[2, 0].Text = "Bay Total";
        }
        /// <summary>
        /// Pairs hold and deck subtotals by list index, one entry per hold group. LDsub* must have
        /// at least as many entries as LHsub*, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private void TtlPerBay()
        {
            // The loop index a is a local that hides the field a, so the field keeps its last
            // value from the deck loop. Example: a hold subtotal of 1000 t and a deck subtotal of
            // 500 t at the same index give bayWgt = 1500.
            for (int a=0; a<LHsubTeu.Count; a++)
            {
                SumPerBay spb = new SumPerBay();

                spb.bayTeu = LHsubTeu[a] + LDsubTeu[a];
                spb.bayWgt = LHsubWgt[a] + LDsubWgt[a];
                spb.bayLmt = LHsubLmt[a] + LDsubLmt[a];
                spb.bayVmt = LHsubVmt[a] + LDsubVmt[a];
                spb.bayTmt = LHsubTmt[a] + LDsubTmt[a];
                SumPerBayList.Add(spb);
            }
        }
        /// <summary>
        /// Fills rows 3 to 2 + count, the HoldCnt rows reserved between the frozen totals and the
        /// first bay row. Entry a - 1 goes into row 2 + a, labelled a + " Bay Total".
        /// </summary>
        private void SetTtlPerBay()
        {
            // Starting at 1 puts row 2 + a just below frozen row 2 and makes the label count from
            // 1. For example, three groups fill rows 3, 4 and 5, labelled "1 Bay Total" to "3 Bay
            // Total".
            int a = 1;

            for(; a <= SumPerBayList.Count; a++)
            {
                fpsSum.Sheets[0].Rows[2 + a].VerticalAlignment = CellVerticalAlignment.Center;
                fpsSum.Sheets[0].Cells[2 + a, 0].Text = Math.Round(SumPerBayList[a - 1].bayTeu, 2).ToString();
                fpsSum.Sheets[0].Cells[2 + a, 1].Text = Math.Round(SumPerBayList[a - 1].bayWgt, 1).ToString("0.0");
                // A group with no weight shows 0.000 for the three centres of gravity instead of
                // dividing by zero.
                if (SumPerBayList[a - 1].bayWgt != 0)
                {
                    fpsSum.Sheets[0].Cells[2 + a, 2].Text = Math.Round(SumPerBayList[a - 1].bayLmt / SumPerBayList[a - 1].bayWgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[2 + a, 3].Text = Math.Round(SumPerBayList[a - 1].bayVmt / SumPerBayList[a - 1].bayWgt, 3).ToString("0.000");
                    fpsSum.Sheets[0].Cells[2 + a, 4].Text = Math.Round(SumPerBayList[a - 1].bayTmt / SumPerBayList[a - 1].bayWgt, 3).ToString("0.000");
                }
                else
                {
                    fpsSum.Sheets[0].Cells[2 + a, 2].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[2 + a, 3].Text = 0.ToString("0.000");
                    fpsSum.Sheets[0].Cells[2 + a, 4].Text = 0.ToString("0.000");
                }
                fpsSum.Sheets[0].Cells[2 + a, 5].Text = Math.Round(SumPerBayList[a - 1].bayLmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[2 + a, 6].Text = Math.Round(SumPerBayList[a - 1].bayVmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Cells[2 + a, 7].Text = Math.Round(SumPerBayList[a - 1].bayTmt, 1).ToString("0.0");
                fpsSum.Sheets[0].Rows[2 + a].BackColor = Color.LightPink;

                fpsSum.Sheets[0].AddRowHeaderSpanCell(2 + a, 0, 1, 2);
                fpsSum.Sheets[0].RowHeader.Rows[2 + a].BackColor = Color.LightPink;

                fpsSum.Sheets[0].RowHeader.Cells[2 + a, 0].Text = a + " Bay Total";
            }
        }

        /// <summary>
        /// Rebuilds the whole sheet for the current ADH. Counters and lists are reset first by
        /// New(). HoldCnt is not reset there, because setNoBay has already counted the holds into
        /// it.
        /// </summary>
        private void format()
        {
            New();

            // One TextCellType instance is shared by all eight columns. Each column is
            // right-aligned and marked Locked.
            TextCellType txt = new TextCellType();
            int i = 0;
            // Column settings are applied by index before ColumnCount is set to 8.
            for (i = 0; i < 8; i++)
            {
                fpsSum.Sheets[0].Columns[i].CellType = txt;
                fpsSum.Sheets[0].Columns[i].HorizontalAlignment = CellHorizontalAlignment.Right;
                fpsSum.Sheets[0].Columns[i].Locked = true;
            }

            fpsSum.Sheets[0].ColumnCount = 8;

            // This column order is the order every Cells[row, 0..7] write in the class follows:
            // TEU, weight, LCG, VCG, TCG, LMT, VMT, TMT.
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 0].Text = "H/D\n(TEU)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Weight\n(Mt)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 2].Text = "LCG\n(m)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 3].Text = "VCG\n(m)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 4].Text = "TCG\n(m)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 5].Text = "LMT\n(MT·M)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 6].Text = "VMT\n(MT·M)";
            fpsSum.Sheets[0].ColumnHeader.Cells[0, 7].Text = "TMT\n(MT·M)";
            fpsSum.Sheets[0].ColumnHeader.Rows[0].Height = 30;


            // The sheet corner gets two columns to sit above the two row-header columns. Header
            // column 0 carries hold labels and the "Sub Total" and total labels, and column 1
            // carries the bay numbers.
            fpsSum.Sheets[0].SheetCorner.ColumnCount = 2;
            fpsSum.Sheets[0].SheetCorner.Columns[0].Width = 50;
            fpsSum.Sheets[0].SheetCorner.Columns[1].Width = 40;
            fpsSum.Sheets[0].SheetCorner.Cells[0, 0].Text = "Hold/Deck\nNo.";
            fpsSum.Sheets[0].SheetCorner.Cells[0, 1].Text = "Bay\nNo.";

            // Rows 0–2 (hold, deck and grand total) stay visible while the bay rows scroll.
            fpsSum.Sheets[0].FrozenRowCount = 3;

            int n = 0;
            string ADHName = ADH;
            switch (ADHName)
            {
                case "A":
                    // HCnt and DCnt are each one row per bay plus one subtotal row per hold. For
                    // example, 10 bays in 3 holds give HCnt = 13 and HDCnt = 13 + 13 + 3 + 3 = 32.
                    // If no bay has HTierInf, the counts stay at the 0 set by New().
                    for (n = 0; n < Program.gGeneral.NoBays; n++)
                    {
                        // Every bay that has HTierInf sets the same values, so one such bay is
                        // enough. DCnt is assigned in this same branch, so the deck block's size
                        // also depends on HTierInf.
                        if (Program.gBay[n].HTierInf != null)
                        {
                            HCnt = Program.gGeneral.NoBays + HoldCnt;
                            DCnt = Program.gGeneral.NoBays + HoldCnt;
                            HDCnt = HCnt + DCnt + 3+ HoldCnt;
                        }
                    }
                    // HD is left blank here because the "A" branch below sets its own suffix for
                    // each block.
                    HD = "";
                    break;
                case "D":
                    // Only whether some bay has DTierInf matters here. Each matching bay assigns
                    // the same value.
                    for (n = 0; n < Program.gGeneral.NoBays; n++)
                    {
                        if (Program.gBay[n].DTierInf != null)
                        {
                            // Single-half views need bay and subtotal rows once, plus the three
                            // total rows and the HoldCnt per-bay total rows. For example, 10 bays
                            // in 3 holds give 10 + 3 + 3 + 3 = 19.
                            HDCnt = Program.gGeneral.NoBays + HoldCnt + 3 + HoldCnt;
                        }
                    }
                    Col1 = Color.LightBlue;
                    HD = "D";
                    break;
                case "H":
                    for (n = 0; n < Program.gGeneral.NoBays; n++)
                    {
                        if (Program.gBay[n].HTierInf != null)
                        {
                            HDCnt = Program.gGeneral.NoBays + HoldCnt + 3 + HoldCnt;
                        }
                    }
                    Col1 = Color.Turquoise;
                    HD = "H";
                    break;

            }    
            
            // Rows beyond HDCnt do not exist. The bay, subtotal and per-group rows written below
            // all fall inside the count computed in the switch.
            fpsSum.Sheets[0].RowCount = HDCnt;

            int nn = 0;
            for (nn = 0; nn < HDCnt; nn++)
            {
                // Odd rows are shaded. Rows 0 and 1 are then recoloured as the hold and deck total
                // rows.
                if (nn % 2 != 0) fpsSum.Sheets[0].Rows[nn].BackColor = Color.LightCyan;
            }

            // These override the odd-row shading for rows 0 and 1. Httl and Dttl set the same
            // colours again when they fill those rows.
            fpsSum.Sheets[0].Rows[0].BackColor = Color.PaleGreen;
            fpsSum.Sheets[0].Rows[1].BackColor = Color.DodgerBlue;

            if (ADH != "A")
            {
                // The loop runs up to HDCnt, but only indexes up to NoBays - 1 do any work. Later
                // passes only advance hd.
                while (hd < HDCnt)
                {
                    if (hd < (Program.gGeneral.NoBays - 1))
                    {
                        // Row-header column 1 gets the bay number with the HD suffix. It lands on
                        // the same row ADHCargo writes next, because both use hd + Cnt + 3 +
                        // HoldCnt.
                        fpsSum.Sheets[0].RowHeader.Cells[(hd + Cnt + 3 + HoldCnt), 1].Text = Program.gBay[hd].BayNo + HD;
                        fpsSum.Sheets[0].Rows[hd].VerticalAlignment = CellVerticalAlignment.Center;
                        ADHCargo();
                        // A change of HoldNo between neighbouring bays ends a hold group. Cnt is
                        // raised before the subtotal row is placed, so that row sits directly
                        // below the last bay of the group.
                        if (Program.gBay[hd].HoldNo != Program.gBay[hd + 1].HoldNo)
                        {
                            Cnt++;
                            // Merges both row-header columns of the subtotal row so "Sub Total"
                            // spans them.
                            fpsSum.Sheets[0].AddRowHeaderSpanCell(hd + Cnt + 3 + HoldCnt, 0, 1, 2);
                            fpsSum.Sheets[0].RowHeader.Cells[(hd + Cnt + 3 + HoldCnt), 0].Text = "Sub Total";
                            fpsSum.Sheets[0].RowHeader.Rows[hd + Cnt + 3 + HoldCnt].BackColor = Col1;
                            fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].BackColor = Col1;
                            fpsSum.Sheets[0].Rows[hd + Cnt + 3 + HoldCnt].VerticalAlignment = CellVerticalAlignment.Center;
                            // Merges column 0 of the row header down the group's bay rows so the
                            // hold number spans them.
                            fpsSum.Sheets[0].AddRowHeaderSpanCell(VMerge + 3 + HoldCnt, 0, ((hd + Cnt) - VMerge), 1);
                            if (VMerge != 0)
                                fpsSum.Sheets[0].RowHeader.Cells[VMerge + HoldCnt, 0].Text = Program.gBay[hd].HoldNo + HD;
                            // ADHSub must run after Cnt++ and before hd advances, because it works
                            // out both the group length and the subtotal row from hd, Cnt and
                            // VMerge.
                            ADHSub();
                        }
                    }
                    else if (hd == (Program.gGeneral.NoBays - 1))
                    {
                        fpsSum.Sheets[0].RowHeader.Cells[(hd + Cnt + 3 + HoldCnt), 1].Text = Program.gBay[hd].BayNo + HD;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        ADHCargo(); Cnt++;
                        fpsSum.Sheets[0].AddRowHeaderSpanCell(hd + Cnt + 3 + HoldCnt, 0, 1, 2);
                        fpsSum.Sheets[0].RowHeader.Cells[hd + Cnt + 3 + HoldCnt, 0].Text = "Sub Total";
                        fpsSum.Sheets[0].RowHeader.Rows[hd + Cnt + 3 + HoldCnt].BackColor = Col1;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].BackColor = Col1;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        fpsSum.Sheets[0].AddRowHeaderSpanCell(VMerge + 3, 0, ((hd + Cnt) - VMerge) + HoldCnt, 1);
                        fpsSum.Sheets[0].RowHeader.Cells[VMerge + 3 + HoldCnt, 0].Text = Program.gBay[hd].HoldNo + HD;
                        ADHSub();
                    }
                    hd++;
                }
                // ADHSub has filled both subtotal lists, so all three total rows can be written.
                Httl();
                Dttl();
                bayTtl();
            }
            else
            {
                // "A" view: all hold rows first, then all deck rows below them.
                HD = "H"; Col1 = Color.Turquoise;
                // hd serves as the bay index here and, once the loop ends, as the height of the
                // hold block; passes beyond NoBays - 1 do nothing else. For example, 10 bays with
                // HCnt = 13 leave hd at 13.
                for (hd = 0; hd < HCnt; hd++)
                {
                    if (hd < (Program.gGeneral.NoBays - 1))
                    {
                        fpsSum.Sheets[0].RowHeader.Cells[(hd + Cnt + 3 + HoldCnt), 1].Text = Program.gBay[hd].BayNo + HD;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        HCargo();
                        // Uses the same group test as the single-half path. Cnt++ must come before
                        // the subtotal row is placed so that the row sits below the last bay of
                        // the group.
                        if (Program.gBay[hd].HoldNo != Program.gBay[hd + 1].HoldNo)
                        {
                            Cnt++;
                            fpsSum.Sheets[0].AddRowHeaderSpanCell(hd + Cnt + 3 + HoldCnt, 0, 1, 2);
                            fpsSum.Sheets[0].RowHeader.Cells[(hd + Cnt + 3 + HoldCnt), 0].Text = "Sub Total";
                            fpsSum.Sheets[0].RowHeader.Rows[hd + Cnt + 3 + HoldCnt].BackColor = Col1;
                            fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].BackColor = Col1;
                            fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                            // Spans header column 0 from the group's first bay row over (hd + Cnt)
                            // - VMerge rows. For example, VMerge = 0, hd = 2, Cnt = 1 and HoldCnt
                            // = 3 merge rows 6 to 8, the three bay rows above subtotal row 9.
                            fpsSum.Sheets[0].AddRowHeaderSpanCell(VMerge + 3 + HoldCnt, 0, ((hd + Cnt) - VMerge), 1);
                            fpsSum.Sheets[0].RowHeader.Cells[(VMerge + 3 + HoldCnt), 0].Text = Program.gBay[hd].HoldNo + HD;
                            // HSub fills only the hold lists. The matching deck entries come from
                            // DSub in the second loop.
                            HSub();
                        }
                    }
                    else if (hd == (Program.gGeneral.NoBays - 1))
                    {
                        fpsSum.Sheets[0].RowHeader.Cells[(hd + Cnt + 3 + HoldCnt), 1].Text = Program.gBay[hd].BayNo + HD;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        HCargo(); Cnt++;
                        fpsSum.Sheets[0].AddRowHeaderSpanCell(hd + Cnt + 3 + HoldCnt, 0, 1, 2);
                        fpsSum.Sheets[0].RowHeader.Cells[hd + Cnt + 3 + HoldCnt, 0].Text = "Sub Total";
                        fpsSum.Sheets[0].RowHeader.Rows[hd + Cnt + 3 + HoldCnt].BackColor = Col1;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].BackColor = Col1;
                        fpsSum.Sheets[0].Rows[(hd + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        fpsSum.Sheets[0].AddRowHeaderSpanCell(VMerge + 3 + HoldCnt, 0, ((hd + Cnt) - VMerge), 1);
                        fpsSum.Sheets[0].RowHeader.Cells[VMerge + 3 + HoldCnt, 0].Text = Program.gBay[hd].HoldNo + HD;
                        HSub();
                    }
                }
                // Httl runs between the two loops because it needs the finished hold lists and
                // must zero T* before Dttl adds the deck sums.
                Httl();

                // Cnt restarts for the deck block. VMerge is set to hd, which now equals HCnt, the
                // row count of the hold block, so deck group lengths and spans start below it.
                Cnt = 0; VMerge = hd; HD = "D"; Col1 = Color.LightBlue;
                // The deck loop mirrors the hold loop, with a as the bay index and hd held fixed
                // at the hold block height, so every deck row index carries the hd offset.
                for (a = 0; a < DCnt; a++)
                {
                    if (a < (Program.gGeneral.NoBays - 1))
                    {
                        fpsSum.Sheets[0].RowHeader.Cells[(hd + a + Cnt + 3 + HoldCnt), 1].Text = Program.gBay[a].BayNo + HD;
                        fpsSum.Sheets[0].Rows[(hd + a + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        DCargo();
                        // The deck loop applies the same HoldNo test to the same bays as the hold
                        // loop. DSub therefore appends as many entries as HSub did, which keeps
                        // index i of both list sets on the same group.
                        if (Program.gBay[a].HoldNo != Program.gBay[a + 1].HoldNo)
                        {
                            Cnt++;
                            fpsSum.Sheets[0].AddRowHeaderSpanCell(hd + a + Cnt + 3 + HoldCnt, 0, 1, 2);
                            fpsSum.Sheets[0].RowHeader.Cells[(hd + a + Cnt + 3 + HoldCnt), 0].Text = "Sub Total";
                            fpsSum.Sheets[0].RowHeader.Rows[hd + a + Cnt + 3 + HoldCnt].BackColor = Col1;
                            fpsSum.Sheets[0].Rows[(hd + a + Cnt + 3 + HoldCnt)].BackColor = Col1;
                            fpsSum.Sheets[0].Rows[(hd + a + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                            // Example: hd = 13, VMerge = 13, a = 2, Cnt = 1 and HoldCnt = 3 merge
                            // 3 rows starting at row 19, the deck bay rows above subtotal row 22.
                            fpsSum.Sheets[0].AddRowHeaderSpanCell(VMerge + 3 + HoldCnt, 0, ((hd + a + Cnt) - VMerge), 1);
                            fpsSum.Sheets[0].RowHeader.Cells[(VMerge + 3 + HoldCnt), 0].Text = Program.gBay[a].HoldNo + HD;
                            DSub();
                        }
                    }
                    else if (a == (Program.gGeneral.NoBays - 1))
                    {
                        fpsSum.Sheets[0].RowHeader.Cells[(hd + a + Cnt + 3 + HoldCnt), 1].Text = Program.gBay[a].BayNo + HD;
                        fpsSum.Sheets[0].Rows[(hd + a + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        DCargo(); Cnt++;
                        fpsSum.Sheets[0].AddRowHeaderSpanCell(hd + a + Cnt + 3 + HoldCnt, 0, 1, 2);
                        fpsSum.Sheets[0].RowHeader.Cells[hd + a + Cnt + 3 + HoldCnt, 0].Text = "Sub Total";
                        fpsSum.Sheets[0].RowHeader.Rows[hd + a + Cnt + 3 + HoldCnt].BackColor = Col1;
                        fpsSum.Sheets[0].Rows[(hd + a + Cnt + 3 + HoldCnt)].BackColor = Col1;
                        fpsSum.Sheets[0].Rows[(hd + a + Cnt + 3 + HoldCnt)].VerticalAlignment = CellVerticalAlignment.Center;
                        fpsSum.Sheets[0].AddRowHeaderSpanCell(VMerge + 3 + HoldCnt, 0, ((hd + a + Cnt) - VMerge), 1);
                        fpsSum.Sheets[0].RowHeader.Cells[(VMerge + 3 + HoldCnt), 0].Text = Program.gBay[a].HoldNo + HD;
                        DSub();
                    }
                }
                // Dttl must follow Httl, and bayTtl must follow both. See Httl.
                Dttl();
                bayTtl();
            }

            // Runs for every view. In the "D" and "H" views, ADHSub has filled both lists.
            TtlPerBay();
            // Writes the combined rows from row 3 onward. Those rows were set aside by the HoldCnt
            // term in every bay and subtotal row index.
            SetTtlPerBay();

        }

        /// <summary>
        /// Counts holds as 1 plus the number of HoldNo changes between neighbouring bays, so
        /// callers must set HoldCnt to 1 first. For example, bays with HoldNo 1,1,2,2,3 give
        /// HoldCnt = 3. gStability.CargoTotalSum runs before format reads gStability.Cargo.
        /// </summary>
        private void setNoBay()
        {
            Program.gStability.CargoTotalSum();
            for (int n = 0; n < Program.gGeneral.NoBays; n++)
            {
                // This check stops the comparison at the last bay, which has no next bay to
                // compare with.
                if (n < Program.gGeneral.NoBays - 1)
                {
                    if (Program.gBay[n].HoldNo != Program.gBay[n + 1].HoldNo)
                    {
                        HoldCnt++;
                    }
                }
            }
            // format is called only once HoldCnt is final, because every row index it works out
            // includes HoldCnt.
            format();
        }

        /// <summary>
        /// A key other than the three shown leaves ADH unchanged and redraws the same view. The
        /// subtotal lists are cleared before HoldCnt is reset and the sheet is rebuilt.
        /// </summary>
        private void utbSum_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "All":
                    ADH = "A";
                    break;
                case "Deck":
                    ADH = "D";
                    break;
                case "Hold":
                    ADH = "H";
                    break;
            }

            LHsubTeu.Clear();
            LHsubWgt.Clear();
            LHsubLmt.Clear();
            LHsubVmt.Clear();
            LHsubTmt.Clear();

            LDsubTeu.Clear();
            LDsubWgt.Clear();
            LDsubLmt.Clear();
            LDsubVmt.Clear();
            LDsubTmt.Clear();

            // HoldCnt goes back to 1 because setNoBay counts holds by incrementing it. Without
            // this reset, each click would add the hold count again and push every row further
            // down.
            HoldCnt = 1;
            setNoBay();
        }

        #region Standard Methods

        /// <summary>
        /// Registers this form in Program.gFrmSum and restores the position and size saved under
        /// "Windows07". The current bounds are passed in as the starting values.
        /// </summary>
        private void frmSummary_Load(object sender, EventArgs e)
        {
            Program.gFrmSum = this;
            string formName = "Windows07";
            int left = this.Left;
            int top = this.Top;
            int width = this.Width;
            int height = this.Height;
            // The ref arguments are read back after the call, so whatever getFormSizeLoc leaves in
            // them becomes the form's location and size.
            Program.gFunction.getFormSizeLoc(formName, ref left, ref top, ref width, ref height);
            this.Location = new Point(left, top);
            this.Size = new Size(width, height);
            // Loading runs after the bounds are applied, so the first summary is drawn into the
            // restored window.
            Loading();
        }

        /// <summary>
        /// Opens in the "A" view, matching the "All" tool that starts checked.
        /// </summary>
        public void Loading()
        {
            ADH = "A";
            // Applies the same HoldCnt reset as the toolbar handler. The subtotal lists and
            // counters are cleared by New inside format, so calling this public method again
            // rebuilds the "A" view from nothing.
            HoldCnt = 1;
            setNoBay();
        }
        /// <summary>
        /// Saves the bounds under the same key read at load and clears Program.gFrmSum.
        /// </summary>
        private void frmSummary_FormClosed(object sender, FormClosedEventArgs e)
        {
            string formName = "Windows07";
            // Saves under the same "Windows07" key that frmSummary_Load reads, so the next opening
            // restores these bounds.
            Program.gFunction.setFormSizeLoc(formName, this.Left, this.Top, this.Width, this.Height);
            // Sets Program.gFrmSum back to null, undoing the assignment made in frmSummary_Load.
            Program.gFrmSum = null;
        }

        #endregion Standard Methods

    }
}
