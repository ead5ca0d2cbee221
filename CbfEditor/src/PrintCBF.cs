/*
 * Prints a container booking forecast with one page per port, built from the booking rows in
 * Program.gGeneral.alGen. PrintFile resets the page counter and calls getSummary, which collects
 * the ports and the PORT+OPR+POD keys and adds each row's quantity and weight into three count
 * arrays indexed by port, key and category. The PrintDocument then raises pd_PrintPage once per
 * page. PaintDocument sets the drawing bounds, and PrintData draws the header for alPort[intPage]
 * and three tables through PrintTable. getSummary must run before the first page, because the page
 * handler reads the lists and arrays it fills.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace CbfEditor
{
    class PrintCBF
    {
        /// <summary>
        /// When true, PrintFile shows a preview dialog instead of calling PageImagePrinter.Print.
        /// </summary>
        private bool preView = false;
        /// <summary>
        /// When true, only Program.gGeneral.POL gets a page; otherwise every port in the rotation
        /// does.
        /// </summary>
        private bool bCurrent = false;
        /// <summary>
        /// Zero-based page number, used to index alPort and as the first index into each sum array
        /// for the page being drawn.
        /// </summary>
        private int intPage = 0;
        private Rectangle m_bound;
        private Font defFont = new Font("Tahoma", 10f);
        private int[,,,,] SumPod; // Port | Opr -> POD | ST -> 20/40/43-HC | CA -> F/E | QTY/WGT
        private int[,,,] SumWgg; // Port | --Pod-- -> (Wgg_5) X/H/M/L/U or (Wgg_3) H/M/L
        private int[,,,] SumTyp; // Port | --Pod-- -> RF/FR/PF/OP/OS/TK/45 -> 20/40
        /// <summary>
        /// alPort lists the ports, one per page, without duplicates. alOprPod holds PORT+OPR+POD
        /// strings for all ports together, so a key's index is shared across pages and PrintTable
        /// filters keys by port prefix.
        /// </summary>
        private ArrayList alPort, alOprPod;

        public void PrintFile(bool _preView,bool _bCurrent)
        {
            preView = _preView;
            bCurrent = _bCurrent;
            // Resetting the counter lets the same instance print again.
            intPage = 0;

            PrintDocument pdoc = new PrintDocument();
            pdoc.DocumentName ="CBF Print";
            if (Program.gPrinterSettings != null)
                pdoc.PrinterSettings = Program.gPrinterSettings;

            pdoc.BeginPrint  += new System.Drawing.Printing.PrintEventHandler(pd_BeginPrint);
            pdoc.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(pd_QueryPageSettings);

            // Add Summary
            this.getSummary();

            // With no ports no page handler is attached, so the document has nothing to draw.
            if (intPage < alPort.Count)
            {
                pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            }
            pdoc.EndPrint += new System.Drawing.Printing.PrintEventHandler(pd_EndPrint);

            pdoc.DefaultPageSettings.Landscape = false;

            if (!preView)PageImagePrinter.Print(pdoc);
            else new System.Windows.Forms.PrintPreviewDialog() { Document = pdoc }.ShowDialog();
        }

        private void getSummary()
        {
            alPort = new ArrayList();
            alOprPod = new ArrayList();
            int i;
            if (bCurrent)
            {
                alPort.Add(Program.gGeneral.POL);
            }
            else
            {
                // Null, blank and repeated rotation entries are skipped, so each port appears
                // once, in first-seen order.
                for (i = 0; i < Program.gCode.PortRotationCode.Length; i++)
                {
                    if (Program.gCode.PortRotationCode[i] == null) continue;
                    if (Program.gCode.PortRotationCode[i].Trim() == "") continue;
                    if (alPort.Contains(Program.gCode.PortRotationCode[i].ToString())) continue;
                    alPort.Add(Program.gCode.PortRotationCode[i]);
                }
            }
            // Without booking rows the method returns before any key is collected or any sum array
            // is created.
            if (Program.gGeneral.alGen == null) return;
            foreach (object item in Program.gGeneral.alGen)
            {
                Hashtable alItem = (Hashtable)item;
                // Rows with both OPR and POD blank get no key and are left out of every sum.
                if (alItem["OPR"].ToString().Trim() == "" && alItem["POD"].ToString().Trim() == "") continue;
                // In current mode only rows of POL get keys, so rows of other ports find no index
                // in the second pass and are not counted.
                if (bCurrent)
                {
                    if (alItem["PORT"].ToString() == Program.gGeneral.POL)
                    {
                        if (alOprPod.Contains(alItem["PORT"].ToString() + alItem["OPR"].ToString() + alItem["POD"].ToString())) continue;
                        alOprPod.Add(alItem["PORT"].ToString() + alItem["OPR"].ToString() + alItem["POD"].ToString());
                    }
                }
                else
                {
                    if (alOprPod.Contains(alItem["PORT"].ToString() + alItem["OPR"].ToString() + alItem["POD"].ToString())) continue;
                    alOprPod.Add(alItem["PORT"].ToString() + alItem["OPR"].ToString() + alItem["POD"].ToString());
                }
            }
            // The size dimension has four slots, but only indices 0 to 2 are ever set. The last
            // two dimensions are F/E and QTY/WGT.
            SumPod = new int[alPort.Count, alOprPod.Count, 4, 2, 2];
            // The grade dimension follows Program.WggMode: five grades for Wgg_5 and three
            // otherwise.
            SumWgg = new int[alPort.Count, alOprPod.Count, 4, Program.WggMode == Program.WgtCls.Wgg_5 ? 5 : 3];
            SumTyp = new int[alPort.Count, alOprPod.Count, 7, 2];

            int iPort = -1;
            int iOpr = -1;
            int iSt = -1;
            int iCAT = -1;
            int iWgg = -1;
            int iTpy = -1;

            foreach (object item in Program.gGeneral.alGen)
            {
                Hashtable alItem = (Hashtable)item;
                // Every index is reset for each row so a value left from the previous row cannot
                // place this row; -1 means the row is not counted in that array.
                iPort = -1;
                iOpr = -1;
                iSt = -1;
                iCAT = -1;
                iWgg = -1;
                iTpy = -1;
                iPort = alPort.IndexOf(alItem["PORT"].ToString());
                iOpr = alOprPod.IndexOf(alItem["PORT"].ToString() + alItem["OPR"].ToString() + alItem["POD"].ToString());

                // Characters 2 and 3 of TPSZ give the size, so a non-blank TPSZ must be at least
                // four characters long. For example, "RF43" gives iSt 2, and any size that is not
                // listed keeps iSt at -1.
                if (alItem["TPSZ"].ToString().Trim() == "")
                    iSt = -1;
                else
                    switch (alItem["TPSZ"].ToString().Substring(2, 2))
                    {
                        case "20":
                            iSt = 0;
                            break;
                        case "40":
                        case "45":
                            iSt = 1;
                            break;
                        case "43":
                        case "HC":
                            iSt = 2;
                            break;
                    }

                if (alItem["FOE"].ToString() == "F")
                    iCAT = 0;
                else
                    if (alItem["FOE"].ToString() == "E")
                        iCAT = 1;
                    else
                        iCAT = -1;

                // A row is added to SumPod only when its port, key, size and F/E are all known.
                if (iPort > -1 && iOpr > -1 && iSt > -1 && iCAT > -1)
                {
                    SumPod[iPort, iOpr, iSt, iCAT, 0] += Convert.ToInt32(alItem["QTY"].ToString());
                    // Weight is kept in hundredths as an int, so WGT "12.34" adds 1234;
                    // Convert.ToInt32 rounds to the nearest whole number.
                    SumPod[iPort, iOpr, iSt, iCAT, 1] += Convert.ToInt32((Convert.ToDouble(alItem["WGT"].ToString()) * 100));
                }

                // The grade uses iSt from the size switch above, so 43 and HC containers land in
                // the third size slot of SumWgg.
                if (Program.WggMode == CbfEditor.Program.WgtCls.Wgg_5)
                {
                    switch (alItem["WGG"].ToString())
                    {
                        case "X":
                            iWgg = 0;
                            break;
                        case "H":
                            iWgg = 1;
                            break;
                        case "M":
                            iWgg = 2;
                            break;
                        case "L":
                            iWgg = 3;
                            break;
                        case "U":
                            iWgg = 4;
                            break;
                    }
                    if (iPort > -1 && iOpr > -1 && iSt > -1 && iWgg > -1)
                        SumWgg[iPort, iOpr, iSt, iWgg] += Convert.ToInt32(alItem["QTY"].ToString());
                }
                if (Program.WggMode == CbfEditor.Program.WgtCls.Wgg_3)
                {
                    switch (alItem["WGG"].ToString())
                    {
                        case "H":
                            iWgg = 0;
                            break;
                        case "M":
                            iWgg = 1;
                            break;
                        case "L":
                            iWgg = 2;
                            break;
                    }
                    if (iPort > -1 && iOpr > -1 && iSt > -1 && iWgg > -1)
                        SumWgg[iPort, iOpr, iSt, iWgg] += Convert.ToInt32(alItem["QTY"].ToString());
                }

                // SumTyp has only two size slots, so the size is mapped again, with 40, 43, HC and
                // 45 all going to slot 1.
                if (alItem["TPSZ"].ToString().Trim() == "")
                {
                    iSt = -1;
                    iTpy = -1;
                }
                else
                {
                    switch (alItem["TPSZ"].ToString().Substring(2, 2))
                    {
                        case "20":
                            iSt = 0;
                            break;
                        case "40":
                        case "43":
                        case "HC":
                        case "45":
                            iSt = 1;
                            break;
                    }
                    // The first two characters pick the type column, so "RF45" counts as RF. Only
                    // a row whose prefix is none of the six listed and whose size is 45 goes to
                    // column 6.
                    switch (alItem["TPSZ"].ToString().Substring(0, 2))
                    {
                        case "RF":
                            iTpy = 0;
                            break;
                        case "FR":
                            iTpy = 1;
                            break;
                        case "PF":
                            iTpy = 2;
                            break;
                        case "OP":
                            iTpy = 3;
                            break;
                        case "OS":
                            iTpy = 4;
                            break;
                        case "TK":
                            iTpy = 5;
                            break;
                        default :
                            if (alItem["TPSZ"].ToString().Substring(2, 2) == "45") iTpy = 6;
                            break;
                    }
                }

                // Rows of an unlisted type keep iTpy at -1 and are not counted here, though they
                // may still be counted in SumPod and SumWgg.
                if (iPort > -1 && iOpr > -1 && iSt > -1 && iTpy > -1)
                    SumTyp[iPort, iOpr, iTpy, iSt] += Convert.ToInt32(alItem["QTY"].ToString());

            }
        }

        private void pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void pd_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
        }

        /// <summary>
        /// Each call draws the page for alPort[intPage] and then advances the counter. With two
        /// ports, the first call leaves intPage at 1 with HasMorePages true, and the second leaves
        /// it at 2 with HasMorePages false.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            this.PaintDocument(g);

            if (intPage<=alPort.Count)
            {
                e.HasMorePages = true;
            }

            intPage++;

            // This check runs after the increment and decides the result: the page just drawn was
            // the last once intPage reaches the port count.
            if (intPage >= alPort.Count)
            {
                e.HasMorePages = false;
            }
        }

        private void pd_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void PaintDocument(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;

            // The area keeps a 50-pixel margin taken out of the width. Rows are drawn from x 0,
            // while m_bound.Width sets the centring and the column widths.
            m_bound = new Rectangle((int)g.VisibleClipBounds.X + 50,
                (int)g.VisibleClipBounds.Y,
                (int)g.VisibleClipBounds.Width - 50,
                (int)g.VisibleClipBounds.Height);

            PrintData(g);
        }

        private void PrintData(Graphics g)
        {
            string strHeader = "CONTAINER BOOKING FORECAST";
            string strLine  = "============================";
            string strLine2 = "-----------------------------------------------------------------------------------------------------------";
            int posX = (int)(m_bound.Width - g.MeasureString(strHeader, defFont).Width) / 2;
            int posY = m_bound.Top+20;
            // vspace is one text height, so each line moves down by two text heights: the line
            // itself plus an equal gap.
            int vspace =(int)g.MeasureString(strHeader, defFont).Height;

            g.DrawString(strHeader, defFont, Brushes.Black, posX, posY);
            posY += (int)g.MeasureString(strHeader, defFont).Height + vspace;

            posX = 0;
            g.DrawString("PORT :" + alPort[intPage].ToString(), defFont, Brushes.Black, posX, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;
            g.DrawString("VSL/VOY : " + Program.gGeneral.VCode, defFont, Brushes.Black, posX, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;
            g.DrawString("ETA : " + Program.gGeneral.ETA, defFont, Brushes.Black, posX, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;
            g.DrawString(strLine2, defFont, Brushes.Black, posX, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;

            string strHeader1 = "ALL CARGO BOOKING FORECAST BY POD";
            g.DrawString(strHeader1, defFont, Brushes.Black, (m_bound.Width-g.MeasureString(strHeader1, defFont).Width)/2, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;
            g.DrawString(strLine2, defFont, Brushes.Black, posX, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;

            // The table: one block per sum array, each with its labels and its TOTAL line.
            PrintTable(g, ref posY, vspace, strLine2, SumPod, new string[] { "20", "40", "43-HC" }, new string[] { "F QTY", "F WGT", "E QTY", "E WGT" });
            // The grade labels follow the grade count the array was created with.
            string[] strWgg = SumWgg.GetLength(3) == 5 ? new string[] { "X", "H", "M", "L", "U" } : new string[] { "H", "M", "L" };
            PrintTable(g, ref posY, vspace, strLine2, SumWgg, new string[] { "20", "40", "43-HC" }, strWgg);
            // SumTyp's third index is the type and its fourth the size, so the types become the
            // groups and 20/40 the columns.
            PrintTable(g, ref posY, vspace, strLine2, SumTyp, new string[] { "RF", "FR", "PF", "OP", "OS", "TK", "45" }, new string[] { "20", "40" });
        }

        /// <summary>
        /// Draws a line of group labels, a line of column labels, one line for each OPR/POD key of the
        /// page's port, a TOTAL line and a rule. Column c is group c / strCol.Length of Sum; in SumPod
        /// it is F/E c % 4 / 2 and QTY/WGT c % 2, and a weight (kept times 100) is printed in tons.
        /// </summary>
        private void PrintTable(Graphics g, ref int posY, int vspace, string strLine2, Array Sum, string[] strGrp, string[] strCol)
        {
            int iCol = strGrp.Length * strCol.Length;
            // Two extra columns hold OPR and POD. For SumPod, 3 groups times 4 columns make 12
            // value columns, each m_bound.Width / 14 wide.
            int colW = m_bound.Width / (iCol + 2);
            int[] total = new int[iCol];
            // k is -2 for the group labels, -1 for the column labels and alOprPod.Count for TOTAL.
            for (int k = -2; k <= alOprPod.Count; k++)
            {
                string[] strCell = new string[iCol + 2];
                if (k == -2) { strCell[0] = "OPR"; strCell[1] = "POD"; }
                if (k == alOprPod.Count) strCell[0] = "TOTAL";
                if (k > -1 && k < alOprPod.Count)
                {
                    // Keys of other ports are skipped entirely: nothing is drawn, posY does not
                    // move and nothing is added to the totals.
                    if (!alOprPod[k].ToString().StartsWith(alPort[intPage].ToString())) continue;
                    // OPR and POD are copied from every row whose key matches; all such rows give
                    // the same text, so the last one found is kept.
                    foreach (Hashtable alItem in Program.gGeneral.alGen)
                        if (alItem["PORT"].ToString() + alItem["OPR"].ToString() + alItem["POD"].ToString() == alOprPod[k].ToString())
                        {
                            strCell[0] = alItem["OPR"].ToString();
                            strCell[1] = alItem["POD"].ToString();
                        }
                }
                for (int c = 0; c < iCol; c++)
                {
                    int v;
                    // A group label is written only above the first column of its group.
                    if (k == -2) strCell[c + 2] = c % strCol.Length == 0 ? strGrp[c / strCol.Length] : "";
                    if (k == -1) strCell[c + 2] = strCol[c % strCol.Length];
                    if (k < 0) continue;
                    // The TOTAL row reads the sums collected on the rows above. For a SumPod data
                    // row, c = 6 reads size 1 (40), c % 4 / 2 = 1 (E) and c % 2 = 0 (QTY).
                    if (k == alOprPod.Count) v = total[c];
                    else if (Sum.Rank == 5) v = (int)Sum.GetValue(intPage, k, c / 4, c % 4 / 2, c % 2);
                    else v = (int)Sum.GetValue(intPage, k, c / strCol.Length, c % strCol.Length);
                    // Only data rows add to the totals, so TOTAL covers just this page's keys.
                    if (k < alOprPod.Count) total[c] += v;
                    // Odd SumPod columns hold weights in hundredths and are printed with two
                    // decimals, so 1234 becomes 12.34.
                    strCell[c + 2] = Sum.Rank == 5 && c % 2 == 1 ? (v / 100.0).ToString("0.00") : v.ToString();
                }
                for (int c = 0; c < iCol + 2; c++)
                    g.DrawString(strCell[c], defFont, Brushes.Black, c * colW, posY);
                posY += (int)g.MeasureString("LINE", defFont).Height + vspace;
            }
            // A rule closes each table, and because posY is passed by ref, the next table starts
            // below it.
            g.DrawString(strLine2, defFont, Brushes.Black, 0, posY);
            posY += (int)g.MeasureString("LINE", defFont).Height + vspace;
        }
    }
}
