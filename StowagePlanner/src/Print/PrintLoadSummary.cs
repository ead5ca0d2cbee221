/*
 * Builds and prints a landscape loading summary that counts containers by discharge port, load
 * port, size, full or empty status and operator, and can also sum their weights. Print stores the
 * options and calls getSummary, which fills the six-dimensional SumCnt table from Program.gCntr,
 * then passes a PrintDocument to PageImagePrinter. On each PrintPage event, PrintHeader draws the
 * title and grid and sets the geometry fields, then PrintData fills the cells from SumCnt. intPage
 * picks which block of four discharge-port columns a page shows, and the appended TOTAL column is
 * counted like any port.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;

using StowagePlanner.Classes;

namespace StowagePlanner.Print
{
    /// <summary>
    /// Keeps the summary table, the port and operator lists and the grid geometry in fields that
    /// getSummary, the print event handlers and the drawing methods share.
    /// </summary>
    class PrintLoadSummary
    {
        /// <summary>
        /// Option table; getSummary unboxes its ORDER and WISE entries directly to bool, so both
        /// must be present as booleans.
        /// </summary>
        Hashtable pTable = new Hashtable();

        /// <summary>
        /// _PrintType selects the operator breakdown in getSummary ("F", "O" or "A"). pTable and
        /// PrintType are assigned before getSummary runs because it reads both. getSummary must
        /// also run before SumCnt is used in the page check below.
        /// </summary>
        public void Print(string _PrintType, Hashtable _table, int iCopy, string p_sPrintName)
        {
            pTable = _table;
            PrintType = _PrintType;

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.DocumentName = "";
            pd.PrinterSettings.PrinterName = p_sPrintName;
            pd.BeginPrint += new PrintEventHandler(this.pd_BeginPrint);
            pd.QueryPageSettings += new QueryPageSettingsEventHandler(this.pd_QueryPageSettings);
            getSummary();
            // SumCnt.GetLength(0) / 4 is the last zero-based page index, with four discharge-port
            // columns per page including TOTAL. The page handler is attached only while intPage is
            // within that range.
            if (intPage > SumCnt.GetLength(0) / 4)
            {
                // nothing
            }
            else
            {
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            }
            pd.EndPrint += new PrintEventHandler(this.pd_EndPrint);
            
            pd.DefaultPageSettings.Landscape = true;
            // Copies is a short, so iCopy is narrowed by this cast.
            pd.DefaultPageSettings.PrinterSettings.Copies = (short)iCopy;
            PageImagePrinter.Print(pd);
        }

        void pd_BeginPrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// e.PageSettings is left untouched, so each page keeps the landscape default set in Print.
        /// </summary>
        void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            //nothing
        }

        /// <summary>
        /// Zero-based index of the page being drawn. It also selects the discharge ports intPage*4
        /// to intPage*4+3 for that page.
        /// </summary>
        int intPage = 0;
        /// <summary>
        /// Rebuilt for every page in PaintDocument from the Graphics clip bounds.
        /// </summary>
        private Rectangle m_bound = new Rectangle();
        private Font SumFont = new Font("Tahoma", 7);
        private Font PrintNameFont = new Font("Tahoma", 20);
        private Font ShipInfoFont = new Font("Tahoma", 10);

        /// <summary>
        /// Distinct discharge ports, load ports and operators. They index the first, fourth and
        /// fifth dimensions of SumCnt through IndexOf.
        /// </summary>
        private ArrayList aPOD = new ArrayList();
        private ArrayList aPOL = new ArrayList();
        private ArrayList aOPR = new ArrayList();

        /// <summary>
        /// Grid width, height and top-left corner. PrintHeader sets them, and PrintData and the
        /// page number in pd_PrintPage read them afterwards.
        /// </summary>
        private int m_pw;
        private int m_ph;
        private int m_px;
        private int m_py;
        /// <summary>
        /// gw is one of the 35 equal grid columns and gh is one text row of ShipInfoFont.
        /// </summary>
        private int gw;
        private int gh;

        /// <summary>
        /// Collects the port and operator lists, then makes one pass over the containers that adds
        /// each one to six cells of SumCnt.
        /// </summary>
        private void getSummary()
        {
            // Values are kept in order of first occurrence. ArrayList.Contains compares with
            // Equals, so equal strings are treated as one port or operator.
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
                Cntr c = Program.gCntr[i];
                if (!aPOD.Contains(c.POD)) aPOD.Add(c.POD);
                if (!aPOL.Contains(c.POL)) aPOL.Add(c.POL);
                if (!aOPR.Contains(c.Opr)) aOPR.Add(c.Opr);
            }

            // With ORDER set, discharge ports follow the port rotation sequence. Ports that occur
            // on containers but are not in the rotation follow after the rotation ports.
            if ((bool)pTable["ORDER"])
            {
                if (Program.gCode.PortRotationCode.Length > 0)
                {
                    ArrayList atmp = new ArrayList();
                    for (int i = 0; i < Program.gCode.PortRotationCode.Length; i++)
				    {
					    if(aPOD.Contains(Program.gCode.PortRotationCode[i]))
                        {
                            // Rotation codes are stored as they are, so the IndexOf lookup below
                            // finds the container POD values that matched them here.
                            atmp.Add(Program.gCode.PortRotationCode[i]);
                        }
				    }
                    foreach (object pod in aPOD) if (!atmp.Contains(pod)) atmp.Add(pod);
                    aPOD = new ArrayList();
                    aPOD = atmp;
                }
            }

            // Appended after any reordering so it stays last. aPOD.Count - 1 then addresses the
            // grand-total column.
            aPOD.Add("TOTAL");

            // "F" keeps one row per operator found on the containers. "O" keeps two rows: the
            // profile's operator and everyone else as OTR. "A" collapses everything into one SUM
            // row.
            switch (PrintType)
            {
                case "F":
                    break;
                case "O":
                    aOPR = new ArrayList();
                    aOPR.Add(Program.gProfile.Opr);
                    aOPR.Add("OTR");
                    break;
                case "A":   
                    aOPR = new ArrayList();
                    aOPR.Add("SUM");
                    break;

            }

            int iWgtArray = 1;
            // The last dimension holds units only, unless WISE is false; in that case a second
            // layer holds summed weight.
            if (!(bool)pTable["WISE"]) iWgtArray = 2;
            // Example: 3 discharge ports plus TOTAL, 2 load ports, "F" with 3 operators and WISE
            // false gives [4,4,2,4,3,2]. Load-port index 2 is the per-operator total over load
            // ports. Index 3 is the total over all operators, stored only at operator 0.
            SumCnt = new float[aPOD.Count , 4, 2, aPOL.Count + 2, aOPR.Count, iWgtArray];

            int iPOD=-1, iSize=-1, iFullEmpty=-1, iPOL=-1, iOPR=-1;
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
                Cntr c = Program.gCntr[i];
                iPOD = aPOD.IndexOf(c.POD);
                // Size classes 0 to 3 match the printed column labels 20, 40, HC and 45. 25 is
                // counted as 20, 43 as HC and 48 as 45.
                switch (c.sysSize)
                {
                    case "20":
                    case "25":
                        iSize = 0;
                        break;
                    case "40":
                        iSize = 1;
                        break;
                    case "43":
                        iSize = 2;
                        break;
                    case "45":
                    case "48":
                        iSize = 3;
                        break;
                }

                // Any FullEmpty value other than "F" is counted as empty.
                if (c.FullEmpty == "F") iFullEmpty = 0;
                else iFullEmpty = 1;

                iPOL = aPOL.IndexOf(c.POL);

                switch(PrintType)
                {
                    case "F":
                        iOPR = aOPR.IndexOf(c.Opr);
                        break;
                    case "O":
                        // Any operator other than the profile's own goes to the OTR row.
                        if (c.Opr == Program.gProfile.Opr) iOPR = 0;
                        else iOPR = 1;
                        break;
                    case "A":
                        iOPR = 0;
                        break;
                }

                // Example: with aPOL.Count 2, a container for port index 1 and load-port index 0
                // adds to load-port rows 0, 2 and 3 in both its own port column and the TOTAL
                // column.
                SumCnt[iPOD, iSize, iFullEmpty, iPOL, iOPR, 0]++;   // POL
                SumCnt[iPOD, iSize, iFullEmpty, aPOL.Count, iOPR, 0]++; // POL / TOTAL
                // This row always uses operator index 0, whatever the container's operator, so it
                // totals across all operators.
                SumCnt[iPOD, iSize, iFullEmpty, aPOL.Count + 1, 0, 0]++;    // TOTAL
                SumCnt[aPOD.Count-1, iSize, iFullEmpty, iPOL, iOPR,0]++; // POL / Total Grand
                SumCnt[aPOD.Count - 1, iSize, iFullEmpty, aPOL.Count, iOPR, 0]++;    // POL / Total Grand
                SumCnt[aPOD.Count - 1, iSize, iFullEmpty, aPOL.Count + 1, 0, 0]++;    // TOTAL Grand

                if (iWgtArray == 2)
                {
                    // Same six cells as above, in the weight layer, adding Wgt instead of one.
                    SumCnt[iPOD, iSize, iFullEmpty, iPOL, iOPR, 1] += c.Wgt;   // POL
                    SumCnt[iPOD, iSize, iFullEmpty, aPOL.Count, iOPR, 1] += c.Wgt; // POL / TOTAL
                    SumCnt[iPOD, iSize, iFullEmpty, aPOL.Count+1, 0, 1] += c.Wgt;    // TOTAL
                    SumCnt[aPOD.Count - 1, iSize, iFullEmpty, iPOL, iOPR, 1] += c.Wgt; // POL / Total Grand
                    SumCnt[aPOD.Count - 1, iSize, iFullEmpty, aPOL.Count, iOPR, 1] += c.Wgt;    // POL / Total Grand
                    SumCnt[aPOD.Count - 1, iSize, iFullEmpty, aPOL.Count + 1, 0, 1] += c.Wgt;    // TOTAL Grand
                }
            }
        }

        /// <summary>
        /// Counts and weights indexed by [discharge port, size class, full/empty, load-port row,
        /// operator row, unit or weight layer]. getSummary builds it.
        /// </summary>
        float[,,,,,] SumCnt;

        /// <summary>
        /// One of "F", "O" or "A", set by Print and read in getSummary.
        /// </summary>
        private string PrintType;

        /// <summary>
        /// Example with aPOD.Count 5, which gives 5 / 4 = 1 and two pages. First call: intPage goes
        /// from 0 to 1, the page reads "To be continue (1/2)", and HasMorePages stays true. Second
        /// call: intPage becomes 2, the page reads "2 / 2", and HasMorePages is cleared.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            PaintDocument(g);

            if (intPage > SumCnt.GetLength(0) / 4)
            { // nothing
            }
            else
            {
                e.HasMorePages = true;
            }
            intPage++;

            #region Print Page Number
            PointF p = new PointF();
            string ps;
            // The last page shows a plain "n / total" label. Earlier pages say the report
            // continues.
            if (intPage == SumCnt.GetLength(0) / 4 + 1)
                ps = intPage.ToString() + " / " + Convert.ToString(SumCnt.GetLength(0) / 4 + 1);
            else
                ps = "To be continue (" + intPage.ToString() + "/" + Convert.ToString(SumCnt.GetLength(0) / 4 + 1) + ")";
            // Centred under the grid. This relies on m_px, m_pw, m_py and m_ph, which
            // PaintDocument has just set for this page.
            p.X = m_px + m_pw / 2 - g.MeasureString(ps, SumFont).Width / 2;
            p.Y = m_py + m_ph + 10;
            g.DrawString(ps, SumFont, Brushes.Black, p);
            #endregion

            if (intPage > SumCnt.GetLength(0) / 4)
            {
                e.HasMorePages = false;
            }
        }

        void pd_EndPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// PrintHeader must run before PrintData because it computes the grid geometry that
        /// PrintData uses to place every value.
        /// </summary>
        private void PaintDocument(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            // The bound is shifted 50 pixels left of the visible clip area and made 50 pixels
            // narrower.
            m_bound = new Rectangle((int)g.VisibleClipBounds.X - 50,(int)g.VisibleClipBounds.Y, (int)g.VisibleClipBounds.Width - 50,(int)g.VisibleClipBounds.Height);
            PrintHeader(g);
            PrintData(g);
        }

        /// <summary>
        /// Draws the title and voyage line, sizes the grid from m_bound, then draws the grid lines
        /// and every row and column label.
        /// </summary>
        private void PrintHeader(Graphics g)
        {
            string Title = "LOADING SUMMARY SHEET";
            // The title is centred within m_bound's width and placed 20 pixels below its top.
            int iLeft = (m_bound.Width - (int)g.MeasureString(Title, PrintNameFont).Width) / 2;
            int iTop = m_bound.Top + 20;
            g.DrawString(Title, PrintNameFont, Brushes.Black, iLeft, iTop);
            iTop += (int)g.MeasureString(Title,PrintNameFont).Height+5;
            g.DrawString(Program.gVoyageDescription.VesselName, ShipInfoFont, Brushes.Black, 0, iTop);
            // The voyage text starts one third of the way across the width left over after the
            // text itself. The POL text starts two thirds across, and the date is right-aligned.
            iLeft = (m_bound.Width - (int)g.MeasureString("VOY NO : "+Program.gVoyageDescription.Voyage, ShipInfoFont).Width)/3;
            g.DrawString("VOY NO : " + Program.gVoyageDescription.Voyage, ShipInfoFont, Brushes.Black, iLeft, iTop);
            iLeft = (m_bound.Width - (int)g.MeasureString("POL : " + Program.gVoyageDescription.DeparturePort, ShipInfoFont).Width) * 2 / 3;
            g.DrawString("POL : " + Program.gVoyageDescription.DeparturePort, ShipInfoFont, Brushes.Black, iLeft, iTop);
            iLeft = m_bound.Width - (int)g.MeasureString("DATE : " + DateTime.Now.ToShortDateString(), ShipInfoFont).Width;
            g.DrawString("DATE : " + DateTime.Now.ToShortDateString(), ShipInfoFont, Brushes.Black, iLeft, iTop);
            iTop += (int)g.MeasureString("POL", ShipInfoFont).Height + 5;

            int iW = m_bound.Width;
            int iH = m_bound.Height;

            // Example with a 1000 by 700 bound: m_pw 980, m_ph 700-(56+10)=634, m_px 10, m_py
            // 700-10-634=56. The grid therefore starts about 8% of the height down and ends 1% of
            // the width above the bottom.
            m_pw = iW - (int)(iW * 0.02);
            m_ph = iH - ((int)(iH * 0.08) + (int)(iW * 0.01));
            m_px = (int)(iW * 0.01);
            m_py = iH - (int)(iW * 0.01) - m_ph;

            // 35 columns: load port, operator, Unit/Wgt label, then four discharge ports with
            // eight columns each (four sizes times F and E).
            gw = m_pw / 35;
            gh = (int)g.MeasureString("ABC", ShipInfoFont).Height ;

            #region Header
            g.DrawRectangle(Pens.Black, m_px, m_py, m_pw, m_ph);
            SizeF pz;
            PointF p = new PointF();
            string ps = "";
            Pen newPen = new Pen(Color.Black);
            newPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // The top three rows hold port names, sizes and F/E status. The solid line under them
            // starts the data rows.
            g.DrawLine(newPen, m_px + gw, m_py + gh, m_px + m_pw, m_py + gh);
            g.DrawLine(newPen, m_px + gw, m_py + gh * 2, m_px + m_pw, m_py + gh * 2);
            g.DrawLine(Pens.Black, m_px, m_py + gh * 3, m_px + m_pw, m_py + gh * 3);

            // These dotted lines stop above the bottom two rows, which are kept for the grand
            // totals.
            g.DrawLine(newPen, m_px + gw, m_py, m_px + gw, m_py + m_ph - gh*2);
            g.DrawLine(newPen, m_px + gw * 2, m_py + gh * 3, m_px + gw * 2, m_py + m_ph - gh*2);
            
            // The grand-total label spans the first two columns of the bottom two rows.
            ps = "Grand";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + (gw * 2 - pz.Width) / 2;
            p.Y = m_py + m_ph - gh * 2 + (gh - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);
            ps = "Total";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + (gw * 2 - pz.Width) / 2;
            p.Y = m_py + m_ph - gh+ (gh - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);
            ps = "Unit";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + gw * 2 + (gw - pz.Width) / 2;
            p.Y = m_py + m_ph - gh * 2 + (gh - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);
            // The Wgt label appears only when SumCnt has a weight layer.
            if (SumCnt.GetLength(5) == 2)
            {
                ps = "Wgt";
                pz = g.MeasureString(ps, SumFont);
                p.X = m_px + gw * 2 + (gw - pz.Width) / 2;
                p.Y = m_py + m_ph - gh + (gh - pz.Height) / 2;
                g.DrawString(ps, SumFont, Brushes.Black, p);
            }

            g.DrawLine(newPen, m_px, m_py + m_ph - gh*2, m_px + m_pw, m_py + m_ph - gh*2);
            ps = "POL";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + (gw - pz.Width) / 2;
            p.Y = m_py + (gh*3 - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);

            ps = "POD";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + gw + (gw * 2 - pz.Width) / 2;
            p.Y = m_py + (gh - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);
            ps = "Size";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + gw + (gw * 2 - pz.Width) / 2;
            p.Y = m_py + gh + (gh - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);
            ps = "Status";
            pz = g.MeasureString(ps, SumFont);
            p.X = m_px + gw + (gw * 2 - pz.Width) / 2;
            p.Y = m_py + gh * 2+ (gh - pz.Height) / 2;
            g.DrawString(ps, SumFont, Brushes.Black, p);


            // Each block starts with a solid line at column 8*i+3. On the last page, block
            // positions with no port left keep their lines but get no name.
            for (int i = 0; i < 4; i++)
            {
                g.DrawLine(Pens.Black, m_px + gw * (8 * i + 3), m_py, m_px + gw * (8 * i + 3), m_py + m_ph);
                if (intPage * 4 + i < aPOD.Count)
                {
                    ps = aPOD[intPage * 4 + i].ToString();
                    pz = g.MeasureString(ps, SumFont);
                    p.X = m_px + gw * (8 * i + 3) + (gw * 8 - pz.Width) / 2;
                    p.Y = m_py  +(gh - pz.Height) / 2;
                    g.DrawString(ps, SumFont, Brushes.Black, p);
                }
                for (int j = 0; j < 4; j++)
                {
                    ps = "";
                    // These labels follow the size classes from getSummary, so class 2 (size 43)
                    // prints as HC.
                    switch (j)
                    {
                        case 0:
                            ps = "20";
                            break;
                        case 1:
                            ps = "40";
                            break;
                        case 2:
                            ps = "HC";
                            break;
                        case 3:
                            ps = "45";
                            break;
                    }
                    pz = g.MeasureString(ps, SumFont);
                    // Example: block i=1, size j=2 begins at column 2*2+8+3=15, and its F and E
                    // cells are columns 15 and 16.
                    p.X = m_px + gw * (2 * j + 8 * i + 3) + (gw * 2 - pz.Width) / 2;
                    p.Y = m_py +gh+ (gh - pz.Height) / 2;
                    g.DrawString(ps, SumFont, Brushes.Black, p);

                    for (int k = 0; k < 2; k++)
                    {
                        pz = g.MeasureString(k==0?"F":"E", SumFont);
                        p.X = m_px + gw * (k + 2 * j + 8 * i + 3) + (gw - pz.Width) / 2;
                        p.Y = m_py +gh*2+ (gh - pz.Height) / 2;
                        g.DrawString(k==0?"F":"E", SumFont, Brushes.Black, p);
                    }


                    // Size columns are split by dotted lines; the block edge uses the solid line
                    // drawn above.
                    if (j != 0)
                    {
                        g.DrawLine(newPen, m_px + gw * (2 * j + 8 * i + 3), m_py +gh, 
                            m_px + gw * (2 * j + 8 * i + 3), m_py + m_ph);
                    }
                }
            }
            // One block per load port plus a final Total block, which maps to SumCnt row
            // aPOL.Count. Each block has one row of height gh per operator.
            for(int i=0;i<=aPOL.Count;i++)
            {
                if (i == aPOL.Count) ps = "Total";
                else ps = aPOL[i].ToString();
                pz = g.MeasureString(ps, SumFont);
                p.X = m_px + (gw - pz.Width) / 2;
                p.Y = m_py + gh*3 + gh*i*aOPR.Count + (gh*aOPR.Count - pz.Height) / 2;
                g.DrawString(ps, SumFont, Brushes.Black, p);
                for (int j = 0; j < aOPR.Count; j++)
                {
                    ps = aOPR[j].ToString();
                    pz = g.MeasureString(ps, SumFont);
                    p.X = m_px + gw + (gw-pz.Width)/2;
                    p.Y = m_py + gh * 3 + gh * i * aOPR.Count + gh*j + (gh  - pz.Height) / 2;
                    g.DrawString(ps, SumFont, Brushes.Black, p);


                    for (int k = 1; k <= SumCnt.GetLength(5); k++)
                    {
                        if (k == 1) ps = "Unit";
                        else ps = "Wgt";
                        pz = g.MeasureString(ps, SumFont);
                        p.X = m_px + gw * 2 + (gw - pz.Width) / 2;
                        // When weights are present, Unit and Wgt share one gh row, with Unit
                        // nudged up and Wgt pushed down. PrintData uses the same offsets so values
                        // line up.
                        if (SumCnt.GetLength(5) == 2)
                        {
                            if (k > 1)
                            {
                                p.Y = m_py + gh * 3 + gh * i * aOPR.Count + gh * j + pz.Height/2 + 8;
                            }
                            else
                            {
                                p.Y = m_py + gh * 3 + gh * i * aOPR.Count + gh * j -2;
                            }
                        }
                        else
                        {
                            p.Y = m_py + gh * 3 + gh * i * aOPR.Count + gh * j + (gh - pz.Height) / 2;
                        }
                        g.DrawString(ps, SumFont, Brushes.Black, p);
                    }
                }
                // Dotted separators go between load-port blocks but not below the Total block.
                if(i<aPOL.Count)
                    g.DrawLine(newPen, m_px, m_py + gh * 3 + gh * (i + 1) * aOPR.Count, m_px + m_pw, m_py + gh * 3 + gh * (i + 1) * aOPR.Count);
            }

            #endregion
        }

        /// <summary>
        /// Writes the non-zero values of SumCnt for the current page's discharge ports into the
        /// cells laid out by PrintHeader.
        /// </summary>
        private void PrintData(Graphics g)
        {

            // p is reused for each value's measured size, so later Y offsets use the height of the
            // most recently measured string.
            SizeF p = g.MeasureString("999", SumFont);
            // POD SIZE F
            PointF l = new PointF();
            // The loop variable iterates load-port rows, not discharge ports. Index aPOL.Count is
            // the per-operator Total row, and the cross-operator row aPOL.Count+1 is drawn in the
            // bottom loop.
            for (int pod = 0; pod < aPOL.Count+1; pod++)
            {
                for (int opr = 0; opr < aOPR.Count; opr++)
                {
                    for (int k = 1; k <= SumCnt.GetLength(5); k++)
                    {
                        if (SumCnt.GetLength(5) == 2)
                        {
                            if (k > 1)
                            {
                                l.Y = m_py + gh * 3 + gh * pod * aOPR.Count + gh * opr + p.Height / 2 + 8;
                            }
                            else
                            {
                                l.Y = m_py + gh * 3 + gh * pod * aOPR.Count + gh * opr - 2;
                            }
                        }
                        else
                        {
                            l.Y = m_py + gh * 3 + gh * pod * aOPR.Count + gh * opr + (gh - p.Height) / 2;
                        }

                        for (int i = 0; i < aPOD.Count; i++)
                        {
                            // Only discharge ports in this page's block of four are drawn; i % 4
                            // then picks the block position.
                            if (i / 4 == intPage)
                            {
                                for (int j = 0; j < SumCnt.GetLength(1); j++)
                                {
                                    for (int k1 = 0; k1 < 2; k1++)
                                    {
                                        float fSum = SumCnt[i, j, k1, pod, opr, k-1];
                                        p = g.MeasureString(fSum.ToString(), SumFont);
                                        // Zero cells are left blank instead of printing 0.
                                        if (fSum == 0) { }
                                        else
                                        {
                                            // Right-aligns the value in its cell: X is the cell's
                                            // left edge plus gw minus the text width.
                                            l.X = m_px + gw * 3 + gw * (k1 + 2 * j + 8 * (i % 4)) + (gw - p.Width);
                                            
                                            // Units print in default format. Weights use "#.#", at
                                            // most one decimal place.
                                            if (k-1 == 0)
                                                g.DrawString(fSum.ToString(), SumFont, Brushes.Black, l);
                                            else
                                                g.DrawString(fSum.ToString("#.#"), SumFont, Brushes.Black, l);
                                        }
                                    }
                                }
                            }
                        }
                        l.X = m_px + gw * 3;
                        
                    }
                }
                
                // Grand totals come from SumCnt row aPOL.Count+1 at operator 0 and go into the two
                // bottom rows reserved by PrintHeader.
                for (int k = 1; k <= SumCnt.GetLength(5); k++)
                {
                    if (SumCnt.GetLength(5) == 2)
                    {
                        if (k > 1)
                        {
                            l.Y = m_py + m_ph - gh + (gh - p.Height) / 2;
                        }
                        else
                        {
                            l.Y = m_py + m_ph - gh * 2 + (gh - p.Height) / 2;
                        }
                    }
                    else
                    {
                        // With units only, the value is centred across both reserved bottom rows.
                        l.Y = m_py + m_ph - gh*1.5f + (gh - p.Height) / 2;
                    }
                    for (int i = 0; i < aPOD.Count ; i++)
                    {
                        if (i / 4 == intPage)
                        {
                            for (int j = 0; j < SumCnt.GetLength(1); j++)
                            {
                                for (int k1 = 0; k1 < 2; k1++)
                                {
                                    float fSum = SumCnt[i, j, k1, aPOL.Count+1, 0, k-1];
                                    p = g.MeasureString(fSum.ToString(), SumFont);
                                    if (fSum == 0) { }
                                    else
                                    {
                                        l.X = m_px + gw * 3 + gw * (k1 + 2 * j + 8 * (i % 4)) + (gw - p.Width);
                                        if (k-1 == 0)
                                            g.DrawString(fSum.ToString(), SumFont, Brushes.Black, l);
                                        else
                                            g.DrawString(fSum.ToString("#.#"), SumFont, Brushes.Black, l);
                                    }
                                }
                            }
                        }
                    }
                    l.X = m_px + gw * 3;
                }
            }
        }
    }
}
