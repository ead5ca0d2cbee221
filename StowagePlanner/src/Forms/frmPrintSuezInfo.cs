/*
 * Counts the containers in the program's global container list and prints a one-page Suez Canal
 * transit information sheet from those counts and the values typed into the form. On OK,
 * setSummary tallies containers into per-tier arrays split by deck or hold, full or empty, and
 * size. PrintSuezInfo then builds a PrintDocument whose page handler calls PaintDocument.
 * PaintDocument sets m_bound and calls PrintForm, which draws the header and the labelled fields
 * and then calls PrintData to draw the count table. PrintForm must set m_px, m_py, m_pw and m_ph
 * before PrintData reads them, and PrintData needs setSummary to have filled both count arrays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    public class frmPrintSuezInfo : Form
    {
        /// <summary>
        /// Indexed [full/empty, size column, tier]: first index 0 is full and 1 is empty; second
        /// index 0 is 20 ft, 1 is 40 ft and every other size, 2 is 45 ft. The third dimension is
        /// sized by DMaxTiers. Filled by setSummary.
        /// </summary>
        int[, ,] DeckSumCnt; //20피트, 40피트, other // 적재/공컨 4가지
        /// <summary>
        /// Same layout as DeckSumCnt, but the tier dimension is sized by HMaxTiers.
        /// </summary>
        int[, ,] HoldSumCnt; //20피트, 40피트, other // 적재/공컨 4가지, tier 개수별로

        /// <summary>
        /// Content box in page pixels, set by PrintForm and then reused by PrintData to size the
        /// summary table.
        /// </summary>
        int m_pw = 0;
        /// <summary>
        /// Height of the content box. PrintData takes one third of it for the table.
        /// </summary>
        int m_ph = 0;
        /// <summary>
        /// Left edge of the content box. Every field label starts here.
        /// </summary>
        int m_px = 0;
        /// <summary>
        /// Top edge of the content box. The header text starts here.
        /// </summary>
        int m_py = 0;
        /// <summary>
        /// Passed to PrinterSettings.Copies as a short.
        /// </summary>
        int iCopy = 0;

        /// <summary>
        /// Reference rectangle for all page layout. It is rebuilt from the printer's visible clip
        /// bounds each time a page is painted, so it always matches the current printer's page.
        /// </summary>
        Rectangle m_bound = new Rectangle();
        /// <summary>
        /// defFont is used for field text and table cells, and PrintNameFont for titles. Both are
        /// created once per form instance and reused on every print.
        /// </summary>
        Font defFont = new Font("Tahoma", 9);
        Font PrintNameFont = new Font("Tahoma", 13);


        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The copy count is only stored here. It takes effect when PrintSuezInfo configures the
        /// printer.
        /// </summary>
        public frmPrintSuezInfo(int _iCopy)
        {
            InitializeComponent();
            // The window icon is loaded from a file path held by Program.
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            // The value is not range-checked here.
            iCopy = _iCopy;
        }

        /// <summary>
        /// The form stays open after printing, so the user can edit fields and print again. Each
        /// click recounts the containers from scratch, because setSummary allocates new arrays.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Must run before printing, because PrintData reads DeckSumCnt and HoldSumCnt and both
            // arrays only exist after this call.
            setSummary();
            // The selected printer, or the combo text when no list item is selected.
            PrintSuezInfo(cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);
        }

        //각 사이즈별로 몇개인지 갯수 구하기////////////////////////////////////////////////////////////////
        public void setSummary()
        {
            // Tier counts are read once for the array sizes. PrintData reads the same settings
            // again for its loop bounds, so they must not change between the two calls.
            int DTei = Program.gGeneral.DMaxTiers;
            int HTei = Program.gGeneral.HMaxTiers;

            // The tier dimension comes from the general settings. Every container's tidx must lie
            // in 0..MaxTiers-1 for its deck or hold, otherwise the indexing below throws
            // IndexOutOfRangeException.
            DeckSumCnt = new int[2, 3, DTei];
            // New zeroed arrays replace any counts from an earlier click, so repeated prints never
            // double-count.
            HoldSumCnt = new int[2, 3, HTei];

            // Running counters, one per tier. After each increment the matching summary cell is
            // overwritten with the counter, so once the loop ends each cell holds that tier's
            // total. Example: three full 20 ft boxes on deck tier 2 leave DeckSumCnt[0,0,2] = 3.
            int[] D20F = new int[DTei];    //적컨:20
            // Of each group of four counters, only the 20, 40 and 45 ones are incremented below.
            // The 40 ft counter also collects every size that is neither "20" nor "45".
            int[] D40F = new int[DTei];    //적컨:40
            int[] D45F = new int[DTei];    //적컨:45
            int[] DOT = new int[DTei];    //적컨:Other
            int[] DEmp20F = new int[DTei]; //공컨:20
            int[] DEmp40F = new int[DTei]; //공컨:40
            int[] DEmp45F = new int[DTei]; //공컨:45
            int[] DEmpOT = new int[DTei]; //공컨:Other

            // Hold counters mirror the deck ones but are sized by HMaxTiers.
            int[] H20F = new int[HTei];    //적컨:20
            int[] H40F = new int[HTei];    //적컨:40
            int[] H45F = new int[HTei];    //적컨:45
            int[] HOT = new int[HTei];    //적컨:Other
            int[] HEmp20F = new int[HTei]; //공컨:20
            int[] HEmp40F = new int[HTei]; //공컨:40
            int[] HEmp45F = new int[HTei]; //공컨:45
            int[] HEmpOT = new int[HTei]; //공컨:Other



            // Only containers with dhidx 0 (deck) or 1 (hold) and FullEmpty "F" or "E" are
            // counted. Any other value is skipped silently.
            foreach (StowagePlanner.Classes.Cntr _cntr in Program.gCntr)
            {
                // Size and FullEmpty are compared by exact string equality. A FullEmpty of null or
                // lowercase matches neither branch, and any Size other than "20" or "45", null
                // included, falls into the 40 ft column.
                if (_cntr.dhidx == 0)  //Deck -> 20피트, 40피트, other / 적컨, 공컨 4가지타입
                {
                    if (_cntr.FullEmpty == "F")  // Full Container
                    {
                        if (_cntr.Size == "20")
                        {
                            // Pre-increment, so the first box on a tier writes 1 and not 0.
                            // Example: full 20 ft boxes on deck tiers 0, 0 and 3 leave
                            // DeckSumCnt[0,0,0] = 2 and DeckSumCnt[0,0,3] = 1.
                            DeckSumCnt[0, 0, _cntr.tidx] = ++D20F[_cntr.tidx];
                        }
                        else if (_cntr.Size == "45")
                        {
                            DeckSumCnt[0, 2, _cntr.tidx] = ++D45F[_cntr.tidx];
                        }
                        else
                        {
                            // Column 1 receives both "40" and any unrecognised size string.
                            DeckSumCnt[0, 1, _cntr.tidx] = ++D40F[_cntr.tidx];
                        }
                    }
                    else if (_cntr.FullEmpty == "E") // Empty Container
                    {
                        if (_cntr.Size == "20")
                        {
                            // First index 1 marks an empty container. The size columns match the
                            // full branch.
                            DeckSumCnt[1, 0, _cntr.tidx] = ++DEmp20F[_cntr.tidx];
                        }
                        else if (_cntr.Size == "45")
                        {
                            DeckSumCnt[1, 2, _cntr.tidx] = ++DEmp45F[_cntr.tidx];
                        }
                        else
                        {
                            DeckSumCnt[1, 1, _cntr.tidx] = ++DEmp40F[_cntr.tidx];
                        }
                    }

                }
                else if (_cntr.dhidx == 1) //Hold
                {
                    if (_cntr.FullEmpty == "F")   // Full Container
                    {
                        if (_cntr.Size == "20")
                        {
                            // Hold containers use the same index layout, but tidx must lie within
                            // HMaxTiers instead of DMaxTiers.
                            HoldSumCnt[0, 0, _cntr.tidx] = ++H20F[_cntr.tidx];
                        }
                        else if (_cntr.Size == "45")
                        {
                            HoldSumCnt[0, 2, _cntr.tidx] = ++H45F[_cntr.tidx];
                        }
                        else
                        {
                            // Same fallback as on deck: any size other than "20" or "45" is
                            // counted here.
                            HoldSumCnt[0, 1, _cntr.tidx] = ++H40F[_cntr.tidx];
                        }
                    }
                    else if (_cntr.FullEmpty == "E") // Empty Container
                    {
                        if (_cntr.Size == "20")
                        {
                            HoldSumCnt[1, 0, _cntr.tidx] = ++HEmp20F[_cntr.tidx];
                        }
                        else if (_cntr.Size == "45")
                        {
                            HoldSumCnt[1, 2, _cntr.tidx] = ++HEmp45F[_cntr.tidx];
                        }
                        else
                        {
                            HoldSumCnt[1, 1, _cntr.tidx] = ++HEmp40F[_cntr.tidx];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds and sends one print job to the named printer. All page content comes from the
        /// handlers attached below.
        /// </summary>
        private void PrintSuezInfo(string p_sPrintName)
        {
            // Print() below runs synchronously and calls the handlers on this form, so the text
            // boxes are read while the page is being printed.
            PrintDocument pd = new PrintDocument();
            // The job gets no document name.
            pd.DocumentName = "";
            // The printer name comes straight from the combo box, as chosen or typed, and is not
            // checked against the installed list here.
            pd.PrinterSettings.PrinterName = p_sPrintName;

            // All four handlers are attached, but only PrintPage draws anything. The other three
            // are empty.
            pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_BeginPrint);
            pd.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.pd_QueryPageSettings);
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            pd.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_EndPrint);

            // Portrait orientation. The table widths and the bottom-anchored signature block are
            // laid out for this page shape.
            pd.DefaultPageSettings.Landscape = false;
            // The stored copy count is applied here as a short.
            pd.DefaultPageSettings.PrinterSettings.Copies = (short)iCopy;
            // The configured document is handed to PageImagePrinter to run the job.
            PageImagePrinter.Print(pd);
        }

        /// <summary>
        /// No per-job state is reset here. PaintDocument recomputes the bound and the content box
        /// on every page instead.
        /// </summary>
        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Page settings are left as set in PrintSuezInfo.
        /// </summary>
        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e) { }

        /// <summary>
        /// Draws the whole sheet onto the printer surface of the single page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PaintDocument changes this Graphics object's PageUnit, which affects only this
            // page's drawing.
            Graphics g = e.Graphics;
            PaintDocument(g);
            // The sheet is always exactly one page. Content that runs past the page is clipped,
            // not carried over to another page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Nothing is released after the job. The fonts stay with the form for later prints.
        /// </summary>
        private void pd_EndPrint(object sender, PrintEventArgs e) { }

        /// <summary>
        /// Sets the layout reference for this page and then draws the form content.
        /// </summary>
        private void PaintDocument(Graphics g)
        {
            // All layout below is in device pixels of the printer graphics, so positions scale
            // with printer resolution.
            g.PageUnit = GraphicsUnit.Pixel;
            // The bound is shifted 50 px left and made 50 px narrower than the visible clip area.
            // Every margin below is a fraction of this rectangle.
            m_bound = new Rectangle((int)g.VisibleClipBounds.X - 50, (int)g.VisibleClipBounds.Y, (int)g.VisibleClipBounds.Width - 50, (int)g.VisibleClipBounds.Height);
            // PrintForm must run after m_bound is assigned, because every size in it derives from
            // m_bound.
            PrintForm(g);
        }

        /// <summary>
        /// Draws the sheet top-down with a running _y cursor. Each field row draws its label with
        /// the value, moves _y down by the text height, draws an underline there, and adds gap
        /// before the next row. The table is drawn in the middle, and the signature is placed last
        /// at a fixed bottom position.
        /// </summary>
        private void PrintForm(Graphics g)
        {
            SizeF _sz;
            _sz = new SizeF();
            float _x = 0.0f;
            float _y = 0.0f;
            // _str carries the last drawn title text and is later reused for one row height
            // measurement.
            string _str = "";

            int bw = m_bound.Width;
            int bh = m_bound.Height;
            // Vertical spacing between rows, added after each underline.
            int gap = 10; //1mm=10

            // Worked example with bw = 800 and bh = 1000: m_pw = 784, m_px = 8, m_ph = 1000 - (80
            // + 8) = 912, m_py = 1000 - 8 - 912 = 80. That leaves a 1 % side margin, a top band of
            // about 8 %, and a bottom margin of 1 % of the width.
            m_pw = bw - (int)(bw * 0.02);
            m_ph = bh - ((int)(bh * 0.08) + (int)(bw * 0.01));
            m_px = (int)(bw * 0.01);
            m_py = bh - (int)(bw * 0.01) - m_ph;

            _x = m_px;
            _y = m_py;

            _str = "ARAB REPUBLIC OF EGYPT";
            // Header lines are left-aligned at the content box corner, one defFont line apart.
            g.DrawString(_str, defFont, Brushes.Black, _x, _y);

            _y += g.MeasureString(_str, defFont).Height;
            _str = "SUEZ CANAL AUTHORITY";
            g.DrawString(_str, defFont, Brushes.Black, _x, _y);

            _y += g.MeasureString(_str, defFont).Height;
            _str = "TRANSIT DEPARTMENT";
            g.DrawString(_str, defFont, Brushes.Black, _x, _y);

            // This advance is measured in the larger PrintNameFont, which leaves extra space
            // between the header block and the title.
            _y += g.MeasureString(_str, PrintNameFont).Height;
            _str = "INFORMATION CONCERNING A VESSEL";
            // The title lines are centred on m_bound.Width, not on the content box.
            _x = (m_bound.Width - (int)g.MeasureString(_str, PrintNameFont).Width) / 2;
            // _y is advanced before drawing, so a blank band one title-line high separates the two
            // blocks.
            _y += g.MeasureString(_str, PrintNameFont).Height;
            g.DrawString(_str, PrintNameFont, Brushes.Black, _x, _y);

            _str = "TRANSITING SUEZ CANAL";
            _x = (m_bound.Width - (int)g.MeasureString(_str, PrintNameFont).Width) / 2;
            _y += g.MeasureString(_str, PrintNameFont).Height;
            g.DrawString(_str, PrintNameFont, Brushes.Black, _x, _y);

            _x = m_px;
            _y += (int)g.MeasureString(_str, PrintNameFont).Height + gap;
            // The vessel name comes from the global voyage description, not from a text box on
            // this form.
            g.DrawString("VESSEL : " + Program.gVoyageDescription.VesselName, defFont, Brushes.Black, _x, _y);
            _x = m_px + g.MeasureString("VESSEL : ", defFont).Width;
            // Any single-line string in the same font gives the same height, so a short word is
            // measured for the row height.
            _y += g.MeasureString("VESSEL", defFont).Height;
            // The underline starts after the label text so the entered value appears to sit on it,
            // and it runs to the right edge of the content box.
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _x = m_px;
            _y += gap;
            // FLAG and SIGNAL LETTERS share one row. _y moves down only after both halves are
            // drawn.
            g.DrawString("FLAG : " + tbxFlagOfVessel.Text, defFont, Brushes.Black, _x, _y);
            _x = m_px + g.MeasureString("FLAG : ", defFont).Width;
            // This underline ends at m_pw / 2 without adding m_px, because the signal letters
            // field starts at that x.
            g.DrawLine(new Pen(Color.Black), _x, (_y + g.MeasureString("FLAG", defFont).Height), (m_pw / 2), (_y + g.MeasureString("FLAG", defFont).Height));
            // Example: with m_pw = 784 the signal letters field starts at x = 392. It has no input
            // on the form, so only the label and its underline are printed.
            _x = m_pw / 2;
            g.DrawString("SIGNAL LETTERS : ", defFont, Brushes.Black, _x, _y);
            _x = (m_pw / 2 + g.MeasureString("SIGNAL LETTERS : ", defFont).Width);
            _y += g.MeasureString("SIGNAL", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _x = m_px;
            _y += gap;
            // The vessel type takes two rows: this label with an underline after it, then the
            // typed value on its own full-width underlined row.
            g.DrawString("TYPE OF VESSEL AS PER CLAASS CERTIFICATE OF HULL : ", defFont, Brushes.Black, _x, _y);
            // _sz keeps the label width and the defFont row height, and the next row reuses the
            // height for its underline.
            _sz.Width = g.MeasureString("TYPE OF VESSEL AS PER CLAASS CERTIFICATE OF HULL : ", defFont).Width;
            _sz.Height = g.MeasureString("TYPE", defFont).Height;
            _x = m_px + _sz.Width;
            g.DrawLine(new Pen(Color.Black), _x, (_y + _sz.Height), m_px + m_pw, (_y + _sz.Height));

            _x = m_px;
            // _str still holds the second title text, but it is measured in defFont here, so the
            // advance is one defFont line plus gap.
            _y += (int)g.MeasureString(_str, defFont).Height + gap;
            // The typed vessel type starts at the left edge, below the label row.
            g.DrawString(tbxTypeOfVessel.Text, defFont, Brushes.Black, _x, _y);
            g.DrawLine(new Pen(Color.Black), _x, (_y + _sz.Height), m_px + m_pw, (_y + _sz.Height));

            // Advances past the vessel type row before the next label.
            _y += (int)g.MeasureString("DEADWEIGHT", defFont).Height + gap;
            g.DrawString("DEADWEIGHT AT SUMMER LOAD LINE : " + tbxDeadweight.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("DEADWEIGHT AT SUMMER LOAD LINE : ", defFont).Width);
            _y += (int)g.MeasureString("DEADWEIGHT", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _y += gap;
            _x = m_px;
            // The value is appended to the label in one string, so it prints right after the
            // label, over the underline drawn below.
            g.DrawString("LOADED/BALLAST : " + tbxLoaded.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("LOADED/BALLAST : ", defFont).Width);
            _y += (int)g.MeasureString("LOADED", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _y += gap;
            _x = m_px;
            g.DrawString("NATURE & QUANTITY OF CARGO : " + tbxNature.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("NatURE & QUANTITY OF CARGO : ", defFont).Width);
            _y += (int)g.MeasureString("NATURE", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _y += gap;
            _x = m_px;
            // Passengers and mail share one row. In this row the split point is m_px + m_pw / 2,
            // which includes the left margin.
            g.DrawString("PASSANGERS : " + tbxPassanger.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("PASSANGERS : ", defFont).Width);
            // The passengers underline stops at the split point, so it does not run under the mail
            // label.
            g.DrawLine(new Pen(Color.Black), _x, (_y + g.MeasureString("PASSANGERS", defFont).Height), (m_px + (m_pw / 2)), (_y + g.MeasureString("PASSANGERS", defFont).Height));

            _x = (m_px + (m_pw / 2));
            g.DrawString("MAIL : " + tbxMail.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + (m_pw / 2) + g.MeasureString("MAIL : ", defFont).Width);
            _y += (int)g.MeasureString("MAIL", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            //makearray and print container list//////////////////////////////////
            _x = (m_bound.Width - g.MeasureString("DETAILS OF CONTAINERS / LASHES", PrintNameFont).Width) / 2;
            _y += g.MeasureString("DETAILS", PrintNameFont).Height;
            g.DrawString("DETAILS OF CONTAINERS / LASHES", PrintNameFont, Brushes.Black, _x, _y);

            // One title-line height separates the table title from the top of the table box.
            _y += g.MeasureString("DETAILS", PrintNameFont).Height;
            // LocY and TmpY both take the current _y. On return, _y is the bottom edge of the
            // table, whatever the number of tiers.
            PrintData(g, _y, ref _y); // print을 뿌려주는 위치 _y를 ref으로 인자를 주어 새로운 _y를 받아옴
            //////////////////////////////////////////////////////////////////////

            _x = m_px;
            // After the table, _y resumes one title-line height below the table's bottom edge.
            _y += g.MeasureString("DETAILS", PrintNameFont).Height;
            // The fields below the table follow the same label, value and underline pattern as
            // those above it.
            g.DrawString("UNCONTAINERISED CARGO : " + tbxUncontainer.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("UNCONTAINERISED CARGO : ", defFont).Width);
            _y += g.MeasureString("UNCONTAINER", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _y += gap;
            _x = m_px;
            g.DrawString("REJECTED CARGO : " + tbxReject.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("REJECTED CARGO : ", defFont).Width);
            _y += g.MeasureString("REJECTED", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _y += gap;
            _x = m_px;
            g.DrawString("OTHER INFORMATION : " + tbxOtherInfo1.Text, defFont, Brushes.Black, _x, _y);
            _x = m_px + g.MeasureString("OTHER INFORMATION : ", defFont).Width;
            _y += g.MeasureString("OTHER", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            // The second and third other-information values are drawn without labels, starting at
            // the left edge of the content box.
            _x = m_px;
            _y += gap;
            g.DrawString(tbxOtherInfo2.Text, defFont, Brushes.Black, _x, _y);
            _y += g.MeasureString("OTHER", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);
            g.DrawString(tbxOtherInfo3.Text, defFont, Brushes.Black, _x, _y);
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            // One more blank underlined line is added before the port row.
            _y += gap;
            _y += g.MeasureString("OTHER", defFont).Height;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            _y += gap;
            // Port and date share one row, split at m_px + m_pw / 2 like the passengers and mail
            // row.
            g.DrawString("PORT : " + tbxPort.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + (m_pw / 2));
            g.DrawString("ON : " + tbxOn.Text, defFont, Brushes.Black, _x, _y);
            _x = (m_px + g.MeasureString("PORT : ", defFont).Width);
            _y += g.MeasureString("PORT : ", defFont).Height;
            // Each underline starts after its own label and stops at the split point or at the
            // right edge.
            g.DrawLine(new Pen(Color.Black), _x, _y, (m_px + (m_pw / 2)), _y);
            _x = m_px + (m_pw / 2) + g.MeasureString("ON : ", defFont).Width;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);

            // The signature block is anchored to the bottom of the content box and does not depend
            // on _y. Long text above can therefore reach into it.
            _x = m_px + m_pw - g.MeasureString("MASTER'S SIGNATURE", defFont).Width;
            // Example with m_py = 80, m_ph = 912, gap = 10 and a PrintNameFont height of 20: the
            // label is drawn at y = 992 - 60 - 10 = 922, and the signature line at y = 922 + 40 +
            // 10 = 972, 20 px above the content box bottom.
            _y = m_py + m_ph - (g.MeasureString("MASTER", PrintNameFont).Height * 3) - gap;
            // The label is right-aligned to the content box's right edge, and the signature line
            // below spans the same width.
            g.DrawString("MASTER'S SIGNATURE", defFont, Brushes.Black, _x, _y);
            _y += (g.MeasureString("MASTER", PrintNameFont).Height * 2) + gap;
            g.DrawLine(new Pen(Color.Black), _x, _y, m_px + m_pw, _y);
        }

        /// <summary>
        /// Draws a table one third of m_ph high, split into 13 rows of height h. Rows 0-2 are the
        /// header, row 3 is the hold total, row 4 is the deck total, and row 5 onward is one deck
        /// tier per row, so all rows fit only when DMaxTiers is 8 or fewer. Columns are a label
        /// column 1.5w wide followed by six columns 1w wide: loaded 20/40/other, then empty
        /// 20/40/other.
        /// </summary>
        private void PrintData(Graphics g, float LocY, ref float TmpY)
        {
            // pntF is reused for every text position in the table.
            PointF pntF = new PointF();

            float _x, L;
            // Example with m_pw = 784: w is about 104.5, so the columns total 7.5w, which is the
            // full width.
            float w = (float)(m_pw / 7.5);
            // Integer division. With m_ph = 912: 912 / 3 = 304 and 304 / 13 = 23, so the 13 rows
            // fill 299 of the 304 px box.
            float h = (m_ph / 3 / 13);
            // _x and L are the table's left and right edges, the full content box width.
            _x = m_px;
            L = m_px + m_pw;
            // t and b are the table's top and bottom. b also becomes the returned bottom edge.
            var t = LocY;
            var b = LocY + (m_ph / 3);
            // The box height is m_ph / 3 in integer division. Example: 912 / 3 = 304.
            g.DrawRectangle(new Pen(Color.Black), _x, LocY, m_pw, m_ph / 3);
            // Bottom of the three header rows.
            g.DrawLine(new Pen(Color.Black), _x, LocY + (h * 3), L, LocY + (h * 3));
            // Splits only the count columns between the group caption (rows 0-1) and the size
            // captions (row 2). The label column stays merged over all three header rows.
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 1.5)), (t + (h * 2)), L, LocY + (h * 2));
            // Separates the label column from the count columns over the full table height.
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 1.5)), t, _x + (float)(w * 1.5), b);
            // The size dividers start at row 2. Above them, the group captions span three columns.
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 2.5)), (t + (h * 2)), (float)(_x + (w * 2.5)), b);
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 3.5)), (t + (h * 2)), (float)(_x + (w * 3.5)), b);
            // Separates the loaded group from the empty group, from the top of the table.
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 4.5)), t, (float)(_x + (w * 4.5)), b);
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 5.5)), (t + (h * 2)), (float)(_x + (w * 5.5)), b);
            g.DrawLine(new Pen(Color.Black), (float)(_x + (w * 6.5)), (t + (h * 2)), (float)(_x + (w * 6.5)), b);

            string _str;
            _str = "DIMENSIONS";
            // Labels in the first column are centred by halving (x + 1.5w - text width), which
            // measures from page x 0 rather than from _x.
            pntF.X = (float)((_x + (w * 1.5)) - g.MeasureString(_str, defFont).Width) / 2;
            pntF.Y = t + (h * 3 - g.MeasureString(_str, defFont).Height) / 2;
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "NUMBER OF LOADED";
            // Group captions are centred across their three count columns, 3w wide.
            pntF.X = (float)(_x + (w * 1.5) + (w * 3 - g.MeasureString(_str, defFont).Width) / 2);
            // Each text is placed so that its baseline area sits at the bottom of its row: the
            // row's bottom y minus the text height.
            pntF.Y = t + (h - g.MeasureString("NUMBER", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "CONTAINERS";
            pntF.X = (float)(_x + (w * 1.5) + (w * 3 - g.MeasureString(_str, defFont).Width) / 2);
            pntF.Y = t + (h * 2 - g.MeasureString("NUMBER", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "20 FEET";
            // Each size caption is centred within its own column, w wide, on the last header row.
            pntF.X = (float)(_x + (w * 1.5) + (w - g.MeasureString(_str, defFont).Width) / 2);
            pntF.Y = t + (h * 3 - g.MeasureString("20FEET", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "40 FEET";
            pntF.X = (float)(_x + (w * 2.5) + (w - g.MeasureString(_str, defFont).Width) / 2);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "OTHER";
            pntF.X = (float)(_x + (w * 3.5) + (w - g.MeasureString(_str, defFont).Width) / 2);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "NUMBER OF EMPTY";
            pntF.X = (float)(_x + (w * 4.5) + (w * 3 - g.MeasureString(_str, defFont).Width) / 2);
            pntF.Y = t + (h - g.MeasureString("NUMBER", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "CONTAINERS";
            pntF.X = (float)(_x + (w * 4.5) + (w * 3 - g.MeasureString(_str, defFont).Width) / 2);
            pntF.Y = t + (h * 2 - g.MeasureString("NUMBER", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "20 FEET";
            pntF.X = (float)(_x + (w * 4.5) + (w - g.MeasureString(_str, defFont).Width) / 2);
            pntF.Y = t + (h * 3 - g.MeasureString("20FEET", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "40 FEET";
            pntF.X = (float)(_x + (w * 5.5) + (w - g.MeasureString(_str, defFont).Width) / 2);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            _str = "OTHER";
            pntF.X = (float)(_x + (w * 6.5) + (w - g.MeasureString(_str, defFont).Width) / 2);
            g.DrawString(_str, defFont, Brushes.Black, pntF);

            // Totals are summed over all tiers. The hold totals fill the "BELLOW UP DECK" row and
            // the deck totals fill the "ABOVE UP DECK" row.
            int[] HSum = new int[6];
            int[] DSum = new int[6];
            // Loop bounds come from the settings again and must equal the array sizes set in
            // setSummary.
            for (int ii = 0; ii < Program.gGeneral.HMaxTiers; ii++)
            {
                // Indices 0 to 2 hold full counts for 20, 40 and 45 ft. Indices 3 to 5 hold empty
                // counts in the same order.
                HSum[0] += HoldSumCnt[0, 0, ii];
                HSum[1] += HoldSumCnt[0, 1, ii];
                HSum[2] += HoldSumCnt[0, 2, ii];
                HSum[3] += HoldSumCnt[1, 0, ii];
                HSum[4] += HoldSumCnt[1, 1, ii];
                HSum[5] += HoldSumCnt[1, 2, ii];
            }

            for (int ii = 0; ii < Program.gGeneral.DMaxTiers; ii++)
            {
                DSum[0] += DeckSumCnt[0, 0, ii];
                DSum[1] += DeckSumCnt[0, 1, ii];
                DSum[2] += DeckSumCnt[0, 2, ii];
                DSum[3] += DeckSumCnt[1, 0, ii];
                DSum[4] += DeckSumCnt[1, 1, ii];
                DSum[5] += DeckSumCnt[1, 2, ii];
            }

            // Hold totals go in row 3. The row label and the six numbers share the same y, the
            // bottom of row 3 minus the text height.
            _str = "BELLOW UP DECK;";
            pntF.X = (float)((_x + (w * 1.5)) - g.MeasureString(_str, defFont).Width) / 2;
            pntF.Y = t + (h * 4 - g.MeasureString("BELLOW UP DECK;", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 1.5) + (w - g.MeasureString(HSum[0].ToString(), defFont).Width) / 2);
            g.DrawString(HSum[0].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 2.5) + (w - g.MeasureString(HSum[1].ToString(), defFont).Width) / 2);
            g.DrawString(HSum[1].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 3.5) + (w - g.MeasureString(HSum[2].ToString(), defFont).Width) / 2);
            g.DrawString(HSum[2].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 4.5) + (w - g.MeasureString(HSum[3].ToString(), defFont).Width) / 2);
            g.DrawString(HSum[3].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 5.5) + (w - g.MeasureString(HSum[4].ToString(), defFont).Width) / 2);
            g.DrawString(HSum[4].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 6.5) + (w - g.MeasureString(HSum[5].ToString(), defFont).Width) / 2);
            g.DrawString(HSum[5].ToString(), defFont, Brushes.Black, pntF);
            // Closes row 3 and separates it from the deck total row.
            g.DrawLine(new Pen(Color.Black), _x, LocY + (h * 4), L, LocY + (h * 4));

            _str = "ABOVE UP DECK;";
            pntF.X = (float)((_x + (w * 1.5)) - g.MeasureString(_str, defFont).Width) / 2;
            // Deck totals go in row 4. The first tier row's top line closes row 4.
            pntF.Y = t + (h * 5 - g.MeasureString("ABOVE UP DECK;", defFont).Height);
            g.DrawString(_str, defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 1.5) + (w - g.MeasureString(DSum[0].ToString(), defFont).Width) / 2);
            g.DrawString(DSum[0].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 2.5) + (w - g.MeasureString(DSum[1].ToString(), defFont).Width) / 2);
            g.DrawString(DSum[1].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 3.5) + (w - g.MeasureString(DSum[2].ToString(), defFont).Width) / 2);
            g.DrawString(DSum[2].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 4.5) + (w - g.MeasureString(DSum[3].ToString(), defFont).Width) / 2);
            g.DrawString(DSum[3].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 5.5) + (w - g.MeasureString(DSum[4].ToString(), defFont).Width) / 2);
            g.DrawString(DSum[4].ToString(), defFont, Brushes.Black, pntF);
            pntF.X = (float)(_x + (w * 6.5) + (w - g.MeasureString(DSum[5].ToString(), defFont).Width) / 2);
            g.DrawString(DSum[5].ToString(), defFont, Brushes.Black, pntF);

            // Only deck tiers get per-tier rows. Hold counts appear only as totals. The line drawn
            // at each row's top edge separates it from the row above.
            for (int ii = 0; ii < Program.gGeneral.DMaxTiers; ii++)
            {
                // Example: for ii = 0 the line is at LocY + 5h, and "TIER NO.1" sits at the bottom
                // of that row, at t + 6h minus the text height.
                g.DrawLine(new Pen(Color.Black), _x, LocY + (h * (ii + 5)), L, LocY + (h * (ii + 5)));
                pntF.X = (float)((_x + (w * 1.5)) - g.MeasureString("TIER NO." + (ii + 1), defFont).Width) / 2;
                pntF.Y = t + (h * (ii + 6) - g.MeasureString("TIER NO." + (ii + 1), defFont).Height);
                g.DrawString("TIER NO." + (ii + 1), defFont, Brushes.Black, pntF);
                // Per-tier cells show each tier's count without summing. A zero shows as "0".
                pntF.X = (float)(_x + (w * 1.5) + (w - g.MeasureString(DeckSumCnt[0, 0, ii].ToString(), defFont).Width) / 2);
                g.DrawString(DeckSumCnt[0, 0, ii].ToString(), defFont, Brushes.Black, pntF);
                pntF.X = (float)(_x + (w * 2.5) + (w - g.MeasureString(DeckSumCnt[0, 1, ii].ToString(), defFont).Width) / 2);
                g.DrawString(DeckSumCnt[0, 1, ii].ToString(), defFont, Brushes.Black, pntF);
                pntF.X = (float)(_x + (w * 3.5) + (w - g.MeasureString(DeckSumCnt[0, 2, ii].ToString(), defFont).Width) / 2);
                g.DrawString(DeckSumCnt[0, 2, ii].ToString(), defFont, Brushes.Black, pntF);
                pntF.X = (float)(_x + (w * 4.5) + (w - g.MeasureString(DeckSumCnt[1, 0, ii].ToString(), defFont).Width) / 2);
                g.DrawString(DeckSumCnt[1, 0, ii].ToString(), defFont, Brushes.Black, pntF);
                pntF.X = (float)(_x + (w * 5.5) + (w - g.MeasureString(DeckSumCnt[1, 1, ii].ToString(), defFont).Width) / 2);
                g.DrawString(DeckSumCnt[1, 1, ii].ToString(), defFont, Brushes.Black, pntF);
                pntF.X = (float)(_x + (w * 6.5) + (w - g.MeasureString(DeckSumCnt[1, 2, ii].ToString(), defFont).Width) / 2);
                g.DrawString(DeckSumCnt[1, 2, ii].ToString(), defFont, Brushes.Black, pntF);
            }
            // Returns the fixed bottom of the table box, not the y of the last tier drawn.
            TmpY = b;
        }
        /// <summary>
        /// Closes the form without printing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the printer combo box before the form is shown.
        /// </summary>
        private void frmPrintSuezInfo_Load(object sender, EventArgs e)
        {
            // Lists the installed printers. When any exist, the text is preset to the name
            // returned by GetDefaultPrinter.
            System.Drawing.Printing.PrinterSettings.StringCollection str_ = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            string[] strPrintName = new string[str_.Count];

            for (int i = 0; i < str_.Count; i++)
            {
                // Each name is also written to console output.
                strPrintName[i] = str_[i].ToString();
                cmbPrtName.Items.Add(strPrintName[i]);
                System.Console.WriteLine(strPrintName[i]);
            }

            // With no installed printers, the combo box stays empty, and btnOK would pass its
            // empty text as the printer name.
            if (cmbPrtName.Items.Count > 0)
                cmbPrtName.Text = Program.gFunction.GetDefaultPrinter();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbxMail = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxPassanger = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxNature = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxLoaded = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxDeadweight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxTypeOfVessel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxFlagOfVessel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxOn = new System.Windows.Forms.TextBox();
            this.tbxPort = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxUncontainer = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxOtherInfo3 = new System.Windows.Forms.TextBox();
            this.tbxReject = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxOtherInfo2 = new System.Windows.Forms.TextBox();
            this.tbxOtherInfo1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbxMail);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxPassanger);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbxNature);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbxLoaded);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbxDeadweight);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbxTypeOfVessel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxFlagOfVessel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(526, 163);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tbxMail
            // 
            this.tbxMail.Location = new System.Drawing.Point(376, 135);
            this.tbxMail.Name = "tbxMail";
            this.tbxMail.Size = new System.Drawing.Size(136, 21);
            this.tbxMail.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(341, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Mail";
            // 
            // tbxPassanger
            // 
            this.tbxPassanger.Location = new System.Drawing.Point(206, 135);
            this.tbxPassanger.Name = "tbxPassanger";
            this.tbxPassanger.Size = new System.Drawing.Size(100, 21);
            this.tbxPassanger.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(127, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Passangers";
            // 
            // tbxNature
            // 
            this.tbxNature.Location = new System.Drawing.Point(206, 111);
            this.tbxNature.Name = "tbxNature";
            this.tbxNature.Size = new System.Drawing.Size(306, 21);
            this.tbxNature.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "Nature && Quantity of Cargo";
            // 
            // tbxLoaded
            // 
            this.tbxLoaded.Location = new System.Drawing.Point(206, 87);
            this.tbxLoaded.Name = "tbxLoaded";
            this.tbxLoaded.Size = new System.Drawing.Size(306, 21);
            this.tbxLoaded.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(109, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Loaded/Ballast";
            // 
            // tbxDeadweight
            // 
            this.tbxDeadweight.Location = new System.Drawing.Point(206, 62);
            this.tbxDeadweight.Name = "tbxDeadweight";
            this.tbxDeadweight.Size = new System.Drawing.Size(306, 21);
            this.tbxDeadweight.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(188, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Deadweight at summer load line";
            // 
            // tbxTypeOfVessel
            // 
            this.tbxTypeOfVessel.Location = new System.Drawing.Point(206, 37);
            this.tbxTypeOfVessel.Name = "tbxTypeOfVessel";
            this.tbxTypeOfVessel.Size = new System.Drawing.Size(306, 21);
            this.tbxTypeOfVessel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(109, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Type of Vessel";
            // 
            // tbxFlagOfVessel
            // 
            this.tbxFlagOfVessel.Location = new System.Drawing.Point(206, 13);
            this.tbxFlagOfVessel.Name = "tbxFlagOfVessel";
            this.tbxFlagOfVessel.Size = new System.Drawing.Size(306, 21);
            this.tbxFlagOfVessel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Flag of Vessel";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbxOn);
            this.groupBox2.Controls.Add(this.tbxPort);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tbxUncontainer);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbxOtherInfo3);
            this.groupBox2.Controls.Add(this.tbxReject);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.tbxOtherInfo2);
            this.groupBox2.Controls.Add(this.tbxOtherInfo1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(8, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(526, 169);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // tbxOn
            // 
            this.tbxOn.Location = new System.Drawing.Point(376, 140);
            this.tbxOn.Name = "tbxOn";
            this.tbxOn.Size = new System.Drawing.Size(136, 21);
            this.tbxOn.TabIndex = 13;
            // 
            // tbxPort
            // 
            this.tbxPort.Location = new System.Drawing.Point(206, 140);
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(100, 21);
            this.tbxPort.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(349, 144);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "On";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(67, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "Uncontainerised Cargo";
            // 
            // tbxUncontainer
            // 
            this.tbxUncontainer.Location = new System.Drawing.Point(206, 18);
            this.tbxUncontainer.Name = "tbxUncontainer";
            this.tbxUncontainer.Size = new System.Drawing.Size(306, 21);
            this.tbxUncontainer.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(174, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "Port";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(109, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "Rejected Cargo";
            // 
            // tbxOtherInfo3
            // 
            this.tbxOtherInfo3.Location = new System.Drawing.Point(206, 116);
            this.tbxOtherInfo3.Name = "tbxOtherInfo3";
            this.tbxOtherInfo3.Size = new System.Drawing.Size(306, 21);
            this.tbxOtherInfo3.TabIndex = 11;
            // 
            // tbxReject
            // 
            this.tbxReject.Location = new System.Drawing.Point(206, 42);
            this.tbxReject.Name = "tbxReject";
            this.tbxReject.Size = new System.Drawing.Size(306, 21);
            this.tbxReject.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(84, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "Other Information(3)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(84, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "Other Information(1)";
            // 
            // tbxOtherInfo2
            // 
            this.tbxOtherInfo2.Location = new System.Drawing.Point(206, 92);
            this.tbxOtherInfo2.Name = "tbxOtherInfo2";
            this.tbxOtherInfo2.Size = new System.Drawing.Size(306, 21);
            this.tbxOtherInfo2.TabIndex = 10;
            // 
            // tbxOtherInfo1
            // 
            this.tbxOtherInfo1.Location = new System.Drawing.Point(206, 67);
            this.tbxOtherInfo1.Name = "tbxOtherInfo1";
            this.tbxOtherInfo1.Size = new System.Drawing.Size(306, 21);
            this.tbxOtherInfo1.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(84, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "Other Information(2)";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(378, 374);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(459, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(315, 7);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(219, 20);
            this.cmbPrtName.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(258, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 17;
            this.label15.Text = "Printer : ";
            // 
            // frmPrintSuezInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(537, 402);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbPrtName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintSuezInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Information for Suez Canal Transit";
            this.Load += new System.EventHandler(this.frmPrintSuezInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The text boxes below are read directly by PrintForm while the page prints. The labels
        /// only caption them on screen.
        /// </summary>
        private GroupBox groupBox1;
        private TextBox tbxMail;
        private Label label7;
        private TextBox tbxPassanger;
        private Label label6;
        private TextBox tbxNature;
        private Label label5;
        private TextBox tbxLoaded;
        private Label label4;
        private TextBox tbxDeadweight;
        private Label label3;
        private TextBox tbxTypeOfVessel;
        private Label label2;
        private TextBox tbxFlagOfVessel;
        private Label label1;
        private GroupBox groupBox2;
        private TextBox tbxOn;
        private TextBox tbxPort;
        private Label label14;
        private Label label8;
        private TextBox tbxUncontainer;
        private Label label13;
        private Label label9;
        private TextBox tbxOtherInfo3;
        private TextBox tbxReject;
        private Label label12;
        private Label label10;
        private TextBox tbxOtherInfo2;
        private TextBox tbxOtherInfo1;
        private Label label11;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Filled in the Load handler and read by btnOK to choose the printer.
        /// </summary>
        private ComboBox cmbPrtName;
        private Label label15;

    }
}
