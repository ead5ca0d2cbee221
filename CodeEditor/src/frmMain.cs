/*
 * Runs the main MDI window: one toolbar click handler routes every menu item and toolbar button by
 * its key to file, print, window and editor actions. The loaded codes live in the shared
 * Program.gCode and the current path in Program.sFilename. New clears both, Open fills them, Save
 * and Save As write them back, and each code editor window opens only while Program.gCode is set.
 * Printing builds a PrintDocument whose page handler draws a fixed layout of port codes, operator
 * codes and container prefixes from Program.gCode. Every action in the handler first needs the
 * USBLock check to pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using CodeEditor.Classes;
using CodeEditor.Forms;
using CodeEditor.Forms.Codes;

namespace CodeEditor
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// One field per child editor window, so each editor has at most one instance; the click
        /// handler reuses it while it is still hosted in this form and replaces it after it has
        /// been closed.
        /// </summary>
        private frmPortCode g_frmPortCode = null;
        private frmAvgWgtPOD g_frmAvgWgtPOD = null;
        private frmCntrPrefix g_frmCntrPrefix = null;
        private frmCntrTypeSize g_frmCntrTypeSize = null;
        private frmDeliveryMode g_frmDeliveryMode = null;
        private frmOperatorCode g_frmOperatorCode = null;
        private frmPortRotation g_frmPortRotation = null;
        private frmWeightClass g_frmWeightClass = null;
        /// <summary>
        /// Holds the HiStow setting window, which unlike the code editors opens even when no codes
        /// are loaded.
        /// </summary>
        private frmSetShortcut g_frmSetShortcut = null;
        /// <summary>
        /// Overwritten on each page paint with the page's visible clip bounds; the horizontal
        /// centring of the printed layout is worked out from its width.
        /// </summary>
        Rectangle rectPrint = new Rectangle();
        /// <summary>
        /// Stays null until Print Setup is confirmed; PrintCode then applies it so later prints use
        /// the chosen printer and options.
        /// </summary>
        private PrinterSettings g_PrinterSettings = null;
        /// <summary>
        /// Bare file name (path stripped) of the last opened or saved file, shown in the print
        /// confirmation and in the printed header line.
        /// </summary>
        private string g_sCodeName = "";

        #region Codes Editor Menu

        /// <summary>
        /// Builds the toolbars and MDI container through InitializeComponent, then loads the window
        /// icon from the path in Program.ICON_CODE_EDITOR_PATH.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // The icon is read from disk at construction, so the file at that path has to exist
            // when the form is created.
            this.Icon = new Icon(Program.ICON_CODE_EDITOR_PATH);            
        }

        /// <summary>
        /// Shows an open dialog limited to files named LANECODE with any extension and returns the
        /// chosen full path, or an empty string if the user cancels; callers test for the empty
        /// string to stop.
        /// </summary>
        private string SelPNWFileName()
        {
            string sLanecodeFileName = "";
            OpenFileDialog openlanecodeFile = new OpenFileDialog();
            openlanecodeFile.Title = "Load LANECODE File";
            openlanecodeFile.Filter = "LANECODE Files (LANECODE.*) | LANECODE.*";
            if (openlanecodeFile.ShowDialog() == DialogResult.OK)
            {
                sLanecodeFileName = openlanecodeFile.FileName;
            }

            return sLanecodeFileName;
        }

        /// <summary>
        /// Save counterpart of SelPNWFileName with the same filter; returns the chosen full path,
        /// or an empty string when the dialog is cancelled.
        /// </summary>
        private string SavePNWFileName()
        {
            string sLanecodeFileName = "";
            SaveFileDialog savelanecodeFile = new SaveFileDialog();
            savelanecodeFile.Title = "Save LANECODE File";
            savelanecodeFile.Filter = "LANECODE Files (LANECODE.*) | LANECODE.*";
            if (savelanecodeFile.ShowDialog() == DialogResult.OK)
            {
                sLanecodeFileName = savelanecodeFile.FileName;
            }

            return sLanecodeFileName;
        }

        /// <summary>
        /// Sets up a PrintDocument and hands it to PageImagePrinter.Print, so this form decides
        /// only which printer settings and page handlers are used.
        /// </summary>
        private void PrintCode()
        {
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "";
            // Reuses settings saved by Print Setup; otherwise the document keeps its default
            // printer.
            if (g_PrinterSettings != null)
                pd.PrinterSettings = g_PrinterSettings;

            pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
            pd.QueryPageSettings += new QueryPageSettingsEventHandler(this.pd_QueryPageSettings);
            // The page-painting handler is attached only when codes are loaded, because
            // PaintDocument reads Program.gCode directly on every row.
            if (Program.gCode != null)
            {
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            }
            pd.EndPrint += new PrintEventHandler(pd_EndPrint);
            // Forces a single copy on the document's page-settings printer settings, whatever copy
            // count was stored.
            pd.DefaultPageSettings.PrinterSettings.Copies = 1;
            PageImagePrinter.Print(pd);
        }

        private void pd_EndPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Draws the whole codes list on the page in one pass; e.HasMorePages is never set, so the
        /// output is one page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            PaintDocument(g);
        }

        /// <summary>
        /// Draws one page in three blocks: a 17-row port code table in two halves, then an 11-row
        /// operator code table with a container prefix table to its right. Positions come from
        /// fixed pixel sizes, with only the horizontal margin depending on page width.
        /// </summary>
        private void PaintDocument(Graphics g)
        {
            // Pixel units make the fixed widths and heights below page pixels, so the layout's
            // physical size depends on the printer resolution.
            g.PageUnit = GraphicsUnit.Pixel;
            rectPrint = new Rectangle((int)g.VisibleClipBounds.X, (int)g.VisibleClipBounds.Y, (int)g.VisibleClipBounds.Width, (int)g.VisibleClipBounds.Height);
            Pen p = Pens.Black;
            Pen border = new Pen(Brushes.Black, 10);
            Pen line = Pens.Black;
            // Frames the page with the 10-wide pen; width and height are reduced by 10 so the
            // thick line stays inside the visible area.
            g.DrawRectangle(border, (int)g.VisibleClipBounds.X, (int)g.VisibleClipBounds.Y, (int)g.VisibleClipBounds.Width - 10, (int)g.VisibleClipBounds.Height - 10);

            int leftMargin = rectPrint.X;
            // Fixed 600-pixel offset from the top of the page to the title line.
            int topMargin = 600;
            float printX = (float)leftMargin;	// default GDI margin
            float printY = (float)topMargin;		// default GDI margin

            // Port table column widths for number, code, name, PF and RG; each half of the table
            // uses all five, so the full table is (150+350+700+150+150)*2 = 3000 pixels wide.
            int iDataGridCellWidth1 = 150;
            int iDataGridCellWidth2 = 350;
            int iDataGridCellWidth3 = 700;
            int iDataGridCellWidth4 = 150;
            int iDataGridCellWidth5 = 150;

            // Every row, header included, is 140 pixels high; 16 data rows plus one header row
            // gives a table 17*140 = 2380 pixels tall.
            int iDataGridCellHeight = 140;	// height of each cell
            int iRowCount = 16;

            // Centres the 3000-pixel table on the page: for a 4000-pixel-wide page the margin is
            // (4000 - 3000) / 2 = 500, and a page narrower than 3000 gives a negative margin.
            int iHorizontalMargin = (int)((rectPrint.Width - (iDataGridCellWidth1 + iDataGridCellWidth2 + iDataGridCellWidth3 + iDataGridCellWidth4 + iDataGridCellWidth5) * 2) / 2f);


            int iIntervalTitle = 200;
            int iIntervalPortCode = 50;
            // Remembers the table's left edge so each row can reset printX after the cells step it
            // rightwards.
            int itmpX = iHorizontalMargin;

            int iIntervalSubTitle = 200;

            // Extra downward shift applied to text in the port table only; the operator and prefix
            // tables centre text with no shift.
            int iTextMargin = 15;


            Font titleFont = new Font("Tahoma", 18, FontStyle.Bold);
            Font subTitleFont = new Font("Tahoma", 14, FontStyle.Bold);
            Font CodeFont = new Font("Tahoma", 14);
            Font TextFont = new Font("Tahoma", 9);
            SizeF cSize;
            SizeF cTitleSize;

            // 제목
            cSize = g.MeasureString("CODES LIST", titleFont);
            // Centres the title: the page width minus the measured text width, halved.
            float fTitlePosistionX = (rectPrint.Width - cSize.Width) / 2;
            float fTitlePosistionY = (float)topMargin;
            g.DrawString("CODES LIST", titleFont, Brushes.Black, fTitlePosistionX, fTitlePosistionY);
            printX = fTitlePosistionX;
            printY = fTitlePosistionY;

            // The file-name line is placed its own measured height plus 200 pixels below the
            // title, and printY moves to that line.
            cSize = g.MeasureString("Codes File : " + g_sCodeName, subTitleFont);
            g.DrawString("Codes File : " + g_sCodeName, subTitleFont, Brushes.Black, iHorizontalMargin, printY + cSize.Height + iIntervalTitle);
            printX = iHorizontalMargin;
            printY = printY + cSize.Height + iIntervalTitle;            

            // The port heading sits one text height plus 200 below the file-name line; the table
            // top then adds one more text height and 50, so the heading is clear of the frame.
            cSize = g.MeasureString("1) PORT CODES", CodeFont);

            itmpX = iHorizontalMargin;
            g.DrawString("1) PORT CODES", CodeFont, Brushes.Black, itmpX, printY + cSize.Height + iIntervalSubTitle);

            printX = itmpX;
            printY = printY + cSize.Height + iIntervalSubTitle + cSize.Height + iIntervalPortCode;

            // Outer frame of the full port table drawn with the thick pen, 3000 by 2380 pixels;
            // cell borders are drawn over it with the thin pen.
            g.DrawRectangle(border, printX, printY, (iDataGridCellWidth1 + iDataGridCellWidth2 + iDataGridCellWidth3 + iDataGridCellWidth4 + iDataGridCellWidth5) * 2, iDataGridCellHeight * (iRowCount + 1));

            // Row 0 is the header; rows 1 to 16 each print two records side by side. All cells of
            // a row are drawn by stepping printX right by each column width, then resetting it to
            // itmpX.
            for (int i = 0; i < iRowCount + 1; i++)
            {
                // Header row: writes the five column captions twice, once for each half of the
                // table.
                if (i == 0)
                {
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth1, iDataGridCellHeight);

                    cSize = g.MeasureString("No.", TextFont);
                    g.DrawString("No.", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth1), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth1;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth2, iDataGridCellHeight);

                    cSize = g.MeasureString("Code", TextFont);
                    g.DrawString("Code", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth2), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth2;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth3, iDataGridCellHeight);

                    cSize = g.MeasureString("Port Name", TextFont);
                    g.DrawString("Port Name", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth3), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth3;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth4, iDataGridCellHeight);

                    cSize = g.MeasureString("PF", TextFont);
                    g.DrawString("PF", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth4), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth4;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth5, iDataGridCellHeight);

                    cSize = g.MeasureString("RG", TextFont);
                    g.DrawString("RG", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth5), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth5;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth1, iDataGridCellHeight);

                    cSize = g.MeasureString("No.", TextFont);
                    g.DrawString("No.", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth1), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth1;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth2, iDataGridCellHeight);

                    cSize = g.MeasureString("Code", TextFont);
                    g.DrawString("Code", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth2), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth2;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth3, iDataGridCellHeight);

                    cSize = g.MeasureString("Port Name", TextFont);
                    g.DrawString("Port Name", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth3), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth3;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth4, iDataGridCellHeight);

                    cSize = g.MeasureString("PF", TextFont);
                    g.DrawString("PF", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth4), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth4;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth5, iDataGridCellHeight);

                    cSize = g.MeasureString("RG", TextFont);
                    g.DrawString("RG", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth5), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = itmpX;

                    // Thick line under the header row, across the full 3000-pixel width,
                    // separating captions from data.
                    g.DrawLine(border, printX, printY + iDataGridCellHeight * 1, printX + ((iDataGridCellWidth1 + iDataGridCellWidth2 + iDataGridCellWidth3 + iDataGridCellWidth4 + iDataGridCellWidth5) * 2), printY + iDataGridCellHeight * 1);
                }
                else
                {
                    // Left half of a data row shows record i, read from PortCode at index i - 1,
                    // so rows 1 to 16 show entries 0 to 15.
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth1, iDataGridCellHeight);

                    cSize = g.MeasureString(i.ToString(), TextFont);
                    g.DrawString(i.ToString(), TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth1), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth1;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth2, iDataGridCellHeight);

                    // The code column shows CodeHead and CodeBody joined with no separator.
                    cSize = g.MeasureString(Program.gCode.PortCode[i - 1].CodeHead + Program.gCode.PortCode[i - 1].CodeBody, TextFont);
                    g.DrawString(Program.gCode.PortCode[i - 1].CodeHead + Program.gCode.PortCode[i - 1].CodeBody, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth2), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth2;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth3, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[i - 1].Name, TextFont);
                    g.DrawString(Program.gCode.PortCode[i - 1].Name, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth3), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth3;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth4, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[i - 1].Prefix, TextFont);
                    g.DrawString(Program.gCode.PortCode[i - 1].Prefix, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth4), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth4;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth5, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[i - 1].Region, TextFont);
                    g.DrawString(Program.gCode.PortCode[i - 1].Region, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth5), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth5;
                    // Right half shows record i + 16: row 1 shows entry 17 (index 16) and row 16
                    // shows entry 32 (index 31). The table therefore reads PortCode indices 0 to
                    // 31, and assumes at least 32 entries.
                    int iRightIndex = i + iRowCount;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth1, iDataGridCellHeight);

                    cSize = g.MeasureString(iRightIndex.ToString(), TextFont);
                    g.DrawString(iRightIndex.ToString(), TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth1), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth1;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth2, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[iRightIndex - 1].CodeHead + Program.gCode.PortCode[iRightIndex - 1].CodeBody, TextFont);
                    g.DrawString(Program.gCode.PortCode[iRightIndex - 1].CodeHead + Program.gCode.PortCode[iRightIndex - 1].CodeBody, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth2), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth2;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth3, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[iRightIndex - 1].Name, TextFont);
                    g.DrawString(Program.gCode.PortCode[iRightIndex - 1].Name, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth3), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth3;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth4, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[iRightIndex - 1].Prefix, TextFont);
                    g.DrawString(Program.gCode.PortCode[iRightIndex - 1].Prefix, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth4), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = printX + iDataGridCellWidth4;
                    g.DrawRectangle(line, printX, printY + iDataGridCellHeight * i, iDataGridCellWidth5, iDataGridCellHeight);

                    cSize = g.MeasureString(Program.gCode.PortCode[iRightIndex - 1].Region, TextFont);
                    g.DrawString(Program.gCode.PortCode[iRightIndex - 1].Region, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iDataGridCellWidth5), printY + iDataGridCellHeight * i + GetCenterY(cSize.Height, iDataGridCellHeight) + iTextMargin);

                    printX = itmpX;
                }
            }

            // Thick vertical line at 1500 pixels from the left edge, where the right half begins;
            // printY is still the table top because rows are offset by multiples of the cell
            // height, not by moving printY.
            float fVertialLineX = printX + iDataGridCellWidth1 + iDataGridCellWidth2 + iDataGridCellWidth3 + iDataGridCellWidth4 + iDataGridCellWidth5;
            g.DrawLine(border, fVertialLineX, printY, fVertialLineX, printY + (iRowCount + 1) * iDataGridCellHeight);

            int iSubCodeTop = 200;
            // Operator table columns: number, code and name, 150 + 350 + 700 = 1200 pixels in
            // total; 10 data rows plus a header give 11 * 140 = 1540 pixels of height.
            int iSubCodeCellWidth1 = 150;
            int iSubCodeCellWidth2 = 350;
            int iSubCodeCellWidth3 = 700;
            int iSubCodeCellHeight = 140;
            int iSubCodeRow = 10;

            // Gap between the operator heading and the top of its table.
            int iSubCodeCellMargin = 100;

            printX = itmpX;
            // Moves below the port table: its 17 rows plus one spare row of 140 plus 200 more,
            // i.e. 2380 + 140 + 200 = 2720 pixels below the port table top.
            printY = printY + iDataGridCellHeight * (iRowCount + 2) + iSubCodeTop;

            cTitleSize = g.MeasureString("2) OPERATOR CODES", CodeFont);
            g.DrawString("2) OPERATOR CODES", CodeFont, Brushes.Black, printX, printY);

            printX = itmpX;
            printY = printY + cTitleSize.Height + iSubCodeCellMargin;

            // Thick frame around the whole operator table before the thin cell borders are drawn
            // inside it.
            g.DrawRectangle(border, printX, printY, iSubCodeCellWidth1 + iSubCodeCellWidth2 + iSubCodeCellWidth3, iSubCodeCellHeight * (iSubCodeRow + 1));

            // Same pattern as the port table with one record per row: the header is followed by
            // OperatorCode entries 0 to 9, so at least 10 entries are assumed.
            for (int i = 0; i < iSubCodeRow + 1; i++)
            {
                if (i == 0)
                {
                    g.DrawRectangle(line, printX, printY + iSubCodeCellHeight * i, iSubCodeCellWidth1, iSubCodeCellHeight);

                    cSize = g.MeasureString("No.", TextFont);
                    g.DrawString("No.", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iSubCodeCellWidth1), printY + iSubCodeCellHeight * i + GetCenterY(cSize.Height, iSubCodeCellHeight));

                    printX = printX + iSubCodeCellWidth1;
                    g.DrawRectangle(line, printX, printY + iSubCodeCellHeight * i, iSubCodeCellWidth2, iSubCodeCellHeight);

                    cSize = g.MeasureString("Code", TextFont);
                    g.DrawString("Code", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iSubCodeCellWidth2), printY + iSubCodeCellHeight * i + GetCenterY(cSize.Height, iSubCodeCellHeight));

                    printX = printX + iSubCodeCellWidth2;
                    g.DrawRectangle(line, printX, printY + iSubCodeCellHeight * i, iSubCodeCellWidth3, iSubCodeCellHeight);

                    cSize = g.MeasureString("Operator Name", TextFont);
                    g.DrawString("Operator Name", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iSubCodeCellWidth3), printY + iSubCodeCellHeight * i + GetCenterY(cSize.Height, iSubCodeCellHeight));

                    printX = itmpX;

                    // Thick rule under the operator header, 1200 pixels wide.
                    g.DrawLine(border, printX, printY + iSubCodeCellHeight * 1, printX + iSubCodeCellWidth1 + iSubCodeCellWidth2 + iSubCodeCellWidth3, printY + iSubCodeCellHeight * 1);
                }
                else
                {
                    // Data row i prints the number i and OperatorCode[i - 1], so numbering starts
                    // at 1 while the list index starts at 0.
                    g.DrawRectangle(line, printX, printY + iSubCodeCellHeight * i, iSubCodeCellWidth1, iSubCodeCellHeight);

                    cSize = g.MeasureString(i.ToString(), TextFont);
                    g.DrawString(i.ToString(), TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iSubCodeCellWidth1), printY + iSubCodeCellHeight * i + GetCenterY(cSize.Height, iSubCodeCellHeight));

                    printX = printX + iSubCodeCellWidth1;
                    g.DrawRectangle(line, printX, printY + iSubCodeCellHeight * i, iSubCodeCellWidth2, iSubCodeCellHeight);

                    cSize = g.MeasureString(Program.gCode.OperatorCode[i - 1].Code, TextFont);
                    g.DrawString(Program.gCode.OperatorCode[i - 1].Code, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iSubCodeCellWidth2), printY + iSubCodeCellHeight * i + GetCenterY(cSize.Height, iSubCodeCellHeight));

                    printX = printX + iSubCodeCellWidth2;
                    g.DrawRectangle(line, printX, printY + iSubCodeCellHeight * i, iSubCodeCellWidth3, iSubCodeCellHeight);

                    cSize = g.MeasureString(Program.gCode.OperatorCode[i - 1].Name, TextFont);
                    g.DrawString(Program.gCode.OperatorCode[i - 1].Name, TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iSubCodeCellWidth3), printY + iSubCodeCellHeight * i + GetCenterY(cSize.Height, iSubCodeCellHeight));

                    printX = itmpX;
                }
            }

            ////////////////////////////////////////////////////////////////////////////////////////////

            int iMiddleLegnthSpace = 650;

            // Container prefix columns: number and prefix, 150 + 1000 = 1150 pixels wide, with 10
            // data rows like the operator table.
            int iCargin2CellWidth1 = 150;
            int iCargin2CellWidth2 = 1000;
            int iCargin2CellHeight = 140;
            int iCargin2Row = 10;

            int iCargin2CellMargin = 100;

            // The prefix table starts 1200 + 650 = 1850 pixels right of the left edge, so its
            // right edge is at 1850 + 1150 = 3000, lining up with the right edge of the port
            // table.
            printX = printX + iSubCodeCellWidth1 + iSubCodeCellWidth2 + iSubCodeCellWidth3 + iMiddleLegnthSpace;
            // Steps back up by the operator heading height and margin so the prefix heading is
            // printed on the same line as the operator heading.
            printY = printY - (cTitleSize.Height + iCargin2CellMargin);

            cSize = g.MeasureString("3) CONTAINER PREFIX", CodeFont);
            g.DrawString("3) CONTAINER PREFIX", CodeFont, Brushes.Black, printX, printY);

            printX = itmpX + iSubCodeCellWidth1 + iSubCodeCellWidth2 + iSubCodeCellWidth3 + iMiddleLegnthSpace;
            // Moves down by this heading's height plus iSubCodeCellMargin (100, the same value as
            // iCargin2CellMargin), so the prefix table top lines up with the operator table when
            // both headings measure the same height.
            printY = printY + cSize.Height + iSubCodeCellMargin;

            g.DrawRectangle(border, printX, printY, iCargin2CellWidth1 + iCargin2CellWidth2, iCargin2CellHeight * (iCargin2Row + 1));

            // Header row followed by ContainerPrefixCode entries 0 to 9; each entry is drawn as a
            // string directly, with no field access.
            for (int i = 0; i < iCargin2Row + 1; i++)
            {
                if (i == 0)
                {
                    g.DrawRectangle(line, printX, printY + iCargin2CellHeight * i, iCargin2CellWidth1, iCargin2CellHeight);

                    cSize = g.MeasureString("No.", TextFont);
                    g.DrawString("No.", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iCargin2CellWidth1), printY + iCargin2CellHeight * i + GetCenterY(cSize.Height, iCargin2CellHeight));

                    printX = printX + iCargin2CellWidth1;
                    g.DrawRectangle(line, printX, printY + iCargin2CellHeight * i, iCargin2CellWidth2, iCargin2CellHeight);

                    cSize = g.MeasureString("Container Prefix", TextFont);
                    g.DrawString("Container Prefix", TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iCargin2CellWidth2), printY + iCargin2CellHeight * i + GetCenterY(cSize.Height, iCargin2CellHeight));

                    // printX is reset to the prefix table's left edge, not to itmpX, because this
                    // table is offset 1850 pixels to the right.
                    printX = itmpX + iSubCodeCellWidth1 + iSubCodeCellWidth2 + iSubCodeCellWidth3 + iMiddleLegnthSpace;

                    g.DrawLine(border, printX, printY + iCargin2CellHeight * 1, printX + iCargin2CellWidth1 + iCargin2CellWidth2, printY + iCargin2CellHeight * 1);
                }
                else
                {
                    g.DrawRectangle(line, printX, printY + iCargin2CellHeight * i, iCargin2CellWidth1, iCargin2CellHeight);

                    cSize = g.MeasureString(i.ToString(), TextFont);
                    g.DrawString(i.ToString(), TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iCargin2CellWidth1), printY + iCargin2CellHeight * i + GetCenterY(cSize.Height, iCargin2CellHeight));

                    printX = printX + iCargin2CellWidth1;
                    g.DrawRectangle(line, printX, printY + iCargin2CellHeight * i, iCargin2CellWidth2, iCargin2CellHeight);

                    cSize = g.MeasureString(Program.gCode.ContainerPrefixCode[i - 1], TextFont);
                    g.DrawString(Program.gCode.ContainerPrefixCode[i - 1], TextFont, Brushes.Black, printX + GetCenterX(cSize.Width, iCargin2CellWidth2), printY + iCargin2CellHeight * i + GetCenterY(cSize.Height, iCargin2CellHeight));

                    printX = itmpX + iSubCodeCellWidth1 + iSubCodeCellWidth2 + iSubCodeCellWidth3 + iMiddleLegnthSpace;
                }
            }
        }

        /// <summary>
        /// Left offset that centres text in a cell: for a 150-wide cell and 40-wide text, (150 -
        /// 40) / 2 = 55. Text wider than the cell gives a negative offset and spills over both
        /// borders.
        /// </summary>
        private float GetCenterX(float p_fTextWidth, float p_fFrameWidth)
        {
            return (p_fFrameWidth - p_fTextWidth) / 2;
        }

        /// <summary>
        /// Vertical counterpart of GetCenterX: for a 140-high cell and 20-high text the offset is
        /// (140 - 20) / 2 = 60.
        /// </summary>
        private float GetCenterY(float p_fTextHeight, float p_fFrameHeight)
        {
            return (p_fFrameHeight - p_fTextHeight) / 2;
        }

        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {

        }

        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Single handler for every toolbar and menu tool; menu entries and their toolbar buttons
        /// share a case because both keys lead to the same action. Keys must match the designer's
        /// tool keys exactly.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Every tool, Exit included, is blocked until getUSBLock returns true; when it returns
            // false a message is shown and nothing else runs.
            USBLock b = new USBLock();
            if (!b.getUSBLock())
            {
                System.Windows.Forms.MessageBox.Show("USB Lock not Found");
                return;
            }


            string sFilename;
            string[] strarr;
            string sLanecodeFileName;
            string[] strLanecodeArr;
            PrintDialog dlgPrint;

            switch (e.Tool.Key)
            {
                case "New":
                case "NewButton":

                    // Anything but Yes cancels, and no window is closed and no data is cleared.
                    if (DialogResult.Yes != MessageBox.Show("Are you sure to Initialize Codes?", "Question", MessageBoxButtons.YesNo))
                        break;
                        
                    // Closes the editor windows before the shared codes are dropped, so no open
                    // editor is left showing the cleared Program.gCode.
                    foreach(Form f in this.MdiChildren)
                        f.Close();

                    // Init Variable
                    Program.gCode = null;
                    Program.sFilename = null;
                    // Resets the title to the constructor-time text, without a file name.
                    this.Text = " Setup Codes";

                    break;

                case "Open Lanecode":
                case "OpenButton":

                    // An empty return means the dialog was cancelled, and the current codes and
                    // file name stay unchanged.
                    sFilename = SelPNWFileName();
                    if ("".Equals(sFilename)) break;

                    Program.sFilename = sFilename;
                    // The bare file name is taken as the text after the last backslash; it is used
                    // in the window title and the print header.
                    strarr = sFilename.Split('\\');
                    g_sCodeName = strarr[strarr.Length-1];
                    this.Text = " Setup Code - " + strarr[strarr.Length - 1];
                    // The reader fills Program.gCode through a ref argument; the file name and
                    // title are set before this call, so they already name the new file while it
                    // is read.
                    new CaspFileReader().readCode(sFilename, ref Program.gCode);

                    break;

                case "Save Lanecode":
                case "SaveButton":

                    // Saving needs loaded codes and a Yes answer; it always writes back to
                    // Program.sFilename, the path last opened or chosen with Save As.
                    if (Program.gCode == null || Program.sFilename.Equals(null)
                        || DialogResult.Yes != MessageBox.Show("Are you sure to Save this file?", "Question", MessageBoxButtons.YesNo))
                        break;
                    new StowagePlanner.Classes.CaspFileWriter().WriteCode(Program.sFilename, Program.gCode);

                    break;

                // Save As has only a menu entry, no toolbar button. It asks for a path, makes it
                // the current file for later saves, and writes Program.gCode there without a
                // confirmation prompt.
                case "Save As..":

                    sLanecodeFileName = SavePNWFileName();
                    if ("".Equals(sLanecodeFileName)) break;

                    Program.sFilename = sLanecodeFileName;
                    strLanecodeArr = sLanecodeFileName.Split('\\');
                    // The title here has no leading space, unlike the one set by Open.
                    this.Text = "Setup Code - " + strLanecodeArr[strLanecodeArr.Length - 1];
                     
                    g_sCodeName = strLanecodeArr[strLanecodeArr.Length - 1];

                    new StowagePlanner.Classes.CaspFileWriter().WriteCode(sLanecodeFileName, Program.gCode);                   

                    break;

                case "Print":

                    // The confirmation uses OK/Cancel and names the file from g_sCodeName; when no
                    // file has been opened or saved the name is empty.
                    if (DialogResult.OK != MessageBox.Show("Are you sure to Print " + g_sCodeName + " ?", "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        break;
                    PrintCode(); 
                    break;

                case "Print Setup":

                    // The dialog starts from the last saved settings when there are any; only OK
                    // stores the result for later prints, and Cancel keeps the earlier choice.
                    dlgPrint = new PrintDialog();
                    if (g_PrinterSettings != null)
                        dlgPrint.PrinterSettings = g_PrinterSettings;
                    if (dlgPrint.ShowDialog() == DialogResult.OK)
                        g_PrinterSettings = dlgPrint.PrinterSettings;
                    break;

                case "Exit":
                    // Removes all controls, the toolbars' dock areas among them, before closing
                    // the form.
                    this.Controls.Clear();
                    this.Close();
                    break;

                // The code editor cases share one pattern: they do nothing while no codes are
                // loaded, open a new MDI child when the stored window is no longer hosted in this
                // form, and otherwise bring the existing one to the front.
                case "Port Code":
                case "PortCodeButton":
                    if (Program.gCode != null)
                    {
                        // Contains is false both for a null field and for a window that has been
                        // closed, so both lead to creating a new editor.
                        if (!this.Contains(g_frmPortCode))
                        {
                            // Disposes the earlier instance, which may already be closed, before
                            // its field is overwritten.
                            if (g_frmPortCode != null)
                                g_frmPortCode.Dispose();

                            g_frmPortCode = new frmPortCode();
                            // Setting MdiParent before Show makes the editor open inside this
                            // form's MDI area rather than as a top-level window.
                            g_frmPortCode.MdiParent = this;
                            g_frmPortCode.Show();
                        }
                        else
                        {
                            g_frmPortCode.Activate();
                        }
                    }
                    break;

                case "Operator Code":
                case "OperatorCodeButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmOperatorCode))
                        {
                            if (g_frmOperatorCode != null)
                                g_frmOperatorCode.Dispose();

                            g_frmOperatorCode = new frmOperatorCode();
                            g_frmOperatorCode.MdiParent = this;
                            g_frmOperatorCode.Show();
                        }
                        else
                        {
                            g_frmOperatorCode.Activate();
                        }
                    }
                    break;

                case "Container Prefix":
                case "ContainerPrefixButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmCntrPrefix))
                        {
                            if (g_frmCntrPrefix != null)
                                g_frmCntrPrefix.Dispose();

                            g_frmCntrPrefix = new frmCntrPrefix();
                            g_frmCntrPrefix.MdiParent = this;
                            g_frmCntrPrefix.Show();
                        }
                        else
                        {
                            g_frmCntrPrefix.Activate();
                        }
                    }
                    break;

                case "Delivery Mode":
                case "DeliveryModeButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmDeliveryMode))
                        {
                            if (g_frmDeliveryMode != null)
                                g_frmDeliveryMode.Dispose();

                            g_frmDeliveryMode = new frmDeliveryMode();
                            g_frmDeliveryMode.MdiParent = this;
                            g_frmDeliveryMode.Show();
                        }
                        else
                        {
                            g_frmDeliveryMode.Activate();
                        }
                    }
                    break;

                case "Port Rotation":
                case "PortRotationButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmPortRotation))
                        {
                            if (g_frmPortRotation != null)
                                g_frmPortRotation.Dispose();

                            g_frmPortRotation = new frmPortRotation();
                            g_frmPortRotation.MdiParent = this;
                            g_frmPortRotation.Show();
                        }
                        else
                        {
                            g_frmPortRotation.Activate();
                        }
                    }
                    break;

                // This key has two spaces, matching the designer's tool key; the displayed caption
                // uses an ampersand instead.
                case "Container Type  Size":
                case "ContainerTypeButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmCntrTypeSize))
                        {
                            if (g_frmCntrTypeSize != null)
                                g_frmCntrTypeSize.Dispose();

                            g_frmCntrTypeSize = new frmCntrTypeSize();
                            g_frmCntrTypeSize.MdiParent = this;
                            g_frmCntrTypeSize.Show();
                        }
                        else
                        {
                            g_frmCntrTypeSize.Activate();
                        }
                    }
                    break;

                case "Average Weight by POD":
                case "AverageWeightButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmAvgWgtPOD))
                        {
                            if (g_frmAvgWgtPOD != null)
                                g_frmAvgWgtPOD.Dispose();

                            g_frmAvgWgtPOD = new frmAvgWgtPOD();
                            g_frmAvgWgtPOD.MdiParent = this;
                            g_frmAvgWgtPOD.Show();
                        }
                        else
                        {
                            g_frmAvgWgtPOD.Activate();
                        }
                    }
                    break;

                case "Weight Class":
                case "WeightClassButton":
                    if (Program.gCode != null)
                    {
                        if (!this.Contains(g_frmWeightClass))
                        {
                            if (g_frmWeightClass != null)
                                g_frmWeightClass.Dispose();

                            g_frmWeightClass = new frmWeightClass();
                            g_frmWeightClass.MdiParent = this;
                            g_frmWeightClass.Show();
                        }
                        else
                        {
                            g_frmWeightClass.Activate();
                        }
                    }
                    break;

                // The HiStow setting window uses the same open-or-activate pattern as the code
                // editors, but without the Program.gCode check, so it opens with no codes loaded.
                case "SetHiStowSettingMenu":
                case "SetHiStowSetting":
                    if (!this.Contains(g_frmSetShortcut))
                    {
                        if (g_frmSetShortcut != null)
                            g_frmSetShortcut.Dispose();

                        g_frmSetShortcut = new frmSetShortcut();
                        g_frmSetShortcut.MdiParent = this;
                        g_frmSetShortcut.Show();
                    }
                    else
                    {
                        g_frmSetShortcut.Activate();
                    }
                    break;
            }

        }

        /// <summary>
        /// Ignores its argument: when codes are loaded and the weight class window is not hosted,
        /// it opens a new weight class window. Unlike the click handler, it does not activate a
        /// window that is already open.
        /// </summary>
        private void OpenForm(object p_form)
        {
            if (Program.gCode != null)
            {
                if (!this.Contains(g_frmWeightClass))
                {
                    if (g_frmWeightClass != null)
                        g_frmWeightClass.Dispose();

                    g_frmWeightClass = new frmWeightClass();
                    g_frmWeightClass.MdiParent = this;
                    g_frmWeightClass.Show();
                }
            }
        }
        #endregion
    }
}
