/*
 * Lets the user view and edit the damage condition table in a two-column spread grid: a global
 * array Program.gDmgCon of displacement and minimum G.M. pairs, whose length is
 * Program.gShip.iNoDmgCon. Toolbar clicks can regenerate the table from a start, end and interval,
 * append a blank row, insert one above the last entered row, or delete that row. Each of these
 * changes the array and the count, then redraws the whole grid through dispGrid. Cell edits flow
 * the other way and are parsed back into the array by two change handlers. The row index kept in
 * preRNo by EnterCell is the state that Insert and Del act on, and the graph button opens one MDI
 * graph window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// Summary description for frmDmgCon.
	/// </summary>
	public class frmDmgCon : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row index of the cell most recently entered in the grid. It starts at 0, clickNew resets
		/// it to 0, and clickInsert and clickDel use it as the position to insert at or remove.
		/// </summary>
		private int preRNo;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid has a single sheet, and every method here addresses it as Sheets[0]. Its Change
        /// and EnterCell handlers are attached in InitializeComponent.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpsDmgCon;
        private FarPoint.Win.Spread.SheetView fpsDmgCon_Sheet1;
        /// <summary>
        /// Holds the New, Add, Insert, Del and Graph buttons, whose Key strings are matched in
        /// ultraToolbarsManager1_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel frmDmgCon_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDmgCon_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDmgCon_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDmgCon_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDmgCon_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// Builds the form and fills the grid from the current global table.
		/// </summary>
		public frmDmgCon()
		{
			// Must run first, because dispGrid and the handler below both reach fpsDmgCon, which
			// is created here.
			InitializeComponent();
            // The icon is loaded from the file at Program.ICON_SHIP_EDITOR_PATH.
            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
			dispGrid();

			// damage condition change event add
            FarPoint.Win.Spread.Model.BaseSheetDataModel bs =
                (FarPoint.Win.Spread.Model.BaseSheetDataModel)fpsDmgCon.ActiveSheet.Models.Data;
            // The handler is attached after the first dispGrid, so it is not in place while that
            // first fill writes the cells. It is in place for every later dispGrid call and for
            // every edit.
            bs.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);
		}

		private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
		{
			// Only changes tied to a single cell are written back. Negative indices are ignored,
			// and so is text that is not a number, which leaves the stored value.
			float val;
			if(e.Row >= 0 && e.Column >= 0 && float.TryParse(
				fpsDmgCon.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsDmgCon.Sheets[0].Cells[e.Row, e.Column].Text, out val)) {
				switch(e.Column) {
				case 0:	// 배수량
					// An empty cell is stored as 0. Other text is parsed with the current culture.
					Program.gDmgCon[e.Row].fDisp = val;
					break;
				case 1:	// Min G.M.
					Program.gDmgCon[e.Row].fMinGM = val;
					break;
				// Columns other than displacement and Min G.M. are not stored.
				default:
					return;
				}
			}
		}

		/* 함수 설명서 -----------------------------------------------------------
		' 함수 인자		:	N/A
		' 리 턴		:	N/A
		' 함수 설명	    :	Damage Condition 값을 Grid에 display시키는 함수
		'-----------------------------------------------------------------------*/
		private void dispGrid()
		{
			// Resizes the sheet to iNoDmgCon rows and writes every row from gDmgCon. Add, Insert,
			// Del, New and the refresh on Enter all call it after they change the array, so the
			// grid always shows the array's first iNoDmgCon entries.
			int Col = 2;
            NumberCellType numericClDecima = new NumberCellType();
			numericClDecima.DecimalPlaces = 3;

			// sheet 
            fpsDmgCon.Sheets[0].Columns.Count = Col;
            // The row count comes from iNoDmgCon, not from the array length, so the array must
            // hold at least this many entries.
            fpsDmgCon.Sheets[0].Rows.Count = Program.gShip.iNoDmgCon;
            fpsDmgCon.Sheets[0].SheetCorner.Rows[0].Height = 30;

			// grid header 타이틀
            fpsDmgCon.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Displacement(kt)";
            fpsDmgCon.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Min\nG.M.";

            fpsDmgCon.Sheets[0].Columns[0].Width = 110;
            fpsDmgCon.Sheets[0].Columns[1].Width = 70;
            // Only the Min G.M. column gets the three-decimal number cell type. Displacement keeps
            // the default cell type.
            fpsDmgCon.Sheets[0].Columns[1].CellType = numericClDecima;
			
            for (int i = 0; i < Program.gShip.iNoDmgCon; i++)
			{
				// grid 데이터 display
				setGridData(i);
			}
		}

		/* 함수 설명서 -----------------------------------------------------------
		' 함수 인자		:	nRow - display할 Row Index
		' 리 턴		:	N/A
		' 함수 설명	    :	Damage Condition 값을 Grid에 display시키는 함수
		'-----------------------------------------------------------------------*/
		private void setGridData(int nRow)
		{
			// Negative row indices are skipped. Each value is written with ToString, so it uses
			// the current culture, the same one the change handlers parse with.
			if (nRow > -1)
			{
				// 배수량
                fpsDmgCon.Sheets[0].Cells[nRow, 0].Text = Program.gDmgCon[nRow].fDisp.ToString();
				
				// Min G.M.
                fpsDmgCon.Sheets[0].Cells[nRow, 1].Text = Program.gDmgCon[nRow].fMinGM.ToString();
			}
		}

		/* New Method------------------------------------------------------------
		' 함수 인자		:	fStart, fEnd, fInterval - 시작, 끝, 간격 배수량
		' 리 턴		:	N/A
		' 함수 설명		:	신규 Damage Condition Data를 세팅합니다.
		'----------------------------------------------------------------------*/
		private void clickNew(float fStart, float fEnd, float fInterval)
		{
			// Row count for a regenerated table. The values are taken as decimal so that the
			// remainder test is exact. For start 0, end 10 and interval 2.5 the remainder is 0,
			// giving 10/2.5+1 = 5 rows. For interval 3 the remainder is 1, giving (int)3.33+2 = 5
			// rows. When end equals start there is one row. The caller rejects an interval of 0 or
			// less.
			if((((decimal)fEnd - (decimal)fStart) % (decimal)fInterval) == 0) {
                Program.gShip.iNoDmgCon = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
			} else {
                Program.gShip.iNoDmgCon = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
			}
            Program.gDmgCon = new DmgCon[Program.gShip.iNoDmgCon];

            for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                Program.gDmgCon[i] = new DmgCon();
                // Displacements step up from fStart in float arithmetic. Min G.M. is left as
                // DmgCon's constructor sets it.
                Program.gDmgCon[i].fDisp = fStart + (fInterval * i);
			}
            // The last row is forced to fEnd. With interval 3 from 0 to 10 the rows become 0, 3,
            // 6, 9, 10 instead of ending at 12.
            Program.gDmgCon[Program.gShip.iNoDmgCon-1].fDisp = fEnd;
			
			dispGrid();
			// Returns the selection used by Insert and Del to the first row, since the old index
			// may exceed the new table.
			preRNo = 0;
		}

		/* Add Method------------------------------------------------------------
		' 함수 인자		:	N/A
		' 리 턴		:	N/A
		' 함수 설명		:	Damage Condition Data를 추가합니다.
		'----------------------------------------------------------------------*/
		private void clickAdd()
		{
			// 마지막 Row의 하단에 Row를 추가합니다.
			ArrayList al = new ArrayList();
			// Appends one blank DmgCon. The existing objects are copied into a list and then into
			// a new array one longer. This works from an empty table, and preRNo is left
			// unchanged.
			al.Clear();
			
            for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                al.Add(Program.gDmgCon[i]);
			}
			
			// Row를 추가합니다.
            Program.gShip.iNoDmgCon = Program.gShip.iNoDmgCon + 1;
            Program.gDmgCon = new DmgCon[Program.gShip.iNoDmgCon];

            for (int i = 0; i < Program.gShip.iNoDmgCon-1; i++) {
                Program.gDmgCon[i] = (DmgCon)al[i];
			}

            Program.gDmgCon[Program.gShip.iNoDmgCon - 1] = new DmgCon();

			dispGrid();
		}

		/* Insert Method------------------------------------------------------------
		' 함수 인자		:	N/A
		' 리 턴		:	N/A
		' 함수 설명		:	Damage Condition Data를 추가합니다.
		'----------------------------------------------------------------------*/
		private void clickInsert()
		{
			// 선정한 Row의 위쪽에 Row를 추가합니다.
			ArrayList al = new ArrayList();
			al.Clear();

            // Needs at least one grid row. The blank DmgCon goes in at preRNo, so it lands above
            // the selected row and preRNo then points at the new row.
            if (fpsDmgCon.Sheets[0].Rows.Count > 0)
			{
			
                for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                    al.Add(Program.gDmgCon[i]);
                }

				// Row를 추가합니다.
				al.Insert(preRNo, new DmgCon());
                Program.gShip.iNoDmgCon = Program.gShip.iNoDmgCon + 1;
                Program.gDmgCon = new DmgCon[Program.gShip.iNoDmgCon];

                for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                    Program.gDmgCon[i] = (DmgCon)al[i];
                }

				dispGrid();
			}
		}

		/* Del Method------------------------------------------------------------
		' 함수 인자		:	N/A
		' 리 턴		:	N/A
		' 함수 설명		:	Damage Condition Data를 삭제합니다.
		'----------------------------------------------------------------------*/
		private void clickDel()
		{
			ArrayList al = new ArrayList();
			al.Clear();
			
			// Deleting the last row leaves preRNo equal to the new row count. For example, with 4
			// rows and row 3 deleted, preRNo stays 3 while the count becomes 3, so the next Del
			// here moves it to row 2. On an empty grid preRNo drops from 0 to -1, and nothing is
			// removed.
			if (preRNo == fpsDmgCon.Sheets[0].Rows.Count)
			{
				preRNo = preRNo - 1;
			}

            if (preRNo > -1 && fpsDmgCon.Sheets[0].Rows.Count > -1)
			{
                for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                    al.Add(Program.gDmgCon[i]);
                }

				// 선정한 Row를 삭제합니다.
				al.RemoveAt(preRNo);
                // The remaining entries are shifted down inside the existing array, whose length
                // stays as it was. Only the first iNoDmgCon entries are shown, and
                // frmDmgConRefresh later reallocates the array to that length.
                Program.gShip.iNoDmgCon = Program.gShip.iNoDmgCon - 1;

                for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                    Program.gDmgCon[i] = (DmgCon)al[i];
                }

				dispGrid();
			}
		}

		/* 함수 설명서 -----------------------------------------------------------
		' 리 턴		:	N/A
		' 함수 설명	    :	선택한 Row Index를 저장하는 함수
		'-----------------------------------------------------------------------*/
        private void fpsDmgCon_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
		{
			// Records the row of the entered cell for Insert and Del. Only the row is kept.
			preRNo = e.Row;
		}

		/* 함수 설명서 -----------------------------------------------------------
		' 리 턴		:	N/A
		' 함수 설명	    :	New, Add, Insert, Del, Graph click event
		'-----------------------------------------------------------------------*/
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Dispatches on the tool Key strings set in InitializeComponent.
			switch (e.Tool.Key)
			{
				case "btnNew":
					// New Damage Condition
					string sTitle = "New Damage Condition Table";
					float fStart = 0, fEnd = 0, fInterval = 0;

                    if (DmgConInputBox(sTitle, ref fStart, ref fEnd, ref fInterval) == DialogResult.OK) {
                        DialogResult rst = MessageBox.Show("Are you sure to new setting?", sTitle,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (rst == DialogResult.Yes) {
                            // These checks run only after the user has confirmed the new setting.
                            // Because the input boxes default to "0", pressing OK unchanged ends
                            // here with the interval error. Each break leaves the whole switch, so
                            // the table is untouched.
                            if(fInterval <= 0) {
                                MessageBox.Show("Interval Displacement accetp only positive number.", "Interval Displacement Error!!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                break;
                            }
                            if(fEnd < fStart) {
                                MessageBox.Show("End Displacement is over than Start Displacement.", "End Displacement & Start Displacement Error!!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                break;
                            }
                            clickNew(fStart, fEnd, fInterval);
                        }
					}
					break;
				case "btnAdd":	// Add
					clickAdd();
					break;
				case "btnInsert":	// Insert
					clickInsert();
					break;
				case "btnDel":	// Del
					// Del asks for confirmation first, then removes only the row at preRNo.
					DialogResult result = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", 
											MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result == DialogResult.Yes)
					{
						clickDel();
					}
					break;
				case "btnCheckData":
					chkDmgCon();
					break;
				case "btnGraph":
                    // Only one graph window is kept in Program.frmDmgGraph. A new one is created
                    // as an MDI child of Program.frm at the top-left when none exists or the
                    // stored one is not visible. A visible one is left as it is.
                    if (Program.frmDmgGraph == null)
					{
                        Program.frmDmgGraph = new frmDmgConGraph();
                        Program.frmDmgGraph.MdiParent = Program.frm;
                        Program.frmDmgGraph.Left = 0;
                        Program.frmDmgGraph.Top = 0;
                        Program.frmDmgGraph.Show();
					}
                    else
                    {
                        if (!Program.frmDmgGraph.Visible)
						{
                            Program.frmDmgGraph = new frmDmgConGraph();
                            Program.frmDmgGraph.MdiParent = Program.frm;
                            Program.frmDmgGraph.Left = 0;
                            Program.frmDmgGraph.Top = 0;
                            Program.frmDmgGraph.Show();
						}
					}
					break;
			}
		}

		/// <summary>
		/// Fires for user edits and writes the same fields as model_DataModelChanged, so an edit is
		/// stored twice with the same value. Text that is not a number is skipped here as well.
		/// </summary>
		private void fpsDmgCon_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
		{
			float val;
			if(!float.TryParse(fpsDmgCon.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsDmgCon.Sheets[0].Cells[e.Row, e.Column].Text, out val))
				return;
			switch(e.Column) {
				case 0:	// 배수량
					Program.gDmgCon[e.Row].fDisp = val;
					break;
				case 1:	// Min G.M.
					Program.gDmgCon[e.Row].fMinGM = val;
					break;
			}
		}

		/// <summary>
		/// Builds a modal dialog in code with three text boxes prefilled with "0" and returns OK or
		/// Cancel. Enter maps to OK and Esc to Cancel through AcceptButton and CancelButton. The
		/// ref values are changed only when OK is pressed.
		/// </summary>
		public static DialogResult DmgConInputBox(string DmgConTitle, ref float valStart, ref float valEnd, ref float valInterval) 
		{
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            System.Windows.Forms.Label lblStart = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblEnd = new System.Windows.Forms.Label();            
            System.Windows.Forms.Label lblInterval = new System.Windows.Forms.Label();            

            System.Windows.Forms.TextBox tbStart = new System.Windows.Forms.TextBox();            
            System.Windows.Forms.TextBox tbEnd = new System.Windows.Forms.TextBox();            
            System.Windows.Forms.TextBox tbInterval = new System.Windows.Forms.TextBox();            
            System.Windows.Forms.Button btnOk = new System.Windows.Forms.Button();
            System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();

            form.Text = DmgConTitle;
            lblStart.Text = "Start Draft :";
            lblEnd.Text = "End Draft :";
            lblInterval.Text = "Interval Draft :";

            tbStart.Text = "0";
            tbEnd.Text = "0";
            tbInterval.Text = "0";

            btnOk.Text = "OK";
            btnCancel.Text = "Cancel";

            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            lblStart.SetBounds(9, 20, 100, 20);
            lblEnd.SetBounds(9, 50, 100, 20);
            lblInterval.SetBounds(9, 80, 100, 20);
            tbStart.SetBounds(130, 20, 200, 20);
            tbEnd.SetBounds(130, 50, 200, 20);
            tbInterval.SetBounds(130, 80, 200, 20);
            btnOk.SetBounds(175, 110, 75, 23);
            btnCancel.SetBounds(255, 110, 75, 23);

            lblStart.AutoSize = false;
            lblEnd.AutoSize = false;
            lblInterval.AutoSize = false;

            lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            tbStart.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            tbEnd.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            tbInterval.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            form.ClientSize = new System.Drawing.Size(340, 135);
            form.Controls.AddRange(new System.Windows.Forms.Control[] { lblStart, lblEnd, lblInterval, tbStart, tbEnd, tbInterval, btnOk, btnCancel });
            // Controls are added before this resize, so their anchors apply. lblStart.Right is
            // 109, so the width becomes max(300, 119) = 300. The right-anchored boxes shrink by 40
            // to end at x 290, and both buttons move 40 to the left.
            form.ClientSize = new System.Drawing.Size(System.Math.Max(300, lblStart.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = btnOk;
            form.CancelButton = btnCancel;

            System.Windows.Forms.DialogResult dialogResult = form.ShowDialog();
            // The boxes are parsed only when OK was pressed. Text that is not a number makes the
            // result Cancel.
            if (dialogResult == System.Windows.Forms.DialogResult.OK
                && !(float.TryParse(tbStart.Text, out valStart)
                     && float.TryParse(tbEnd.Text, out valEnd)
                     && float.TryParse(tbInterval.Text, out valInterval)))
            {
                // The parses short-circuit. A failed parse sets its own value to 0, and the boxes
                // after it keep the values passed in.
                dialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            return dialogResult;
        }

		/// <summary>
		/// Copies the current entries into a fresh array of exactly iNoDmgCon elements and redraws.
		/// This trims an array left longer by clickDel and shows changes made to gDmgCon while the
		/// form was inactive. If the grid has no rows, nothing is refreshed.
		/// </summary>
		private void frmDmgConRefresh()
		{
			ArrayList al = new ArrayList();
			al.Clear();
			
			if (fpsDmgCon.Sheets[0].Rows.Count > 0)
			{
				
                for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                    al.Add(Program.gDmgCon[i]);
                }

                Program.gDmgCon = new DmgCon[Program.gShip.iNoDmgCon];

                for (int i = 0; i < Program.gShip.iNoDmgCon; i++) {
                    Program.gDmgCon[i] = (DmgCon)al[i];
				}

				dispGrid();
			}
		}

		/// <summary>
		/// Runs each time the form is entered, so the grid is rebuilt from the global table then.
		/// </summary>
		private void frmDmgCon_Enter(object sender, EventArgs e)
		{
			frmDmgConRefresh();
		}

		#region Checker
		private void chkDmgCon()
		{
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer-created components are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.fpsDmgCon = new FarPoint.Win.Spread.FpSpread();
            this.fpsDmgCon_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmDmgCon_Fill_Panel = new System.Windows.Forms.Panel();
            this._frmDmgCon_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDmgCon_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDmgCon_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDmgCon_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fpsDmgCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsDmgCon_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.frmDmgCon_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpsDmgCon
            // 
            this.fpsDmgCon.AccessibleDescription = "";
            this.fpsDmgCon.BackColor = System.Drawing.SystemColors.Control;
            this.fpsDmgCon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsDmgCon.EditModeReplace = true;
            this.fpsDmgCon.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpsDmgCon.Location = new System.Drawing.Point(0, 0);
            this.fpsDmgCon.Name = "fpsDmgCon";
            this.fpsDmgCon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsDmgCon.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpsDmgCon.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsDmgCon_Sheet1});
            this.fpsDmgCon.Size = new System.Drawing.Size(276, 443);
            this.fpsDmgCon.TabIndex = 0;
            this.fpsDmgCon.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpsDmgCon.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsDmgCon_Change);
            this.fpsDmgCon.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsDmgCon_EnterCell);
            // 
            // fpsDmgCon_Sheet1
            // 
            this.fpsDmgCon_Sheet1.Reset();
            this.fpsDmgCon_Sheet1.SheetName = "Sheet1";
            this.fpsDmgCon_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsDmgCon_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin7", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Horizontal, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsDmgCon_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsDmgCon_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsDmgCon_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsDmgCon_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsDmgCon_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsDmgCon_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsDmgCon_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsDmgCon_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsDmgCon_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsDmgCon_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsDmgCon_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsDmgCon_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ultraToolbarsManager1
            // 
            appearance2.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance2;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXPCommand;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar1.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance3.Image = global::ShipEditor.Properties.Resources.New;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool6.SharedProps.Caption = "New";
            appearance4.Image = global::ShipEditor.Properties.Resources.add;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool7.SharedProps.Caption = "Add";
            appearance5.Image = global::ShipEditor.Properties.Resources.insert16;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool8.SharedProps.Caption = "Insert";
            appearance6.Image = global::ShipEditor.Properties.Resources.del_copy;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool9.SharedProps.Caption = "Del";
            appearance7.Image = global::ShipEditor.Properties.Resources.sort16;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool10.SharedProps.Caption = "Graph";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // frmDmgCon_Fill_Panel
            // 
            this.frmDmgCon_Fill_Panel.Controls.Add(this.fpsDmgCon);
            this.frmDmgCon_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmDmgCon_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmDmgCon_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmDmgCon_Fill_Panel.Name = "frmDmgCon_Fill_Panel";
            this.frmDmgCon_Fill_Panel.Size = new System.Drawing.Size(276, 443);
            this.frmDmgCon_Fill_Panel.TabIndex = 0;
            // 
            // _frmDmgCon_Toolbars_Dock_Area_Left
            // 
            this._frmDmgCon_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDmgCon_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDmgCon_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmDmgCon_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDmgCon_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmDmgCon_Toolbars_Dock_Area_Left.Name = "_frmDmgCon_Toolbars_Dock_Area_Left";
            this._frmDmgCon_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 443);
            this._frmDmgCon_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmDmgCon_Toolbars_Dock_Area_Right
            // 
            this._frmDmgCon_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDmgCon_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDmgCon_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmDmgCon_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDmgCon_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(276, 26);
            this._frmDmgCon_Toolbars_Dock_Area_Right.Name = "_frmDmgCon_Toolbars_Dock_Area_Right";
            this._frmDmgCon_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 443);
            this._frmDmgCon_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmDmgCon_Toolbars_Dock_Area_Top
            // 
            this._frmDmgCon_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDmgCon_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDmgCon_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmDmgCon_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDmgCon_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmDmgCon_Toolbars_Dock_Area_Top.Name = "_frmDmgCon_Toolbars_Dock_Area_Top";
            this._frmDmgCon_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(276, 26);
            this._frmDmgCon_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmDmgCon_Toolbars_Dock_Area_Bottom
            // 
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 469);
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.Name = "_frmDmgCon_Toolbars_Dock_Area_Bottom";
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(276, 0);
            this._frmDmgCon_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmDmgCon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 469);
            this.Controls.Add(this.frmDmgCon_Fill_Panel);
            this.Controls.Add(this._frmDmgCon_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmDmgCon_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmDmgCon_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmDmgCon_Toolbars_Dock_Area_Bottom);
            this.Name = "frmDmgCon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Damage Constant";
            this.Enter += new System.EventHandler(this.frmDmgCon_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.fpsDmgCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsDmgCon_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.frmDmgCon_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
