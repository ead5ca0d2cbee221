/*
 * Shows the shared bulkhead table, Program.gBlkHead with Program.gShip.iNoBlkHead live entries, in
 * a FarPoint Spread grid and writes cell edits straight back into it. Data goes out through
 * frmblkhdTabDisp, which the New, Add, Insert, Del and refresh paths call after rebuilding the
 * array. Edits come back through two grid event handlers that parse the edited cell into the
 * matching field and make an open bulkhead graph re-read the table. Toolbar clicks arrive in
 * ultraToolbarsManager1_ToolClick, which runs those rebuilds, opens the graph, or runs chkBulk to
 * fill Program.arrErrWin for an error window. Insert and Del act on preRNo, which EnterCell keeps
 * at the row last entered.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// Edits Program.gBlkHead through a 13-column grid. Program.gShip.iNoBlkHead is the row count,
	/// and every method keeps the grid and the array in step with it.
	/// </summary>
	public class frmBulkheadTable : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row of the cell last entered. It stays 0 until a cell is entered, and Insert and Del
		/// work on this row.
		/// </summary>
		int preRNo;

		/// <summary>
		/// Owns the toolbars manager, which is created with this container, so Dispose releases it
		/// through components.Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The grid fills the form. Only its first sheet is used, and every method reaches it as
		/// Sheets[0] or ActiveSheet.
		/// </summary>
		private FarPoint.Win.Spread.FpSpread fpsBlkTab;
		/// <summary>
		/// The only sheet added to fpsBlkTab, so Sheets[0] and ActiveSheet both refer to it.
		/// </summary>
		private FarPoint.Win.Spread.SheetView fpsBlkTab_Sheet1;
		/// <summary>
		/// Its ToolClick event routes each button, by its key, to ultraToolbarsManager1_ToolClick.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		/// <summary>
		/// The four dock areas hold the toolbar at the form's edges. Only the top one has height.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadTable_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadTable_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadTable_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadTable_Toolbars_Dock_Area_Bottom;

		public frmBulkheadTable()
		{
			InitializeComponent();
			// The icon is read from the file path held in Program.ICON_SHIP_EDITOR_PATH each time
			// a table form is built.
			this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

			// frmblkhdTabDisp reads gShip.iNoBlkHead and gBlkHead right away, so both must be set
			// before this form is constructed.
			frmblkhdTabDisp();
            // The write-back handler is attached after the first fill, so loading the grid does
            // not parse every cell back into gBlkHead.
            FarPoint.Win.Spread.Model.BaseSheetDataModel dataModel = (FarPoint.Win.Spread.Model.BaseSheetDataModel)fpsBlkTab.ActiveSheet.Models.Data;
            dataModel.Changed +=
                new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(
	            this.model_DataModelChanged);
        } 

		/// <summary>
		/// Rebuilds the columns and rewrites every row from gBlkHead. Rows.Count follows
		/// iNoBlkHead, so rows beyond it are dropped from the grid.
		/// </summary>
		private void frmblkhdTabDisp()
		{
			// One number cell type is shared by all 13 columns, so every value is shown with three
			// decimal places.
			NumberCellType numCell =new  NumberCellType();
			numCell.DecimalPlaces =3;

			this.fpsBlkTab.Sheets[0].Columns.Count	= 13;
			// gBlkHead must hold at least iNoBlkHead entries, or the fill loop below indexes past
			// its end.
			this.fpsBlkTab.Sheets[0].Rows.Count		= Program.gShip.iNoBlkHead;
			// The header order here fixes the column index of each field. The switch cases in both
			// change handlers depend on it.
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,0].Text = "Frame No.";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,1].Text = "S.F Sea(+)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,2].Text = "S.F Sea(-)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,3].Text = "S.F HBR(+)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,4].Text = "S.F HBR(-)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,5].Text = "B.M Sea(+)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,6].Text = "B.M Sea(-)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,7].Text = "B.M HBR(+)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,8].Text = "B.M HBR(-)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,9].Text = "T.M Sea(+)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,10].Text = "T.M Sea(-)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,11].Text = "T.M HBR(+)";
			this.fpsBlkTab.Sheets[0].ColumnHeader.Cells[0,12].Text = "T.M HBR(-)";
			

			for(int iLoopJ = 0; iLoopJ < 13; iLoopJ++)
			{
				// Column width is fixed at 80 for every column. Horizontal scrolling is turned off
				// in InitializeComponent, so all 13 must fit the form width.
				this.fpsBlkTab.Sheets[0].Columns[iLoopJ].CellType = numCell;
				this.fpsBlkTab.Sheets[0].Columns[iLoopJ].Width = 80;
			}

			for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
			{
				// Values are written as text with the default float ToString. The change handlers
				// parse the same text back with float.Parse.
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,0].Text = Program.gBlkHead[iLoopI].fFmNo.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,1].Text = Program.gBlkHead[iLoopI].fShrfSeaPos.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,2].Text = Program.gBlkHead[iLoopI].fShrfSeaNeg.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,3].Text = Program.gBlkHead[iLoopI].fShrFHbrPos.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,4].Text = Program.gBlkHead[iLoopI].fShrFHbrNeg.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,5].Text = Program.gBlkHead[iLoopI].fBmSeaPos.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,6].Text = Program.gBlkHead[iLoopI].fBmSeaNeg.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,7].Text = Program.gBlkHead[iLoopI].fBmHbrPos.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,8].Text = Program.gBlkHead[iLoopI].fBmHbrNeg.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,9].Text = Program.gBlkHead[iLoopI].fTmSeaPos.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,10].Text = Program.gBlkHead[iLoopI].fTmSeaNeg.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,11].Text = Program.gBlkHead[iLoopI].fTmHbrPos.ToString();
				this.fpsBlkTab.Sheets[0].Cells[iLoopI,12].Text = Program.gBlkHead[iLoopI].fTmHbrNeg.ToString();
			}
		}
		/// <summary>
		/// Runs for each change to the sheet's data model once the constructor has attached it.
		/// e.Row indexes gBlkHead directly, so grid row n and array entry n must always be the same
		/// record.
		/// </summary>
		private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
		{
			// Only events that name a real cell are written back. A negative row or column is
			// skipped.
			if (e.Row >=0 && e.Column >=0)
			{
				// Each case writes one field, following the column order set by the headers. A
				// column index outside 0 to 12 matches no case and changes nothing.
				switch(e.Column)
				{
				case 0:
					// Empty text is stored as 0. Any other text goes through float.Parse, which
					// uses the current culture as ToString does when the grid is filled. Text that
					// is not a number throws.
					Program.gBlkHead[e.Row].fFmNo = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 1:
					Program.gBlkHead[e.Row].fShrfSeaPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 2:
					Program.gBlkHead[e.Row].fShrfSeaNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 3:
					Program.gBlkHead[e.Row].fShrFHbrPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 4:
					Program.gBlkHead[e.Row].fShrFHbrNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 5:
					Program.gBlkHead[e.Row].fBmSeaPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 6:
					Program.gBlkHead[e.Row].fBmSeaNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 7:
					Program.gBlkHead[e.Row].fBmHbrPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 8:
					Program.gBlkHead[e.Row].fBmHbrNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 9:
					Program.gBlkHead[e.Row].fTmSeaPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 10:
					Program.gBlkHead[e.Row].fTmSeaNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 11:
					Program.gBlkHead[e.Row].fTmHbrPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				case 12:
					Program.gBlkHead[e.Row].fTmHbrNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
					break;
				}

				// An open graph re-reads the table after every edit so it stays in step with the
				// grid.
				if(Program.frmbulkheadgraph != null)
				{
					// checkAndAssignVar runs before Refresh, so the graph repaints from the values
					// just written.
					Program.frmbulkheadgraph.checkAndAssignVar();
					Program.frmbulkheadgraph.Refresh();
				}
			}
		}

		/// <summary>
		/// Appends one blank record after the last one. For example, a 3-row table becomes 4 rows
		/// with the new record at index 3. preRNo is left unchanged.
		/// </summary>
		public void clickAdd()
		{
			// The records are copied through a temporary list because the array is reallocated one
			// larger. The new blank record goes at the end.
			ArrayList  arrtempBlkhd = new ArrayList();
			arrtempBlkhd.Clear();

			for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
			{
				arrtempBlkhd.Add(Program.gBlkHead[iLoopI]);
			}

			Program.gShip.iNoBlkHead = Program.gShip.iNoBlkHead + 1;
			// The count is raised before the new array is made, so the array is sized to the new
			// total. The copy loop below stops one short of it, leaving the last slot for the
			// blank record.
			Program.gBlkHead = new BlkHeadInfo[Program.gShip.iNoBlkHead];

			for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead - 1; iLoopI++)
			{
				Program.gBlkHead[iLoopI] = (BlkHeadInfo)arrtempBlkhd[iLoopI];
			}

			Program.gBlkHead[Program.gShip.iNoBlkHead - 1] = new BlkHeadInfo();;

			frmblkhdTabDisp();
		}

		/// <summary>
		/// Inserts a blank record at preRNo. With 5 records and preRNo 2, the new record becomes
		/// index 2 and the old entries 2 to 4 move to 3 to 5.
		/// </summary>
		public void clickInsert()
		{
			ArrayList  arrtempBlkhd = new ArrayList();
			arrtempBlkhd.Clear();

			// Insert needs at least one row. The blank record goes before the row last entered,
			// and the rest shift down.
			if(this.fpsBlkTab.Sheets[0].Rows.Count > 0)
			{
				for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
				{
					arrtempBlkhd.Add(Program.gBlkHead[iLoopI]);
				}

				// The clamp keeps the insert position within 0 to Count. A preRNo of 7 with 5
				// records becomes 5, so the blank record is appended at the end.
				preRNo = Math.Max(0, Math.Min(preRNo, arrtempBlkhd.Count));
				arrtempBlkhd.Insert(preRNo, new BlkHeadInfo());

				Program.gShip.iNoBlkHead = Program.gShip.iNoBlkHead + 1;
				Program.gBlkHead = new BlkHeadInfo[Program.gShip.iNoBlkHead];

				for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
				{
					Program.gBlkHead[iLoopI] = (BlkHeadInfo)arrtempBlkhd[iLoopI]; 
				}

				frmblkhdTabDisp();
			}
		}

		/// <summary>
		/// Removes the record at preRNo and closes the gap. With 5 records and preRNo 1, entries 2
		/// to 4 move to 1 to 3 and the count drops to 4.
		/// </summary>
		public void clickDel()
		{
			ArrayList  arrtempBlkhd = new ArrayList();
			arrtempBlkhd.Clear();

			// When preRNo points at or past the end of the table, step back to the last row. On an
			// empty table preRNo becomes -1 and the guard below skips the delete.
			if(preRNo >= this.fpsBlkTab.Sheets[0].Rows.Count)
			{
				preRNo = this.fpsBlkTab.Sheets[0].Rows.Count - 1;
			}

			if(preRNo > -1 && this.fpsBlkTab.Sheets[0].Rows.Count > -1)
			{
				for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
				{
					arrtempBlkhd.Add(Program.gBlkHead[iLoopI]);
				}

				// preRNo keeps its value after the delete. If the last row was removed, it now
				// equals the new count, and the next Del steps back to the new last row.
				arrtempBlkhd.RemoveAt(preRNo);

				Program.gShip.iNoBlkHead = Program.gShip.iNoBlkHead - 1;
			
				// The array is not shrunk here, so the slot past the new count still holds the old
				// last entry. Every loop in this form stops at iNoBlkHead, and frmBulkhdeadRefresh
				// later copies into an array of the exact size.
				for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
				{
					Program.gBlkHead[iLoopI] = (BlkHeadInfo)arrtempBlkhd[iLoopI]; 
				}

				// Redrawing sets Rows.Count to the lowered iNoBlkHead, so the grid loses its last
				// row.
				frmblkhdTabDisp();
			}
		}

		/// <summary>
		/// Replaces the whole table with one blank record per frame from fStart to fEnd. The caller
		/// has already checked that fInterval &gt; 0 and fEnd &gt;= fStart.
		/// </summary>
		private void clickNew(float fStart, float fEnd, float fInterval)
		{
			// Works out how many rows the range needs. Start 10, end 20, interval 2 gives 5 + 1 =
			// 6 rows (10 to 20). Interval 3 leaves a remainder, so it gives (int)3.33 + 2 = 5
			// rows. Start equal to end gives a single row.
			if(((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
				Program.gShip.iNoBlkHead = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
			else
				Program.gShip.iNoBlkHead = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;

			// Earlier records are dropped. Every field other than fFmNo is left as new
			// BlkHeadInfo() sets it.
			Program.gBlkHead = new BlkHeadInfo[Program.gShip.iNoBlkHead];

			for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
			{
				Program.gBlkHead[iLoopI] = new BlkHeadInfo();
				// Intermediate frames are computed in float, not decimal. chkBulk later matches
				// them against gFrame by exact equality.
				Program.gBlkHead[iLoopI].fFmNo = fStart + (fInterval * iLoopI);

			}
			// The last row is forced to the end frame, so the 3-step example ends 10, 13, 16, 19,
			// 20 rather than 22. When the interval divides the range this only repeats the value
			// already set.
			Program.gBlkHead[Program.gShip.iNoBlkHead - 1].fFmNo = fEnd;

			frmblkhdTabDisp();
		}

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The keys match the ButtonTool names created in InitializeComponent.
			switch (e.Tool.Key)
			{
				case "btnNew":
					string caption = "New Bulkhead Table";
					float fvalStart = 0;
					float fvalEnd = 0;
					float fvalInterval = 0;

					// dlResult is declared in the btnNew section, but its scope is the whole
					// switch block. The btnDel section assigns it and uses it without declaring it
					// again.
					DialogResult dlResult;

					// blkhdInputBox returns Cancel when any field fails to parse, so only numbers
					// reach the checks below.
					if (blkhdInputBox(caption, ref fvalStart, ref fvalEnd, ref fvalInterval) == DialogResult.OK)
					{
						dlResult = MessageBox.Show("Are you sure to new setting?", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dlResult ==DialogResult.Yes)
						{
							// Checked after the confirmation. A non-positive interval would make
							// the row count in clickNew divide by zero or never reach the end
							// frame.
							if(fvalInterval <= 0)
							{
								MessageBox.Show("Interval Frame No. accetp only positive number","Interval Frame No. Error!!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
							else
							{
								// An end frame below the start frame would give a negative row
								// count.
								if(fvalEnd >= fvalStart)
								{
									// fEnd equal to fStart passes this test and gives a single-row
									// table.
									this.clickNew(fvalStart, fvalEnd, fvalInterval);
								}
								else
								{
									MessageBox.Show("End Frame No. over than Start Frame No.", "End Frame No. & Start Frame No. Error!!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
									return;
								}								
							}
						}
					}
					break;
				case "btnAdd":
					clickAdd();
					break;
				case "btnInsert":
					clickInsert();
					break;
				case "btnDel":
					dlResult = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(dlResult == DialogResult.Yes)
					{
						clickDel();
					}
					break;
				case "btnClose":
				
						// Closing disposes the global table form only while it is visible.
						if(Program.frmBlkhdTab.Visible)
						{
							Program.frmBlkhdTab.Dispose();
						}

					break;
				case "btnCheckData":
					// The list is cleared before chkBulk, so an empty list afterwards means this
					// check found nothing.
					Program.arrErrWin.Clear();
					// A hidden error window is replaced by a new one rather than shown again.
					if(Program.frmErWin == null || Program.frmErWin.Visible == false)
					{
						Program.frmErWin = new frmErrorWindow();
						// The error window opens as a child of the main MDI form, at its top-left
						// corner.
						Program.frmErWin.MdiParent = Program.frm;
						Program.frmErWin.Left = 0;
						Program.frmErWin.Top = 0;
						Program.frmErWin.Show();
					}
					// chkBulk runs after the window exists. Focus and Refresh come after it, so
					// the window comes forward once the list holds this check's lines.
					chkBulk();
					Program.frmErWin.Focus();
					Program.frmErWin.Refresh();
					break;
				case "Graph":
					// A new graph window is made when none exists or the old one is hidden. A
					// visible one is left as is.
					if(Program.frmbulkheadgraph == null)
					{
						// Both branches build the graph the same way. The only difference is
						// whether an old, hidden instance was there.
						Program.frmbulkheadgraph			= new frmBulkheadGraph();
						Program.frmbulkheadgraph.Left		= 0;
						Program.frmbulkheadgraph.Top		= 0;
						Program.frmbulkheadgraph.MdiParent	= Program.frm;
						Program.frmbulkheadgraph.Show();
					}
					else if(Program.frmbulkheadgraph.Visible == false)
					{
						Program.frmbulkheadgraph			= new frmBulkheadGraph();
						Program.frmbulkheadgraph.Left		= 0;
						Program.frmbulkheadgraph.Top		= 0;
						Program.frmbulkheadgraph.MdiParent	= Program.frm;
						Program.frmbulkheadgraph.Show();
					}
					break;
			}
		}

		/// <summary>
		/// Only the row is kept. Insert and Del act on the whole record at that row, whatever
		/// column was entered.
		/// </summary>
		private void fpsBlkTab_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
		{
			preRNo = e.Row;
		}

		/// <summary>
		/// Raised by the grid after the user edits a cell. It applies the same column-to-field
		/// parse and the same graph refresh as model_DataModelChanged.
		/// </summary>
		private void fpsBlkTab_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
		{
				// Column indexes must stay in the same order as the headers in frmblkhdTabDisp and
				// the cases in model_DataModelChanged.
				switch(e.Column)
				{
					case 0:
						Program.gBlkHead[e.Row].fFmNo = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 1:
						Program.gBlkHead[e.Row].fShrfSeaPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 2:
						Program.gBlkHead[e.Row].fShrfSeaNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 3:
						Program.gBlkHead[e.Row].fShrFHbrPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 4:
						Program.gBlkHead[e.Row].fShrFHbrNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 5:
						Program.gBlkHead[e.Row].fBmSeaPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 6:
						Program.gBlkHead[e.Row].fBmSeaNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 7:
						Program.gBlkHead[e.Row].fBmHbrPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 8:
						Program.gBlkHead[e.Row].fBmHbrNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 9:
						Program.gBlkHead[e.Row].fTmSeaPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 10:
						Program.gBlkHead[e.Row].fTmSeaNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 11:
						Program.gBlkHead[e.Row].fTmHbrPos = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
					case 12:
						Program.gBlkHead[e.Row].fTmHbrNeg = float.Parse((fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text == "") ? "0" : fpsBlkTab.Sheets[0].Cells[e.Row,e.Column].Text);
						break;
				}

				if(Program.frmbulkheadgraph != null)
				{
					Program.frmbulkheadgraph.checkAndAssignVar();
					Program.frmbulkheadgraph.Refresh();
				}
		}

		/// <summary>
		/// Modal prompt for the start frame, end frame and interval. It returns the button pressed,
		/// and the three values come back through ref.
		/// </summary>
		public static DialogResult blkhdInputBox(string blkTitle, ref float valStart, ref float valEnd, ref float valInterval)
		{
			// Builds a new dialog in code on every call. It has three labelled text boxes, each
			// starting at "0".
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			Label lblStart = new Label();
			Label lblEnd = new Label();
			Label lblInterval = new Label();
			TextBox textStart = new TextBox();
			TextBox textEnd = new TextBox();
			TextBox textInterval = new TextBox();
			Button btnOK = new Button();
			Button btnCancel = new Button();

			form.Text = blkTitle;
			lblStart.Text  = "Start Frame No. :";
			lblEnd.Text = "End Frame No. :";
			lblInterval.Text = "Interval Frame No. :";
			textStart.Text = "0";
			textEnd.Text = "0";
			textInterval.Text = "0";
			btnOK.Text = "OK";
			btnCancel.Text = "Cancel";
			// Setting DialogResult on the buttons lets either click close the modal form with that
			// result.
			btnOK.DialogResult = DialogResult.OK;
			btnCancel.DialogResult = DialogResult.Cancel;

			lblStart.SetBounds(9, 20, 120, 20);
			lblEnd.SetBounds(9, 50, 120, 20);
			lblInterval.SetBounds(9, 80, 120, 20);
			textStart.SetBounds(130, 20, 180, 20);
			textEnd.SetBounds(130, 50, 180, 20);
			textInterval.SetBounds(130, 80, 180, 20);
			btnOK.SetBounds(175, 110, 75, 23);
			btnCancel.SetBounds(255, 110, 75, 23);


			lblStart.AutoSize = false;
			lblEnd.AutoSize = false;
			lblInterval.AutoSize = false;
			lblStart.TextAlign = ContentAlignment.MiddleRight;
			lblEnd.TextAlign = ContentAlignment.MiddleRight;
			lblInterval.TextAlign = ContentAlignment.MiddleRight;
			// The default anchor is top-left, so adding Right makes the text boxes stretch or
			// shrink with the client width.
			textStart.Anchor |= AnchorStyles.Right;
			textEnd.Anchor |= AnchorStyles.Right;
			textInterval.Anchor |= AnchorStyles.Right;
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			form.ClientSize = new Size(340, 135);
			form.Controls.AddRange(new Control[] { lblStart, lblEnd, lblInterval, textStart, textEnd, textInterval, btnOK, btnCancel });
			// lblStart.Right is 129, so this takes Math.Max(300, 139) = 300 and narrows the client
			// area from 340. The right-anchored text boxes shrink from 180 to 140 wide, and both
			// buttons move 40 to the left.
			form.ClientSize = new Size(Math.Max(300, lblStart.Right + 10), form.ClientSize.Height);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			// Enter presses OK and Esc presses Cancel.
			form.AcceptButton = btnOK;
			form.CancelButton = btnCancel;
						
			// The fields are parsed even after Cancel. Text that is not a number is read as 0 and
			// the result becomes Cancel. The caller uses the values only on
			// OK.
			DialogResult dialogResult = form.ShowDialog();
			// The non-short-circuit & runs all three TryParse calls. That way every out value is
			// assigned, and each failing field is set to 0. With "12", "abc", "2", valEnd is 0,
			// bValid is false and the result is Cancel.
			bool bValid = float.TryParse(textStart.Text, out valStart)
				& float.TryParse(textEnd.Text, out valEnd)
				& float.TryParse(textInterval.Text, out valInterval);
			if(!bValid)
			{
				dialogResult = DialogResult.Cancel;
			}

			return dialogResult;
		}

		/// <summary>
		/// Runs whenever focus enters the form, so changes made to gBlkHead or iNoBlkHead elsewhere
		/// are shown again here.
		/// </summary>
		private void frmBulkheadTable_Enter(object sender, System.EventArgs e)
		{
			frmBulkhdeadRefresh();
		}

		/// <summary>
		/// Rebuilds the array at exactly iNoBlkHead entries and redraws the grid whenever the form
		/// is entered. Nothing is redrawn while the grid has no rows.
		/// </summary>
		private void frmBulkhdeadRefresh()
		{
			// Trims any extra slots left by clickDel. An array of length 5 with iNoBlkHead 4
			// becomes length 4 holding the first four entries in order.
			ArrayList tempBlkHead = new ArrayList();
			tempBlkHead.Clear();

			if (fpsBlkTab.Sheets[0].Rows.Count > 0)
			{
				for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
				{
					tempBlkHead.Add(Program.gBlkHead[iLoopI]);
				}

				Program.gBlkHead = new BlkHeadInfo[Program.gShip.iNoBlkHead];

				for(int iLoopI = 0; iLoopI < Program.gShip.iNoBlkHead; iLoopI++)
				{
					Program.gBlkHead[iLoopI] =  (BlkHeadInfo)tempBlkHead[iLoopI];
				}

				frmblkhdTabDisp();
			}
		}

		private void frmBulkheadTable_Load(object sender, System.EventArgs e)
		{
						
		}

		/// <summary>
		/// Adds one line to arrErrWin for each bad row. Row numbers are 1-based, and all failing
		/// columns are listed together, e.g. "3: Fr No.=12 S.F Sea(-) Error".
		/// </summary>
		private void chkBulk()
		{	
			// Fills arrErrWin and shows nothing itself. The caller clears the list and shows the
			// error window.
			string strErrorMsg;
			bool bFlag;
			int iLoopI;

			// Frame numbers must not decrease down the table. Equal neighbours pass.
			for(iLoopI=1;iLoopI<Program.gShip.iNoBlkHead;iLoopI++)
			{
				strErrorMsg="";
				if(Program.gBlkHead[iLoopI].fFmNo  <Program.gBlkHead[iLoopI-1].fFmNo)
				{
					 strErrorMsg ="  Fr No";
				}

				if(strErrorMsg !="")
				{
					strErrorMsg=(iLoopI+1).ToString() + ": Fr No.=" 
						+ Program.gBlkHead[iLoopI].fFmNo.ToString() + strErrorMsg+" Error";
					Program.arrErrWin.Add(strErrorMsg);
				}
			}

			// A row can add two lines: one from the order check above and one from this loop.
			for(int iLoopI1=0;iLoopI1 < Program.gShip.iNoBlkHead;iLoopI1++)
			{
				bFlag=false;
				strErrorMsg="";
				// The frame number must match a frame in gFrame exactly, as a float equality.
				for(int iLoopI2=0;iLoopI2<Program.gShip.iNoFrame;iLoopI2++)
				{
					// Only the first gShip.iNoFrame entries of gFrame are searched. If that count
					// is 0, every row is reported as a frame that does not exist.
					if(Program.gBlkHead[iLoopI1].fFmNo == Program.gFrame[iLoopI2].fFmNo)
					{
						bFlag=true;
						break;
					}
				}
				if (bFlag==false) 
				{
					strErrorMsg += " Not Exist Fr No.";
				}

				// (+) limits must be zero or more and (-) limits zero or less. Zero passes both
				// checks.
				if(Program.gBlkHead[iLoopI1].fShrfSeaPos  <0.0)
				{
					strErrorMsg +=" S.F Sea(+)";					
				}

				if(Program.gBlkHead[iLoopI1].fShrfSeaNeg >0.0)
				{
					strErrorMsg += " S.F Sea(-)";
				}

				if(Program.gBlkHead[iLoopI1].fShrFHbrPos <0.0)
				{
					strErrorMsg +=" S.F HBR(+)" ;
				}

				if(Program.gBlkHead[iLoopI1].fShrFHbrNeg >0.0)
				{
					strErrorMsg += " S.F HBR(-)";
				}

				if(Program.gBlkHead[iLoopI1].fBmSeaPos <0.0)
				{
					strErrorMsg += " B.M Sea(+)";
				}

				if(Program.gBlkHead[iLoopI1].fBmSeaNeg>0.0)
				{
					strErrorMsg += " B.M Sea(-)";
				}
				
				
				if(Program.gBlkHead[iLoopI1].fBmHbrPos<0.0)
				{
					strErrorMsg += " B.M HBR(+)";;
				}

				if(Program.gBlkHead[iLoopI1].fBmHbrNeg >0.0)
				{
					strErrorMsg +=" B.M HBR(-)";
				}

				if(Program.gBlkHead[iLoopI1].fTmSeaPos <0.0)
				{
					strErrorMsg +=" T.M Sea(+)";
				}

				if(Program.gBlkHead[iLoopI1].fTmSeaNeg >0.0)
				{
					strErrorMsg += " T.M Sea(-)";
				}

				if(Program.gBlkHead[iLoopI1].fTmHbrPos <0.0)
				{
					strErrorMsg += " T.M HBR(+)";
				}

				if(Program.gBlkHead[iLoopI1].fTmHbrNeg >0.0)
				{
					strErrorMsg += " T.M HBR(-)";
				}

				// A row with frame 15 missing from gFrame and a B.M Sea(-) of 3 gives "2: Fr
				// No.=15 Not Exist Fr No. B.M Sea(-) Error" when it is the second row.
				if(strErrorMsg !="")
				{
					strErrorMsg = (iLoopI1+1).ToString() + ": Fr No.=" 
						+ Program.gBlkHead[iLoopI1].fFmNo.ToString() + strErrorMsg + " Error";
			
					Program.arrErrWin.Add(strErrorMsg);
				} 				
			}

			// "O.K." is added only when no line was added, neither by this check nor earlier.
			if(Program.arrErrWin.Count ==0)
			{
				 
				// A clean result adds two lines, a title and then "O.K.".
				strErrorMsg="Bulkhead Table";				
				Program.arrErrWin.Add(strErrorMsg);

				strErrorMsg="O.K.";
				Program.arrErrWin.Add(strErrorMsg);
			}
		}
		private void frmBulkheadTable_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The error window is tied to this table, so it is disposed when the table closes.
			if(Program.frmErWin != null && Program.frmErWin.Visible == true)
			{
				Program.frmErWin.Dispose();
			}
		}

		/// <summary>
		/// components is null only if InitializeComponent never ran. Otherwise disposing it
		/// releases the toolbars manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid, the toolbar with its buttons, and the dock areas. It wires Change,
		/// EnterCell, ToolClick, Load, Enter and FormClosed, while the constructor attaches the
		/// data-model handler on its own.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmBlkhd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.fpsBlkTab = new FarPoint.Win.Spread.FpSpread();
			this.fpsBlkTab_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmBulkheadTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBulkheadTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBulkheadTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.fpsBlkTab)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fpsBlkTab_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// fpsBlkTab
			// 
			this.fpsBlkTab.AccessibleDescription = "";
			this.fpsBlkTab.BackColor = System.Drawing.SystemColors.Control;
			this.fpsBlkTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fpsBlkTab.EditModeReplace = true;
			this.fpsBlkTab.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.fpsBlkTab.Location = new System.Drawing.Point(0, 26);
			this.fpsBlkTab.Name = "fpsBlkTab";
			this.fpsBlkTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fpsBlkTab.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
			this.fpsBlkTab.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
			this.fpsBlkTab_Sheet1});
			this.fpsBlkTab.Size = new System.Drawing.Size(1279, 407);
			this.fpsBlkTab.TabIndex = 0;
			this.fpsBlkTab.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsBlkTab_Change);
			this.fpsBlkTab.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsBlkTab_EnterCell);
			// 
			// fpsBlkTab_Sheet1
			// 
			this.fpsBlkTab_Sheet1.Reset();
			this.fpsBlkTab_Sheet1.SheetName = "Sheet1";
			this.fpsBlkTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.fpsBlkTab_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin5", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
			this.fpsBlkTab_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
			this.fpsBlkTab_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpsBlkTab_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
			this.fpsBlkTab_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
			this.fpsBlkTab_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpsBlkTab_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
			this.fpsBlkTab_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpsBlkTab_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
			this.fpsBlkTab_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
			this.fpsBlkTab_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpsBlkTab_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
			this.fpsBlkTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// ultraToolbarsManager1
			// 
			appearance1.ImageBackground = ShipEditor.Properties.Resources.Top_BG;
			this.ultraToolbarsManager1.Appearance = appearance1;
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.MdiMergeable = false;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingLocation = new System.Drawing.Point(451, 329);
			ultraToolbar1.FloatingSize = new System.Drawing.Size(224, 22);
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool1,
			buttonTool2,
			buttonTool3,
			buttonTool4,
			buttonTool5,
			buttonTool6});
			ultraToolbar1.Text = "utmBlkhd";
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1});
			appearance2.Image = ShipEditor.Properties.Resources.add;
			buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance2;
			buttonTool7.SharedProps.Caption = "Add";
			appearance3.Image = ShipEditor.Properties.Resources.insert16;
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonTool8.SharedProps.Caption = "Insert";
			appearance4.Image = ShipEditor.Properties.Resources.del_copy;
			buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonTool9.SharedProps.Caption = "Del";
			appearance5.Image = ShipEditor.Properties.Resources.close_select;
			buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance5;
			buttonTool10.SharedProps.Caption = "Close";
			appearance6.Image = ShipEditor.Properties.Resources.New;
			buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance6;
			buttonTool11.SharedProps.Caption = "New";
			appearance7.Image = ShipEditor.Properties.Resources.Check;
			buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance7;
			buttonTool12.SharedProps.Caption = "CheckData";
			appearance8.Image = ShipEditor.Properties.Resources.sort16;
			buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance8;
			buttonTool13.SharedProps.Caption = "Graph";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool7,
			buttonTool8,
			buttonTool9,
			buttonTool10,
			buttonTool11,
			buttonTool12,
			buttonTool13});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _frmBulkheadTable_Toolbars_Dock_Area_Left
			// 
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.Name = "_frmBulkheadTable_Toolbars_Dock_Area_Left";
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 407);
			this._frmBulkheadTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _frmBulkheadTable_Toolbars_Dock_Area_Right
			// 
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1279, 26);
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.Name = "_frmBulkheadTable_Toolbars_Dock_Area_Right";
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 407);
			this._frmBulkheadTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _frmBulkheadTable_Toolbars_Dock_Area_Top
			// 
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.Name = "_frmBulkheadTable_Toolbars_Dock_Area_Top";
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1279, 26);
			this._frmBulkheadTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _frmBulkheadTable_Toolbars_Dock_Area_Bottom
			// 
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 433);
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.Name = "_frmBulkheadTable_Toolbars_Dock_Area_Bottom";
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1279, 0);
			this._frmBulkheadTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// frmBulkheadTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1279, 433);
			this.Controls.Add(this.fpsBlkTab);
			this.Controls.Add(this._frmBulkheadTable_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmBulkheadTable_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmBulkheadTable_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmBulkheadTable_Toolbars_Dock_Area_Bottom);
			this.Name = "frmBulkheadTable";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "BulkheadTable";
			this.Load += new System.EventHandler(this.frmBulkheadTable_Load);
			this.Enter += new System.EventHandler(this.frmBulkheadTable_Enter);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBulkheadTable_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.fpsBlkTab)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpsBlkTab_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
