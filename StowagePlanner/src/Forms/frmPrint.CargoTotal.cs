/*
 * Draws the closing "Container(Tot.)" row of the printed cargo table, using the shared print state
 * of frmPrint: page origin PrintStartX/PrintStartY, scale factors PrintDefX/PrintDefY, and the row
 * counters e and f. The row has one 230-unit label column and ten 77-unit value columns, with a
 * rule above and below it. Only the total weight and the LCG, VCG and TCG columns hold numbers;
 * the other columns show a dash. The method advances f and endCargo, so it changes the layout
 * state for later drawing.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;

#endregion

namespace StowagePlanner.Forms
{
    public partial class frmPrint : System.Windows.Forms.Form
    {
        /// <summary>
        /// Uses the shared font FontE and the shared format sf for every cell; the pea argument is
        /// not read here.
        /// </summary>
        private void CargoTotal(Graphics g, System.Drawing.Printing.PrintPageEventArgs pea)
        {
            // TotalCargo runs on every call, before the check, even when the totals row is not
            // drawn.
            TotalCargo();

            // The row is drawn only when endCargo equals twice the bay count; with 10 bays that
            // means endCargo must be 20.
            if (endCargo == Program.gGeneral.NoBays * 2)
            {
                // The row's top edge is firstY + 15 * (e + f), scaled by PrintDefY; for example,
                // firstY 100, e 10 and f 2 give 280 units.
                g.DrawLine(new Pen(Brushes.Black), PrintStartX,
                PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY), PrintStartX + 1000 * PrintDefX,
                PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY));


                // The label column spans the first 230 units of the 1000-unit row width.
                tmp = "Container(Tot.)";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX,
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);

                // Ten 77-unit columns follow, starting at 230; 230 + 10 * 77 = 1000, so the last
                // column ends exactly where the rules end.
                tmp = "-";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = "-";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = "-";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = "-";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                // Math.Round rounds half to even, so 2.25 prints as 2.2 and 1234.56 prints as
                // 1234.6.
                tmp = System.Math.Round(Program.gCalc.TotalCargo, 1).ToString("0.0");
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = "-";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                // The centre-of-gravity values are printed with two decimals and are not rounded
                // first; ToString rounds them for display.
                tmp = totalLCG.ToString("0.00");
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = totalVCG.ToString("0.00");
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = totalTCG.ToString("0.00");
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                tmp = "-";
                g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX),
                    PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY),
                    (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                // Moving f down one 15-unit row places the second rule under the text, and it
                // shifts any later rows.
                f++;
                g.DrawLine(new Pen(Brushes.Black), PrintStartX,
                PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY), PrintStartX + 1000 * PrintDefX,
                PrintStartY + (int)((firstY + 15 * (e + f)) * PrintDefY));

                // After the increment, endCargo no longer equals twice the bay count, so a
                // repeated call skips the totals row.
                endCargo++;
            }
        }
    }
}
