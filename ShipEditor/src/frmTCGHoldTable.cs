/*
 * Shows and edits hold TCG values in a grid with one row per bay and one column per hRowInf entry
 * from index 1, so each cell maps to Program.gBay[row].hRowInf[column + 1].fTcg. The constructor
 * fills the grid from the shared Program.gShip and Program.gBay data and only then hooks the
 * data-model Changed event, so later edits are parsed and written straight back into gBay.
 * Entering a cell relabels the column headers with that bay's row names. The toolbar either opens
 * the TCG graph as an MDI child of Program.frm or runs a check that each bay's TCG values do not
 * rise along hRowInf, showing the result in the shared error window that this form disposes when
 * it closes.
 */
#region USING

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;

#endregion

namespace ShipEditor
{
    /// <summary>
    /// class for frmTCGHoldTable
    /// </summary>
    public class frmTCGHoldTable : Form
    {
        /// <summary>
        /// Holds the toolbar manager, which is created with this container, so Dispose releases it
        /// through components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grid's single sheet is always addressed as Sheets[0] or ActiveSheet, not through
        /// fpsTCGH_Sheet1.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpsTCGH;
        private FarPoint.Win.Spread.SheetView fpsTCGH_Sheet1;
        /// <summary>
        /// Its tool keys "btnGraph" and "btnCheckData" are the cases that utmTCGDeck_ToolClick
        /// switches on.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmTCGDeck;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGHoldTable_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGHoldTable_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGHoldTable_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGHoldTable_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// constructor
        /// </summary>
        public frmTCGHoldTable()
        {
            // 초기화
            InitializeComponent();

            // 타이틀바 아이콘으로 이미지 변경

            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            
            // 화면 디스플레이
            
            frmTCGHDisp();

            // This is subscribed only after frmTCGHDisp has filled the sheet, so the initial fill
            // does not write back into gBay.
            FarPoint.Win.Spread.Model.BaseSheetDataModel _dmBay1 = (FarPoint.Win.Spread.Model.BaseSheetDataModel)this.fpsTCGH.ActiveSheet.Models.Data;
            // ActiveSheet here is the sheet that frmTCGHDisp sized and filled.
            _dmBay1.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        /// <summary>
        /// Handles every change to the sheet's data model, including typed and pasted values. A
        /// blank cell is stored as 0, which matches how zero is shown as blank. Negative row or
        /// column indices do not name a single cell and are skipped.
        /// </summary>
        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                // Grid column c maps to hRowInf[c + 1]. The grid row index is the gBay index.
                for (int iR = e.Row; iR < e.Row + e.RowCount; iR++)
                {
                    // A block event covers every cell in its range. For example, a 2x3 paste at
                    // row 4, column 0 writes gBay[4] and gBay[5], hRowInf[1] to hRowInf[3].
                    for (int iC = e.Column; iC < e.Column + e.ColumnCount; iC++)
                    {
                        // The cell's Text is parsed, not its value. float.Parse uses the current
                        // culture, and text it cannot read raises a FormatException out of this
                        // handler.
                        Program.gBay[iR].hRowInf[iC + 1].fTcg = float.Parse(fpsTCGH.Sheets[0].Cells[iR, iC].Text == "" ? "0" : fpsTCGH.Sheets[0].Cells[iR, iC].Text);
                    }
                }
            }
        }

        /// <summary>
        /// Hold TCG 자료를 Sheet에 뿌림
        /// </summary>
        private void frmTCGHDisp()
        {
            int iRow;              // Row  
            int iCol;              // 1 = Pc 2 = P 3 = ~1 4 = ~ 5 = ~~1 6 = ~~ 

            int iMaxBayNo = Program.gShip.iNoBays;       // Ship에서 화면에 표시되는 Bay번호중 마지막 최대값
            int iMaxTierNo = Program.gShip.iHMaxRows;        // Ship Design Max Tier No

            // One number cell type with 3 decimals is shared by every column.
            NumberCellType perc_editor = new NumberCellType();
            // The three decimal places apply to entry and display in the grid. gBay still holds
            // the full float that the parsed text gives.
            perc_editor.DecimalPlaces = 3;

            // Set the sheet size before the loops below address cells by index.
            fpsTCGH.Sheets[0].Columns.Count = iMaxTierNo;
            // One grid row per bay, so the grid row index and the gBay index stay the same.
            fpsTCGH.Sheets[0].Rows.Count = iMaxBayNo;


            // SHEET
            fpsTCGH.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            // Makes the corner taller so the "Bay No." label has room.
            fpsTCGH.Sheets[0].SheetCorner.Rows[0].Height = 30;

            // iCol runs from 1 to iMaxTierNo inclusive, matching hRowInf indices. The grid column
            // is therefore iCol - 1, and hRowInf[0] is never shown.
            for (iCol = 1; iCol < iMaxTierNo + 1; iCol++)
            {
                fpsTCGH.Sheets[0].Columns[iCol - 1].CellType = perc_editor;
                fpsTCGH.Sheets[0].Cells[0, iCol - 1].Column.Width = 60;
                // Headers start with bay 0's row names. fpsTCGH_EnterCell replaces them with the
                // names of the bay being edited.
                fpsTCGH.Sheets[0].ColumnHeader.Cells[0, iCol - 1].Text = Program.gBay[0].hRowInf[iCol].sNo;
                fpsTCGH.Sheets[0].Columns[iCol - 1].HorizontalAlignment = CellHorizontalAlignment.Right;

            }

            for (iRow = 0; iRow < iMaxBayNo; iRow++)
            {
                // Row headers show each bay's own number text, so a row is labelled by sBayNo, not
                // by its index.
                fpsTCGH.Sheets[0].RowHeader.Cells[iRow, 0].Text = Program.gBay[iRow].sBayNo;
                for (iCol = 1; iCol < iMaxTierNo + 1; iCol++)
                {
                    // A TCG of exactly 0 is shown blank. Editing the cell back to blank stores 0
                    // again.
                    if (Program.gBay[iRow].hRowInf[iCol].fTcg == 0f)
                    {
                        fpsTCGH.Sheets[0].Cells[iRow, iCol - 1].Text = "";
                    }
                    else
                    {
                        fpsTCGH.Sheets[0].Cells[iRow, iCol - 1].Text = Program.gBay[iRow].hRowInf[iCol].fTcg.ToString() ;
                    }
                }
            }
        }

        /// <summary>
        /// Hold TCG 자료를 Sheet로 부터 읽어옴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpsTCGH_Change(object sender, ChangeEventArgs e)
        {
            // Same write-back as model_DataModelChanged, using the same column offset and the same
            // blank-as-0 rule.
            Program.gBay[e.Row].hRowInf[e.Column + 1].fTcg = float.Parse(fpsTCGH.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsTCGH.Sheets[0].Cells[e.Row, e.Column].Text);
        }

        /// <summary>
        /// Only e.Row is used, so moving within the same bay rewrites the same headers. The loop
        /// bound uses iHMaxRows, the same value frmTCGHDisp used for the column count.
        /// </summary>
        private void fpsTCGH_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Row names can differ per bay, so the headers follow the row of the entered cell.
            for (int iCol = 1; iCol < Program.gShip.iHMaxRows + 1; iCol++)
            {
                fpsTCGH.Sheets[0].ColumnHeader.Cells[0, iCol - 1].Text = Program.gBay[e.Row].hRowInf[iCol].sNo;
            }
        }

        /// <summary>
        /// Hold 배치도 관련 툴바 클릭시 실행 이벤트
        /// </summary>
        private void utmTCGDeck_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any other tool key falls through the switch and nothing happens.
            switch (e.Tool.Key)
            {
                case "btnGraph":
                    // The graph needs a non-zero LOA and a positive frame count. Otherwise the
                    // message names whichever of the two is zero.
                    if (Program.gShip.fLoa != 0 && Program.gShip.iNoFrame > 0)
                    {
                        //TCG Graph Form 호출
                        if (Program.frmTCGG == null)
                        {
                            // frmTCGGraph is opened with argument 1, and the instance is kept in
                            // Program.frmTCGG so a later click can reuse it.
                            Program.frmTCGG = new frmTCGGraph(1);
                            Program.frmTCGG.MdiParent = Program.frm;
                            Program.frmTCGG.Left = 0;
                            Program.frmTCGG.Top = 0;
                            Program.frmTCGG.Show();
                        }
                        else if (Program.frmTCGG.Visible == false)
                        {
                            // A graph form that still exists but is hidden is replaced by a new
                            // instance rather than shown again.
                            Program.frmTCGG = new frmTCGGraph(1);
                            Program.frmTCGG.MdiParent = Program.frm;
                            Program.frmTCGG.Left = 0;
                            Program.frmTCGG.Top = 0;
                            Program.frmTCGG.Show();
                        }
                        // Focus is reached in both open paths and also when the graph window is
                        // already visible, which brings that existing window forward.
                        Program.frmTCGG.Focus();
                        break;
                    }
                    else
                    {
                        string sLOA_Frame = "";

                        // With LOA 0 and frame count 0 the text reads "#LOA #Frame  information is
                        // not exist." A negative frame count with a non-zero LOA adds neither tag,
                        // so the text starts with a space.
                        if (Program.gShip.fLoa == 0)
                        {
                            sLOA_Frame = "#LOA ";
                        }
                        if (Program.gShip.iNoFrame == 0)
                        {
                            sLOA_Frame += "#Frame ";
                        }
                        MessageBox.Show(sLOA_Frame + " information is not exist.", "TCG Graph Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case "btnCheckData":
                    // Clear old results before the check so the window lists only this run.
                    Program.arrErrWin.Clear();
                    // A new error window is created when none exists or the current one is hidden.
                    // A visible one is reused, and the list it shows was cleared above.
                    if (!(Program.frmErWin != null && Program.frmErWin.Visible == true))
                    {
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }
                    // The check runs after the window exists and before Refresh, so the new list
                    // is drawn.
                    chkTCGH();
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;
            }
        }

        /// <summary>
        /// TCG Hold 자료에 오류 유무 확인
        /// </summary>
        private void chkTCGH()
        {
            // chkTCGH appends to Program.arrErrWin and relies on the caller having cleared it,
            // because the O.K. lines depend on the list being empty afterwards.
            string sErrMsg, sChk;
            for (int iBay = 0; iBay < Program.gShip.iNoBays; iBay++)
            {
                sChk = "";
                // Checks the whole hRowInf array from index 1, not just the shown columns. Each
                // value must not exceed the one before it; equal values pass. A blank (0) followed
                // by a positive value fails, e.g. 5.2, 3.1, 0, 1.0 is flagged at 1.0.
                for (int iIdx = 2; iIdx < Program.gBay[iBay].hRowInf.Length; iIdx++)
                {
                    // Strict greater-than, so 5.2, 5.2, 3.0 passes and 3.0, 3.1 fails at 3.1.
                    if (Program.gBay[iBay].hRowInf[iIdx].fTcg > Program.gBay[iBay].hRowInf[iIdx - 1].fTcg)
                    {
                        sChk = " TCG";
                    }
                }
                // A bay gets at most one error line, however many pairs fail.
                if (sChk != "")
                {
                    // sBayNo is trimmed inside the parentheses. A bay number " 12 " gives "bay No.
                    // = (12) TCG Error".
                    sErrMsg = "bay No. = (" + Program.gBay[iBay].sBayNo.Trim() + ")" + sChk + " Error";
                    Program.arrErrWin.Add(sErrMsg);
                }
            }
            // The O.K. lines are added only when no bay failed.
            if (Program.arrErrWin.Count == 0)
            {
                // The two lines are added as separate entries, so the error window lists them on
                // two lines.
                sErrMsg = "TCG Hold Check";
                Program.arrErrWin.Add(sErrMsg);
                sErrMsg = "O.K.";
                Program.arrErrWin.Add(sErrMsg);
            }
        }

        private void frmTCGHoldTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a visible error window is disposed. A hidden one is left to whatever code next
            // checks Program.frmErWin.
            if (Program.frmErWin != null && Program.frmErWin.Visible == true)
            {
                Program.frmErWin.Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null once InitializeComponent has run, so the toolbar manager is
            // released here on a normal dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the grid, its skin and styles, and the toolbar. Each button key is added twice:
        /// once to the Tools collection with its caption and image, and once to the utbTCG toolbar
        /// by the same key. The Change, EnterCell, ToolClick and FormClosed handlers are wired
        /// here, while the data-model handler is added later in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbTCG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.fpsTCGH = new FarPoint.Win.Spread.FpSpread();
            this.fpsTCGH_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.utmTCGDeck = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTCGH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTCGH_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmTCGDeck)).BeginInit();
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
            // fpsTCGH
            // 
            this.fpsTCGH.AccessibleDescription = "";
            this.fpsTCGH.BackColor = System.Drawing.SystemColors.Control;
            this.fpsTCGH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsTCGH.EditModeReplace = true;
            this.fpsTCGH.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsTCGH.Location = new System.Drawing.Point(0, 26);
            this.fpsTCGH.Name = "fpsTCGH";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = enhancedRowHeaderRenderer1;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedColumnHeaderRenderer2;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.SystemColors.Window;
            namedStyle3.CellType = generalCellType1;
            namedStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = generalCellType1;
            this.fpsTCGH.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3});
            this.fpsTCGH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsTCGH.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsTCGH_Sheet1});
            this.fpsTCGH.Size = new System.Drawing.Size(902, 640);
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
            this.fpsTCGH.Skin = spreadSkin1;
            this.fpsTCGH.TabIndex = 0;
            this.fpsTCGH.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsTCGH_Change);
            this.fpsTCGH.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsTCGH_EnterCell);
            // 
            // fpsTCGH_Sheet1
            // 
            this.fpsTCGH_Sheet1.Reset();
            this.fpsTCGH_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsTCGH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsTCGH_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsTCGH_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsTCGH_Sheet1.SheetCornerStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsTCGH_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // utmTCGDeck
            // 
            this.utmTCGDeck.DesignerFlags = 1;
            this.utmTCGDeck.DockWithinContainer = this;
            this.utmTCGDeck.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmTCGDeck.LockToolbars = true;
            this.utmTCGDeck.ShowFullMenusDelay = 500;
            this.utmTCGDeck.ShowQuickCustomizeButton = false;
            this.utmTCGDeck.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            ultraToolbar1.Settings.Appearance = appearance1;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "utbTCG";
            this.utmTCGDeck.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance2.Image = global::ShipEditor.Properties.Resources.sort16;
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool3.SharedProps.Caption = "Graph";
            appearance3.Image = global::ShipEditor.Properties.Resources.Check;
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool4.SharedProps.Caption = "CheckData";
            this.utmTCGDeck.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.utmTCGDeck.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmTCGDeck_ToolClick);
            // 
            // _frmTCGHoldTable_Toolbars_Dock_Area_Left
            // 
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.Name = "_frmTCGHoldTable_Toolbars_Dock_Area_Left";
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 640);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmTCGDeck;
            // 
            // _frmTCGHoldTable_Toolbars_Dock_Area_Right
            // 
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(902, 26);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.Name = "_frmTCGHoldTable_Toolbars_Dock_Area_Right";
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 640);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmTCGDeck;
            // 
            // _frmTCGHoldTable_Toolbars_Dock_Area_Top
            // 
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.Name = "_frmTCGHoldTable_Toolbars_Dock_Area_Top";
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(902, 26);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmTCGDeck;
            // 
            // _frmTCGHoldTable_Toolbars_Dock_Area_Bottom
            // 
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 666);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.Name = "_frmTCGHoldTable_Toolbars_Dock_Area_Bottom";
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(902, 0);
            this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmTCGDeck;
            // 
            // frmTCGHoldTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 666);
            this.Controls.Add(this.fpsTCGH);
            this.Controls.Add(this._frmTCGHoldTable_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmTCGHoldTable_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmTCGHoldTable_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmTCGHoldTable_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTCGHoldTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TCG of Hold Table";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTCGHoldTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsTCGH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTCGH_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmTCGDeck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
