/*
 * Lets the user pick a printer and enter a name, phone number and free remark, then prints one
 * landscape page on OK. btnOK_Click hands the chosen printer to setPrint, which builds a
 * PrintDocument whose pd_PrintPage handler calls PaintDocument, and PaintDocument runs the Draw
 * methods in a fixed order. DrawPrintHeader writes the voyage row and the title and sets the
 * shared X/Y anchor fields. DrawCellDesign, DrawRemark and DrawShipInfo then start from those
 * anchors and move them as they draw. The title depends on PrintType, which only the second
 * constructor sets, and the ship figures come from Program's global objects.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win.Serialization;
using FarPoint.Win;

namespace StowagePlanner.Forms
{
    public partial class frmPrintRemark : System.Windows.Forms.Form
    {

        /// <summary>
        /// This constructor leaves PrintType null, so no case in DrawPrintHeader's switch matches
        /// and the printed title is empty.
        /// </summary>
        public frmPrintRemark()
        {
            InitializeComponent();
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// _PrintType picks the page title: "G", "L" or "S". Any other value leaves the title
        /// blank.
        /// </summary>
        public frmPrintRemark(string _PrintType)
        {
            InitializeComponent();
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.PrintType = _PrintType;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The printer comes from the list item at SelectedIndex, or from the text typed into
            // the combo box when no item is selected.
            setPrint(cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);
            // The form closes once setPrint returns, so each opening of the dialog prints at most
            // once.
            Close();
        }

        /// <summary>
        /// Title code read by DrawPrintHeader's switch. Matching is exact and case-sensitive, so
        /// "g" gives no title.
        /// </summary>
        private String PrintType;

        /// <summary>
        /// 屐쭴嶺먨쒪
        /// </summary>
        /// <param name="p_sPrintName">Printer Name</param>
        private void setPrint(String p_sPrintName)
        {
            // A new document is built on every OK click, so the handlers below are attached to
            // this instance only.
            PrintDocument pd = new PrintDocument();
            // 쾗퓁迺Apx.2
            pd.DocumentName = "";
            // 쟍쥯뱹巆炳옯밺쌱?
            pd.PrinterSettings.PrinterName = p_sPrintName;
            // 쟍쥯뱹Apx.6
            pd.BeginPrint += this.pd_BeginPrint;
            pd.QueryPageSettings += this.pd_QueryPageSettings;
            // pd_PrintPage is the handler that draws the page. It and the landscape setting are
            // applied before the document is handed to PageImagePrinter.Print, which is the last
            // step.
            pd.PrintPage += this.pd_PrintPage;
            pd.EndPrint += this.pd_EndPrint;
            // 屐쭴삋썦句쪽씉셋뭊
            pd.DefaultPageSettings.Landscape = true;
            PageImagePrinter.Print(pd);                         // 삱쟕뭊
        }

        void pd_BeginPrint(Object sender, PrintEventArgs e)
        {

        }
        void pd_QueryPageSettings(Object sender, QueryPageSettingsEventArgs e)
        {

        }
        /// <summary>
        /// Draws all of the output onto a single page.
        /// </summary>
        void pd_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            PaintDocument(g);

            // No further pages are requested, so everything PaintDocument draws has to fit on this
            // one page.
            e.HasMorePages = false;

        }
        void pd_EndPrint(Object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Drawing area derived from the page's visible bounds in PaintDocument. The Draw methods
        /// read only its Top, Width and Height.
        /// </summary>
        Rectangle m_bound = new Rectangle();
        /// <summary>
        /// Anchor points shared between the Draw methods. DrawPrintHeader sets all of them, then
        /// DrawCellDesign moves CellY, DrawRemark moves RemarkX and RemarkY, and DrawShipInfo moves
        /// InfoY. The values persist between prints, so DrawPrintHeader must run first on every
        /// page to reset them.
        /// </summary>
        float CellX = 0f,
              CellY = 0f,
              RemarkX = 0f,
              RemarkY = 0f,
              InfoX = 0f,
              InfoY = 0f,
              PodX = 0f,
              PodY = 0f;

        /// <summary>
        /// The fonts are created once per form and reused for every print. Their sizes are in
        /// points.
        /// </summary>
        Font PrintNameFont = new Font("Tahoma", 20),
             VvdInfoFont = new Font("Tahoma" , 10),
             CellDsnFont = new Font("Tahoma" , 10),
             TextFont = new Font("Tahoma", 15),
             VslInfoFont = new Font("Tahoma", 8),
             podFont = new Font("Tahoma", 6);

        private void PaintDocument(Graphics g)
        {
            // Switching to pixels makes every fixed size below, such as the 150-unit cells and the
            // 20-unit gaps, a count of device pixels, so their physical size depends on the
            // printer's resolution. VisibleClipBounds is read after the switch so that it uses the
            // same unit.
            g.PageUnit = GraphicsUnit.Pixel;
            // The area is moved 50 pixels left and made 50 pixels narrower. For example, visible
            // bounds of 0,0,3300x2550 give -50,0,3250x2550.
            m_bound = new Rectangle((int)g.VisibleClipBounds.X - 50,
                                    (int)g.VisibleClipBounds.Y, 
                                    (int)g.VisibleClipBounds.Width - 50,
                                    (int)g.VisibleClipBounds.Height);

            // The order matters: DrawPrintHeader computes the anchor fields that the next three
            // methods start from.
            DrawPrintHeader(g);
            DrawCellDesign(g);
            DrawRemark(g);
            DrawShipInfo(g);
            DrawPODsummary(g);
        }
        /// <summary>
        /// 놵 윅콼 괩쌿븆 쐕
        /// </summary>
        private void DrawPrintHeader(Graphics g)
        {
            string strPrintName = "";

            switch (this.PrintType)
            {
                case "G" :
                    strPrintName = "SCANNED GENERAL STOWAGE PLAN";
                    break;
                case "L" :
                    strPrintName = "LOADING INSTRUCTION";
                    break;
                case "S" :
                    strPrintName = "SPECIAL CARGO STOWAGE INSTRUCTION";
                    break;
            }
            //첱쨞
            int x = 0;
            // The header row sits 20 pixels below the top of the drawing area. x starts at 0
            // rather than at m_bound.Left.
            int y = m_bound.Top + 20;

            // Four items share one row: the vessel name flush left, the voyage about a third of
            // the way across, the POL about two thirds across, and the date flush right. With
            // Width 1200 and text widths of 120, the voyage x is (1200-120)/3 = 360, the POL x is
            // 1080*2/3 = 720 and the date x is 1200-120 = 1080.
            g.DrawString(Program.gVoyageDescription.VesselName, VvdInfoFont, Brushes.Black , x, y);
            // VVD 
            x = (m_bound.Width - (int)g.MeasureString("VOY NO : " + Program.gVoyageDescription.Voyage, VvdInfoFont).Width) / 3;
            g.DrawString("VOY NO : " + Program.gVoyageDescription.Voyage, VvdInfoFont, Brushes.Black, x, y);

            x = (m_bound.Width - (int)g.MeasureString("POL : " + Program.gVoyageDescription.DeparturePort, VvdInfoFont).Width) * 2 / 3;
            g.DrawString("POL : " + Program.gVoyageDescription.DeparturePort, VvdInfoFont, Brushes.Black, x, y);

            x = m_bound.Width - (int)g.MeasureString("DATE : " + System.DateTime.Now.ToShortDateString(), VvdInfoFont).Width;
            g.DrawString("DATE : " + System.DateTime.Now.ToShortDateString(), VvdInfoFont, Brushes.Black, x, y);

            // The next row starts one 10-point line height plus 5 pixels lower.
            y += (int)g.MeasureString("POL", VvdInfoFont).Height + 5;

            x = (m_bound.Width - (int)g.MeasureString(strPrintName, PrintNameFont).Width) / 2;
            g.DrawString(strPrintName, PrintNameFont, Brushes.Black , x, y);

            y += (int)g.MeasureString(strPrintName, PrintNameFont).Height + 5;

            // Splits the space under the title. The legend and remark columns start a tenth of the
            // way down, and the ship info and POD columns start halfway down. The left columns sit
            // at an eighth of the width and the right columns at half. Example: Width 1600, Height
            // 1200 and y 100 give CellX = InfoX = 200, RemarkX = PodX = 800, CellY = 100 + 1100/10
            // = 210 and InfoY = 100 + 550 = 650, all using integer division.
            CellX = m_bound.Width / 8;
            RemarkX = m_bound.Width / 2;
            CellY = y + (m_bound.Height - y) / 10;
            RemarkY = y + (m_bound.Height - y) / 10;
            InfoX = m_bound.Width / 8;
            PodX = m_bound.Width / 2;
            InfoY = y + (m_bound.Height - y) / 2;
            PodY = y + (m_bound.Height - y) / 2;
        }
        /// <summary>
        /// Container,Cargo Type 窒
        /// </summary>
        private void DrawCellDesign(Graphics g)
        {
            // A 4-point font for the small corner markers. The legend names use CellDsnFont
            // instead.
            Font font = new Font("Tahoma", 4);
            PointF pnt = new PointF();

            // Each sample cell is a 150-pixel square. Its name is drawn 225 pixels right of the
            // cell's left edge, and rows are 225 pixels apart, which leaves a 75-pixel gap between
            // rows.
            float CellWidth = 150f,
                  CellHeight = 150f,
                  CellNameHeight = CellWidth * 1.5f,
                  CellGap = CellHeight * 1.5f;

            float Cell1 = CellX;
            // The column offsets use integer division of the width. With Width 1800, Cell2 is
            // CellX + 200 and Cell3 is CellX + 360.
            float Cell2 = Cell1 + (float)(m_bound.Width / 9);
            float Cell3 = Cell1 + (float)(m_bound.Width / 5);

            /*A*/g.DrawRectangle(Pens.Black, Cell1, CellY, CellWidth, CellHeight);
                 g.DrawString("None", CellDsnFont, Brushes.Black, Cell1 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell2, CellY, CellWidth, CellHeight);
                 g.DrawString("HC", CellDsnFont, Brushes.Black, Cell2 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell3, CellY, CellWidth, CellHeight);
                 // Corner markers sit flush with the cell's right edge, a tenth of the height
                 // down. Measuring them in the same small font keeps them inside the border.
                 pnt.X = (Cell3 + CellWidth) - g.MeasureString("11", font).Width;
                 pnt.Y = CellY + CellHeight / 10;
                 g.DrawString("11", font, Brushes.Black, pnt);
                 g.DrawString("DG", CellDsnFont, Brushes.Black, Cell3 + CellNameHeight, CellY);
            // Each row advances CellY itself, so after the six rows it sits five gaps below where
            // DrawPrintHeader left it.
            CellY += CellGap;
            /*B*/g.DrawRectangle(Pens.Black, Cell1, CellY, CellWidth, CellHeight);
                 // Weight classes are shown by a bar across the bottom fifth of the cell: full
                 // width here, the right third for Heavy, the middle third for Medium and the left
                 // third for Light. Ultra Light gets an unfilled outline instead.
                 g.FillRectangle(Brushes.Black, Cell1, CellY + CellHeight * 4 / 5, CellWidth, CellHeight / 5);
                 g.DrawString("Extra Heavy", CellDsnFont, Brushes.Black, Cell1 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell2, CellY, CellWidth, CellHeight);
                 // Draws a quarter pie with a radius of 2/5 of the cell width, centred on the
                 // cell's top-left corner and sweeping 0 to 90 degrees clockwise. Only its
                 // lower-right quarter falls inside the cell. The two lines below draw an X in
                 // that same corner.
                 g.DrawPie(Pens.Black, Cell2 - CellWidth * 2 / 5 , CellY - CellHeight * 2 / 5, CellWidth * 4 / 5, CellHeight * 4 / 5, 0f, 90f);
                 g.DrawLine(Pens.Black, Cell2 + CellWidth / 10, CellY + CellHeight / 10, Cell2 + CellWidth * 1 / 3, CellY + CellHeight * 1 / 3);
                 g.DrawLine(Pens.Black, Cell2 + CellWidth / 10, CellY + CellHeight * 1 / 3, Cell2 + CellWidth * 1 / 3, CellY + CellHeight / 10);    
                 g.DrawString("45'", CellDsnFont, Brushes.Black, Cell2 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell3, CellY, CellWidth, CellHeight);
                 pnt.X = (Cell3 + CellWidth) - g.MeasureString("R", font).Width;
                 pnt.Y = CellY + CellHeight / 10;
                 g.DrawString("R", font, Brushes.Black, pnt);
                 g.DrawString("Reefer", CellDsnFont, Brushes.Black, Cell3 + CellNameHeight, CellY);
            CellY += CellGap;
            /*C*/g.DrawRectangle(Pens.Black, Cell1, CellY, CellWidth, CellHeight);
                 g.FillRectangle(Brushes.Black, Cell1 + CellWidth * 2 / 3, CellY + CellHeight * 4 / 5, CellWidth / 3, CellHeight / 5);
                 g.DrawString("Heavy", CellDsnFont, Brushes.Black , Cell1 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell3, CellY, CellWidth, CellHeight);
                 pnt.X = (Cell3 + CellWidth) - g.MeasureString("A", font).Width;
                 pnt.Y = CellY + CellHeight / 10;
                 g.DrawString("A", font, Brushes.Black, pnt);
                 g.DrawString("Awkward", CellDsnFont, Brushes.Black, Cell3 + CellNameHeight, CellY);
            CellY += CellGap;
            /*D*/g.DrawRectangle(Pens.Black, Cell1, CellY, CellWidth, CellHeight);
                 g.FillRectangle(Brushes.Black, Cell1 + CellWidth / 3, CellY + CellHeight * 4 / 5, CellWidth / 3, CellHeight / 5);
                 g.DrawString("Medium", CellDsnFont, Brushes.Black, Cell1 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell2, CellY, CellWidth, CellHeight);
                 pnt.X = (Cell2 + CellWidth) - g.MeasureString("H", font).Width;
                 // H, M and C are centred vertically at the right edge rather than placed near the
                 // top like the other markers.
                 pnt.Y = CellY + (CellHeight - g.MeasureString("H", font).Height) / 2;
                 g.DrawString("H", font, Brushes.Black, pnt);
                 g.DrawString("HOTD", CellDsnFont, Brushes.Black, Cell2 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell3, CellY, CellWidth, CellHeight);
                 pnt.X = (Cell3 + CellWidth) - g.MeasureString("E", font).Width;
                 pnt.Y = CellY + CellHeight / 10;
                 g.DrawString("E", font, Brushes.Black, pnt);
                 g.DrawString("Empty", CellDsnFont, Brushes.Black, Cell3 + CellNameHeight, CellY);
            CellY += CellGap;
            /*E*/g.DrawRectangle(Pens.Black, Cell1, CellY, CellWidth, CellHeight);
                 g.FillRectangle(Brushes.Black, Cell1, CellY + CellHeight * 4 / 5, CellWidth / 3, CellHeight / 5);
                 g.DrawString("Light", CellDsnFont, Brushes.Black, Cell1 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell2, CellY, CellWidth, CellHeight);
                 pnt.X = (Cell2 + CellWidth) - g.MeasureString("M", font).Width;
                 pnt.Y = CellY + (CellHeight - g.MeasureString("M", font).Height) / 2;
                 g.DrawString("M", font, Brushes.Black, pnt);
                 g.DrawString("MLB", CellDsnFont, Brushes.Black, Cell2 + CellNameHeight, CellY);
            CellY += CellGap;
            /*F*/g.DrawRectangle(Pens.Black, Cell1, CellY, CellWidth, CellHeight);
                 g.DrawRectangle(Pens.Black, Cell1, CellY + CellHeight * 4 / 5, CellWidth, CellHeight / 5);
                 g.DrawString("Ultra Light", CellDsnFont, Brushes.Black, Cell1 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell2, CellY, CellWidth, CellHeight);
                 pnt.X = (Cell2 + CellWidth) - g.MeasureString("C", font).Width;
                 pnt.Y = CellY + (CellHeight - g.MeasureString("C", font).Height) / 2;
                 g.DrawString("C", font, Brushes.Black, pnt);
                 g.DrawString("MCB", CellDsnFont, Brushes.Black, Cell2 + CellNameHeight, CellY);
                 g.DrawRectangle(Pens.Black, Cell3, CellY, CellWidth, CellHeight);
                 // The POD sample centres P both across and down, using the larger legend font.
                 pnt.X = Cell3 + (CellWidth - g.MeasureString("P", CellDsnFont).Width) / 2;
                 pnt.Y = CellY + (CellHeight - g.MeasureString("P", CellDsnFont).Height) / 2;
                 g.DrawString("P", CellDsnFont, Brushes.Black, pnt);
                 g.DrawString("POD", CellDsnFont, Brushes.Black, Cell3 + CellNameHeight, CellY);         
        }

        /// <summary>
        /// Remark 밙쮳웋 Position 띶
        /// </summary>
        private void DrawRemark(Graphics g)
        {
            // Each line moves RemarkY down by the height of its label word plus 20 pixels,
            // measured in the same 15-point font.
            g.DrawString("NAME : " + tbxName.Text, TextFont, Brushes.Black, RemarkX, RemarkY);
            RemarkY += g.MeasureString("NAME", TextFont).Height + 20;

            g.DrawString("Phone : " + tbxPhone.Text, TextFont, Brushes.Black, RemarkX, RemarkY);
            RemarkY += g.MeasureString("Phone", TextFont).Height + 20;

            g.DrawString("Remark : ", TextFont, Brushes.Black, RemarkX, RemarkY);
            RemarkY += g.MeasureString("Remark", TextFont).Height + 20;

            // The remark body is indented 5 pixels and drawn in the 8-point font. Because only a
            // start point is given, GDI+ breaks lines only at the text's own line breaks and does
            // not wrap to a width.
            RemarkX += 5;
            g.DrawString(tbxRemark.Text , VslInfoFont, Brushes.Black , RemarkX, RemarkY);
        }

        /// <summary>
        /// Ship촺썦 Position 띶
        /// </summary>
        private void DrawShipInfo(Graphics g)
        {
            // Values start at a third of the drawing width. Width/6 is divided first as integers,
            // so Width 1000 gives 166*2 = 332.
            int nDraftX = m_bound.Width / 6 * 2,
                nGap = 15;

            g.DrawString("Fore Draft", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gGeneral.ProLf.ToString() + " m", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            // Each row advances by an 8-point line height plus 15 pixels. The wider nGap*4 steps
            // after Mean Draft and after Heeling split the list into draft, trim/heel and weight
            // groups.
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Aft Draft", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gGeneral.ProLa.ToString() + " m", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Mean Draft", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gGeneral.ProLm.ToString() + " m", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap * 4;

            g.DrawString("Trim", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gCalc.Trim.ToString() + " A m", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Heelinig", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gCalc.Heeling.ToString() + " S degree", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap * 4;

            g.DrawString("Displacement", VslInfoFont, Brushes.Black, InfoX, InfoY);
            // The "#,###" format rounds to whole tons and adds thousands separators, so 12345.6
            // prints as 12,346. A zero value prints nothing before " ton".
            g.DrawString(Program.gCalc.Displacement.ToString("#,###") + " ton", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Available Dead Weight", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gGeneral.NoDeadWgt.ToString("#,###") + " ton", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Cargo total", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gCalc.TotalCargo.ToString("#,###") + " ton", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Tank", VslInfoFont, Brushes.Black, InfoX, InfoY);
            g.DrawString(Program.gCalc.TotalTank.ToString("#,###") + " ton", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("G.M", VslInfoFont, Brushes.Black, InfoX, InfoY);
            // "#.###" keeps up to three decimals and drops a leading zero: 1.23456 prints as 1.235
            // and 0.5 prints as .5.
            g.DrawString(Program.gCalc.GM.ToString("#.###") + " m", VslInfoFont, Brushes.Black, nDraftX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Max. Shearing force", VslInfoFont, Brushes.Black, InfoX, InfoY);
            InfoY += g.MeasureString("FORE", VslInfoFont).Height + nGap;

            g.DrawString("Max. Bending Moment", VslInfoFont, Brushes.Black, InfoX, InfoY);
        }
        
        /// <summary>
        /// 쓗 法쟕 Position 띶
        /// </summary>
        private void DrawPODsummary(Graphics g)
        {
        }

     

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmPrintRemark_Load(object sender, EventArgs e)
        {
            // 엀쨫퉝쾆 Printer Name 줦첲
            System.Drawing.Printing.PrinterSettings.StringCollection printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            String[] myarray = new String[printer.Count];
            // Each installed printer name is added in the order the system reports it, and is also
            // written to the console.
            for (int i = 0; i < printer.Count; i++)
            {
                myarray[i] = printer[i].ToString();
                cmbPrtName.Items.Add(myarray[i]);
                System.Console.WriteLine(myarray[i]);
            }
            // The default printer is applied only when the list is non-empty. Otherwise the box
            // stays blank and OK passes its typed text, possibly empty, to setPrint.
            if (cmbPrtName.Items.Count > 0)
                cmbPrtName.Text = Program.gFunction.GetDefaultPrinter();
        }
    }
}
