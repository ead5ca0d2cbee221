/*
 * Prints a landscape summary table of the containers in Program.gCntr. Rows group them by POL, or
 * by POR when that box is ticked, with one extra total row. Columns group them by destination and
 * POD, in pairs, with one extra total column, each split into 20', 40' and 45'. A print runs
 * getPOLcnt and getPODcnt to build the row and column lists, then getData fills the count array
 * sized from them. PaintDocument then draws one page per group of six columns, using intPage,
 * which pd_PrintPage advances. The radio buttons choose whether "destination" means
 * FinalDestination or FinalPOD, and every step reads them again, so they must not change during a
 * print.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Timers;



namespace StowagePlanner.Forms
{
    public partial class frmPrintTScargoSummary : Form
    {
        public frmPrintTScargoSummary()
        {
            InitializeComponent();
            // Program.ICON_STOWAGE_PLAN_PATH must point to a readable icon file, or the Icon
            // constructor throws and the form cannot be created.
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Distinct port strings, one per table row, kept in order of first appearance in
        /// Program.gCntr; rebuilt on every Print click.
        /// </summary>
        ArrayList alPOL;
        /// <summary>
        /// Distinct Hashtables with "DEST" and "POD" keys, one per table column group, kept in
        /// order of first appearance; its count also sets how many pages print.
        /// </summary>
        ArrayList alPOD;
        /// <summary>
        /// Zero-based index of the page being printed; pd_PrintPage advances it and PaintDocument
        /// uses it to pick which six column groups to draw.
        /// </summary>
        int intPage = 0;

        # region Printer

        private void frmPrintTScargoSummary_Load(object sender, EventArgs e)
        {
            // Setting this raises rbtnDesc_CheckedChanged, so the form opens in destination mode
            // with the POR box unchecked and disabled.
            rbtnDest.Checked = true;

            // Each installed printer name is added to the combo box; when there are none the combo
            // stays empty and its typed text is used at print time.
            PrinterSettings.StringCollection prtname = PrinterSettings.InstalledPrinters;

            string[] prtitems = new string[prtname.Count];

            for (int i = 0; i < prtname.Count; i++)
            {

                prtitems[i] = prtname[i].ToString();

                cmbPrtName.Items.Add(prtitems[i]);

                Console.WriteLine(prtitems[i]);

            }

            // Preselects the printer configured in the shared Program.printDialog; the name is
            // only shown as text and is not matched against the list.
            if (cmbPrtName.Items.Count > 0)
                cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing and the button gaining the check, so
        /// setCheck runs only for the newly checked one, once per switch.
        /// </summary>
        private void rbtnDesc_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDest.Checked)
            {
                setCheck();
            }
        }

        private void rbtnFpod_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnFpod.Checked)
            {
                setCheck();
            }
        }

        /// <summary>
        /// Yellow marks the chosen style's sample diagram on the form.
        /// </summary>
        private void setCheck()
        {
            if (rbtnDest.Checked)
            {
                lblDest.BackColor = Color.Yellow;
                lblFpod.BackColor = Color.White;
                // Unchecking raises cbxChgPort_CheckedChanged, which resets the sample label to
                // "POL"; the box is disabled, so POR grouping is only possible in Final POD mode.
                cbxChgPort.Checked = false;
                cbxChgPort.Enabled = false;
            }

            // Enabling the box keeps it unchecked, because leaving destination mode always cleared
            // it.
            if (rbtnFpod.Checked)
            {
                lblDest.BackColor = Color.White;
                lblFpod.BackColor = Color.Yellow;
                cbxChgPort.Enabled = true;
            }
        }

        /// <summary>
        /// Only the sample label changes here; getPOLcnt and getData read the box directly when
        /// printing.
        /// </summary>
        private void cbxChgPort_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxChgPort.Checked)
            {
                lblLeftPort.Text = "POR";
            }
            else
            {
                lblLeftPort.Text = "POL";
            }
        }

        /// <summary>
        /// Both lists must be rebuilt before printing, because getData sizes its array from them
        /// and looks up indexes in them. If either list is empty, a message is shown and nothing
        /// prints. Otherwise the printer is the selected combo item, or the typed text when nothing
        /// is selected.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            getPOLcnt();
            getPODcnt();

            if (alPOL.Count == 0)
            {
                MessageBox.Show("Please Check POL Count.",Program.gFrmMain.Text);
            }
            else if (alPOD.Count == 0)
            {
                MessageBox.Show("Please Check POD Count.", Program.gFrmMain.Text);
            }
            else
                this.Print(cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);
        }

        private void getPOLcnt()
        {
            alPOL = new ArrayList();

            // All containers are included, even those that getPODcnt and getData skip for a blank
            // POD or destination, so a port can appear as a row of zeros.
            foreach (Classes.Cntr aCntr in Program.gCntr)
            {
                if (cbxChgPort.Checked)
                {
                    if (!alPOL.Contains(aCntr.POR))
                        alPOL.Add(aCntr.POR);
                }
                else
                {
                    if (!alPOL.Contains(aCntr.POL))
                        alPOL.Add(aCntr.POL);
                }
            }
        }

        /// <summary>
        /// Builds the list of distinct (destination, POD) pairs from containers that have a POD and
        /// the chosen destination field, with blanks judged after trimming. For example, containers
        /// A/X, B/X, A/X give two entries: A/X then B/X.
        /// </summary>
        private void getPODcnt()
        {
            alPOD = new ArrayList();
            Hashtable htPOD = new System.Collections.Hashtable();
            bool bNext;
            int i;

            foreach (Classes.Cntr aCntr in Program.gCntr)
            {

                bNext = true;

                // These three skips must match the ones in getData, which relies on finding every
                // counted container's pair in alPOD.
                if (aCntr.POD.Trim() == "")
                    continue;
                if (rbtnDest.Checked && aCntr.FinalDestination.Trim() == "")
                    continue;
                if (rbtnFpod.Checked && aCntr.FinalPOD.Trim() == "")
                    continue;
                // The pair is compared with the untrimmed, case-sensitive values, so " X" and "X"
                // become separate columns.
                if (alPOD.Count > 0)
                {
                    for (i = 0; i < alPOD.Count; i++)
                    {
                        // A fresh table is made on each pass, so the one added after the scan is
                        // never shared with an entry already in the list.
                        htPOD = new Hashtable();

                        if (rbtnDest.Checked && ((Hashtable)alPOD[i])["DEST"].ToString() == aCntr.FinalDestination && ((Hashtable)alPOD[i])["POD"].ToString() == aCntr.POD)
                        {
                            bNext = false;
                            break;
                        }

                        if (rbtnFpod.Checked && ((Hashtable)alPOD[i])["DEST"].ToString() == aCntr.FinalPOD && ((Hashtable)alPOD[i])["POD"].ToString() == aCntr.POD)
                        {
                            bNext = false;
                            break;
                        }
                    }

                    // The pair was not found among the existing entries, so it is appended as a
                    // new column group.
                    if (bNext)
                    {
                        if (rbtnDest.Checked)
                        {
                            htPOD.Add("DEST", aCntr.FinalDestination);
                            htPOD.Add("POD", aCntr.POD);
                            alPOD.Add(htPOD);
                        }

                        if (rbtnFpod.Checked)
                        {
                            htPOD.Add("DEST", aCntr.FinalPOD);
                            htPOD.Add("POD", aCntr.POD);
                            alPOD.Add(htPOD);
                        }

                    }
                }
                else
                {
                    // This branch runs only for the first accepted container, while the list is
                    // still empty, and uses the table created before the loop.
                    if (rbtnDest.Checked)
                    {
                        htPOD.Add("DEST", aCntr.FinalDestination);
                        htPOD.Add("POD", aCntr.POD);
                        alPOD.Add(htPOD);
                    }

                    if (rbtnFpod.Checked)
                    {
                        htPOD.Add("DEST", aCntr.FinalPOD);
                        htPOD.Add("POD", aCntr.POD);
                        alPOD.Add(htPOD);
                    }

                }

            }

        }

        private void Print(string p_sPrintName)
        {
            PrintDocument pd = new PrintDocument();

            // Resets paging so a second print from the same form starts again on page one.
            intPage = 0;
            pd.DocumentName = "";
            pd.PrinterSettings.PrinterName = p_sPrintName;
            pd.BeginPrint += new PrintEventHandler(this.pd_BeginPrint);
            pd.QueryPageSettings += new QueryPageSettingsEventHandler(this.pd_QueryPageSettings);
            // getData must run after getPOLcnt and getPODcnt and before any page is drawn.
            getData();

            // With intPage just reset to 0 and alPOD.Count being non-negative, this test passes
            // and the page handler is attached.
            if (!(intPage > alPOD.Count / 6))
            {
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            }

            pd.EndPrint += new PrintEventHandler(this.pd_EndPrint);
            pd.DefaultPageSettings.Landscape = true;      //가로 출력.
            // The document is passed to PageImagePrinter, which drives the print through the
            // handlers attached above.
            PageImagePrinter.Print(pd);
        }

        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {

        }

        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            this.PaintDocument(g);
            // There are alPOD.Count / 6 + 1 pages. With 7 pairs, page 0 sets HasMorePages true and
            // intPage becomes 1. Page 1 leaves it true until intPage becomes 2, and then 2 > 1
            // clears it, so two pages print.
            if (!(intPage > alPOD.Count / 6))
            {
                e.HasMorePages = true;
            }
            intPage++;

            // With exactly 6 pairs there are still two pages, because the second page holds only
            // the total column, index 6.
            if (intPage > (alPOD.Count / 6))
            {
                e.HasMorePages = false;
            }
        }

        private void pd_EndPrint(object sender, PrintEventArgs e)
        {
            
        }

        # endregion Printer


        #region Paint

        /// <summary>
        /// Page area and layout values are recomputed on every PaintDocument call from the
        /// printer's visible clip bounds.
        /// </summary>
        Rectangle m_bound = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// Drawing width and height, left edge and running top position, in pixels.
        /// </summary>
        float m_pw, m_ph, m_px, m_py;
        float gapX;
        float gapY;

        /// <summary>
        /// The title, header and cell fonts are created once per form instance and reused for every
        /// page.
        /// </summary>
        Font InfoFont = new Font("Tahoma", 15);
        Font HeadFont = new Font("Tahoma", 10);
        Font defFont = new Font("Tahoma", 8);


        /// <summary>
        /// Indexed as [row port, measure, column pair, size]. Measure 0 is full, 1 is empty, 2 is
        /// RF and 3 is weight. Size 0 is 20', 1 is 40' and 2 is 45'. The last row and column
        /// indexes hold totals.
        /// </summary>
        int[, ,,] sum;

        private void getData()
        {
            // Adding one to each port and pair dimension makes room for the total row and total
            // column.
            sum = new int[alPOL.Count + 1, 4, alPOD.Count + 1, 3];

            int intPOL = -1;
            int E_F = -1;
            int intPOD = -1;

            int intSIZE = -1;

            foreach (Classes.Cntr aCntr in Program.gCntr)
            {
                if (aCntr.POD.Trim() == "")
                    continue;
                if (rbtnDest.Checked && aCntr.FinalDestination.Trim() == "")
                    continue;
                if (rbtnFpod.Checked && aCntr.FinalPOD.Trim() == "")
                    continue;

                // The POL/POR choice must be the same one getPOLcnt used, or IndexOf returns -1
                // and the increment below throws.
                if (cbxChgPort.Checked)
                    intPOL = alPOL.IndexOf(aCntr.POR);
                else
                    intPOL = alPOL.IndexOf(aCntr.POL);

                // Only "F" counts as full; any other value, blank included, is counted as empty.
                if (aCntr.FullEmpty == "F")
                    E_F = 0;
                else
                    E_F = 1;

                // intPOD is not reset for each container; the same filters as getPODcnt guarantee
                // a matching pair is found.
                for (int i = 0; i < alPOD.Count; i++)
                {
                    if (((Hashtable)alPOD[i])["POD"].ToString() == aCntr.POD)
                    {
                        if (rbtnDest.Checked && ((Hashtable)alPOD[i])["DEST"].ToString() == aCntr.FinalDestination)
                        {
                            intPOD = i;
                            break;
                        }

                        if (rbtnFpod.Checked && ((Hashtable)alPOD[i])["DEST"].ToString() == aCntr.FinalPOD)
                        {
                            intPOD = i;
                            break;
                        }
                    }
                }

                // Only "20" and "45" are matched exactly; every other size, such as "40", goes
                // into the middle column.
                switch (aCntr.Size)
                {
                    case "20":
                        intSIZE = 0;
                        break;
                    case "45":
                        intSIZE = 2;
                        break;
                    default:
                        intSIZE = 1;
                        break;
                }

                // Each container updates four cells: its own cell, its port's total column, the
                // total row for its pair, and the grand total.
                sum[intPOL, E_F, intPOD, intSIZE] += 1;
                sum[intPOL, E_F, alPOD.Count, intSIZE] += 1;

                sum[alPOL.Count, E_F, intPOD, intSIZE] += 1;
                sum[alPOL.Count, E_F, alPOD.Count, intSIZE] += 1;

                // Reefers are also counted in full or empty above, which the footnote printed
                // under the table explains.
                if (aCntr.Type == "RF")
                {
                    sum[intPOL, 2, intPOD, intSIZE] += 1;
                    sum[intPOL, 2, alPOD.Count, intSIZE] += 1;

                    sum[alPOL.Count, 2, intPOD, intSIZE] += 1;
                    sum[alPOL.Count, 2, alPOD.Count, intSIZE] += 1;
                }


                // Weight is added for every container regardless of full/empty or RF.
                sum[intPOL, 3, intPOD, intSIZE] += Convert.ToInt32(aCntr.Wgt);
                sum[intPOL, 3, alPOD.Count, intSIZE] += Convert.ToInt32(aCntr.Wgt);

                sum[alPOL.Count, 3, intPOD, intSIZE] += Convert.ToInt32(aCntr.Wgt);
                sum[alPOL.Count, 3, alPOD.Count, intSIZE] += Convert.ToInt32(aCntr.Wgt);
            }

        }

        /// <summary>
        /// Draws one landscape page: title, vessel and voyage line, page number, the grid and the
        /// current page's six column groups. Widths are in twentieths of the drawing width, gapX.
        /// Column 0 holds port names, column 1 holds the F/E/RF/GWT labels, and 18 columns hold 6
        /// pairs of 3 sizes each.
        /// </summary>
        private void PaintDocument(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            m_bound = new Rectangle((int)g.VisibleClipBounds.X, (int)g.VisibleClipBounds.Y,
                (int)g.VisibleClipBounds.Width, (int)g.VisibleClipBounds.Height);

            int w = m_bound.Width;
            int h = m_bound.Height;

            // About 1% margin on each side; the height leaves room below the grid.
            m_pw = w - ((int)(w * 0.02));
            m_ph = h - ((int)(h * 0.08) + (int)(w * 0.01));

            m_px = (int)(w * 0.01);
            // Sets the top so the grid, sized from the nominal m_ph, ends near the bottom of the
            // page below the title and header lines.
            m_py = h - (int)(w * 0.01) - m_ph - g.MeasureString("SUMMARY", HeadFont).Height - 20;


            gapX = m_pw / 20;


            // The nominal height is split into 42 row units: 2 header rows plus 4 rows for each
            // port and for the total.
            gapY = m_ph / 42;


            // The grid height now follows the data. With 9 ports, (9+1)*4+2 = 42 and the grid
            // fills the nominal height exactly; more ports draw past it.
            m_ph = gapY * ((alPOL.Count + 1) * 4 + 2);

            PointF aPnt = new PointF();
            Pen PDpen = new Pen(Color.Black);
            PDpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            Pen PEpen = new Pen(Color.Black);
            PEpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            Pen POLpen = new Pen(Color.Black);
            POLpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            POLpen.Width = 8;

            // Centres the title across the full page width.
            g.DrawString("T/S CARGO SUMMARY", InfoFont, Brushes.Black,
                        (m_bound.Width - (int)g.MeasureString("T/S CARGO SUMMARY", InfoFont).Width) / 2, m_py);

            m_py += (int)g.MeasureString("SUMMARY", InfoFont).Height + 5;


            string strVVD = "Vessel : " + Program.gVoyageDescription.VesselCode + ",   Voyage : " + Program.gVoyageDescription.Voyage;

            g.DrawString(strVVD, HeadFont, Brushes.Black, m_px + gapX / 2, m_py);

            // Shows the one-based page and the page count, using the same alPOD.Count / 6 + 1
            // formula as pd_PrintPage.
            string strPage = "(" + Convert.ToString(intPage + 1) + "/" + Convert.ToString(alPOD.Count / 6 + 1) + ")";
            aPnt.X = m_px + m_pw - g.MeasureString(strPage, defFont).Width - (gapY / 2);
            aPnt.Y = m_py;

            g.DrawString(strPage, defFont, Brushes.Black, aPnt);

            m_py += g.MeasureString("VESSEL", HeadFont).Height + 10;


            // Lines

            g.DrawRectangle(PDpen, m_px, m_py, m_pw, gapY * ((alPOL.Count + 1) * 4 + 2));


            // Solid lines separate the name column from the label column (from below the header)
            // and the labels from the data columns.
            g.DrawLine(PDpen, m_px + gapX, m_py + gapY * 2, m_px + gapX, m_py + m_ph);
            g.DrawLine(PDpen, m_px + gapX * 2, m_py, m_px + gapX * 2, m_py + m_ph);

            // Lines at gapX*(i+2) for i = 1 to 17. When i is 3, 6, 9, 12 or 15, a solid
            // full-height line closes a pair group; otherwise a dotted line, starting below the
            // pair name row, separates the 20', 40' and 45' columns.
            for (int i = 1; i < 18; i++)
            {
                switch (i % 3)
                {
                    case 0:
                        g.DrawLine(PDpen, m_px + gapX * (i + 2), m_py, m_px + gapX * (i + 2), m_py + m_ph);
                        break;
                    case 1:
                    case 2:
                        g.DrawLine(PEpen, m_px + gapX * (i + 2), m_py + gapY, m_px + gapX * (i + 2), m_py + m_ph); 
                        break;
                }
            }

            // Splits the header into the pair name row and the size row beneath it.
            g.DrawLine(PDpen, m_px + gapX * 2, m_py + gapY, m_px + m_pw, m_py + gapY); 
            // Diagonal line across the top-left header corner cell.
            g.DrawLine(PDpen, m_px, m_py, m_px + gapX * 2, m_py + gapY * 2);

            // POL

            for (int i = 0; i < alPOL.Count; i++)
            {
                g.DrawLine(PDpen, m_px, m_py + gapY * (4 * i + 2), m_px + m_pw, m_py + gapY * (4 * i + 2));
            }

            // A thick line sets the total block apart from the port rows.
            g.DrawLine(POLpen, m_px, m_py + gapY * (4 * alPOL.Count + 2), m_px + m_pw, m_py + gapY * (4 * alPOL.Count + 2));


            // Each port name, and "TTL" for the total, is centred in column 0 across its four
            // rows; F, E, RF and GWT are right-aligned in column 1 with a 10-pixel gap.
            for (int i = 0; i < alPOL.Count + 1; i++)
            {
                if (i == alPOL.Count)
                {
                    aPnt.X = m_px + (gapX - g.MeasureString("TTL", defFont).Width) / 2;
                    aPnt.Y = m_py + gapY * 2 + gapY * ( 4 * i ) + (gapY * 4 - g.MeasureString("TTL", defFont).Height) / 2;

                    g.DrawString("TTL", defFont, Brushes.Black, aPnt);
                }
                else
                {
                    aPnt.X = m_px + (gapX - g.MeasureString(alPOL[i].ToString(), defFont).Width) / 2;
                    aPnt.Y = m_py + gapY * 2 + gapY * (4 * i) + (gapY * 4 - g.MeasureString(alPOL[i].ToString(), defFont).Height) / 2;

                    g.DrawString(alPOL[i].ToString(), defFont, Brushes.Black, aPnt);
                }

                aPnt.X = m_px + (gapX * 2) - g.MeasureString("F", defFont).Width -10;
                aPnt.Y = m_py + gapY * (4 * i + 2) + (gapY - g.MeasureString("F", defFont).Height) / 2;
                g.DrawString("F", defFont, Brushes.Black, aPnt);

                aPnt.X = m_px + (gapX * 2) - g.MeasureString("E", defFont).Width - 10;
                aPnt.Y = m_py + gapY * (4 * i + 2) + gapY + (gapY - g.MeasureString("E", defFont).Height) / 2;
                g.DrawString("E", defFont, Brushes.Black, aPnt);

                aPnt.X = m_px + (gapX * 2) - g.MeasureString("RF", defFont).Width - 10;
                aPnt.Y = m_py + gapY * (4 * i + 2) + gapY * 2 + (gapY - g.MeasureString("RF", defFont).Height) / 2;
                g.DrawString("RF", defFont, Brushes.Black, aPnt);

                aPnt.X = m_px + (gapX * 2) - g.MeasureString("GWT", defFont).Width - 10;
                aPnt.Y = m_py + gapY * (4 * i + 2) + gapY * 3 + (gapY - g.MeasureString("GWT", defFont).Height) / 2;
                g.DrawString("GWT", defFont, Brushes.Black, aPnt);
            }


            // POD headers

            for (int i = 0; i < alPOD.Count; i++)
            {
                // Only pairs with index 6*intPage to 6*intPage+5 are drawn, at group slot i % 6.
                // The total column has no header.
                if (i / 6 != intPage)
                    continue;

                int j = i % 6;

                aPnt.X = m_px + gapX * 2 + gapX * j * 3 + (gapX * 3 - g.MeasureString(((Hashtable)alPOD[i])["DEST"].ToString() + " / " + ((Hashtable)alPOD[i])["POD"].ToString(), defFont).Width) / 2;
                aPnt.Y = m_py + gapY - g.MeasureString("POD", defFont).Height;
                g.DrawString(((Hashtable)alPOD[i])["DEST"].ToString() + " / " + ((Hashtable)alPOD[i])["POD"].ToString(), defFont, Brushes.Black, aPnt);

                aPnt.X = m_px + gapX * 2 + gapX * j * 3 +  (gapX - g.MeasureString("20'", defFont).Width) / 2;
                aPnt.Y = m_py + gapY * 2 - g.MeasureString("20'", defFont).Height;
                g.DrawString("20'", defFont, Brushes.Black, aPnt );
                
                aPnt.X = m_px + gapX * 2 + (gapX * j * 3 + gapX) + (gapX - g.MeasureString("40'", defFont).Width) / 2;
                aPnt.Y = m_py + gapY * 2 - g.MeasureString("40'", defFont).Height;
                g.DrawString("40'", defFont, Brushes.Black, aPnt);

                aPnt.X = m_px + gapX * 2 + (gapX * j * 3 + gapX * 2) + (gapX - g.MeasureString("45'", defFont).Width) / 2;
                aPnt.Y = m_py + gapY * 2 - g.MeasureString("45'", defFont).Height;
                g.DrawString("45'", defFont, Brushes.Black, aPnt);
            }


            // The l loop runs to alPOD.Count so the total column is drawn on the page it falls on.
            for (int i = 0; i < alPOL.Count + 1; i++)                  // number of POL +  1
            {
                for (int j = 0; j < 4; j++)            // number of (F E RF GWT) - fix :: 4
                {
                    for (int l = 0; l < alPOD.Count + 1; l++)  // number of POD + 1
                    {
                        if (l / 6 != intPage)
                            continue;

                        for (int k = 0; k < 3 ; k++)   
                        {
                            aPnt.Y = m_py + gapY * 2 + gapY * (4 * i + j) + (gapY - g.MeasureString(sum[i, j, l, k].ToString(), defFont).Height) / 2;

                            // The RF row is wrapped in brackets; the width is measured without the
                            // closing bracket, so that bracket extends past the right edge the
                            // other rows line up on.
                            if (j == 2)
                            {
                                // Values are right-aligned 30 pixels inside the right edge of
                                // their cell.
                                aPnt.X = m_px + gapX * 2 + gapX * ((l % 6) * 3 + k) + (gapX - g.MeasureString("(" + sum[i, j, l, k].ToString(), defFont).Width) - 30;
                                g.DrawString("(" + sum[i, j, l, k].ToString() + ")", defFont, Brushes.Black, aPnt);
                            }
                            else
                            {
                                aPnt.X = m_px + gapX * 2 + gapX * ((l % 6) * 3 + k) + (gapX - g.MeasureString(sum[i, j, l, k].ToString(), defFont).Width) - 30;
                                g.DrawString(sum[i, j, l, k].ToString(), defFont, Brushes.Black, aPnt);
                            }
                        }
                    }
                }

            }

            // The footnote sits 10 pixels below the grid, whose bottom is m_py plus the recomputed
            // m_ph.
            string RFguide = "* Please be noticed that the number of containers in the round brackets () has already counted to 'E' or 'F' item.";
            g.DrawString(RFguide, defFont, Brushes.Black, m_px + gapX / 2, m_py + m_ph + 10);
        }


        #endregion Paint

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
