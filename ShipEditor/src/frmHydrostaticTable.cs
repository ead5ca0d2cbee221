/*
 * Lets the user edit the ship's hydrostatic table in a spreadsheet grid. The table lives in the
 * shared Program.gHydro array, with its row count in Program.gShip.iNoHydro. frmHydroDisp copies
 * the array into the grid. Cell edits flow back through two change handlers, which parse each
 * cell's text into the matching HydroInfo field and ask an open graph window to redraw. Toolbar
 * buttons rebuild the table from a draft range, add, insert or delete rows (at the row last
 * entered, kept in preRNo), fill TPC from displacement differences, open the graph, and run a
 * consistency check into the shared error window. Each of these rewrites Program.gHydro and
 * iNoHydro first and then calls frmHydroDisp, so the array and the count must agree before the
 * grid is redrawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win;
using FarPoint.Win.Spread;

using ShipEditor.Classes;
using FarPoint.Win.Spread.CellType;

namespace ShipEditor
{
    public partial class frmHydrostaticTable : Form
    {
        /// <summary>
        /// Builds the grid from the current Program.gHydro, hides two columns, then subscribes to
        /// the sheet data model's Changed event. The subscription comes last, so the first fill
        /// does not pass through model_DataModelChanged. After that, changes to the sheet's data,
        /// whether typed by the user or written by later frmHydroDisp calls, are copied into
        /// Program.gHydro.
        /// </summary>
        public frmHydrostaticTable()
        {
            InitializeComponent();

            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

            frmHydroDisp();
            hideCol();

            SheetView activeSheet = this.fpsHydro.ActiveSheet;
        
            // The data model is cast to BaseSheetDataModel because that type exposes the Changed
            // event used below; an explicit cast like this throws if the sheet uses a different
            // model type.
            FarPoint.Win.Spread.Model.BaseSheetDataModel dataModel = (FarPoint.Win.Spread.Model.BaseSheetDataModel)activeSheet.Models.Data;
            dataModel.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);
        }

        /// <summary>
        /// Hides Volume (column 2) and KB (column 7). These columns are still filled from
        /// Program.gHydro and their changes are still stored; they are only not shown.
        /// </summary>
        private void hideCol()
        {
            this.fpsHydro.Sheets[0].Columns[2].Visible = false;
            this.fpsHydro.Sheets[0].Columns[7].Visible = false;
        }

        /// <summary>
        /// Copies one changed cell back into the HydroInfo at the same row index, then asks an open
        /// graph window to redraw. e.Row must be a valid index into Program.gHydro.
        /// </summary>
        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Negative row or column indexes are ignored, since they cannot address a single
            // HydroInfo field.
            if (e.Row < 0 || e.Column < 0)
                return;

            // This mapping must stay in step with the header order set in frmHydroDisp: 0 Draft, 1
            // Displacement, 2 Volume, 3 TPC, 4 MTC, 5 LCB, 6 LCF, 7 KB, 8 KMT, 9 CB.
            switch (e.Column)
            {
                case 0:
                    // An empty cell is stored as 0, so clearing a cell sets the field to 0 rather
                    // than keeping the old value.
                    Program.gHydro[e.Row].fDraft
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 1:
                    Program.gHydro[e.Row].fDisp
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 2:
                    Program.gHydro[e.Row].fVol
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 3:
                    Program.gHydro[e.Row].fTpc
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 4:
                    Program.gHydro[e.Row].fMtc
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 5:
                    Program.gHydro[e.Row].fLcb
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 6:
                    Program.gHydro[e.Row].fLcf
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 7:
                    Program.gHydro[e.Row].fKb
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 8:
                    Program.gHydro[e.Row].fKmt
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 9:
                    Program.gHydro[e.Row].fCb
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                default:
                    break;
            }

            // No graph window has been opened yet, so there is nothing to update.
            if (Program.frmhydrostaticGraph == null)
                return;

            // The graph form's checkAndAssignVar is called before Refresh repaints it.
            Program.frmhydrostaticGraph.checkAndAssignVar();
            Program.frmhydrostaticGraph.Refresh();
        }

        /// <summary>
        /// Rewrites the whole grid from Program.gHydro: ten numeric columns with three decimal
        /// places, and one row per entry up to Program.gShip.iNoHydro. Program.gHydro must hold at
        /// least that many non-null entries, or the fill loop fails at the first missing one.
        /// </summary>
        private void frmHydroDisp()
        {
            // One NumberCellType instance is shared by all ten columns, so changing its settings
            // changes every column.
            NumberCellType nBox = new NumberCellType();
            nBox.DecimalPlaces = 3;
            
            fpsHydro.Sheets[0].Columns.Count = 10;
            // Setting the count drops rows past iNoHydro or adds empty ones, so the grid's length
            // follows the table after each new table, add, insert or delete.
            fpsHydro.Sheets[0].Rows.Count = Program.gShip.iNoHydro;   

            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Draft(m)";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Displacement(kt)";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 2].Text = "Volume";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 3].Text = "TPC";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 4].Text = "MTC";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 5].Text = "LCB";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 6].Text = "LCF";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 7].Text = "KB";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 8].Text = "KMT";
            fpsHydro.Sheets[0].ColumnHeader.Cells[0, 9].Text = "CB";
            
            for (int iCol = 0; iCol < 10; iCol++)
            {
                fpsHydro.Sheets[0].Columns[iCol].CellType = nBox;
                fpsHydro.Sheets[0].Columns[iCol].Width = 80;
            }

            fpsHydro.Sheets[0].Columns[1].Width = 110;
            
            // Each field goes in as text from float.ToString(), and the change handlers parse that
            // text back with float.Parse, so both directions use the current culture's number
            // format.
            for (int i = 0; i < Program.gShip.iNoHydro; i++)
            {
                fpsHydro.Sheets[0].Cells[i, 0].Text = Program.gHydro[i].fDraft.ToString();
                fpsHydro.Sheets[0].Cells[i, 1].Text = Program.gHydro[i].fDisp.ToString();
                fpsHydro.Sheets[0].Cells[i, 2].Text = Program.gHydro[i].fVol.ToString();
                fpsHydro.Sheets[0].Cells[i, 3].Text = Program.gHydro[i].fTpc.ToString();
                fpsHydro.Sheets[0].Cells[i, 4].Text = Program.gHydro[i].fMtc.ToString();
                fpsHydro.Sheets[0].Cells[i, 5].Text = Program.gHydro[i].fLcb.ToString();
                fpsHydro.Sheets[0].Cells[i, 6].Text = Program.gHydro[i].fLcf.ToString();
                fpsHydro.Sheets[0].Cells[i, 7].Text = Program.gHydro[i].fKb.ToString();
                fpsHydro.Sheets[0].Cells[i, 8].Text = Program.gHydro[i].fKmt.ToString();
                fpsHydro.Sheets[0].Cells[i, 9].Text = Program.gHydro[i].fCb.ToString();
            }
        }

        /// <summary>
        /// Replaces the table with evenly spaced drafts from fStart to fEnd; the caller guarantees
        /// fInterval &gt; 0 and fEnd &gt;= fStart. If the range is not a whole number of steps, one
        /// extra row is added and its draft is set to fEnd. For example, start 2, end 9, step 2: 7
        /// % 2 = 1, so (int)3.5 + 2 = 5 rows with drafts 2, 4, 6, 8, 9. The range 2 to 10 by 2
        /// gives 8 / 2 + 1 = 5 rows; a start equal to the end gives one row.
        /// </summary>
        private void clickNew(float fStart, float fEnd, float fInterval)
        {
            // The arithmetic is done in decimal so that a step such as 0.1 divides a range such as
            // 1.0 with remainder exactly 0, which float arithmetic would not give.
            if (((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
            {
                Program.gShip.iNoHydro = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
            }
            else
            {
                Program.gShip.iNoHydro = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
            }

            // A new array is allocated, so all earlier rows are discarded. Only fDraft is set on
            // the fresh HydroInfo objects; every other field keeps whatever a new HydroInfo starts
            // with.
            Program.gHydro = new ShipEditor.Classes.HydroInfo[Program.gShip.iNoHydro];

            for (int i = 0; i < Program.gShip.iNoHydro; i++)
            {
                Program.gHydro[i] = new ShipEditor.Classes.HydroInfo();
                Program.gHydro[i].fDraft = fStart + fInterval * i;
            }

            // Overwriting the last draft with fEnd both clamps a partial final step and removes
            // float drift from fStart + fInterval * i.
            Program.gHydro[Program.gShip.iNoHydro - 1].fDraft = fEnd;

            // The row pointer is reset to 0, because the previous row may lie beyond the end of
            // the new table.
            this.preRNo = 0;

            frmHydroDisp();
        }

        /// <summary>
        /// Appends one new HydroInfo after the last row. The existing entries are copied into a
        /// list, the array is reallocated one entry longer, and the same objects are copied back,
        /// so values already entered are kept. frmHydroDisp then shows the extra row.
        /// </summary>
        private void clickAdd()
        {
            System.Collections.ArrayList arList = new System.Collections.ArrayList();

            arList.Clear();

            for (int j = 0; j < Program.gShip.iNoHydro; j++)
            {
                arList.Add(Program.gHydro[j]);
            }

            Program.gShip.iNoHydro = Program.gShip.iNoHydro + 1;

            Program.gHydro = new ShipEditor.Classes.HydroInfo[Program.gShip.iNoHydro];
            
            for (int i = 0; i < Program.gShip.iNoHydro - 1; i++)
            {
                Program.gHydro[i] = (ShipEditor.Classes.HydroInfo)arList[i];
            }

            Program.gHydro[Program.gShip.iNoHydro - 1] = new ShipEditor.Classes.HydroInfo();

            frmHydroDisp();
        }

        /// <summary>
        /// Inserts a new HydroInfo at the row last entered (preRNo), pushing that row and every row
        /// below it down by one. With rows 0 to 3 and preRNo 2, the new entry becomes row 2 and the
        /// old row 2 becomes row 3. When preRNo equals the row count, ArrayList.Insert appends the
        /// entry at the end.
        /// </summary>
        private void clickInsert()
        {
            System.Collections.ArrayList arList = new System.Collections.ArrayList();

            arList.Clear();

            // With an empty grid nothing is inserted; Add or New creates the first row.
            if (this.fpsHydro.Sheets[0].Rows.Count > 0)
            {
                for (int j = 0; j < Program.gShip.iNoHydro; j++)
                {
                    arList.Add(Program.gHydro[j]);
                }

                // Inserting into the list first lets the new, longer array be refilled in one
                // pass.
                arList.Insert(this.preRNo, new ShipEditor.Classes.HydroInfo());

                Program.gShip.iNoHydro = Program.gShip.iNoHydro + 1;

                Program.gHydro = new ShipEditor.Classes.HydroInfo[Program.gShip.iNoHydro];
                
                for (int j = 0; j < Program.gShip.iNoHydro; j++)
                {
                    Program.gHydro[j] = (ShipEditor.Classes.HydroInfo)arList[j];
                }

                frmHydroDisp();
            }
        }

        /// <summary>
        /// Removes the HydroInfo at preRNo. The array is not reallocated: the remaining entries are
        /// shifted down over the removed one and iNoHydro drops by one, so only the first iNoHydro
        /// entries count afterwards.
        /// </summary>
        private void clickDel()
        {
            System.Collections.ArrayList arList = new System.Collections.ArrayList();

            arList.Clear();

            // preRNo keeps its value after a delete, so it can point one past the last row. With 5
            // rows and the cursor on row 4, a delete leaves 4 rows and preRNo 4, and this step
            // moves the next delete to row 3. Deleting the only row leaves preRNo 0 with no rows,
            // so the next call sets it to -1 and removes nothing.
            if (this.preRNo == this.fpsHydro.Sheets[0].Rows.Count)
            {
                this.preRNo = this.preRNo - 1;
            }

            if (this.preRNo > -1 && this.fpsHydro.Sheets[0].Rows.Count > -1)
            {
                for (int j = 0; j < Program.gShip.iNoHydro; j++)
                {
                    arList.Add(Program.gHydro[j]);
                }

                arList.RemoveAt(this.preRNo);

                Program.gShip.iNoHydro = Program.gShip.iNoHydro - 1;
                
                for (int j = 0; j < Program.gShip.iNoHydro; j++)
                {
                    Program.gHydro[j] = (ShipEditor.Classes.HydroInfo)arList[j];
                }

                frmHydroDisp();
            }
        }

        /// <summary>
        /// Row index of the grid cell the user last entered, which Insert and Delete act on.
        /// clickNew resets it to 0, and clickDel may pull it back by one.
        /// </summary>
        private int preRNo;

        /// <summary>
        /// Records the row of each cell the user enters, so the toolbar's Insert and Delete act on
        /// that row.
        /// </summary>
        private void fpSpread1_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            this.preRNo = e.Row;
        }

        /// <summary>
        /// Dispatches toolbar clicks by tool key; each case string must match a ButtonTool key
        /// created in InitializeComponent.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string strHydroTitle;
            float fStartHydro = 0, fEndHydro = 0, fStepHydro = 0;

            switch (e.Tool.Key)
            {
                // The dialog's values are used only after confirmation and two checks. A step of
                // zero or less is rejected, and so is an end draft below the start draft, so
                // clickNew never divides by zero or counts backwards.
                case "btnNew":
                    strHydroTitle = "New Hydrostatic Table";

                    if (DialogResult.OK != frmHydrostaticTable.hydroInputBox(strHydroTitle, ref fStartHydro, ref fEndHydro, ref fStepHydro))
                        return;
                    
                    DialogResult drNew = System.Windows.Forms.MessageBox.Show("Are you sure to new setting?", 
                                                                                strHydroTitle,
                                                                                MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Question);

                    if (drNew != DialogResult.Yes)
                        return;

                    if (fStepHydro <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Interval Draft accepts only positive number.",
                                                                "Interval Draft Error!!",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Warning);
                        return;
                    }

                    if (fEndHydro < fStartHydro)
                    {
                        System.Windows.Forms.MessageBox.Show("End Draft is over than Start Draft.",
                                                                "End Draft & Start Draft Error!!",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Warning);
                        return;
                    }
                    
                    clickNew(fStartHydro, fEndHydro, fStepHydro);
                    break;
                case "btnAdd":
                    //<MenuTool>Add
                    clickAdd();
                    break;

                case "btnInsert":
                    //<MenuTool>Insert
                    clickInsert();
                    break;

                case "btnDel":
                    //<MenuTool>Delete
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Are you sure to delete selected row(s)?",
                                                                                "Delete",
                                                                                MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Question);

                    if (dr != DialogResult.Yes)
                        return;

                    clickDel();
                    break;

                case "btnClose":
                    //<MenuTool>Close
                    if (Program.frmHydroTab.Visible == false)
                        return;

                    Program.frmHydroTab.Dispose();
                    break;

                case "btnGraph":
                    //<MenuTool>Graph
                    if (Program.frmhydrostaticGraph == null)
                    {
                        Program.frmhydrostaticGraph = new frmHydrostaticGraph();
                        Program.frmhydrostaticGraph.MdiParent = Program.frm;
                        Program.frmhydrostaticGraph.Left = 0;
                        Program.frmhydrostaticGraph.Top = 0;
                        Program.frmhydrostaticGraph.Show();
                    }
                    else if (Program.frmhydrostaticGraph.Visible == false)
                    {
                        Program.frmhydrostaticGraph = new frmHydrostaticGraph();
                        Program.frmhydrostaticGraph.MdiParent = Program.frm;
                        Program.frmhydrostaticGraph.Left = 0;
                        Program.frmhydrostaticGraph.Top = 0;
                        Program.frmhydrostaticGraph.Show();
                    }

                    break;

                //<CHECK DATA>
                case "btnCheckData":
                    // The shared error list is cleared first, because chkHydroData adds its O.K.
                    // lines only when the list is still empty after its own checks.
                    Program.arrErrWin.Clear();

                    // An error window is opened when there is none or the stored one is hidden, as
                    // an MDI child at the top-left.
                    if (Program.frmErWin == null || !Program.frmErWin.Visible)
                    {
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }

                    chkHydroData();

                    // After the list is filled, the error window is focused and repainted.
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;

                // funcAutoTPC changes only Program.gHydro, so the grid is redrawn afterwards to
                // show the new TPC values.
                case "btnAutoTPC":
                    funcAutoTPC();
                    frmHydroDisp();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Fills fTpc from the change in displacement per centimetre of draft between each row and
        /// the next: TPC = (Disp[i+1] - Disp[i]) / ((Draft[i+1] - Draft[i]) * 100). Drafts 2.0 and
        /// 2.5 with displacements 1000 and 1250 give 250 / (0.5 * 100) = 5 for the first row.
        /// </summary>
        private void funcAutoTPC()
        {
            int iRowCnt = Program.gShip.iNoHydro;

            float fDt = 0;
            float fDs = 0;
            float fTPC = 0;

            for (int i = 0; i < iRowCnt - 1; i++)
            {
                fDt = Program.gHydro[i + 1].fDraft - Program.gHydro[i].fDraft;
                fDs = Program.gHydro[i + 1].fDisp - Program.gHydro[i].fDisp;
       
                fTPC = fDs / (fDt * 100);
                Program.gHydro[i].fTpc = fTPC;
            }

            // The last row has no row below it, so it repeats the value just computed for the row
            // above. With a single row the loop never runs and row 0 gets 0; with no row nothing is
            // set.
            if (iRowCnt > 0)
                Program.gHydro[iRowCnt - 1].fTpc = fTPC;
        }

        /// <summary>
        /// Handles the control's Change event with the same column-to-field mapping as
        /// model_DataModelChanged. It parses the cell text into Program.gHydro and redraws an open
        /// graph. Unlike that handler it has no negative-index guard. When both events fire for one
        /// edit, the field is written twice with the same value.
        /// </summary>
        private void fpsHydro_Change(object sender, ChangeEventArgs e)
        {
            switch (e.Column)
            {
                case 0:
                    // An empty cell is stored as 0 here too.
                    Program.gHydro[e.Row].fDraft
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 1:
                    Program.gHydro[e.Row].fDisp
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 2:
                    Program.gHydro[e.Row].fVol
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 3:
                    Program.gHydro[e.Row].fTpc
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 4:
                    Program.gHydro[e.Row].fMtc
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 5:
                    Program.gHydro[e.Row].fLcb
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 6:
                    Program.gHydro[e.Row].fLcf
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 7:
                    Program.gHydro[e.Row].fKb
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 8:
                    Program.gHydro[e.Row].fKmt
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 9:
                    Program.gHydro[e.Row].fCb
                        = float.Parse(fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsHydro.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                default:
                    break;
            }

            if (Program.frmhydrostaticGraph == null)
                return;

            Program.frmhydrostaticGraph.checkAndAssignVar();
            Program.frmhydrostaticGraph.Refresh();
        }

        /// <summary>
        /// Builds a modal dialog in code that asks for the start, end and interval drafts, with
        /// each box starting at "0". The dialog is laid out 340 pixels wide and then resized.
        /// Because the text boxes and buttons are anchored to the right, they move or stretch with
        /// that resize.
        /// </summary>
        public static DialogResult hydroInputBox(string hydroTitle, ref float valStart, ref float valEnd, ref float valInterval)
        {
            System.Windows.Forms.Form frmHydroInput = new System.Windows.Forms.Form();
            System.Windows.Forms.Label labelStart = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelEnd = new System. Windows.Forms.Label();
            System.Windows.Forms.Label labelStep = new System.Windows.Forms.Label();
            System.Windows.Forms.TextBox textBoxStart = new System.Windows.Forms.TextBox();
            System.Windows.Forms.TextBox textBoxEnd = new System.Windows.Forms.TextBox();
            System.Windows.Forms.TextBox textBoxStep = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Button okButton = new System.Windows.Forms.Button();
            System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button();

            frmHydroInput.Text = hydroTitle;
            labelStart.Text = "Start Draft :";
            labelEnd.Text = "End Draft :";
            labelStep.Text = "Interval Draft :";
            textBoxStart.Text = "0";
            textBoxEnd.Text = "0";
            textBoxStep.Text = "0";
            okButton.Text = "OK";
            cancelButton.Text = "Cancel";
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            labelStart.SetBounds(9, 20, 100, 20);
            labelEnd.SetBounds(9, 50, 100, 20);
            labelStep.SetBounds(9, 80, 100, 20);
            textBoxStart.SetBounds(130, 20, 200, 20);
            textBoxEnd.SetBounds(130, 50, 200, 20);
            textBoxStep.SetBounds(130, 80, 200, 20);
            okButton.SetBounds(175, 110, 75, 23);
            cancelButton.SetBounds(255, 110, 75, 23);

            labelStart.AutoSize = false; labelEnd.AutoSize = false; labelStep.AutoSize = false;
            labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // Adding Right to the default Top and Left anchors makes each box stretch or shrink
            // with the dialog's width.
            textBoxStart.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            textBoxEnd.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            // textBoxEnd already has Right from the line above, so textBoxStep gets the same Top,
            // Left and Right anchors.
            textBoxStep.Anchor = textBoxEnd.Anchor | System.Windows.Forms.AnchorStyles.Right;

            okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            frmHydroInput.ClientSize = new System.Drawing.Size(340, 135);
            frmHydroInput.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                            labelStart,
                                                            labelEnd,
                                                            labelStep, 
                                                            textBoxStart, 
                                                            textBoxEnd,
                                                            textBoxStep,
                                                            okButton, 
                                                            cancelButton});

            // labelStart.Right is 9 + 100 = 109, so the width becomes Math.Max(300, 119) = 300.
            // Shrinking from 340 moves the right-anchored buttons 40 pixels left, to x 135 and
            // 215, and narrows the text boxes from 200 to 160.
            frmHydroInput.ClientSize = new System.Drawing.Size(System.Math.Max(300, labelStart.Right + 10), frmHydroInput.ClientSize.Height);

            frmHydroInput.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            frmHydroInput.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            frmHydroInput.MinimizeBox = false;
            frmHydroInput.MaximizeBox = false;
            // Enter clicks OK and Escape clicks Cancel; each closes the dialog with that button's
            // DialogResult.
            frmHydroInput.AcceptButton = okButton;
            frmHydroInput.CancelButton = cancelButton;

            // The ref values are parsed only when OK is pressed, so callers must check the
            // returned result. Non-numeric text makes the result Cancel.
            DialogResult result = frmHydroInput.ShowDialog();
            if (result == DialogResult.OK
                && !(float.TryParse(textBoxStart.Text, out valStart)
                     && float.TryParse(textBoxEnd.Text, out valEnd)
                     && float.TryParse(textBoxStep.Text, out valInterval)))
            {
                result = DialogResult.Cancel;
            }
            
            return result;
        }

        /// <summary>
        /// Rebuilds Program.gHydro as a new array of exactly iNoHydro entries holding the same
        /// objects, then redraws the grid. After a delete, which leaves the array one entry longer
        /// than iNoHydro, this trims it. The redraw shows the current contents of Program.gHydro,
        /// including any changes made elsewhere. Nothing happens when the grid has no rows.
        /// </summary>
        private void frmHydroRefresh()
        {
            System.Collections.ArrayList arList = new System.Collections.ArrayList();

            arList.Clear();

            if (this.fpsHydro.Sheets[0].Rows.Count > 0)
            {
                for (int j = 0; j < Program.gShip.iNoHydro; j++)
                {
                    arList.Add(Program.gHydro[j]);
                }

                Program.gHydro = new ShipEditor.Classes.HydroInfo[Program.gShip.iNoHydro];

                for (int j = 0; j < Program.gShip.iNoHydro; j++)
                {
                    Program.gHydro[j] = (ShipEditor.Classes.HydroInfo)arList[j];
                }

                frmHydroDisp();
            }
        }

        /// <summary>
        /// Runs on each Enter event, so coming back to this form resyncs the grid with the shared
        /// table.
        /// </summary>
        private void frmHydrostaticTable_Enter(object sender, System.EventArgs e)
        {
            frmHydroRefresh();
        }

        /// <summary>
        /// Compares each row with the one above and adds one line to Program.arrErrWin for each row
        /// that breaks the expected trend. Draft, displacement, TPC, MTC and CB must not fall, and
        /// KMT must not rise; Volume, LCB, LCF and KB are not compared. A third row at draft 4.5
        /// whose draft and displacement both fall gives "(3) Draft : 4.5  Draft# Disp# Error", with
        /// rows counted from 1.
        /// </summary>
        private void chkHydroData()
        {
            string strErrTmpHydro;

            // Starting at 1 leaves the first row with nothing to compare, so a table of zero or
            // one rows adds no error line.
            for (int i = 1; i < Program.gShip.iNoHydro; i++)
            {
                strErrTmpHydro = "";

                if (Program.gHydro[i].fDraft < Program.gHydro[i - 1].fDraft)
                {
                    strErrTmpHydro = "  Draft#";
                }

                if (Program.gHydro[i].fDisp < Program.gHydro[i - 1].fDisp)
                {
                    strErrTmpHydro = strErrTmpHydro + " Disp#";
                }

                if (Program.gHydro[i].fTpc < Program.gHydro[i - 1].fTpc)
                {
                    strErrTmpHydro = strErrTmpHydro + " TPC#";
                }

                if (Program.gHydro[i].fMtc < Program.gHydro[i - 1].fMtc)
                {
                    strErrTmpHydro = strErrTmpHydro + " MTC#";
                }

                if (Program.gHydro[i].fKmt > Program.gHydro[i - 1].fKmt)
                {
                    strErrTmpHydro = strErrTmpHydro + " KMT#";
                }

                if (Program.gHydro[i].fCb < Program.gHydro[i - 1].fCb)
                {
                    strErrTmpHydro = strErrTmpHydro + " CB#";
                }

                if (strErrTmpHydro != "")
                {
                    strErrTmpHydro = "(" + Convert.ToString(i + 1) + ") Draft : " + Program.gHydro[i].fDraft + strErrTmpHydro + " Error";
                    Program.arrErrWin.Add(strErrTmpHydro);
                }
            }

            // The O.K. pair is added only when the list is still empty, which relies on the caller
            // clearing Program.arrErrWin before this runs.
            if (Program.arrErrWin.Count == 0)
            {
                strErrTmpHydro = "Hydrostatic Table";
                Program.arrErrWin.Add(strErrTmpHydro);
                strErrTmpHydro = "O.K.";
                Program.arrErrWin.Add(strErrTmpHydro);
            }
        }

        /// <summary>
        /// Closing the table also disposes the error window if it is still visible.
        /// </summary>
        private void frmHydrostaticTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.frmErWin != null && Program.frmErWin.Visible)
            {
                Program.frmErWin.Dispose();
            }
        }
    }
}
