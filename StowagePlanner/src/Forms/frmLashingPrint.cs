/*
 * Prints a lashing report, one page per selected bay. Each page has a header, the ship's
 * displacement, GoM and drafts, a table of lashing, compressive, tension, shear and racking forces
 * per row and tier, and a cross-section of the bay's containers with support bars and lashing
 * lines. The preview and print handlers each build a PrintDocument whose PrintPageEvent finds the
 * bay for the current selected list item and stores its index in the shared
 * Program.gLashing.bayNo. It then calls PaintDocument, which runs format to set margins and scale,
 * then LashingPrint and drawCell, both of which read that index. Positions are laid out in
 * thousandths of the printable width and height, so format must run before any other drawing. The
 * form registers itself in Program.gFrmLashPrint on load and clears that reference when it is
 * closed or cancelled, and after a print the user confirms.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using StowagePlanner.Classes;
#endregion

namespace StowagePlanner.Forms
{
    public partial class frmLashingPrint : Form
    {
        /// <summary>
        /// Page settings applied to every PrintDocument built here, including the throwaway one
        /// format builds to read margins. While it is null, those documents keep their default page
        /// settings, so preview, print and layout all use the same defaults.
        /// </summary>
        PageSettings storedPageSettings = null;

        /// <summary>
        /// Top-left corner of the printable area in page units, set by format from the left and top
        /// margins. Every drawn position is an offset from this point plus a scaled layout value.
        /// </summary>
        int PrintStartX;
        int PrintStartY;
        /// <summary>
        /// Margins copied by format from the page settings. marjinLeft plus pageWidth gives the
        /// right edge used for full-width rules in the table.
        /// </summary>
        int marjinTop;
        int marjinLeft;
        int marjinRight;
        int marjinBottom;
        /// <summary>
        /// Printable width and height: paper size minus both margins. Example: an 850 by 1100 paper
        /// with 100 on each side gives 650 by 900.
        /// </summary>
        int pageWidth;
        int pageHeight;
        /// <summary>
        /// Scale from layout units to page units; each layout axis runs 0 to 1000 across the
        /// printable area. With the 650 by 900 example, PrintDefX is 0.65 and PrintDefY is 0.9, so
        /// a layout y of 315 lands (int)283.5 = 283 units below PrintStartY.
        /// </summary>
        float PrintDefX;
        float PrintDefY;

        /// <summary>
        /// FontHeader draws the title, FontB draws the two lines under it, and FontD draws every
        /// label and value in the summary block and the force table.
        /// </summary>
        Font FontHeader = new Font("Tahoma", 20, FontStyle.Bold);
        Font FontA = new Font("Tahoma", 15);
        Font FontB = new Font("Tahoma", 12);
        Font FontC = new Font("Tahoma", 10);
        Font FontD = new Font("Tahoma", 7);
        Font FontE = new Font("Tahoma", 7);
        /// <summary>
        /// Shared centring format. format sets both alignments to Center, and every draw that
        /// passes sf (the title, row numbers, section and tier labels, table cells) puts its string
        /// in the middle of the given rectangle.
        /// </summary>
        StringFormat sf = new StringFormat();
        /// <summary>
        /// Position of the support bar most recently drawn by drawCell. The lashing pass computes
        /// its own BottomPosY and does not use the value left here.
        /// </summary>
        int BottomPosX;
        int BottomPosY;

        /// <summary>
        /// Limits each force is divided by in ISO mode. A value whose absolute share of its limit
        /// exceeds 100 percent prints red. Lashing uses 25, racking 15, shear 20, compressive 86.4
        /// and tension 25.
        /// </summary>
        float ISOLashingForce = 25;
        float ISORackingForce = 15;
        float ISOShearForce = 20;
        float ISOCompForce = (float)86.4;
        float ISOTension = 25;

        public bool boolLashPrint = false;
        /// <summary>
        /// Position among the selected bay items of the page being printed. It is reset to zero
        /// before each preview, print or PDF run and advanced by PrintPageEvent after every page.
        /// </summary>
        int intPage = 0;

        /// <summary>
        /// Text of the bay item for the current page, shown in the summary line; it is set by
        /// PrintPageEvent when a bay matches.
        /// </summary>
        string BayName;
        /// <summary>
        /// Condition text copied from txtcondition at the start of each run and printed under the
        /// title by format.
        /// </summary>
        string cond;

        /// <summary>
        /// Fills the bay list with one item per bay, in bay order: the bay number followed by
        /// "Bay". It focuses the first item without selecting it; pages are produced only for
        /// selected items.
        /// </summary>
        public frmLashingPrint()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                // The item text starts with the bay number. PrintPageEvent matches bays by the
                // first two characters of this text, so an item "03Bay" is matched by "03".
                string tmpStr = Program.gBay[i].BayNo + "Bay";
                this.lsvBayNo.Items.Add(tmpStr);
            }
            this.lsvBayNo.Items[0].Focused = true;
        }

        /// <summary>
        /// Builds the same list but preselects the bay whose number equals p_sBay, so the form
        /// opens ready to print that bay. If several bays match, the last one wins. If none match,
        /// iSelectindex stays 0 and the first item is selected.
        /// </summary>
        public frmLashingPrint(string p_sBay)
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            int iSelectindex = 0;
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                string tmpStr = Program.gBay[i].BayNo + "Bay";
                this.lsvBayNo.Items.Add(tmpStr);
                if (Program.gBay[i].BayNo == p_sBay)
                    iSelectindex = i;
            }
            this.lsvBayNo.Items[iSelectindex].Focused = true;
            this.lsvBayNo.Items[iSelectindex].Selected = true;
        }

        /// <summary>
        /// Clears the shared form reference before disposing, so the global no longer points at
        /// this disposed form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Program.gFrmLashPrint = null;
            this.Dispose();
        }
        /// <summary>
        /// Handler for the PreView button, which the designer hides. It restarts paging at the
        /// first selected bay and captures the condition text. It creates the lashing pattern form
        /// if needed, because LashingPrint calls its RefreshForm and reads its ListRows. The
        /// preview dialog then calls PrintPageEvent once per page. Any exception raised while
        /// setting up or showing the preview is reported in a message box, and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            intPage = 0;
            cond = txtcondition.Text;
            if (Program.gFrmLashPatternNew == null)
                Program.gFrmLashPatternNew = new frmLashingPatternNew();
            try
            {
                // Each preview builds its own document. Its PrintPage handler, PrintPageEvent,
                // reads intPage and the selected bay items, so both must be ready before
                // ShowDialog.
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(this.PrintPageEvent);

                // Stored settings replace the document defaults. format reads its margins from a
                // separate document by the same rule, so the layout and the printed page agree.
                if (this.storedPageSettings != null)
                {
                    pd.DefaultPageSettings = this.storedPageSettings;
                }
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = pd;
                ppd.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints one page for the bay at position intPage among the selected items. It scans all
        /// bays for one whose BayNo equals the first two characters of the item text and writes
        /// that bay's index to Program.gLashing.bayNo, which LashingPrint and drawCell read. If no
        /// bay matches, the index and BayName left by the previous page or run stay in place. If
        /// several match, the last one is used.
        /// </summary>
        protected void PrintPageEvent(object obj, PrintPageEventArgs pea)
        {
            Graphics g = pea.Graphics;
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                if (Program.gBay[i].BayNo.Equals(lsvBayNo.SelectedItems[intPage].Text.Substring(0,2)))
                {
                    Program.gLashing.bayNo = i;
                    BayName = lsvBayNo.SelectedItems[intPage].Text;
                }
            }
            PaintDocument(g);
            // The two checks together make HasMorePages true only while another selected item
            // follows. With three items selected, pages 0 and 1 leave it true, and page 2 sets it
            // false once intPage becomes 3.
            if (intPage < lsvBayNo.SelectedItems.Count)
            {
                pea.HasMorePages = true;
            }
            intPage++;

            if (!(intPage < lsvBayNo.SelectedItems.Count))
            {
                pea.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws one whole page. format must run first because it sets the margins, page size and
        /// scale that LashingPrint and drawCell use.
        /// </summary>
        private void PaintDocument(Graphics g)
        {   
            format(g);
            LashingPrint(g);
        }

        /// <summary>
        /// Computes the page geometry and draws the header. Margins and paper size come from a
        /// fresh PrintDocument's default page settings, or from storedPageSettings when set, not
        /// from the page being printed. From them it derives the printable size and the thousandths
        /// scale. It also switches the shared print dialog to allow page ranges. The header is a
        /// boxed title with the vessel code, 50 layout units tall, followed by a caption at y 60
        /// and the condition line at y 100.
        /// </summary>
        private void format(Graphics g)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(this.PrintPageEvent);

            if (this.storedPageSettings != null)
            {
                pd.DefaultPageSettings = this.storedPageSettings;
            }
            Program.printDialog.AllowSomePages = true;

                marjinTop = pd.DefaultPageSettings.Margins.Top;
                marjinLeft = pd.DefaultPageSettings.Margins.Left;
                marjinRight = pd.DefaultPageSettings.Margins.Right;
                marjinBottom = pd.DefaultPageSettings.Margins.Bottom;

                PrintStartX = marjinLeft;
                PrintStartY = marjinTop;

                pageWidth = pd.DefaultPageSettings.PaperSize.Width - marjinLeft - marjinRight;
                pageHeight = pd.DefaultPageSettings.PaperSize.Height - marjinTop - marjinBottom;
                // Float division keeps the fractional scale: 650 / 1000.0f gives 0.65, where
                // integer division would give 0 and collapse every drawn position onto the margin
                // corner.
                PrintDefX = pageWidth / 1000.0f;
                PrintDefY = pageHeight / 1000.0f;
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;


                // Title box spans the full printable width at a layout height of 50; with a 0.9
                // vertical scale that is 45 page units. The title is centred in the same rectangle
                // through sf.
                g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX,PrintStartY,pageWidth,(int)(50 * PrintDefY)));
                g.DrawString("Report for " + Program.gGeneral.VCode, FontHeader, Brushes.Black, new Rectangle(PrintStartX,PrintStartY,pageWidth,(int)(50 * PrintDefY)), sf);
                g.DrawString("Result of Input Summary", FontB, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(60 * PrintDefY), pageWidth, (int)(40 * PrintDefY)));
                g.DrawString("CONDITION :" + cond, FontB, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(100 * PrintDefY), pageWidth, (int)(40 * PrintDefY)));
        }

        /// <summary>
        /// Draws the summary block and the force table for the bay in Program.gLashing.bayNo, then
        /// calls drawCell for the cross-section below them. The table keeps a 130-unit label area
        /// on the left and splits the remaining 870 units equally among the rows listed by the
        /// pattern form. Each force value is looked up per row and tier for the end side chosen by
        /// chbFA, formatted to two decimals, and printed red when it exceeds the limit for the
        /// active calculation mode.
        /// </summary>
        private void LashingPrint(Graphics g)
        {
            // Refreshing first keeps ListRows current, since its count sets the column width and
            // its entries supply the row numbers printed below.
            Program.gFrmLashPatternNew.RefreshForm();

            // Separator under the header at layout y 145; the bay line of the summary starts on
            // it.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(145 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(145 * PrintDefY));

            // Summary block columns in layout units: labels 0 to 350, values 350 to 500, draft
            // labels 500 to 850 and draft values 850 to 1000.
            int Wpos1 = 350;
            string sTrim;
            int Trim;
            // Trim selects the end side passed to every force lookup below: 0 when the box is
            // unchecked, 1 when it is checked. drawCell reads the same box to choose between
            // FLashing and ALashing.
            if (chbFA.Checked == false)
            {
                sTrim = "CloseEnd Side";
                Trim = 0;
            }
            else
            {
                sTrim = "Door End Sode";
                Trim = 1;
            }
            string ss;
            ss = "Bay No. : " ;
            // Rows are 20 layout units apart, from 145 to 285. With no StringFormat, text is drawn
            // from the rectangle's top-left corner, so each label sits at the top of its own row.
            g.DrawString(ss + BayName + "( " + sTrim + " )", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(145 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(165 * PrintDefY)));
            
            ss = "Displacement : ";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(165 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(185 * PrintDefY)));
            ss = "GoM :";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(185 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(205 * PrintDefY)));
            ss = "Rolling Period :";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(205 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(225 * PrintDefY)));
            ss = "Safety Working Load : ";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(225 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(245 * PrintDefY)));
            ss = "Racking Force :";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(245 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(265 * PrintDefY)));
            ss = "Shear Force : ";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(265 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(285 * PrintDefY)));
            ss = "Tension Force : ";

            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(285 * PrintDefY), (int)(Wpos1 * PrintDefX), (int)(305 * PrintDefY)));

            int Wpos2 = 150;
            // Displacement is rounded to two places and shown with one: 12345.678 becomes 12345.68
            // and prints as "12345.7 MT".
            ss = Math.Round(Program.gStability.Disp.DspWgt, 2).ToString("0.0") + " MT";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1  * PrintDefX)), PrintStartY + (int)(165 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(185 * PrintDefY)));
            // GoM shown to two decimals in metres.
            ss = Math.Round(Program.gStability.Disp.GoM, 2).ToString("0.00") + " M";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1 * PrintDefX)), PrintStartY + (int)(185 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(205 * PrintDefY)));
            // The rolling period always prints "0 Sec", and the safety working load value and the
            // blank right-hand rows print as empty strings.
            ss = "0 Sec";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1 * PrintDefX)), PrintStartY + (int)(205 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(225 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1 * PrintDefX)), PrintStartY + (int)(225 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(245 * PrintDefY)));
            // Bay number parity chooses between the forty-foot and twenty-foot figures: an even
            // BayNo such as "04" prints Racking40, an odd one Racking20. int.Parse throws for a
            // BayNo that is not a plain integer, and the exception ends the page.
            if (int.Parse(Program.gBay[Program.gLashing.bayNo].BayNo) % 2 == 0)
                ss = Program.gLashing.Racking40 + " MT";
            else
                ss = Program.gLashing.Racking20 + " MT";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1 * PrintDefX)), PrintStartY + (int)(245 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(265 * PrintDefY)));
            // Same parity rule chooses the shear figure.
            if (int.Parse(Program.gBay[Program.gLashing.bayNo].BayNo) % 2 == 0)
                ss =  Program.gLashing.SF40 + " MT";
            else
                ss =  Program.gLashing.SF20 + " MT"; 
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1 * PrintDefX)), PrintStartY + (int)(265 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(285 * PrintDefY)));


            // Same parity rule chooses the tension figure.
            if (int.Parse(Program.gBay[Program.gLashing.bayNo].BayNo) % 2 == 0)
                ss = Program.gLashing.TF40 + " MT";
            else
                ss = Program.gLashing.TF20 + " MT";
            
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)(Wpos1 * PrintDefX)), PrintStartY + (int)(285 * PrintDefY), (int)(Wpos2 * PrintDefX), (int)(305 * PrintDefY)));

            int Wpos3 = 350;
            // Draft labels fill the third column on the first three rows; the rows below stay
            // blank.
            ss = "Draft FWD : ";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(165 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(185 * PrintDefY)));
            ss = "Draft AFT :";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(185 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(205 * PrintDefY)));
            ss = "Draft MEAN :";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(205 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(225 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(225 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(245 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(245 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(265 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(265 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(285 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2) * PrintDefX)), PrintStartY + (int)(285 * PrintDefY), (int)(Wpos3 * PrintDefX), (int)(305 * PrintDefY)));

            int Wpos4 = 150;
            // Forward and aft drafts come from the stability data, rounded and shown to two
            // decimals.
            ss = Math.Round(Program.gStability.Disp.DraftFP, 2).ToString("0.00") + " M";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(165 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(185 * PrintDefY)));
            ss = Math.Round(Program.gStability.Disp.DraftAP, 2).ToString("0.00") + " M";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(185 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(205 * PrintDefY)));
            // The mean is the simple average of the aft and forward drafts, for example 10.20 and
            // 9.80 give "10.00 M".
            ss = Math.Round((Program.gStability.Disp.DraftAP + Program.gStability.Disp.DraftFP) / 2, 2).ToString("0.00") + " M";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(205 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(225 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(225 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(245 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(245 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(265 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(265 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(285 * PrintDefY)));
            ss = "";
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + ((int)((Wpos1 + Wpos2 + Wpos3) * PrintDefX)), PrintStartY + (int)(285 * PrintDefY), (int)(Wpos4 * PrintDefX), (int)(305 * PrintDefY)));
            //마진라인
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(315 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(315 * PrintDefY));
            // With the line above, these form the table frame from layout y 315 to 615 across the
            // full width. Vertical rules at x 90 (starting below the 330 header strip) and x 130
            // split the section name, tier label and data areas.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(615 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(615 * PrintDefY));
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(315 * PrintDefY), PrintStartX, PrintStartY + (int)(615 * PrintDefY));
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + pageWidth, PrintStartY + (int)(315 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(615 * PrintDefY));
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(90 * PrintDefX), PrintStartY + (int)(330 * PrintDefY), PrintStartX + (int)(90 * PrintDefX), PrintStartY + (int)(615 * PrintDefY));
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(130 * PrintDefX), PrintStartY + (int)(315 * PrintDefY), PrintStartX + (int)(130 * PrintDefX), PrintStartY + (int)(615 * PrintDefY));

            // Dotted pen for the inner grid: horizontal rules between the 15-unit rows and
            // vertical rules between the row columns.
            Pen doubtPen;
            doubtPen = new Pen(Brushes.Black);
            doubtPen.DashStyle = DashStyle.Dot;
            
            int from_x, to_x, from_y, to_y;
            int wid;

            from_x = 130;
            to_x = 1000;
            from_y = 330;            
            to_y = 330;

            // Nineteen dotted lines at y 345, 360 and so on up to 615, across the data area from x
            // 130 to 1000. The last one coincides with the frame bottom.
            for (int i = 0; i < 19; i++)
            {
                from_y += 15;
                to_y += 15;
                g.DrawLine(doubtPen, PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));
            }

            from_x = 130;
            to_x = 130;
            from_y = 315;
            to_y = 615;
            // One dotted vertical between each pair of adjacent columns, Count minus 1 lines in
            // all, each 870 / Count further right. Integer division leaves the remainder at the
            // right edge: with 7 rows each column is 124 units wide and the last one ends at 998.
            for (int j = 0; j < (Program.gFrmLashPatternNew.ListRows.Count - 1); j++)
            {
                from_x += (870 / Program.gFrmLashPatternNew.ListRows.Count);
                to_x = from_x;
                g.DrawLine(doubtPen, PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));
            }

            // Solid rules separate the table sections. The header strip ends at 330, lashing force
            // at 375, compressive at 435, tension at 495 and shear at 555. Racking runs to the
            // frame bottom at 615.
            from_x = 0;
            to_x = 1000;
            from_y = 330;
            to_y = 330;
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));
            from_x = 0;
            to_x = 1000;
            from_y = 375;
            to_y = 375;
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));
            from_x = 0;
            to_x = 1000;
            from_y = 435;
            to_y = 435;
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));
            from_x = 0;
            to_x = 1000;
            from_y = 495;
            to_y = 495;
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));
            from_x = 0;
            to_x = 1000;
            from_y = 555;
            to_y = 555;
            g.DrawLine(new Pen(Brushes.Black), PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), PrintStartX + (int)(to_x * PrintDefX), PrintStartY + (int)(to_y * PrintDefY));


            //로우 넘버 그리드
            ss = "Row No.";
            // Header strip: "Row No." centred over the label area from 0 to 130, then each
            // column's row number from DRowInf, taken through the index that the pattern form
            // lists for that column.
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(315 * PrintDefY), (int)(130 * PrintDefX), (int)(15 * PrintDefY)), sf);
            
            from_x = 130;
            from_y = 315;
            // Column width in layout units. It is the same 870 / Count used for the dotted
            // verticals, so each number stays centred between them.
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            to_y = 15;
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                ss = Program.gBay[Program.gLashing.bayNo].DRowInf[Program.gFrmLashPatternNew.ListRows[i]].No;
                g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            
            // The Lashing Force section spans three 15-unit rows, S1, S2 and L1, at y 330, 345 and
            // 360. Its title is centred in the 45-unit height of the left label column.
            ss = "Lashing Force";
            from_x = 0;
            wid = 90;
            from_y = 330;
            to_y = 45;

            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);

            ss = "S1";
            from_x = 90;
            wid = 40;
            from_y = 330;
            to_y = 15;


            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                // Offset that centres the printed columns in the bay's row array: with 11 entries
                // in DRowInf and 7 listed rows, nRows is 2 and the columns read entries 2 through
                // 8. The value is the same on every pass.
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].LashForce_S1(Trim);
                ss = dblForce.ToString("0.00");
                // The check uses the value parsed back from its printed text, so the colour
                // matches the digits shown. ISO mode compares the absolute value with
                // ISOLashingForce: 30.00 gives 120 percent and prints red, while 25.00 gives
                // exactly 100 and stays black. Percentage mode treats the value itself as a
                // percentage and flags only values over 100, so negative values never turn red
                // there. In any other mode everything prints black.
                float fPer = Math.Abs(float.Parse(ss) / ISOLashingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "S2";
            from_x = 90;
            wid = 40;
            from_y = 345;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                // S2 row uses the same lookup, rounding and colour rule as S1, one row lower at y
                // 345.
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].LashForce_S2(Trim);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOLashingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "L1";
            from_x = 90;
            wid = 40;
            from_y = 360;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                // L1 row, at y 360, again compared with ISOLashingForce in ISO mode.
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].LashForce_L1(Trim);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOLashingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }     
            // Compressive section, y 375 to 435. Four tier rows are printed top-down, so the "4th"
            // row passes tier index 3 and the "1st" row index 0. Values are measured against
            // ISOCompForce: 90.00 is about 104 percent and prints red.
            ss = "Compressive Force(Tier)";
            from_x = 0;
            wid = 90;
            from_y = 375;
            to_y = 60;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            ss = "4th";
            from_x = 90;
            wid = 40;
            from_y = 375;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].CompressForce(Trim, 3);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOCompForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "3rd";
            from_x = 90;
            wid = 40;
            from_y = 390;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                // Third printed row reads tier index 2; the index drops by one per row down to 0.
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].CompressForce(Trim, 2);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOCompForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "2nd";
            from_x = 90;
            wid = 40;
            from_y = 405;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].CompressForce(Trim, 1);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOCompForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "1st";
            from_x = 90;
            wid = 40;
            from_y = 420;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].CompressForce(Trim, 0);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOCompForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            // Tension section, y 435 to 495, with the same tier order from index 3 down to 0.
            // Values are checked against ISOTension of 25, so 26.00 gives 104 percent and prints
            // red.
            ss = "Tension Force(Tier)";
            from_x = 0;
            wid = 90;
            from_y = 435;

            to_y = 60;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            ss = "4th";
            from_x = 90;
            wid = 40;
            from_y = 435;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].TensionForce(Trim, 3);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOTension * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "3rd";
            from_x = 90;
            wid = 40;
            from_y = 450;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].TensionForce(Trim, 2);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOTension * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "2nd";
            from_x = 90;
            wid = 40;
            from_y = 465;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].TensionForce(Trim, 1);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOTension * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "1st";
            from_x = 90;
            wid = 40;
            from_y = 480;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].TensionForce(Trim, 0);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOTension * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            // Shear section, y 495 to 555, tier indexes 3 to 0. Values are checked against
            // ISOShearForce, so 21.00 is 105 percent and prints red.
            ss = "Shear Force(Tier)";
            from_x = 0;
            wid = 90;
            from_y = 495;

            to_y = 60;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            ss = "4th";
            from_x = 90;
            wid = 40;
            from_y = 495;
            to_y = 15;

            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].ShearForce(Trim, 3);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOShearForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "3rd";
            from_x = 90;
            wid = 40;
            from_y = 510;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].ShearForce(Trim, 2);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOShearForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "2nd";
            from_x = 90;
            wid = 40;
            from_y = 525;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].ShearForce(Trim, 1);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOShearForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "1st";
            from_x = 90;
            wid = 40;
            from_y = 540;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].ShearForce(Trim, 0);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISOShearForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            // Racking section, y 555 to 615, tier indexes 3 to 0. Values are checked against
            // ISORackingForce, so 15.00 is exactly 100 percent and stays black, while 15.01 turns
            // red.
            ss = "Racking Force(Tier)";
            from_x = 0;
            wid = 90;
            from_y = 555;

            to_y = 60;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            ss = "4th";
            from_x = 90;
            wid = 40;
            from_y = 555;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].RackForce(Trim, 3);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISORackingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "3rd";
            from_x = 90;
            wid = 40;
            from_y = 570;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].RackForce(Trim, 2);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISORackingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "2nd";
            from_x = 90;
            wid = 40;
            from_y = 585;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].RackForce(Trim, 1);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISORackingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }
            ss = "1st";
            from_x = 90;
            wid = 40;
            from_y = 600;
            to_y = 15;
            g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(wid * PrintDefX), (int)(to_y * PrintDefY)), sf);
            from_x = 130;
            to_x = (870 / Program.gFrmLashPatternNew.ListRows.Count);
            for (int i = 0; i < Program.gFrmLashPatternNew.ListRows.Count; i++)
            {
                int nRows = (Program.gBay[Program.gLashing.bayNo].DRowInf.Length - Program.gFrmLashPatternNew.ListRows.Count) / 2;
                double dblForce = Program.gBay[Program.gLashing.bayNo].DRowInf[i + nRows].RackForce(Trim, 0);
                ss = dblForce.ToString("0.00");
                float fPer = Math.Abs(float.Parse(ss) / ISORackingForce * 100);
                if ((Program.gOption.LashingCalculationMode == LashingCalculationMode.ISO && fPer > 100) || (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage && float.Parse(ss) > 100))
                    g.DrawString(ss, FontD, Brushes.Red, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                else
                    g.DrawString(ss, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(from_x * PrintDefX), PrintStartY + (int)(from_y * PrintDefY), (int)(to_x * PrintDefX), (int)(to_y * PrintDefY)), sf);
                from_x = from_x + to_x;
            }

            // The cross-section is drawn below the table, starting at layout y 640.
            drawCell(g);
        }
 #region drawCell
        #region 셀 그리기
        /// <summary>
        /// Draws the bay cross-section for Program.gLashing.bayNo: a 30 by 30 box with its weight
        /// for each loaded cell, grey support bars under rows that carry lashings, and blue lashing
        /// lines on those rows. Unlike the table, box sizes are fixed page units rather than
        /// scaled; each row and tier steps 33 units, 30 plus a 3-unit gap. It works in three
        /// passes: decide which rows are lashed, draw the boxes with their supports, then draw the
        /// lashing lines from the codes for the chosen end side.
        /// </summary>
        public void drawCell(Graphics g)
        {
            int CntrWidth = 30, CntrHeight = 30;
            int between = 3;
            Rectangle btRange = new Rectangle(new Point(0, 0), new Size(1, 1));
            Rectangle fRange = new Rectangle(new Point(0, 0), new Size(1, 1));
            Font wFont;
            StringFormat sfWidth = new StringFormat();
            int bi = Program.gLashing.bayNo;
            // checkData[k] becomes 1 when row k gets supports and lashing lines; all entries start
            // at 0.
            int[] checkData = new int[Program.gGeneral.DMaxRows];
            int fRc;
            float fRx, fRy;
            int sRc;
            float sRx, sRy;
            string s;
            int slX, lX, slY, lY;
            int bottomY = 0;

            #region 초기 변수
            Pen pen = new Pen(Brushes.Blue);

            // Small bold font for the weight text inside each box.
            wFont = new Font("Tahoma", 6.5f, FontStyle.Bold);
            int bRow, bTier;

            bRow = Program.gGeneral.DMaxRows;
            bTier = Program.gGeneral.DMaxTiers;
            // Origin of the cross-section: layout x 100 and y 640 scaled into page units. Tier
            // rows stack upward from y + (bTier - 1) * 33, so the top tier sits at y.
            int x = PrintStartX + (int)(100 * PrintDefX);
            int y = PrintStartY + (int)(640 * PrintDefY);
            int dx = x;

            #endregion
            int k;
            // First pass. Row k is marked 1 when, among tiers 0 to 3, any slot holding a container
            // heavier than zero has a nonzero entry for this bay, row and tier. Entries come from
            // FLashing when the box is unchecked and from ALashing when it is checked. The scan
            // stops at the first such tier, so a mark is never cleared once set.
            for (k = 0; k < Program.gGeneral.DMaxRows; ++k)
            {
                if (chbFA.Checked == false)
                {
                    for (int l = 0; l < 4; ++l)
                    {
                        if (Program.gBay[bi].DCntr[k, l] != null && Program.gBay[bi].DCntr[k, l].Wgt > 0)
                        {
                            if (Program.gFrmMain.FLashing[bi, k, l] != 0)
                            {
                                checkData[k] = 1;
                                break;
                            }
                            else checkData[k] = 0;
                        }
                    }
                }
                else
                {
                    for (int l = 0; l < 4; ++l)
                    {
                        if (Program.gBay[bi].DCntr[k, l] != null && Program.gBay[bi].DCntr[k, l].Wgt > 0)
                        {
                            if (Program.gFrmMain.ALashing[bi, k, l] != 0)
                            {
                                checkData[k] = 1;
                                break;
                            }
                            else checkData[k] = 0;
                        }
                    }
                }
            }

            
            for (k = 0; k < Program.gGeneral.DMaxRows; k++)
            {
                // Box position: column k starts k * 33 right of the origin, and tier j sits (bTier
                // - j - 1) * 33 below y, so tier 0 is the lowest. With bTier 8, tier 0 is at y +
                // 231 and tier 7 at y.
                fRc = dx + k * (CntrWidth + between);
                for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                {
                    sRc = y + (bTier - j - 1) * (CntrWidth + between);
                    try
                    {
                        // An empty slot has a null container; the catch turns that into blank
                        // weight text.
                        s = Program.gBay[bi].DCntr[k, j].Wgt.ToString("0.0").Trim();
                    }
                    catch (NullReferenceException)
                    {
                        s = "";
                    }
                    SizeF fCntr = g.MeasureString(s, wFont);
                    // Centres the weight text in the box: a string 20 units wide gives fRx = fRc +
                    // 5, and the same formula centres it vertically.
                    fRx = (float)(fRc + (CntrWidth - fCntr.Width) / 2);
                    fRy = (float)(sRc + (CntrHeight - fCntr.Height) / 2);
                    Rectangle fctReCntr = new Rectangle(fRc, sRc, CntrWidth, CntrHeight);
                    // Only an occupied cell holding a container heavier than zero gets an outline
                    // and its weight; empty, null or zero-weight cells are left blank.
                    if (Program.gBay[Program.gLashing.bayNo].DCell[k, j].Occupied)
                    {
                        if (Program.gBay[Program.gLashing.bayNo].DCntr[k, j] != null)
                        {
                            if (Program.gBay[Program.gLashing.bayNo].DCntr[k, j].Wgt > 0)
                            {
                                g.DrawRectangle(new Pen(Brushes.Black), fctReCntr);

                                // The support bars for every lashed row are drawn again for each
                                // loaded box. The result is the same each time.
                                for (int row = 0; row < Program.gGeneral.DMaxRows; row++)
                                {
                                    if (checkData[row] == 1)
                                    {
                                        for (int tier = 0; tier < 2; tier++)
                                        {
                                            // The bar for tier t is drawn at y + (bTier - t) * 33,
                                            // the bottom edge of that tier's box. With bTier 8,
                                            // tier 0's bar is at y + 264 and tier 1's at y + 231.
                                            // Each bar is 30 units wide and 6 tall.
                                            BottomPosX = x + row * (CntrWidth + between);
                                            BottomPosY = y + (bTier - tier) * (CntrWidth + between);
                                            Rectangle fctReCntr1 = new Rectangle(BottomPosX, BottomPosY, CntrWidth, between * 2);

                                            // With FBridge 0 the support is a flat grey bar. It
                                            // goes under tier 0 when that slot name is blank, or
                                            // at tier 1 when tier 1 is blank but tier 0 is not.
                                            // The other branches draw two narrow posts instead.
                                            if (Program.gFrmMain.FBridge[Program.gLashing.bayNo] == 0)
                                            {
                                                if (tier == 0)
                                                {
                                                    if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                                                    {
                                                        g.FillRectangle(Brushes.Gray, fctReCntr1);
                                                        g.DrawRectangle(new Pen(Brushes.Gray), fctReCntr1);
                                                    }
                                                }
                                                else if (tier == 1)
                                                {
                                                    // At tier 1 a bar is drawn only when tier 0 has a
                                                    // slot name, so a row never gets both its tier-0 and
                                                    // tier-1 supports.
                                                    if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                                                    {
                                                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier - 1].Slot.Trim() != "")
                                                        {
                                                            g.FillRectangle(Brushes.Gray, fctReCntr1);
                                                            g.DrawRectangle(new Pen(Brushes.Gray), fctReCntr1);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Program.gFrmMain.FBridge[Program.gLashing.bayNo] == 1)
                                                {
                                                    // FBridge 1 raises the posts by one pitch plus a
                                                    // gap, 36 units. Each post is 15 percent of the box
                                                    // width (4.5 units) at the left and right edges, and
                                                    // 36 units tall.
                                                    BottomPosY = BottomPosY - (CntrHeight + between) - between;
                                                    if (tier == 0)
                                                    {
                                                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                                                        {
                                                            g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                            g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                            g.FillRectangle(Brushes.Gray, BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));

                                                            g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                        }
                                                    }
                                                    else if (tier == 1)
                                                    {
                                                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                                                        {
                                                            if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier - 1].Slot.Trim() != "")
                                                            {
                                                                g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                                g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                                g.FillRectangle(Brushes.Gray, BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                                g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight + between * 2));
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Any other FBridge value raises the posts by two
                                                    // pitches plus a gap, 69 units, with posts 66 units
                                                    // tall.
                                                    BottomPosY = BottomPosY - (CntrHeight + between) * 2 - between;
                                                    if (tier == 0)
                                                    {
                                                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                                                        {
                                                            g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                            g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                            g.FillRectangle(Brushes.Gray, BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));

                                                            g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                        }
                                                    }
                                                    else if (tier == 1)
                                                    {
                                                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                                                        {
                                                            if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier - 1].Slot.Trim() != "")
                                                            {
                                                                g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                                g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                                g.FillRectangle(Brushes.Gray, BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                                g.DrawRectangle(new Pen(Brushes.Gray), BottomPosX + CntrWidth * 0.85f, BottomPosY, CntrWidth * 0.15f, (CntrHeight * 2 + between * 4));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // The weight is written after the supports, so the text sits on
                                // top of any bar drawn across this box.
                                g.DrawString(s, wFont, Brushes.Black, fRx, fRy);
                            }
                        }
                    }
                }
            }

            // Lashing lines are drawn only for rows with checkData[k] set. Their base height comes
            // from the row's own support, raised as the bridge raises it in the loop above.
            fRc = 0;
            sRc = 0;
            for (k = 0; k < Program.gGeneral.DMaxRows; k++)
            {
                if (checkData[k] == 1)
                {
                    int bridge = Program.gFrmMain.FBridge[Program.gLashing.bayNo];
                    // Same raise as the support posts: 0, 36 or 69 units for FBridge 0, 1 or any
                    // other value. With bTier 8 and FBridge 0, BottomPosY is y + 231, the height
                    // of the tier-1 bar.
                    BottomPosY = y + (bTier - 1) * (CntrWidth + between) - (bridge == 0 ? 0 : bridge == 1 ? (CntrHeight + between) + between : (CntrHeight + between) * 2 + between);
                    // int.MinValue means no support has been found for the row yet.
                    bottomY = int.MinValue;
                    for (int i = 0; i < 2; i++)
                    {
                        // Lashing anchors sit 10 and 90 percent across the box, 3 and 27 units
                        // from the column's left edge; both stay the same on each pass of this
                        // loop.
                        fRc = (int)(x + k * (CntrWidth + between) + CntrWidth * 0.1);
                        sRc = (int)(x + k * (CntrWidth + between) + CntrWidth * 0.9);
                        if (i == 0)
                        {
                            if (Program.gBay[bi].DCell[k, i].Slot.Trim() == "")
                            {

                                // When tier 0 is blank, the lashings start one pitch, 33 units,
                                // below the row's tier-1 bar. When only tier 1 is blank, they
                                // start at that bar itself. If neither holds, the row has no
                                // support and gets no lashings.
                                bottomY = BottomPosY + (between + CntrHeight);
                            }
                        }
                        else if (i == 1)
                        {
                            // Tier 1 counts only when tier 0 has a slot name, which mirrors the
                            // bar rule above.
                            if (Program.gBay[bi].DCell[k, i].Slot.Trim() == "")
                            {
                                if (Program.gBay[bi].DCell[k, i - 1].Slot.Trim() != "")
                                {
                                    bottomY = BottomPosY;
                                }
                            }
                        }
                    }
                    if (bottomY == int.MinValue) continue;

                    // End heights above the base: slY is 45 units up, lY 30 and lX 75. With the
                    // base at y + 264 they are y + 219, y + 234 and y + 189.
                    slY = bottomY - CntrHeight - between * 5;
                    lY = bottomY - CntrHeight;
                    lX = slY - CntrHeight;

                    // j picks the lashing level: j 0 ends at slY, 1 at lY and 2 at lX. Every line
                    // starts at the base height bottomY.
                    for (int j = 0; j < 3; j++)
                    {
                        slX = fRc;
                        sRx = sRc;
                        sRy = bottomY;
                        int ejRow;

                        switch (j)
                        {
                            case 0:
                                ejRow = slY;
                                break;
                            case 1:
                                ejRow = lY;
                                break;
                            case 2:
                                ejRow = lX;
                                break;
                            default:
                                ejRow = 0;
                                break;
                        }
                        // The code for this bay, row and level picks the shape. 1 draws both
                        // diagonals. 2 and 3 draw a vertical on the left or right anchor plus the
                        // diagonal leaving that anchor. 4 and 5 draw a single vertical. 6 and 7
                        // draw a single diagonal from the right or left anchor. Any other code,
                        // including 0, draws nothing.
                        if (chbFA.Checked == false)
                        {
                            switch (Program.gFrmMain.FLashing[bi, k, j])
                            {
                                case 1:
                                    g.DrawLine(pen, slX, sRy, sRx, ejRow);
                                    g.DrawLine(pen, sRx, sRy, slX, ejRow);
                                    break;
                                case 2:
                                    g.DrawLine(pen, slX, sRy, slX, ejRow);
                                    g.DrawLine(pen, slX, sRy, sRx, ejRow);
                                    break;
                                case 3:
                                    g.DrawLine(pen, sRx, sRy, sRx, ejRow);
                                    g.DrawLine(pen, sRx, sRy, slX, ejRow);
                                    break;
                                case 4:
                                    g.DrawLine(pen, slX, sRy, slX, ejRow);
                                    break;
                                case 5:
                                    g.DrawLine(pen, sRx, sRy, sRx, ejRow);
                                    break;
                                case 6:
                                    g.DrawLine(pen, sRx, sRy, slX, ejRow);
                                    break;
                                case 7:
                                    g.DrawLine(pen, slX, sRy, sRx, ejRow);
                                    break;
                            }
                        }
                        else
                        {
                            // Door-end codes from ALashing map to the same shapes.
                            switch (Program.gFrmMain.ALashing[bi, k, j])
                            {
                                case 1:
                                    g.DrawLine(pen, slX, sRy, sRx, ejRow);
                                    g.DrawLine(pen, sRx, sRy, slX, ejRow);
                                    break;
                                case 2:
                                    g.DrawLine(pen, slX, sRy, slX, ejRow);
                                    g.DrawLine(pen, slX, sRy, sRx, ejRow);
                                    break;
                                case 3:
                                    g.DrawLine(pen, sRx, sRy, sRx, ejRow);
                                    g.DrawLine(pen, sRx, sRy, slX, ejRow);
                                    break;
                                case 4:
                                    g.DrawLine(pen, slX, sRy, slX, ejRow);
                                    break;
                                case 5:
                                    g.DrawLine(pen, sRx, sRy, sRx, ejRow);
                                    break;
                                case 6:
                                    g.DrawLine(pen, sRx, sRy, slX, ejRow);
                                    break;
                                case 7:
                                    g.DrawLine(pen, slX, sRy, sRx, ejRow);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #endregion
 #endregion
        /// <summary>
        /// Renders one page into a bitmap and saves it as a single-page PDF at ResultPath. It
        /// resets paging and captures the condition text. Because it does not go through
        /// PrintPageEvent, it paints with whatever Program.gLashing.bayNo and BayName already hold.
        /// The bitmap is turned into PNG bytes in memory for PdfSharp. Any exception is reported in
        /// a message box.
        /// </summary>
        private void PrintPDF(Image pdfImage, string ResultPath)
        {
            intPage = 0;
            cond = txtcondition.Text;

            try
            {
                PdfDocument document = new PdfDocument();

                // Converts a pixel size at 96 per inch to PDF points at 72 per inch: a 794-pixel
                // width becomes 595.5 points.
                double dResizeWidth = (double)pdfImage.Width / 96 * 72;
                double dResizeHeight = (double)pdfImage.Height / 96 * 72;
                int PageHeight = 1122;

                // Page count from the scaled height and 842: 1123 pixels give 842.25 points and so
                // two pages.
                int iPageNumber = (int)(Math.Ceiling(dResizeHeight / 842));

                //--- A4 사이즈에 맞게 그리기
                Bitmap myBitmap = new Bitmap(pdfImage.Width, PageHeight);
                Graphics g = Graphics.FromImage(myBitmap);
                // PaintDocument applies the margins and scale from the printer page settings
                // directly as bitmap pixels.
                PaintDocument(g);

                    PdfPage m_page = new PdfPage();
                    document.AddPage(m_page);

                    // The PNG stream feeds the XImage, which is drawn at the page's top-left
                    // corner.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(); myBitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png); XImage ximg = XImage.FromStream(ms);
                    XGraphics xg = XGraphics.FromPdfPage(m_page);
                    xg.DrawImage(ximg, 0, 0);
                document.Save(ResultPath);
                document.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Handler for the Print button. It resets paging and the condition text, makes sure the
        /// pattern form exists, and builds a document aimed at the chosen printer. The shared print
        /// dialog is shown for that document. Only on OK is it passed to PageImagePrinter.Print,
        /// after which the form clears the global reference and disposes itself. On any exception
        /// the reference is cleared and the message shown, but the form stays open.
        /// </summary>
        private void btnpre_Click(object sender, EventArgs e)
        {
            intPage = 0;
            cond = txtcondition.Text;
            if (Program.gFrmLashPatternNew == null)
                Program.gFrmLashPatternNew = new frmLashingPatternNew();
            try
            {
                PrintDocument pd = new PrintDocument();
                // With nothing selected, SelectedIndex is -1, and the combo text names the
                // printer.
                pd.PrinterSettings.PrinterName = cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text;
                pd.PrintPage += new PrintPageEventHandler(this.PrintPageEvent);

                if (this.storedPageSettings != null)
                {
                    pd.DefaultPageSettings = this.storedPageSettings;
                }
                // Binding the document to the dialog lets the user's choices there update the
                // document's printer settings before it is printed.
                Program.printDialog.Document = pd;
                DialogResult result = Program.printDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    PageImagePrinter.Print(pd);
                    Program.gFrmLashPrint = null;
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                Program.gFrmLashPrint = null;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Registers this instance as the shared print form and fills the printer list with every
        /// installed printer, echoing each name to the console. When any printer exists, it sets
        /// the combo text to the printer the shared dialog currently holds, which btnpre_Click uses
        /// while no list item is selected.
        /// </summary>
        private void frmLashingPrint_Load(object sender, EventArgs e)
        {
            Program.gFrmLashPrint = this;
            System.Drawing.Printing.PrinterSettings.StringCollection PrinterList = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            string[] InstalledPrinters = new string[PrinterList.Count];
            for (int i = 0; i < PrinterList.Count; i++)
            {
                InstalledPrinters[i] = PrinterList[i].ToString();
                this.cmbPrtName.Items.Add(InstalledPrinters[i]);
                System.Console.WriteLine(InstalledPrinters[i]);
            }
            if (cmbPrtName.Items.Count > 0)
                cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// Clears the shared reference whenever the form closes, as Cancel and a confirmed print
        /// also do.
        /// </summary>
        private void frmLashingPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmLashPrint = null;
        }
    }
}
