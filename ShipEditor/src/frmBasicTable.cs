/*
 * Shows the ship's bays in an editable grid and checks them against the frame table. The
 * constructor builds the grid from Program.gShip and Program.gBay. After that, two change handlers
 * copy each edit in the LCG or frame columns straight into the gBay entry with the same index, so
 * the grid and the shared bay array stay in step. The check button clears Program.arrErrWin, shows
 * or reuses the MDI error window, and lets chkBasic fill the list. The graph button opens the LCG
 * graph form only when LOA, LBP and frames are set, and closing this form disposes a visible error
 * window.
 */
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace ShipEditor
{
    /// <summary>
    /// Bay table editor. It shows every bay from Program.gBay in a grid, writes LCG and frame edits
    /// straight back into gBay, and checks the table against Program.gFrame.
    /// </summary>
    public class frmBasicTable : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the designer components. utmBasic is created with this container, and Dispose
        /// releases the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grid. Its rows are filled in gBay order, which is what lets both change handlers use
        /// the row index as the gBay index.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpsBasic;
        private FarPoint.Win.Spread.SheetView fpsBasic_Sheet1;
        /// <summary>
        /// Toolbar manager whose clicks go to utmBasic_ToolClick. The tool keys it raises are the
        /// strings that handler switches on.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmBasic;
        /// <summary>
        /// Dock areas for the four form edges. Only the top one has any height (26), and the grid
        /// sits just below it at y = 26.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBasicTable_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBasicTable_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBasicTable_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBasicTable_Toolbars_Dock_Area_Bottom;

        public frmBasicTable()
        {
            this.InitializeComponent();
            // The icon is read from a file path at run time, so a missing file makes the
            // constructor throw before the grid is filled.
            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
            // Must run after InitializeComponent, which creates fpsBasic and its sheet.
            this.frmBasicDisp();

            // Subscribed only after frmBasicDisp has filled the grid, so loading the cells does
            // not write back into gBay.
            FarPoint.Win.Spread.Model.BaseSheetDataModel m_oEventSender = (FarPoint.Win.Spread.Model.BaseSheetDataModel)fpsBasic.ActiveSheet.Models.Data;
            m_oEventSender.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(this.model_DataModelChanged);
        }
        private void frmBasicDisp()
        {
            FarPoint.Win.Spread.CellType.NumberCellType spNumberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            spNumberCellType1.DecimalPlaces = 3;
            FarPoint.Win.Spread.CellType.NumberCellType spNumberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
            spNumberCellType2.DecimalPlaces = 2;
            // The first five columns (hatch, bay, hold, size, user number) are read-only. Only the
            // LCG and frame columns can be edited.
            for (int i = 0; i < 5; i++)
            {
                fpsBasic.Sheets[0].Columns[i].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                fpsBasic.Sheets[0].Columns[i].Locked = true;
                fpsBasic.Sheets[0].Columns[i].BackColor = System.Drawing.Color.Azure;
            }
            // Columns 5 to 10 exist only once the count is set to 11. Everything below indexes
            // columns 0 to 10.
            fpsBasic.Sheets[0].Columns.Count = 11;
            // One row per bay. iNoBays must not exceed the length of gBay, or the fill loop below
            // goes out of range.
            fpsBasic.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            // Column Header Setting.
            fpsBasic.Sheets[0].SheetCorner.Cells[0, 0].Text = "No.";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Hatch No.";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Bay No.";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 2].Text = "Hold No.";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 3].Text = "Size";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 4].Text = "User No.";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 5].Text = "LCG-Deck(m)";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 6].Text = "LCG-Hold(m)";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 7].Text = "Deck After Frame";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 8].Text = "Deck Fore Frame";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 9].Text = "Hold After Frame";
            fpsBasic.Sheets[0].ColumnHeader.Cells[0, 10].Text = "Hold Fore Frame";
            // The LCG columns show 2 decimals and the four frame columns show 3.
            fpsBasic.Sheets[0].Columns[5].CellType = spNumberCellType2;
            fpsBasic.Sheets[0].Columns[6].CellType = spNumberCellType2;
            for (int j = 7; j < 11; j++)
            {
                fpsBasic.Sheets[0].Columns[j].CellType = spNumberCellType1;
            }
            // Widths are 80 for columns 0 to 2, 40 for Size and 110 for columns 4 to 10. That is
            // 3×80 + 40 + 7×110 = 1050 pixels before the row header, wider than the 891-pixel
            // client area, so the horizontal scroll bar set to AsNeeded comes into play. Row 0's
            // cell is used here only to reach its column.
            for (int i = 0; i < 11; i++)
            {
                if (i < 3)
                {
                    fpsBasic.Sheets[0].Cells[0, i].Column.Width = 80;
                }
                else if (i == 3)
                {
                    fpsBasic.Sheets[0].Cells[0, i].Column.Width = 40;
                }
                else 
                {
                    fpsBasic.Sheets[0].Cells[0, i].Column.Width = 110;
                }
            }
            // Data Setting
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                fpsBasic.Sheets[0].Cells[i, 0].Text = Program.gBay[i].sHatchNo;
                fpsBasic.Sheets[0].Cells[i, 1].Text = Program.gBay[i].sBayNo;
                fpsBasic.Sheets[0].Cells[i, 2].Text = Program.gBay[i].sHoldNo;
                // Size is held as a single digit, "2" or "4", and shown as "20" or "40".
                fpsBasic.Sheets[0].Cells[i, 3].Text = Program.gBay[i].sSize + "0";
                fpsBasic.Sheets[0].Cells[i, 4].Text = Program.gBay[i].sUserNo;
                // The floats are written with ToString in the current culture, and the handlers
                // read them back with float.Parse in the same culture, so the decimal separator
                // round-trips. The number cell types then display the values rounded to 2 or 3
                // places.
                fpsBasic.Sheets[0].Cells[i, 5].Text = Program.gBay[i].fLcgdeck.ToString();
                fpsBasic.Sheets[0].Cells[i, 6].Text = Program.gBay[i].fLcghold.ToString();
                fpsBasic.Sheets[0].Cells[i, 7].Text = Program.gBay[i].fDAfFrame.ToString();
                fpsBasic.Sheets[0].Cells[i, 8].Text = Program.gBay[i].fDFrFrame.ToString();
                fpsBasic.Sheets[0].Cells[i, 9].Text = Program.gBay[i].fHAfFrame.ToString();
                fpsBasic.Sheets[0].Cells[i, 10].Text = Program.gBay[i].fHFrFrame.ToString();
            }
        }

        /// <summary>
        /// Copies an edited value back into the bay in the same row. Grid row i is always gBay[i],
        /// because the rows were filled in that order.
        /// </summary>
        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Negative row or column indexes are skipped; only a single cell maps to one bay
            // field.
            if (e.Row >= 0 && e.Column >= 0)
            {
                // Any column outside 5 to 10 falls through the switch and changes nothing. Each
                // case re-reads the cell's Text instead of taking a value from the event.
                switch (e.Column)
                {
                    // Text that float.Parse cannot read raises a FormatException out of this
                    // handler. Nothing here catches it.
                    case 5:
                        // An empty cell is stored as 0 rather than left at its old value.
                        Program.gBay[e.Row].fLcgdeck = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 6:
                        Program.gBay[e.Row].fLcghold = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 7:
                        Program.gBay[e.Row].fDAfFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 8:
                        Program.gBay[e.Row].fDFrFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 9:
                        Program.gBay[e.Row].fHAfFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 10:
                        Program.gBay[e.Row].fHFrFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                }
            }

        }
        
        // 자료가 변경시 전역변수를 갱신함.
        private void fpsBasic_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            // Same mapping as model_DataModelChanged: columns 5 to 10 go to the LCG and frame
            // fields. Columns 0 to 4 are locked, so they have no case.
            switch (e.Column)
            {
                // Unlike model_DataModelChanged, this handler has no negative-index test. e.Row is
                // used directly as the gBay index.
                case 5:
                    Program.gBay[e.Row].fLcgdeck = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 6:
                    Program.gBay[e.Row].fLcghold = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 7:
                    Program.gBay[e.Row].fDAfFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 8:
                    Program.gBay[e.Row].fDFrFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 9:
                    Program.gBay[e.Row].fHAfFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 10:
                    Program.gBay[e.Row].fHFrFrame = float.Parse(fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsBasic.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
            }
        }

        /// <summary>
        /// 툴바 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void utmBasic_ToolClick(object sender, ToolClickEventArgs e)
        {
            string strxTemp, strxMessage;
            // Only the keys btnCheckData and btnGraph are acted on. The other registered tools,
            // Graph and btnLCGGraph, reach the default branch and do nothing.
            switch (e.Tool.Key)
            {
                case "btnCheckData":
                    // Old messages are cleared first, so the window shows only this run's results.
                    Program.arrErrWin.Clear();
                    // A hidden or closed error window is replaced by a new one. A visible one is
                    // reused and just gets the new list.
                    if (Program.frmErWin == null || !Program.frmErWin.Visible)
                    {
                        // The new window becomes an MDI child of Program.frm and is placed at the
                        // parent's top-left corner.
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = (Form)Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }
                    // chkBasic runs after the Clear above. Its closing O.K. lines depend on the
                    // list being empty when it starts.
                    chkBasic();
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;

                case "btnGraph":
                    // The graph needs LOA, LBP and at least one frame. Without them it has no
                    // length or frame positions to draw from.
                    if (Program.gShip.fLoa != 0 && Program.gShip.fLbp != 0 && Program.gShip.iNoFrame > 0)
                    {
                        // A new graph form is made when there is none or the old one is no longer
                        // visible. A visible one is only brought to front.
                        if (Program.frmLCGG == null)
                        {
                            Program.frmLCGG = new frmLCGGraph();
                            Program.frmLCGG.MdiParent = (Form)Program.frm;
                            Program.frmLCGG.Left = 0;
                            Program.frmLCGG.Top = 0;
                            Program.frmLCGG.Show();
                        }
                        else if (!Program.frmLCGG.Visible)
                        {
                            Program.frmLCGG = new frmLCGGraph();
                            Program.frmLCGG.MdiParent = (Form)Program.frm;
                            Program.frmLCGG.Left = 0;
                            Program.frmLCGG.Top = 0;
                            Program.frmLCGG.Show();
                        }
                        Program.frmLCGG.Focus();
                    }
                    else
                    {
                        // Builds the message from whichever values are missing, e.g. "#LBP #Frame
                        // Information Not Exist!".
                        strxTemp = "";
                        if (Program.gShip.fLoa == 0)
                        {
                            strxTemp = "#LOA ";
                        }
                        if (Program.gShip.fLbp == 0)
                        {
                            strxTemp += "#LBP ";
                        }
                        if (Program.gShip.iNoFrame == 0)
                        {
                            strxTemp += "#Frame ";
                        }
                        MessageBox.Show(strxTemp + " Information Not Exist!", "LCG Graph Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Bay Table Check
        /// </summary>
        private void chkBasic()
        {
            // Checks every bay and appends one line per faulty bay to Program.arrErrWin. It reads
            // only the shared ship, bay and frame data, never the grid.
            string strxTemp;
            // fLpp is half the LBP. fLpp and fTemp are fixed for the whole check and are applied
            // the same way to deck and hold LCGs.
            float fLpp;
            // fAfFr and fFrFr start at 0 once for the whole check, not once per bay. A bay whose
            // frame has no match is range-tested against whatever distance the last successful
            // lookup left, or 0 if there was none yet.
            float fAfFr = 0, fFrFr = 0;
            float fTemp;
            bool blnAf;
            bool blnFr;
            // iChk carries the later row index found in the second pass into that pass's message.
            int iChk = 0;

            // LCGs are shifted by half the LBP before being compared with frame distances. For
            // example, LBP 200 gives 100, so a deck LCG of -12.5 becomes 87.5 and must lie between
            // the after and fore frame distances, say 85.0 and 91.0. fTemp stays 0 here, so it
            // adds no offset.
            fLpp = Program.gShip.fLbp / 2;
            fTemp = 0;
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                // strxTemp gathers this bay's error texts. If it is still empty at the end, the
                // bay passed the first pass.
                strxTemp = "";
                blnAf = false;
                blnFr = false;
                // An after frame numbered higher than the fore frame means the bay's limits are
                // crossed.
                if (Program.gBay[i].fDAfFrame > Program.gBay[i].fDFrFrame)
                {
                    strxTemp = "  Deck Cross Fr#";
                }
                // Frame numbers are matched by exact float equality against fFmNo. A bay frame
                // typed as 12.0001 will not match frame 12.
                for (int j = 0; j < Program.gShip.iNoFrame; j++)
                {
                    // The loop does not stop at the first match, so when two frames share an
                    // fFmNo, the later one in gFrame supplies the distance.
                    if (Program.gBay[i].fDAfFrame == Program.gFrame[j].fFmNo)
                    {
                        fAfFr = Program.gFrame[j].fDist;
                        blnAf = true;
                    }
                    if (Program.gBay[i].fDFrFrame == Program.gFrame[j].fFmNo)
                    {
                        fFrFr = Program.gFrame[j].fDist;
                        blnFr = true;
                    }
                }
                if (!blnAf)
                {
                    strxTemp = strxTemp + " Not Exist Deck Af Fr#";
                }
                if (!blnFr)
                {
                    strxTemp = strxTemp + " Not Exist Deck Fr Fr#";
                }
                // The flags are reset so the hold lookup below starts fresh. fAfFr and fFrFr are
                // overwritten only when a hold frame matches.
                blnAf = false;
                blnFr = false;
                // The range test is inclusive, so an LCG lying exactly on a frame passes. With LBP
                // 200, a deck LCG of -15 gives 85.0 and passes when the after frame's distance is
                // 85.0.
                if (!(fAfFr <= Program.gBay[i].fLcgdeck + fLpp - fTemp && Program.gBay[i].fLcgdeck + fLpp - fTemp <= fFrFr))
                {
                    strxTemp = strxTemp + " Deck LC#G";
                }
                // The hold checks follow the same order as the deck checks: cross test, frame
                // lookup, then LCG range. Each adds its own text to the same line.
                if (Program.gBay[i].fHAfFrame > Program.gBay[i].fHFrFrame)
                {
                    strxTemp = strxTemp + " Hold Cross Fr#";
                }
                for (int j = 0; j < Program.gShip.iNoFrame; j++)
                {
                    if (Program.gBay[i].fHAfFrame == Program.gFrame[j].fFmNo)
                    {
                        fAfFr = Program.gFrame[j].fDist;
                        blnAf = true;
                    }
                    if (Program.gBay[i].fHFrFrame == Program.gFrame[j].fFmNo)
                    {
                        fFrFr = Program.gFrame[j].fDist;
                        blnFr = true;
                    }
                }
                if (!blnAf)
                {
                    strxTemp = strxTemp + " Not Exist Hold Af Fr#";
                }
                if (!blnFr)
                {
                    strxTemp = strxTemp + " Not Exist Hold Fr Fr#";
                }
                blnAf = false;
                blnFr = false;
                // Failing example: with LBP 200, a hold LCG of 5 gives 105. That is beyond a fore
                // distance of 91, so " Hold LCG" is appended.
                if (!(fAfFr <= Program.gBay[i].fLcghold + fLpp - fTemp && Program.gBay[i].fLcghold + fLpp - fTemp <= fFrFr))
                {
                    strxTemp = strxTemp + " Hold LCG";
                }

                // Errors for one bay are joined into one line. The row number is 1-based and the
                // size is shown with "0" appended, so "2" reads "20".
                if (strxTemp != "")
                {
                    // Example: row 3 with sBayNo "05", sSize "2" and only a deck cross becomes
                    // "(3) : Bay No=05 Size=20  Deck Cross Fr# Error".
                    strxTemp = "(" + (i + 1).ToString() + ") : Bay No=" + Program.gBay[i].sBayNo + " Size=" + Program.gBay[i].sSize + "0" + strxTemp + " Error";
                    Program.arrErrWin.Add(strxTemp);
                }
            }
            // Second pass: each bay is compared with the next later row of the same size. The
            // later bay must not have a larger after or fore frame, deck or hold, than the earlier
            // one. Any error is reported against that later row, not the current one.
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                strxTemp = "";
                // Bays whose size is neither "2" nor "4" fall into neither branch. They get no
                // ordering check and are never the later row of one.
                if (Program.gBay[i].sSize == "2")
                {
                    if ((i + 1) < Program.gShip.iNoBays)
                    {
                        // Only the first later row of the same size is used; the break stops the
                        // search there. Rows of the other size in between are skipped.
                        for (int j = 1; j < Program.gShip.iNoBays - i; j++)
                        {
                            if (Program.gBay[i + j].sSize == "2")
                            {
                                if (Program.gBay[i].fDAfFrame < Program.gBay[i + j].fDAfFrame)
                                {
                                    strxTemp = "  Deck Af Fr Over#";
                                }
                                if (Program.gBay[i].fDFrFrame < Program.gBay[i + j].fDFrFrame)
                                {
                                    strxTemp = strxTemp + " Deck Fr Fr Over#";
                                }
                                if (Program.gBay[i].fHAfFrame < Program.gBay[i + j].fHAfFrame)
                                {
                                    strxTemp = strxTemp + " Hold Af Fr Over#";
                                }
                                if (Program.gBay[i].fHFrFrame < Program.gBay[i + j].fHFrFrame)
                                {
                                    strxTemp = strxTemp + " Hold Fr Fr Over";
                                }
                                // A row is the first later same-size row of at most one earlier
                                // row, so this pass adds at most one line per bay.
                                iChk = i + j;
                                break;
                            }
                        }
                        if (strxTemp != "")
                        {
                            // iChk is the later row found by the search, so the printed number and
                            // Bay No belong to that bay.
                            strxTemp = "(" + (iChk + 1).ToString() + ") : Bay No=" + Program.gBay[iChk].sBayNo + " Size=" + Program.gBay[iChk].sSize + "0" + strxTemp + " Error";
                            Program.arrErrWin.Add(strxTemp);
                        }
                    }
                }
                else if (Program.gBay[i].sSize == "4")
                {
                    // The size "4" branch mirrors the size "2" one. Its message test sits outside
                    // the i + 1 test, but strxTemp stays empty unless a later row was actually
                    // compared.
                    strxTemp = "";
                    if ((i + 1) < Program.gShip.iNoBays)
                    {
                        for (int j = 1; j < Program.gShip.iNoBays - i; j++)
                        {
                            if (Program.gBay[i + j].sSize == "4")
                            {
                                if (Program.gBay[i].fDAfFrame < Program.gBay[i + j].fDAfFrame)
                                {
                                    strxTemp = " Deck Af Fr Over#";
                                }
                                if (Program.gBay[i].fDFrFrame < Program.gBay[i + j].fDFrFrame)
                                {
                                    strxTemp = strxTemp + " Deck Fr Fr Over#";
                                }
                                if (Program.gBay[i].fHAfFrame < Program.gBay[i + j].fHAfFrame)
                                {
                                    strxTemp = strxTemp + " Hold Af Fr Over#";
                                }
                                if (Program.gBay[i].fHFrFrame < Program.gBay[i + j].fHFrFrame)
                                {
                                    strxTemp = strxTemp + " Hold Fr Fr Over";
                                }
                                iChk = i + j;
                                break;
                            }
                        }
                    }
                    if (strxTemp != "")
                    {
                        strxTemp = "(" + (iChk + 1).ToString() + ") : Bay No=" + Program.gBay[iChk].sBayNo + " Size=" + Program.gBay[iChk].sSize + "0" + strxTemp + " Error";
                        Program.arrErrWin.Add(strxTemp);
                    }

                }
            }

            // With no errors the window still gets two lines, so the user can see the check ran.
            if (Program.arrErrWin.Count == 0)
            {
                // The count covers both passes, so one error anywhere leaves these lines out.
                strxTemp = "Bay Table";
                Program.arrErrWin.Add(strxTemp);
                strxTemp = "O.K.";
                Program.arrErrWin.Add(strxTemp);
            }
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent.
        /// </summary>
        private void frmBasicTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The error window is closed with this form, but only while it is shown. A hidden one
            // is left for the next check to replace.
            if (Program.frmErWin!=null && Program.frmErWin.Visible)
            {
                // Program.frmErWin is not set to null here and keeps the reference to the disposed
                // form.
                Program.frmErWin.Dispose();
            }
        }

        /// <summary>
        /// disposing is true for an explicit Dispose call and false from a finalizer. Only in the
        /// first case are the managed components, including utmBasic, released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The top dock area is 26 high and the grid fills the rest, 633 high,
        /// which together make the 659-pixel client height. This method also wires fpsBasic.Change,
        /// ToolClick and FormClosed, so the Change handler is attached before the constructor fills
        /// the grid. Of the four registered tools, only btnCheckData and btnGraph are placed on the
        /// toolbar. The sheet's ReferenceStyle is set twice, and A1 is the value that stays.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLCGGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.fpsBasic = new FarPoint.Win.Spread.FpSpread();
            this.fpsBasic_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.utmBasic = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBasicTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBasicTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBasicTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBasicTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fpsBasic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsBasic_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmBasic)).BeginInit();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer4
            // 
            enhancedRowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedRowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer4.Name = "enhancedRowHeaderRenderer4";
            enhancedRowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer5
            // 
            enhancedColumnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
            enhancedColumnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer6
            // 
            enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
            enhancedColumnHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer5
            // 
            enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
            enhancedRowHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // fpsBasic
            // 
            this.fpsBasic.AccessibleDescription = "";
            this.fpsBasic.BackColor = System.Drawing.SystemColors.Control;
            this.fpsBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsBasic.EditModeReplace = true;
            this.fpsBasic.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsBasic.Location = new System.Drawing.Point(0, 26);
            this.fpsBasic.Name = "fpsBasic";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = enhancedRowHeaderRenderer5;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedColumnHeaderRenderer6;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.SystemColors.Window;
            namedStyle3.CellType = generalCellType1;
            namedStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = generalCellType1;
            this.fpsBasic.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3});
            this.fpsBasic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsBasic.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsBasic_Sheet1});
            this.fpsBasic.Size = new System.Drawing.Size(891, 633);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle2;
            spreadSkin1.CornerDefaultStyle = namedStyle2;
            spreadSkin1.DefaultStyle = namedStyle3;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "CustomSkin3";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle1;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpsBasic.Skin = spreadSkin1;
            this.fpsBasic.TabIndex = 0;
            this.fpsBasic.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsBasic_Change);
            // 
            // fpsBasic_Sheet1
            // 
            this.fpsBasic_Sheet1.Reset();
            this.fpsBasic_Sheet1.SheetName = "Sheet1";
            this.fpsBasic_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsBasic_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin7", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsBasic_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsBasic_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsBasic_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsBasic_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsBasic_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsBasic_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsBasic_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsBasic_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsBasic_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsBasic_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsBasic_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsBasic_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // utmBasic
            // 
            this.utmBasic.DesignerFlags = 1;
            this.utmBasic.DockWithinContainer = this;
            this.utmBasic.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmBasic.LockToolbars = true;
            this.utmBasic.ShowFullMenusDelay = 500;
            this.utmBasic.ShowQuickCustomizeButton = false;
            this.utmBasic.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(538, 396);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(164, 22);
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            ultraToolbar1.Settings.Appearance = appearance1;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "UltraToolbar1";
            this.utmBasic.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance2.Image = global::ShipEditor.Properties.Resources.Check;
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool3.SharedProps.Caption = "CheckData";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance3.Image = global::ShipEditor.Properties.Resources.sort16;
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool4.SharedProps.Caption = "Graph";
            buttonTool5.SharedProps.Caption = "LCGGraph";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance4.Image = global::ShipEditor.Properties.Resources.sort16;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool6.SharedProps.Caption = "Graph";
            this.utmBasic.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.utmBasic.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmBasic_ToolClick);
            // 
            // _frmBasicTable_Toolbars_Dock_Area_Left
            // 
            this._frmBasicTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBasicTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBasicTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBasicTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBasicTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmBasicTable_Toolbars_Dock_Area_Left.Name = "_frmBasicTable_Toolbars_Dock_Area_Left";
            this._frmBasicTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 633);
            this._frmBasicTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmBasic;
            // 
            // _frmBasicTable_Toolbars_Dock_Area_Right
            // 
            this._frmBasicTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBasicTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBasicTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBasicTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBasicTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(891, 26);
            this._frmBasicTable_Toolbars_Dock_Area_Right.Name = "_frmBasicTable_Toolbars_Dock_Area_Right";
            this._frmBasicTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 633);
            this._frmBasicTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmBasic;
            // 
            // _frmBasicTable_Toolbars_Dock_Area_Top
            // 
            this._frmBasicTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBasicTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBasicTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBasicTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBasicTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBasicTable_Toolbars_Dock_Area_Top.Name = "_frmBasicTable_Toolbars_Dock_Area_Top";
            this._frmBasicTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(891, 26);
            this._frmBasicTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmBasic;
            // 
            // _frmBasicTable_Toolbars_Dock_Area_Bottom
            // 
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 659);
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.Name = "_frmBasicTable_Toolbars_Dock_Area_Bottom";
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(891, 0);
            this._frmBasicTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmBasic;
            // 
            // frmBasicTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 659);
            this.Controls.Add(this.fpsBasic);
            this.Controls.Add(this._frmBasicTable_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBasicTable_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBasicTable_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBasicTable_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmBasicTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Bay Table";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBasicTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsBasic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsBasic_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmBasic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
