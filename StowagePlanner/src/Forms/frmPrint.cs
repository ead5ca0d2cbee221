/*
 * Prints a stability report in several sections, one page for each PrintPage event. The
 * constructor runs the stability, SF/BM, torsion and weather criteria calculations and prepares
 * the GZ form. Each page event then goes through PaintDocument. It picks the next section from the
 * checked boxes and the per-section page counters, draws the common header with format, then the
 * section body, then the footer with Pagenum. The sections print in a fixed order: summary (four
 * pages), GZ, wind, SF/BM and TM. SF/BM and TM each take a second page when NoBlkHead is above
 * limitCnt. The counters must be zeroed before each job, which BeginPrintEvent does.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace StowagePlanner.Forms
{
    public partial class frmPrint : Form
    {
        /// <summary>
        /// Threshold on Program.gGeneral.NoBlkHead. Above 20, the SF/BM and TM sections each print
        /// a second page (SFBM2, TM2); at 20 or below, each section fits on one page.
        /// </summary>
        private const int limitCnt = 20;

        /// <summary>
        /// When set, format uses these page settings in place of the printer defaults, so the
        /// margins and layout units follow them.
        /// </summary>
        private PageSettings storedPageSettings = null;
        private int PrintStartX;
        private int PrintStartY;
        private int marjinTop;
        private int marjinLeft;
        private int marjinRight;
        private int marjinBottom;
        private int pageWidth;
        private int pageHeight;
        /// <summary>
        /// Size of one layout unit in printer units. The printable width and height are each split
        /// into 1000 units, so drawing positions are given as 0 to 1000 and scaled by these
        /// factors.
        /// </summary>
        private float PrintDefX;
        private float PrintDefY;
        private int firstY;

        private Font m_subFont = new Font("Tahoma", 8);
        private Font FontHeader = new Font("Tahoma", 18, FontStyle.Bold);
        private Font FontA = new Font("Tahoma", 15);
        private Font FontB = new Font("Tahoma", 12);
        private Font FontC = new Font("Tahoma", 10);
        private Font FontD = new Font("Tahoma", 8);
        private Font FontE = new Font("Tahoma", 7);

        private double maxTMvalue = 0;
        private double maxSFvalue = 0;
        private double maxBMvalue = 0;
        private double maxSFPcnt = 0;
        private double maxBMPcnt = 0;

        /// <summary>
        /// Shared by format and Pagenum. Pagenum leaves it right-aligned, so format sets it back to
        /// centered at the start of every page.
        /// </summary>
        private System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
        
        /// <summary>
        /// Page is the number printed in the footer. currentPage also counts pages, but the
        /// branches that end the job set it back to 0.
        /// </summary>
        private int currentPage = 0;
        private int Page = 0;

        private int nextPage = 985;
        private int cnt = 0;
        private int dcnt = 0;

        private int endCargo = 0;
        private int a = 0;
        private int b = 0;
        private int c = 0;
        private int d = 0;
        private int e;
        private int f;
        private int t = 0;
        private int tt;
        private string tmp;
        private double totalWGT = 0;
        private double totalCuM = 0;
        private double totalFSM = 0;
        private double totalLCG = 0;
        private double totalVCG = 0;
        private double totalTCG = 0;

        /// <summary>
        /// Pages already printed for each section in the current job. PaintDocument compares these
        /// with each section's page count to choose what the next page shows.
        /// </summary>
        private int sumPage = 0;
        private int gzPage = 0;
        private int windPage = 0;
        private int sfbmPage = 0;
        private int tmPage = 0;

        #region SF BM List

        List<double> ListMaxSF = null;
        List<double> ListMaxBM = null;

        List<double> ListMaxSFSort = null;
        List<double> ListMaxBMSort = null;
        List<double> ListMaxSFPcnt = null;
        List<double> ListMaxBMPcnt = null;
        List<double> ListMaxSFPcntSort = null;
        List<double> ListMaxBMPcntSort = null;

        double[] ActSF = null;
        double[] ActBM = null;
        double[] AlwSFSEAP = null;
        double[] AlwSFSEAM = null;
        double[] AlwSFPORTP = null;
        double[] AlwSFPORTM = null;
        double[] SFSeaPcnt = null;
        double[] SFPortPcnt = null;

        double[] AlwBMSEAP = null;
        double[] AlwBMSEAM = null;
        double[] AlwBMPORTP = null;
        double[] AlwBMPORTM = null;
        double[] BMSeaPcnt = null;
        double[] BMPortPcnt = null;

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPreView;
        private System.Windows.Forms.Button btnPageSetting;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chbTM;
        private System.Windows.Forms.CheckBox chbSFBM;
        private System.Windows.Forms.CheckBox chbGZ;
        private System.Windows.Forms.CheckBox chbSum;
        private System.Windows.Forms.CheckBox chbWind;
        private System.Windows.Forms.TextBox txtcondition;
        private System.Windows.Forms.Label label1;

        private System.ComponentModel.IContainer components = null;

        public frmPrint()
        {
            this.InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            #region 계산

            // The calculations run once, when the form is created. Every printed page draws from
            // these results, so they reflect the loading condition at the moment the form was
            // opened.
            Program.gStability.CalcStability();
            Program.gStability.CalcSFBM();
            Program.gStability.CalcTorsion();
            Program.gStability.CalcWeatherCriteria();

            Program.gFrmGZ = new frmGZ();

            #endregion

            // Prepares the GZ form for the current displacement weight (Disp.DspWgt) before any GZ
            // page is drawn.
            Program.gFrmGZ.interpolation(Program.gStability.Disp.DspWgt);
        }

        private void format(Graphics g)
        {
            // A fresh PrintDocument is created here only to read its DefaultPageSettings, which
            // storedPageSettings replaces when it is set.
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(PrintPageEvent);

            if (storedPageSettings != null)
            {
                pd.DefaultPageSettings = storedPageSettings;
            }

            Program.printDialog.AllowSomePages = true;            

            marjinTop    = pd.DefaultPageSettings.Margins.Top;
            marjinLeft   = pd.DefaultPageSettings.Margins.Left;
            marjinRight  = pd.DefaultPageSettings.Margins.Right;
            marjinBottom = pd.DefaultPageSettings.Margins.Bottom;

            PrintStartX = marjinLeft;
            PrintStartY = marjinTop;

            // For example, paper 850 by 1100 with margins of 100 gives a printable area of 650 by
            // 900.
            this.pageWidth  = pd.DefaultPageSettings.PaperSize.Width - this.marjinLeft - this.marjinRight;
            this.pageHeight = pd.DefaultPageSettings.PaperSize.Height - this.marjinTop - this.marjinBottom;

            // Continuing the example, PrintDefX = 0.65 and PrintDefY = 0.9, so the 50-unit header
            // box below is 45 printer units high.
            PrintDefX = this.pageWidth / 1000.0f;
            PrintDefY = this.pageHeight / 1000.0f;

            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // Header common to every page: a boxed title 50 units high, then the subtitle at 60
            // units and the condition text from txtcondition at 100 units, each in a band 40 units
            // high.
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY, this.pageWidth, (int)(50 * this.PrintDefY)));
            g.DrawString("Report for " + Program.gGeneral.VCode, FontHeader, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY, this.pageWidth, (int)(50 * this.PrintDefY)), sf);
            g.DrawString("Result of Input Summary", FontB, Brushes.Black, new System.Drawing.Rectangle(PrintStartX, (int)(PrintStartY + 60 * PrintDefY), pageWidth, (int)(40 * PrintDefY)));
            g.DrawString("CONDITION :" + this.txtcondition.Text, FontB, Brushes.Black, new System.Drawing.Rectangle(PrintStartX, (int)(PrintStartY + 100 * PrintDefY), pageWidth, (int)(40 * PrintDefY)));
        }

        private void PaintDocument(Graphics g,PrintPageEventArgs pea)
        {
            // Each call prints exactly one page, from the first section whose box is checked and
            // whose page counter is still below that section's length. Incrementing the counter
            // after printing is what moves later calls on to the next page or section.
            if (this.chbSum.Checked && this.sumPage < 4)
            {
                format(g);
                Sum(g, pea);

                // Asks for another PrintPage call. The checks at the end of this method clear this
                // flag once the last checked section is complete.
                pea.HasMorePages = true;
                this.Page++;
                this.sumPage++;
                this.currentPage++;
                Pagenum(g, pea);
            }
            else if (this.chbGZ.Checked && this.gzPage < 1)
            {
                format(g);
                GZ(g, pea);

                pea.HasMorePages = true;
                this.Page++;
                this.gzPage++;
                this.currentPage++;
                Pagenum(g, pea);
            }
            else if (this.chbWind.Checked && this.windPage < 1)
            {
                format(g);
                Wind(g, pea);

                pea.HasMorePages = true;
                this.Page++;
                this.windPage++;
                this.currentPage++;
                Pagenum(g, pea);
            }
            else if (this.chbSFBM.Checked && this.sfbmPage < 1)
            {
                if (this.sfbmPage == 0)
                {
                    format(g);
                    SFBM(g, pea);

                    pea.HasMorePages = true;
                    this.Page++;
                    this.sfbmPage++;
                    this.currentPage++;
                    Pagenum(g, pea);

                    // With 20 or fewer NoBlkHead the SF/BM section has one page. If TM is not
                    // checked, the job ends here and sfbmPage stays at 1.
                    if (Program.gGeneral.NoBlkHead <= limitCnt && !this.chbTM.Checked)
                    {
                        pea.HasMorePages = false;
                        this.currentPage = 0;
                    }
                }
            }
            else if (this.chbSFBM.Checked && this.sfbmPage < 2)
            {
                // Second SF/BM page, printed only when NoBlkHead is above limitCnt. Afterwards
                // sfbmPage is 2, so the next call falls through to the TM branch.
                if (Program.gGeneral.NoBlkHead > limitCnt)
                {
                    format(g);
                    SFBM2(g, pea);

                    pea.HasMorePages = true;
                    this.Page++;
                    this.sfbmPage++;
                    this.currentPage++;
                    Pagenum(g, pea);
                }
                else if (this.chbTM.Checked)
                {
                    // When SF/BM used only one page, this branch prints the single TM page itself
                    // and ends the job. tmPage becomes 1, so the TM branch below is never reached.
                    if (tmPage == 0)
                    {
                        format(g);
                        TM(g, pea);

                        pea.HasMorePages = false;
                        this.Page++;
                        this.tmPage++;

                        Pagenum(g, pea);
                        currentPage = 0;
                    }
                }
            }
            else if (this.chbTM.Checked && this.tmPage < 2)
            {
                if (this.tmPage == 0)
                {
                    format(g);
                    TM(g, pea);

                    pea.HasMorePages = true;
                    this.Page++;
                    this.tmPage++;
                    this.currentPage++;
                    Pagenum(g, pea);

                    // One-page TM case: with 20 or fewer NoBlkHead, TM2 is skipped and the job
                    // ends.
                    if (Program.gGeneral.NoBlkHead <= limitCnt)
                    {
                        pea.HasMorePages = false;
                        this.currentPage = 0;
                    }
                }
                else if (this.tmPage < 2)
                {
                    format(g);
                    TM2(g, pea);

                    pea.HasMorePages = false;
                    this.Page++;
                    this.tmPage++;
                    Pagenum(g, pea);
                    this.currentPage = 0;
                }
            }

            // These checks stop the job once a section is finished and no later section is
            // checked. For example, with only Sum and GZ checked, the GZ page sets gzPage to 1,
            // the second check matches, and printing stops.
            if (this.sumPage == 4 && (!this.chbGZ.Checked && !this.chbWind.Checked && !this.chbSFBM.Checked && !this.chbTM.Checked))
                pea.HasMorePages = false;

            if (this.gzPage == 1 && (!this.chbWind.Checked && !this.chbSFBM.Checked && !this.chbTM.Checked))
                pea.HasMorePages = false;

            if (this.windPage == 1 && (!this.chbSFBM.Checked && !this.chbTM.Checked))
                pea.HasMorePages = false;

            if (this.sfbmPage == 2 && !this.chbTM.Checked)
                pea.HasMorePages = false;
        }

        /// <summary>
        /// Every print or preview starts again at the first page of the first section.
        /// </summary>
        protected void BeginPrintEvent(object obj, PrintEventArgs pea)
        {
            // Without this reset, the counters left from a previous preview or print would make
            // PaintDocument skip sections that were already printed.
            this.sumPage = this.gzPage = this.windPage = this.sfbmPage = this.tmPage = this.Page = this.currentPage = 0;
        }

        protected void PrintPageEvent(object obj, PrintPageEventArgs pea)
        {
            Graphics g = pea.Graphics;
            this.PaintDocument(g, pea);
        }

        #region Pagenum(Graphics g, PrintPageEventArgs pea)

        private void Pagenum(Graphics g, PrintPageEventArgs pea)
        {
            // Page counts pages printed across all sections; BeginPrintEvent sets it to 0 when a
            // job starts.
            string s = "Page : " + Page.ToString();
            SizeF sSize = g.MeasureString(s, FontE);
            // Footer rule at 1000 layout units down, which is the bottom edge of the printable
            // area.
            g.DrawLine(new Pen(Brushes.Black), this.PrintStartX, this.PrintStartY + (int)(1000 * this.PrintDefY), this.PrintStartX + (1000 * this.PrintDefX), this.PrintStartY + (int)(1000 * this.PrintDefY));
            sf.Alignment = StringAlignment.Far;
            // Draws the page number right-aligned in a band 15 units high below the rule, so it
            // falls into the bottom margin.
            g.DrawString(s, FontE, Brushes.Black, new Rectangle(this.PrintStartX, (int)(this.PrintStartY + (1000 * this.PrintDefY)), (int)(1000 * this.PrintDefX), (int)(15 * this.PrintDefY)),sf);
        }

        #endregion
    }
}
