/*
 * Draws the input summary pages of the stability printout, choosing the page by currentPage and
 * placing every row through the local SumRow. It depends on state shared across frmPrint: sf,
 * firstY, nextPage, the print origin and scale, and the totals that TotalTank and TotalCargo leave
 * in fields, which must be read right after each call. Page 1 also sets e, f and endCargo, and
 * page 2 resets c and d, before handing over to CargoTotal and Tank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    public partial class frmPrint : Form
    {
        /// <summary>
        /// The input summary, first section of the stability printout, one page per call
        /// (currentPage 0 to 3): the deadweight table (light ship, constants, tanks by type, cargo,
        /// displacement), the cargo by bay with its total row (CargoTotal), then the tank table
        /// (Tank, two pages).
        /// </summary>
        private void Sum(Graphics g, PrintPageEventArgs pea)
        {
            // This changes the shared sf, so any later drawing with sf is centred as well.
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // NoClip: text is laid out in its cell, not cut to it (Mono's print surface drops clipped text).
            StringFormat sfCell = new StringFormat(sf);
            sfCell.FormatFlags |= StringFormatFlags.NoClip;
            firstY = 200;
            if (currentPage == 0)
            {
                SumRow(0, "Item", "", "Weight (t)", "LCG (m)", "VCG (m)", "TCG (m)", "FSM (t-m)");
                int row = 1;
                SumRow(row++, "Light Ship", "", Program.gGeneral.LightWgt.ToString("0.0"), Program.gGeneral.LightLcg.ToString("0.00"), Program.gGeneral.LightVcg.ToString("0.00"), Program.gGeneral.LightTcg.ToString("0.00"), "-");
                StowagePlanner.Stability.cDisp dsp = Program.gStability.Disp;
                SumRow(row++, "Constant", "", dsp.TotWgtDWConst.ToString("0.0"), dsp.TotLcgDWConst.ToString("0.00"), dsp.TotVcgDWConst.ToString("0.00"), dsp.TotTcgDWConst.ToString("0.00"), "-");
                // Tank types are collected in first-seen order, giving one summary row per
                // distinct TkType. With gTank null the loop does not run and no tank rows print.
                List<string> types = new List<string>();
                for (int i = 0; Program.gTank != null && i < Program.gGeneral.NoTanks; i++)
                    if (!types.Contains(Program.gTank[i].TkType)) types.Add(Program.gTank[i].TkType);
                foreach (string type in types)
                {
                    // TotalTank fills the total fields for this type, which the next line reads,
                    // so the two steps must stay in this order.
                    TotalTank(type);
                    SumRow(row++, type, totalCuM.ToString("0.0"), totalWGT.ToString("0.0"), totalLCG.ToString("0.00"), totalVCG.ToString("0.00"), totalTCG.ToString("0.00"), totalFSM.ToString("0"));
                }
                TotalCargo();
                // The weight comes from the summary form's TWgt while the centres come from
                // TotalCargo, so Program.gFrmSum has to be set when this page prints.
                SumRow(row++, "Container", "", Program.gFrmSum.TWgt.ToString("0.0"), totalLCG.ToString("0.00"), totalVCG.ToString("0.00"), totalTCG.ToString("0.00"), "-");
                SumRow(row++, "Displacement", "", dsp.DspWgt.ToString("0.0"), dsp.DspLcg.ToString("0.00"), dsp.DspVcg.ToString("0.00"), dsp.DspTcg.ToString("0.00"), "-");
                // Deadweight is displacement minus light ship. For example, 30000.0 t displacement
                // with a 10000.0 t light ship prints 20000.0.
                SumRow(row++, "Deadweight", "", (dsp.DspWgt - Program.gGeneral.LightWgt).ToString("0.0"), "", "", "", "");
            }
            else if (currentPage == 1)
            {
                SumRow(0, "Bay", "Units", "Weight (t)", "LCG (m)", "VCG (m)", "TCG (m)", "");
                e = 1;
                f = 0;
                endCargo = 0;
                // Cargo holds two entries per bay. Index i below NoBays is bay i's hold, and an
                // index from NoBays up is the deck of bay i minus NoBays. With 20 bays, index 23
                // prints as gBay[3] Deck.
                for (int i = 0; i < Program.gGeneral.NoBays * 2; i++)
                {
                    // endCargo counts every index walked, printed or not, so it always ends at
                    // NoBays * 2.
                    endCargo++;
                    cCargo cg = Program.gStability.Cargo[i];
                    // Entries with no weight are skipped. Once a row would leave no room for one
                    // more row before nextPage, the remaining entries are skipped too, though
                    // still counted.
                    if (cg.Wgt <= 0 || firstY + 15 * (e + 2) > nextPage) continue;
                    string bay = Program.gBay[i % Program.gGeneral.NoBays].BayNo + (i < Program.gGeneral.NoBays ? " Hold" : " Deck");
                    SumRow(e++, bay, cg.NoCons.ToString(), cg.Wgt.ToString("0.0"), cg.Lcg.ToString("0.00"), cg.Vcg.ToString("0.00"), cg.Tcg.ToString("0.00"), "");
                }
                CargoTotal(g, pea);
            }
            else
            {
                c = 0;
                d = 0;
                if (Program.gTank != null) Tank(g, pea);
            }

            void SumRow(int row, string name, string cuM, string wgt, string lcg, string vcg, string tcg, string fsm)
            {
                // Rows are 15 page units apart from firstY, then scaled and offset. For example,
                // row 2 sits at (200 + 30) * PrintDefY + PrintStartY.
                int y = PrintStartY + (int)((firstY + 15 * row) * PrintDefY);
                g.DrawString(name, FontE, Brushes.Black, new Rectangle(PrintStartX, y, (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sfCell);
                string[] cells = { cuM, wgt, lcg, vcg, tcg, fsm };
                // These are the left edges of the six value columns in page units, each cell 77
                // wide; the name cell spans the first 230.
                int[] xs = { 384, 538, 692, 769, 846, 923 };
                for (int k = 0; k < cells.Length; k++)
                    g.DrawString(cells[k], FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(xs[k] * PrintDefX), y, (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sfCell);
                // Rules are drawn at the tops of rows 0 and 1, so lines sit above and below the
                // header row.
                if (row == 0 || row == 1)
                    g.DrawLine(Pens.Black, PrintStartX, PrintStartY + (int)((firstY + 15 * row) * PrintDefY), PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * row) * PrintDefY));
            }
        }
    }
}
