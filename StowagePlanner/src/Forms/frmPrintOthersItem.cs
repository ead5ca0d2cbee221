/*
 * Builds and prints a landscape summary table of the containers in Program.gCntr, grouped by a row
 * key and a column key chosen with radio buttons. On Print, the selection sets prtType and a
 * title, getLeftcnt and getTopCnt collect the distinct row and column keys, getData tallies counts
 * and weights into the four-dimensional sum array, and setPrint wires a PrintDocument whose
 * PrintPage handler calls PaintDocument once per page. These steps share alLeft, alTop, prtType,
 * sum and intPage as fields, so getData must run after both key lists are built, and painting
 * after getData. Columns are paged eight at a time, with intPage choosing which eight, while every
 * row appears on every page.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using StowagePlanner.Classes;
using System.Collections;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace StowagePlanner.Forms
{
    public partial class frmPrintOthersItem : Form
    {
        /// <summary>
        /// Distinct row keys, in order of first appearance in Program.gCntr.
        /// </summary>
        private ArrayList alLeft;
        /// <summary>
        /// Distinct column keys, in order of first appearance; sum adds a total column and a
        /// TEUS/TONS column after them.
        /// </summary>
        private ArrayList alTop;

        /// <summary>
        /// Zero-based page being painted; only pd_PrintPage advances it and nothing resets it, so a
        /// form instance prints one job and the form closes after setPrint.
        /// </summary>
        private int intPage = 0;
        private System.Drawing.Rectangle m_bound = new Rectangle();

        private string strHead;

        /// <summary>
        /// "N" means no report chosen; btnPrint_Click returns without printing while it stays "N".
        /// </summary>
        private string prtType = "N";

        private float m_pw;
        private float m_ph;
        private float m_px;
        private float m_py;

        private float gapX;
        private float gapY;

        /// <summary>
        /// Indexed [row, measure, column, size]: row covers alLeft plus a last total row; measure
        /// 0..3 is full count, full weight, empty count, empty weight; column covers alTop plus a
        /// total column and a TEUS/TONS column; size 0 is "20" and 1 is any other size.
        /// </summary>
        private int[, , , ] sum;

        /// <summary>
        /// Title, vessel/page line and table text fonts, in that order.
        /// </summary>
        private Font InfoFont = new Font("Tahoma", 15);
        private Font HeadFont = new Font("Tahoma", 10);
        private Font defFont = new Font("Tahoma", 8);

        public frmPrintOthersItem()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPrintOthersItem_Load(object sender, EventArgs e)
        {
            // Starts with the operator report selected, so one of the branches in btnPrint_Click
            // sets prtType on the first click.
            rbtnOPR.Checked = true;
            System.Drawing.Printing.PrinterSettings.StringCollection strName =
                                                    PrinterSettings.InstalledPrinters;
            string[] str = new string[strName.Count];

            for (int i = 0; i < strName.Count; i++)
            {
                str[i] = strName[i].ToString();
                cmbPrtName.Items.Add(str[i]);
                System.Console.WriteLine(str[i]);
            }

            if (cmbPrtName.Items.Count > 0)
                cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The buttons share groupBox1, so only one is checked. Codes: O operator columns, F
            // final destination columns, T size columns and P discharge-port columns (all with
            // loading-port rows), R size columns with operator rows.
            if (rbtnOPR.Checked)
            {
                prtType = "O";
                strHead = "OPERATOR CARGO SUMMARY";
            }

            if (rbtnFinalDestination.Checked)
            {
                prtType = "F";
                strHead = "FINAL DESTINATION SUMMARY";
            }

            if (rbtnTpSzOperator.Checked)
            {
                prtType = "T";
                strHead = "CARGO SUMMARY(SIZE)";
            }

            if (rbtnPortList.Checked)
            {
                prtType = "P";
                strHead = "CARGO SUMMARY(POL/POD)";
            }

            if (rbtnTpSzPOL.Checked)
            {
                prtType = "R";
                strHead = "CARGO SUMMARY(SIZE/OPERATOR)";
            }

            if (prtType == "N" || prtType == "")
                return;

            getLeftcnt();
            // alLeft is empty only when Program.gCntr is empty, because every container adds its
            // row key, blank ones included.
            if (alLeft.Count == 0)
            {
                MessageBox.Show("Please Check POL Count.", Program.gFrmMain.Text);
                return;
            }

            // Both key lists must exist before setPrint, since getData sizes sum from their
            // counts.
            getTopCnt();
            // SelectedIndex stays -1 when the Text set in Load does not match any installed
            // printer name, so that case is stopped before the indexer is used.
            if (cmbPrtName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Printer.", Program.gFrmMain.Text);
                return;
            }
            // Prints to the chosen installed printer, then closes the form.
            setPrint(cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString());
            this.Close();
        }

        /// <summary>
        /// Operators are the rows for "R" and loading ports for every other type. Keys are stored
        /// untrimmed, so a blank key can still become a row even though getData skips blank values;
        /// such a row stays all zero.
        /// </summary>
        private void getLeftcnt()
        {
            alLeft = new ArrayList();
            foreach (Cntr cntr in Program.gCntr)
            {
                if (prtType == "R")
                {
                    if (!alLeft.Contains(cntr.Opr))
                        alLeft.Add(cntr.Opr);
                }
                else
                {
                    if (!alLeft.Contains(cntr.POL))
                        alLeft.Add(cntr.POL);
                    
                }
            }
        }

        /// <summary>
        /// Column key by type: O operator, F final destination, T and R size, P discharge port.
        /// Untrimmed values are kept so getData's IndexOf finds the same entries.
        /// </summary>
        private void getTopCnt()
        {
            alTop = new ArrayList();
            foreach (Cntr cntr in Program.gCntr)
            {
                switch (prtType)
                {
                    case "O":
                        if (!alTop.Contains(cntr.Opr))
                            alTop.Add(cntr.Opr);
                        break;
                    case "F":
                        if (!alTop.Contains(cntr.FinalDestination))
                            alTop.Add(cntr.FinalDestination);
                        break;
                    case "T":
                        if (!alTop.Contains(cntr.Size))
                            alTop.Add(cntr.Size);
                        break;
                    case "R":
                        if (!alTop.Contains(cntr.Size))
                            alTop.Add(cntr.Size);
                        break;
                    case "P":
                        if (!alTop.Contains(cntr.POD))
                            alTop.Add(cntr.POD);
                        break;
                }
            }
        }

        /// <summary>
        /// getData runs before the job starts, so sum is filled before the first page is painted.
        /// </summary>
        private void setPrint(string p_sPrintName)
        {
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "";
            pd.PrinterSettings.PrinterName = p_sPrintName;
            pd.BeginPrint += new PrintEventHandler(this.pd_BeginPrint);
            pd.QueryPageSettings += new QueryPageSettingsEventHandler(this.pd_QueryPageSettings);
            getData();
            // intPage is 0 on a fresh form, so this test holds and the page handler is attached on
            // the first print.
            if (intPage <= (alTop.Count + 2) / 8)
            {
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            }
            pd.EndPrint += new PrintEventHandler(this.pd_EndPrint);
            // Set on DefaultPageSettings before printing, so every page is landscape;
            // pd_QueryPageSettings changes nothing.
            pd.DefaultPageSettings.Landscape = true;
            PageImagePrinter.Print(pd);
        }

        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {
            
        }

        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
        }

        /// <summary>
        /// HasMorePages stays true until intPage, after the increment, exceeds (alTop.Count + 2) /
        /// 8, so that quotient plus one pages print. Example: 10 column keys give 12 columns, 12 /
        /// 8 = 1, so pages 0 and 1 print, holding columns 0–7 and 8–11.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            PaintDocument(g);

            if (intPage <= (alTop.Count + 2) / 8)
            {
                e.HasMorePages = true;
            }
            intPage++;

            if (intPage > (alTop.Count + 2) / 8)
            {
                e.HasMorePages = false;
            }
        }

        private void pd_EndPrint(object sender, PrintEventArgs e)
        { 
        }

        private void getData()
        {
            // One extra row for column totals and two extra columns for row totals and TEUS/TONS;
            // a new zeroed array is made on each call.
            sum = new int[alLeft.Count + 1, 4, alTop.Count + 2, 2];
            
            // i and k are set by the branch matching prtType, which is one of the five codes here
            // because btnPrint_Click returns on "N"; j and l are set for each counted container.
            int i = -1;
            int j = -1;
            int k = -1;
            int l = -1;

            foreach (Cntr cntr in Program.gCntr)
            {
                if (prtType == "O")
                {
                    // A container with a blank row or column key is left out of every total,
                    // including the grand total and TEUS/TONS.
                    if (cntr.POL.Trim() == "" )
                        continue;
                    if (cntr.Opr.Trim() == "")
                        continue;

                    // IndexOf on the untrimmed value matches the entry added for this same
                    // container, so i and k stay valid while Program.gCntr is unchanged between
                    // building the key lists and this loop.
                    i = alLeft.IndexOf(cntr.POL);
                    k = alTop.IndexOf(cntr.Opr);
                }
                if (prtType == "F")
                {
                    if (cntr.POL.Trim() == "")
                        continue;
                    if (cntr.FinalDestination.Trim() == "")
                        continue;

                    i = alLeft.IndexOf(cntr.POL);
                    k = alTop.IndexOf(cntr.FinalDestination);
                }
                if (prtType == "T")
                {
                    if (cntr.POL.Trim() == "")
                        continue;
                    if (cntr.Size.Trim() == "")
                        continue;

                    i = alLeft.IndexOf(cntr.POL);
                    k = alTop.IndexOf(cntr.Size);
                }
                if (prtType == "R")
                {
                    if (cntr.Opr.Trim() == "")
                        continue;
                    if (cntr.Size.Trim() == "")
                        continue;

                    i = alLeft.IndexOf(cntr.Opr);
                    k = alTop.IndexOf(cntr.Size);
                }
                if (prtType == "P")
                {
                    if (cntr.POL.Trim() == "")
                        continue;
                    if (cntr.POD.Trim() == "")
                        continue;

                    i = alLeft.IndexOf(cntr.POL);
                    k = alTop.IndexOf(cntr.POD);
                }

                // Any FullEmpty other than "F" counts as empty; j is the count slot and j + 1 its
                // weight slot.
                if (cntr.FullEmpty == "F")
                    j = 0;
                else
                    j = 2;

                // Only the exact string "20" goes to the 20' column; any other string, such as
                // "40" or " 20", goes to the 40' column.
                switch (cntr.Size)
                {
                    case "20":
                        l = 0;
                        break;
                    default:
                        l = 1;
                        break;
                }

                // The count goes to four places: the cell, its row total (column alTop.Count), its
                // column total (row alLeft.Count) and the grand total.
                sum[i, j, k, l]++;
                sum[i, j, alTop.Count, l]++;
                sum[alLeft.Count, j, k, l]++;
                sum[alLeft.Count, j, alTop.Count, l]++;

                // The TEUS/TONS column uses only size slot 0: measure 0 adds TEU (2 for a non-20
                // box, 1 for a 20) and measure 1 adds weight, for full and empty alike. Example: a
                // full 40 on row 2 weighing 25 adds 2 to sum[2,0,alTop.Count+1,0] and 25 to
                // sum[2,1,alTop.Count+1,0], and the same to the total row.
                sum[i, 0, alTop.Count + 1, 0] = sum[i, 0, alTop.Count + 1, 0] + (l == 1 ? 2 : 1);
                sum[i, 1, alTop.Count + 1, 0] = sum[i, 1, alTop.Count + 1, 0] + Convert.ToInt32(cntr.Wgt);
                sum[alLeft.Count, 0, alTop.Count + 1, 0] = sum[alLeft.Count, 0, alTop.Count + 1, 0] +
                                                            (l == 1 ? 2 : 1);
                sum[alLeft.Count, 1, alTop.Count + 1, 0] = sum[alLeft.Count, 1, alTop.Count + 1, 0] +
                                                            Convert.ToInt32(cntr.Wgt);

                // Weight goes to the slot after the count (1 for full, 3 for empty) in the same
                // four places; Convert.ToInt32 makes each weight a whole number before it is
                // added.
                sum[i, j + 1, k, l] = sum[i, j + 1, k, l] + Convert.ToInt32(cntr.Wgt);
                sum[i, j + 1, alTop.Count, l] = sum[i, j + 1, alTop.Count, l] + Convert.ToInt32(cntr.Wgt);
                sum[alLeft.Count, j + 1, k, l] = sum[alLeft.Count, j + 1, k, l] + Convert.ToInt32(cntr.Wgt);
                sum[alLeft.Count, j + 1, alTop.Count, l] = sum[alLeft.Count, j + 1, alTop.Count, l] + Convert.ToInt32(cntr.Wgt);

            }

        }

        /// <summary>
        /// Draws one page: title, vessel and voyage line, page counter, grid, row and column
        /// headings, then the values of the columns whose index / 8 equals intPage.
        /// </summary>
        private void PaintDocument(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            // The page area is the graphics' visible clip bounds, measured in pixels.
            m_bound = new Rectangle((int)g.VisibleClipBounds.X, (int)g.VisibleClipBounds.Y, (int)g.VisibleClipBounds.Width, (int)g.VisibleClipBounds.Height);

            int wx = m_bound.Width;
            int wy = m_bound.Height;
            // Example with a 1100×850 clip: m_pw = 1100 − 22 = 1078, m_ph = 850 − (68 + 11) = 771,
            // m_px = 11.
            m_pw = wx - (int)(wx * 0.02);
            m_ph = wy - ((int)(wy * 0.08) + (int)(wx * 0.01));
            m_px = (int)(wx * 0.01);
            // This works out to about 8% of the height, less the title height and 20; with the
            // example above it is 48 minus the title height.
            m_py = wy - (int)(wx * 0.01) - m_ph - g.MeasureString("SUMMARY", this.InfoFont).Height - 20;

            // Eighteen columns: two for the row-label area and sixteen for eight keys with a 20'
            // and a 40' column each; 1078 / 18 ≈ 59.9.
            gapX = m_pw / 18;
            // Row height is fixed as the area height over 42 rows (771 / 42 ≈ 18.4 in the
            // example).
            gapY = m_ph / 42;

            // m_ph becomes the real table height: two header rows plus four rows per row key and
            // the total row. That fits the computed area only while it is at most 42, that is, up
            // to nine row keys.
            m_ph = gapY * ((alLeft.Count + 1) * 4 + 2);

            PointF pos = new PointF();
            Pen penR = new Pen(Color.Black);
            penR.DashStyle = DashStyle.Solid;
            Pen penD = new Pen(Color.Black);
            penD.DashStyle = DashStyle.Dot;
            Pen penW = new Pen(Color.Black);
            penW.DashStyle = DashStyle.Solid;
            penW.Width = 8f;
            g.DrawString(strHead, this.InfoFont, Brushes.Black, (m_bound.Width - (int)g.MeasureString(strHead, this.InfoFont).Width) / 2, m_py);
            m_py += (int)g.MeasureString(strHead, this.InfoFont).Height + 5;

            string strVoyage = "Vessel : " + Program.gVoyageDescription.VesselCode + ",   Voyage : " + Program.gVoyageDescription.Voyage;
            g.DrawString(strVoyage, this.HeadFont, Brushes.Black, m_px + gapX / 2, m_py);

            // The total is alTop.Count / 8 + 1; with 10 column keys the first page shows "(1/2)".
            string strPageCnt = "(" + Convert.ToString(intPage + 1) + "/" + Convert.ToString(alTop.Count / 8 + 1) + ")";
            pos.X = m_px + m_pw - g.MeasureString(strPageCnt, HeadFont).Width - gapY / 2;
            pos.Y = m_py;
            g.DrawString(strPageCnt, HeadFont, Brushes.Black, pos);

            m_py += g.MeasureString("VESSEL", this.HeadFont).Height + 10;

            g.DrawRectangle(penR, m_px, m_py, m_pw, gapY * ((alLeft.Count + 1) * 4 + 2));
            // Splits the row key from the FULL/M/TONS labels, starting below the two header rows;
            // the next line separates the label area from the data columns.
            g.DrawLine(penR, m_px + 2 * gapX / 3, m_py + gapY * 2, m_px + 2 * gapX / 3, m_py + m_ph);
            g.DrawLine(penR, m_px + gapX * 2, m_py, m_px + gapX * 2, m_py + m_ph);

            // Lines fall at gapX * (i + 2): odd i are dotted from the second header row down and
            // split 20' from 40'; even i are solid and separate key columns. On pages before the
            // last, i runs 1–15; on the last page the count comes from (alTop.Count + 1) % 8.
            for (int i = 1; i < (intPage < (alTop.Count + 2) / 8 ? 16 : (alTop.Count + 1) % 8 * 2 + 1); i++)
            {
                switch (i % 2)
                {
                    case 0:
                        g.DrawLine(penR, m_px + gapX * (i + 2), m_py, m_px + gapX * (i + 2), m_py + m_ph);
                        break;
                    case 1:
                        g.DrawLine(penD, m_px + gapX * (i + 2), m_py + gapY, m_px + gapX * (i + 2), m_py + m_ph);
                        break;
                }
            }

            // Rule under the key-title row across the data columns, so 20' and 40' sit in the
            // second header row.
            g.DrawLine(penR, m_px + gapX * 2, m_py + gapY, m_px + m_pw, m_py + gapY);
            // Diagonal across the top-left corner heading cell.
            g.DrawLine(penR, m_px, m_py, m_px + gapX * 2, m_py + gapY * 2);
            // Line at the top of each row key's four-row block; i = 0 gives the line under the
            // headers.
            for (int i = 0; i < alLeft.Count; i++)
            {
                g.DrawLine(penR, m_px, m_py + gapY * (4 * i + 2), m_px + m_pw, m_py + gapY * (4 * i + 2));
            }
            // Thick 8-pixel line above the TTL block.
            g.DrawLine(penW, m_px, m_py + gapY * (4 * alLeft.Count + 2), m_px + m_pw, m_py + gapY * (4 * alLeft.Count + 2));

            //Operator & Second Header
            for (int i = 0; i < alLeft.Count + 1; i++)
            {
                // Row label centred in the narrow first column and in its four-row block; the last
                // block is TTL because row alLeft.Count holds the column totals.
                if (i == alLeft.Count)
                {
                    pos.X = m_px + (gapX * 2 / 3 - g.MeasureString("TTL", defFont).Width) / 2;
                    pos.Y = m_py + gapY * 2 + gapY * 4 * i + (gapY * 4 - g.MeasureString("TTL", defFont).Height) / 2;
                    g.DrawString("TTL", defFont, Brushes.Black, pos);
                }
                else
                {
                    pos.X = m_px + (gapX * 2 / 3 - g.MeasureString(alLeft[i].ToString(), defFont).Width) / 2;
                    pos.Y = m_py + gapY * 2 + gapY * 4 * i + (gapY * 4 - g.MeasureString(alLeft[i].ToString(), defFont).Height) / 2;
                    g.DrawString(alLeft[i].ToString(), defFont, Brushes.Black, pos);
                }

                // Labels follow the sum measure order: full count, full weight, empty count, empty
                // weight.
                pos.X = m_px + gapX * 2 / 3 + 10;
                pos.Y = m_py + gapY * (4 * i + 2) + (gapY - g.MeasureString("FULL", defFont).Height) / 2;
                g.DrawString("FULL", defFont, Brushes.Black, pos);
                pos.X = m_px + gapX * 2 / 3 + 10;
                pos.Y = m_py + gapY * (4 * i + 2) + gapY + (gapY - g.MeasureString("M/TONS", defFont).Height) / 2;
                g.DrawString("M/TONS", defFont, Brushes.Black, pos);
                pos.X = m_px + gapX * 2 / 3 + 10;
                pos.Y = m_py + gapY * (4 * i + 2) + gapY * 2 + (gapY - g.MeasureString("EMPTY", defFont).Height) / 2;
                g.DrawString("EMPTY", defFont, Brushes.Black, pos);
                pos.X = m_px + gapX * 2 / 3 + 10;
                pos.Y = m_py + gapY * (4 * i + 2) + gapY * 3 + (gapY - g.MeasureString("M/TONS", defFont).Height) / 2;
                g.DrawString("M/TONS", defFont, Brushes.Black, pos);
            }

            //Header
            for (int i = 0; i < alTop.Count + 2; i++)
            {
                // j is the column's slot on this page; on page 1, column 10 draws at slot 2.
                if (i / 8 != intPage)
                    continue;

                int j = i % 8;

                // The TEUS/TONS column gets only its title, with no 20'/40' sub-headings, because
                // getData fills only its slot 0.
                if (i == alTop.Count + 1)
                {
                    pos.X = m_px + gapX * 2 + gapX * j * 2 + (gapX * 2 - g.MeasureString("TEUS/TONS", defFont).Width) / 2;
                    pos.Y = m_py + gapY - g.MeasureString("TEUS/TONS", defFont).Height;
                    g.DrawString("TEUS/TONS", defFont, Brushes.Black, pos);
                    continue;
                }
                else if (i == alTop.Count)
                {
                    pos.X = m_px + gapX * 2 + gapX * j * 2 + (gapX * 2 - g.MeasureString("TTL", defFont).Width) / 2;
                    pos.Y = m_py + gapY - g.MeasureString("TTL", defFont).Height;
                    g.DrawString("TTL", defFont, Brushes.Black, pos);
                }
                else
                {
                    pos.X = m_px + gapX * 2 + gapX * j * 2 + (gapX * 2 - g.MeasureString(alTop[i].ToString(), defFont).Width) / 2;
                    pos.Y = m_py + gapY - g.MeasureString(alTop[i].ToString(), defFont).Height;
                    g.DrawString(alTop[i].ToString(), defFont, Brushes.Black, pos);
                }
                pos.X = m_px + gapX * 2 + gapX * j * 2 + (gapX - g.MeasureString("20'", defFont).Width) / 2;
                pos.Y = m_py + gapY * 2 - g.MeasureString("20'", defFont).Height;
                g.DrawString("20'", defFont, Brushes.Black, pos);
                pos.X = m_px + gapX * 2 + (gapX * j * 2 + gapX) + (gapX - g.MeasureString("40'", defFont).Width) / 2;
                pos.Y = m_py + gapY * 2 - g.MeasureString("40'", defFont).Height;
                g.DrawString("40'", defFont, Brushes.Black, pos);
            }

            //View
            for (int i = 0; i < alLeft.Count + 1; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < alTop.Count + 2; k++)
                    {
                        if (k / 8 != intPage)
                            continue;

                        for (int l = 0; l < 2; l++)
                        {

                            // Right-aligns each number so its right edge sits 30 pixels left of
                            // its cell's right border.
                            pos.X = m_px + gapX * 2 + gapX * (k % 8 * 2 + l) + (gapX - g.MeasureString(sum[i, j, k, l].ToString(), defFont).Width) - 30;
                            pos.Y = m_py + gapY * 2 + gapY * (4 * i + j) + (gapY - g.MeasureString(sum[i, j, k, l].ToString(), defFont).Height) / 2;

                            // In the TEUS/TONS column zeros are skipped, so its unused slots (size
                            // 1, measures 2 and 3) stay blank; every other cell prints 0 where
                            // nothing was counted.
                            if (k == alTop.Count + 1)
                            {
                                if (sum[i, j, k, l] != 0)
                                    g.DrawString(sum[i, j, k, l].ToString(), defFont, Brushes.Black, pos);
                            }
                            else
                            {
                                g.DrawString(sum[i, j, k, l].ToString(), defFont, Brushes.Black, pos);
                            }
                        }
                    }
                }
            }
        }

    }
}
