/*
 * Edits the wind pressure force table held in the shared Program.gWind array, whose live row count
 * is Program.gShip.iNoWind. dispGrid rebuilds a four-column spreadsheet from that array, and edits
 * come back through two handlers, the spread's Change event and its data model's Changed event,
 * which parse the cell text as a float and write the matching field. Toolbar clicks go through
 * ultraToolbarsManager1_ToolClick to New, Add, Insert, Delete, Graph and CheckData. Each
 * structural edit rebuilds or rewrites gWind, updates iNoWind and then calls dispGrid. preRNo, set
 * on every cell entry, picks the row that Insert and Delete act on, and CheckData appends its
 * findings to Program.arrErrWin for the error window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// The grid is only a view: every structural change is made to Program.gWind first and then
	/// redrawn, so the array and iNoWind are the source the other forms read.
	/// </summary>
	public class frmWindPressureForce : Form
	{
	    /// <summary>
	    /// Last row the user entered. Insert and Delete act on it, and it starts at row 0, as after New.
	    /// </summary>
	    private int preRNo = 0;
		#region struct BT Code
		/// <summary>
		/// Created in InitializeComponent and passed to the toolbar manager, and Dispose releases
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private FarPoint.Win.Spread.FpSpread fpsWindPF;
		/// <summary>
		/// The only sheet added to fpsWindPF, so both Sheets[0] and ActiveSheet in this class refer
		/// to it.
		/// </summary>
		private FarPoint.Win.Spread.SheetView fpspread_1;
		/// <summary>
		/// Raises ToolClick, which ultraToolbarsManager1_ToolClick dispatches by tool key.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1 = null;
		private UltraToolbarsDockArea _frmWindPressureForce_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _frmWindPressureForce_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _frmWindPressureForce_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _frmWindPressureForce_Toolbars_Dock_Area_Bottom;
		#endregion

		public frmWindPressureForce()
		{
			// Must run first: it creates fpsWindPF and its sheet, which dispGrid and the model
			// lookup below both use. Program.gShip and Program.gWind must already be set, because
			// dispGrid reads them.
			InitializeComponent();

            //Add Icon
            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

            //Add Table
            dispGrid();

            //Append data model event
             FarPoint.Win.Spread.Model.BaseSheetDataModel model = (FarPoint.Win.Spread.Model.BaseSheetDataModel)fpsWindPF.ActiveSheet.Models.Data;
            // The handler is attached only after dispGrid has filled the grid, so the initial fill
            // happens before it is listening.
            model.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);
		}

        /// <summary>
        /// Copies a cell's text back into Program.gWind when the sheet's data model reports a
        /// change. e.Row is used directly as the gWind index, so grid rows and gWind entries must
        /// stay in the same order and count.
        /// </summary>
        void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Only events for a single cell carry a value to copy back; negative indexes are
            // skipped.
            float val;
            // Text that does not parse, such as an emptied cell, leaves the stored field
            // unchanged, so the cell and gWind can differ until the grid is redrawn.
            if (e.Row >= 0 && e.Column >= 0 && float.TryParse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text, out val))
            {
                // Column order must match the headers set in dispGrid: 0 draft, 1 wind area, 2
                // LWL, 3 heel lever.
                switch (e.Column)
                {
                    case 0:
                        // float.Parse repeats the successful TryParse on the same text, so it
                        // cannot throw here.
                        Program.gWind[e.Row].fDraft = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 1:
                        Program.gWind[e.Row].sWindArea = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 2:
                        Program.gWind[e.Row].sLwl = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 3:
                        Program.gWind[e.Row].sHeellever = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                }
            }
        }

		//Disp Grid
		private void dispGrid()
		{
			int i;
			int cols;

            // n is read before the row count is set. Both come from iNoWind, so dispData runs once
            // for each grid row.
            int n = Program.gShip.iNoWind;
            //Number Cell Type
            FarPoint.Win.Spread.CellType.NumberCellType nct = new FarPoint.Win.Spread.CellType.NumberCellType();
            // One NumberCellType instance is shared by all four columns below, so changing it
            // changes the format of every column.
            nct.DecimalPlaces = 2;

            fpsWindPF.Sheets[0].Columns.Count = 4;
			// The grid row count follows iNoWind, so every change to the table ends with a call
			// here.
			fpsWindPF.Sheets[0].Rows.Count = Program.gShip.iNoWind;
			// A height of 30 leaves room for the two-line header texts below, each of which is
			// split by \n.
			fpsWindPF.Sheets[0].SheetCorner.Rows[0].Height = 30;

			fpsWindPF.Sheets[0].ColumnHeader.Cells[0,0].Text = "Draft\n(M)";
			fpsWindPF.Sheets[0].ColumnHeader.Cells[0,1].Text = "Wind Area\n(M2)";
			fpsWindPF.Sheets[0].ColumnHeader.Cells[0,2].Text = "LWL\n(M)";
			fpsWindPF.Sheets[0].ColumnHeader.Cells[0,3].Text = "Heel Lever\n(M)";

			cols = fpsWindPF.Sheets[0].Columns.Count;
			for(i = 0; i < cols; i++)
			{
				fpsWindPF.Sheets[0].Columns[i].Width = 80;
                fpsWindPF.Sheets[0].Columns[i].CellType = nct;
			}
			// These come after the loop so draft and LWL end up narrower than the 80 set for every
			// column.
			fpsWindPF.Sheets[0].Columns[0].Width = 50;
			fpsWindPF.Sheets[0].Columns[2].Width = 50;
            
            for(i = 0; i < n; i++)
            {
                // Reads gWind[0] to gWind[n-1], so gWind must hold at least iNoWind entries or
                // this indexing throws.
                dispData(i);
            }
		}

        //Disp row Data 
        void dispData(int cc)
        {
            // Draft is written with two decimals; the other columns use the default float text.
            fpsWindPF.Sheets[0].Cells[cc, 0].Text = Program.gWind[cc].fDraft.ToString("0.00");
            fpsWindPF.Sheets[0].Cells[cc, 1].Text = Program.gWind[cc].sWindArea.ToString();
            fpsWindPF.Sheets[0].Cells[cc, 2].Text = Program.gWind[cc].sLwl.ToString();
            fpsWindPF.Sheets[0].Cells[cc, 3].Text = Program.gWind[cc].sHeellever.ToString();
        }

		//Spread Change
		private void fpsWindPF_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
		{
			// Same column mapping as model_DataModelChanged; both handlers write the same fields.
			float val;
			// Wired to fpsWindPF.Change in InitializeComponent. A non-numeric entry returns early,
			// so the old value stays in gWind while the cell shows the new text.
			if (!float.TryParse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text, out val))
				return;
			switch (e.Column)
			{
				case 0:
                    Program.gWind[e.Row].fDraft = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
				case 1:
                    Program.gWind[e.Row].sWindArea = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
					break;
				case 2:
                    Program.gWind[e.Row].sLwl = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
					break;
				case 3:
                    Program.gWind[e.Row].sHeellever = float.Parse(fpsWindPF.Sheets[0].Cells[e.Row, e.Column].Text);
					break;
			}
		}

		//New 
		private void clickNew(float fStart, float fEnd, float fInterval)
		{
			//number of differ table
			if( ((decimal)fEnd-(decimal)fStart)%(decimal)fInterval == 0 )
			{
				// Row count for a range the interval divides evenly. For start 2, end 10, interval
				// 2 the range is 8, 8 % 2 == 0, so 8/2 + 1 = 5 rows: 2, 4, 6, 8, 10. With start
				// equal to end this gives a single row.
				Program.gShip.iNoWind = (int)(((decimal)fEnd-(decimal)fStart)/(decimal)fInterval) + 1;
			}
			else
			{
				// Uneven range gets one extra row for the end draft. For start 2, end 9, interval
				// 2: 7/2 = 3.5 truncates to 3, plus 2 gives 5 rows: 2, 4, 6, 8, and a last row set
				// to 9 below.
				Program.gShip.iNoWind = (int)(((decimal)fEnd-(decimal)fStart)/(decimal)fInterval) + 2;
			}

            // New replaces the whole table; all earlier rows are dropped.
            Program.gWind = new WindPF[Program.gShip.iNoWind];

            //Draft setting
			for(int i = 0; i < Program.gShip.iNoWind; i++)
			{
                // Each entry is a fresh WindPF. Only fDraft is set; the other fields keep whatever
                // WindPF gives them on construction.
                Program.gWind[i] = new WindPF ();
                // Drafts are computed in float, unlike the decimal row count above, so a stored
                // draft can carry float error (for example 0.1 * 3), although dispData shows it
                // with two decimals.
                Program.gWind[i].fDraft = fStart + fInterval * i;
			}
            // The last row is forced to the end draft, so the table always ends exactly at fEnd
            // even when the interval steps past it.
            Program.gWind[Program.gShip.iNoWind - 1].fDraft = fEnd;

			//disp
			dispGrid();
			// The old remembered row may lie past the end of the new table, so it is reset to the
			// first row.
			preRNo = 0;
		}

		//Add
		private void clickAdd()
		{
			int i;
            // Existing entries are copied out and then back into an array one longer. The blank
            // row always goes at the end, whatever preRNo is.
            ArrayList gWindBuff = new ArrayList();
            gWindBuff.Clear();

            for (i = 0; i < Program.gShip.iNoWind; i++)
            {
                gWindBuff.Add(Program.gWind[i]);
            }

			Program.gShip.iNoWind = Program.gShip.iNoWind + 1;

            Program.gWind = new WindPF[Program.gShip.iNoWind];

            for(i = 0; i < Program.gShip.iNoWind - 1; i++)
            {
                Program.gWind[i] = (WindPF)gWindBuff[i];
            }
            // The added row is a new WindPF at the last index. preRNo is not changed, so Insert
            // and Delete still act on the row last entered.
            Program.gWind[Program.gShip.iNoWind - 1] = new WindPF ();

            //disp
			dispGrid();
		}

		//Insert
		private void clickInsert()
		{
            int i;
            ArrayList arrBuff = new ArrayList();
            arrBuff.Clear();

            // Insert needs at least one row. An empty table must be started with Add or New.
            if (fpsWindPF.Sheets[0].Rows.Count > 0)
            {
                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    arrBuff.Add(Program.gWind[i]);
                }
                // Example: rows A, B, C with preRNo 1 become A, blank, B, C, and preRNo then
                // points at the blank row.
                WindPF wpBuff = new WindPF();
                // The blank row goes above the current row. An index equal to the count appends it
                // at the end.
                arrBuff.Insert(preRNo, wpBuff);

                Program.gShip.iNoWind = Program.gShip.iNoWind + 1;

                // A new array of the grown size is built from the list, so gWind.Length equals
                // iNoWind afterwards.
                Program.gWind = new WindPF[Program.gShip.iNoWind];
                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    Program.gWind[i] = (WindPF)arrBuff[i];
                }

                dispGrid();
            }
		}

		//Delete 
		private void clickDel()
		{
            int i;
            ArrayList gWindBuff = new ArrayList();
		    gWindBuff.Clear();

            // A remembered row equal to the row count is one past the end; step back to the last
            // row. On an empty grid this makes preRNo -1, and nothing is deleted.
            if (preRNo == fpsWindPF.Sheets[0].Rows.Count)
               preRNo--;

            // Example: rows A, B, C with preRNo 2 leave A, B and an iNoWind of 2. preRNo stays 2,
            // which now equals the row count, so the step-back above moves the next Delete to B.
            if (preRNo > -1 && fpsWindPF.Sheets[0].Rows.Count > -1)
            {
                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    gWindBuff.Add(Program.gWind[i]);
                }
                // Removes only the one row at preRNo; the grid selection is not read.
                gWindBuff.RemoveAt(preRNo);

                //minus number of row
                Program.gShip.iNoWind = Program.gShip.iNoWind - 1;

                // Rows are copied back into the existing array, so Program.gWind may be longer
                // than iNoWind here. Only the first iNoWind entries count, and readers must loop
                // to iNoWind, not to gWind.Length.
                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    Program.gWind[i] = (WindPF)gWindBuff[i];
                }
                dispGrid();
            }
		}

		//check data
		private void chkData()
		{
			int i;
			string COK;

			// Rows are compared with the row above. Draft must not fall, and wind area and heel
			// lever must not rise as draft goes up; LWL is not checked. A table with zero or one
			// row always passes.
			for(i = 1; i < Program.gShip.iNoWind; i++)
			{
				// COK is reset for each row, so a failing row produces one message that lists all
				// the checks it failed.
				COK = "";
				if(Program.gWind[i].fDraft < Program.gWind[i-1].fDraft)
				{
                    COK = "  Draft#";
				}
				if(Program.gWind[i].sWindArea > Program.gWind[i-1].sWindArea)
				{
                    COK = COK + "  WindArea#";
				}
                if (Program.gWind[i].sHeellever > Program.gWind[i - 1].sHeellever)
				{
                    COK = COK + "  HeelLever#";
				}

				if(COK != "")
				{
                    // Rows are reported 1-based. Index 3 with draft 2.5 and a larger wind area
                    // gives "(4) Draft: 2.5  WindArea# Error".
                    COK = "(" + (i + 1) + ") Draft: " + Program.gWind[i].fDraft + COK + " Error";
                    // Messages are appended, not replaced. The CheckData button clears
                    // Program.arrErrWin before calling, so the list holds only this run's results.
                    Program.arrErrWin.Add(COK);
				}
			}

			//no error
			if(Program.arrErrWin.Count == 0)
			{
				// Reached only when no row failed, given that the list was cleared beforehand. The
				// two entries are a heading and the pass message.
				COK = "WindPressureForce Table";
                Program.arrErrWin.Add(COK);
				COK = "O.K.";
                Program.arrErrWin.Add(COK);
			}
		}

        // update current cell Row
        private void fpsWindPF_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            // Wired to EnterCell in InitializeComponent, so it follows every cell move, not only
            // edits.
            preRNo = e.Row; // current Row
        }

        // Profile InputBox
        public static DialogResult windPFInputBox(string windTitle, ref float valStart, ref float valEnd, ref float valInterval)
        {
            // Uses no instance members. The dialog is built from plain controls on each call and
            // returns the three numbers through the ref parameters.
            Form form = new Form();
            Label labelStart = new Label();
            Label labelEnd = new Label();
            Label labelInterval = new Label();

            TextBox textInput = new TextBox();
            TextBox textEnd = new TextBox();
            TextBox textInterval = new TextBox();

            Button buttonOK = new Button();
            Button buttonCancel = new Button();

            form.Text = windTitle;
            labelStart.Text = "Start Draft :";
            labelEnd.Text = "End Draft :";
            labelInterval.Text = "Interval Draft :";
            // Fields start at 0, so leaving the interval unchanged is rejected by the caller.
            textInput.Text = "0";
            textEnd.Text = "0";
            textInterval.Text = "0";

            buttonOK.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Setting DialogResult on the buttons makes a click close the modal dialog with that
            // result, with no click handlers needed.
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            labelStart.SetBounds(9, 20, 100, 20);
            labelEnd.SetBounds(9, 50, 100, 20);
            labelInterval.SetBounds(9, 80, 100, 20);
            textInput.SetBounds(130, 20, 200, 20);
            textEnd.SetBounds(130, 50, 200, 20);
            textInterval.SetBounds(130, 80, 200, 20);
            buttonOK.SetBounds(175, 110, 75, 23);
            buttonCancel.SetBounds(255, 110, 75, 23);

            labelStart.AutoSize = false;
            labelEnd.AutoSize = false;
            labelInterval.AutoSize = false;

            labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textInput.Anchor = textInput.Anchor | System.Windows.Forms.AnchorStyles.Right;
            textEnd.Anchor = textEnd.Anchor | System.Windows.Forms.AnchorStyles.Right;
            textInterval.Anchor = textEnd.Anchor | System.Windows.Forms.AnchorStyles.Right;
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new System.Drawing.Size(340, 135);
            form.Controls.AddRange(new System.Windows.Forms.Control[] { labelStart, labelEnd, labelInterval, textInput, textEnd, textInterval, buttonOK, buttonCancel });
            // labelStart ends at 9 + 100 = 109, so the width becomes max(300, 119) = 300,
            // narrowing the 340 set above. The right-anchored text boxes shrink from 200 to 160
            // px, and the buttons move 40 px left.
            form.ClientSize = new System.Drawing.Size(Math.Max(300, labelStart.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter presses OK and Esc presses Cancel.
            form.AcceptButton = buttonOK;
            form.CancelButton = buttonCancel;

            System.Windows.Forms.DialogResult dialogResult = form.ShowDialog();
            // The fields are read back after the dialog closes, whichever button closed it.
            // Callers act on the values only when the result is OK.
            float.TryParse(textInput.Text, out valStart);
            float.TryParse(textEnd.Text, out valEnd);
            float.TryParse(textInterval.Text, out valInterval);

            return dialogResult;
        }

        //Ship Form refresh
        private void frmWIndPFRefresh()
        {
            int i;
            ArrayList gWindBuff = new ArrayList();
            gWindBuff.Clear();

            // The test is on the grid's row count, not on iNoWind: an empty grid is not redrawn,
            // even if iNoWind has since grown.
            if (fpsWindPF.Sheets[0].Rows.Count > 0)
            {
                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    gWindBuff.Add(Program.gWind[i]);
                }

                // The table is rebuilt at exactly iNoWind entries before redrawing, so after this
                // gWind.Length matches the row count.
                Program.gWind = new WindPF[Program.gShip.iNoWind];

                for (i = 0; i < Program.gShip.iNoWind; i++)
                {
                    Program.gWind[i] = (WindPF)gWindBuff[i];
                }
                dispGrid();
            }
        }
        #region Editor Refresh

        /// <summary>
        /// Runs when the form gets focus, so the grid shows changes other forms made to
        /// Program.gWind.
        /// </summary>
        private void frmWindPressureForce_Enter(object sender, EventArgs e)
        {
            frmWIndPFRefresh();
        }
        #endregion

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys match the ButtonTool keys created in InitializeComponent; an unknown key
            // does nothing.
            switch (e.Tool.Key)
            {
                case "btnNew":

                    // dr is declared in this section, but btnDel below also assigns and reads it,
                    // because all switch sections share one scope.
                    DialogResult dr;
                    string windtitle;
                    float windStartDraft;
                    float windEndDraft;
                    float windInterval;

                    windtitle = "New WindPressureForce Table";
                    windStartDraft = 0;
                    windEndDraft = 0;
                    windInterval = 0;

                    // The three values start at 0 but are overwritten from the dialog's text boxes
                    // whichever button closes it.
                    if (windPFInputBox(windtitle, ref windStartDraft, ref windEndDraft, ref windInterval) == DialogResult.OK)
                    {
                        DialogResult result = MessageBox.Show("Are you sure to new setting?"
                                                              , windtitle
                                                              , MessageBoxButtons.YesNo
                                                              , MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                        {
                            // These checks run only after the user confirms. A zero or negative
                            // interval is rejected here because clickNew divides by it.
                            if (windInterval <= 0)
                            {
                                MessageBox.Show("Interval Draft accepts only positive number."
                                                           , "Interval Draft Error!!"
                                                           , MessageBoxButtons.OK
                                                           , MessageBoxIcon.Warning);
                                return;
                            }
                            // Equal start and end drafts pass this check and give a one-row table.
                            if (windEndDraft < windStartDraft)
                            {
                                MessageBox.Show("End Draft is over than Start Draft."
                                                           , "End Draft & Start Draft Error!!"
                                                           , MessageBoxButtons.OK
                                                           , MessageBoxIcon.Warning);
                                return;
                            }

                            // Only a confirmed, valid request replaces the table; Cancel, No or a
                            // failed check leaves gWind untouched.
                            clickNew(windStartDraft, windEndDraft, windInterval);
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
                    dr = MessageBox.Show("Are you sure to delete selected row(s)?"
                                                             , "Delete"
                                                             , MessageBoxButtons.YesNo
                                                             , MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        clickDel();
                    }
                    break;

                case "btnGraph":
                    // The graph window is made the same way; one that is already visible is left
                    // as it is.
                    if (Program.frmwindpfgraph == null)
                    {
                        Program.frmwindpfgraph = new frmWIndPFGraph();
                        Program.frmwindpfgraph.MdiParent = Program.frm;
                        Program.frmwindpfgraph.Left = 0;
                        Program.frmwindpfgraph.Top = 0;
                        Program.frmwindpfgraph.Show();
                    }
                    else if (!Program.frmwindpfgraph.Visible)
                    {
                        Program.frmwindpfgraph = new frmWIndPFGraph();
                        Program.frmwindpfgraph.MdiParent = Program.frm;
                        Program.frmwindpfgraph.Left = 0;
                        Program.frmwindpfgraph.Top = 0;
                        Program.frmwindpfgraph.Show();
                    }
                    break;

                case "btnCheckData":

                    // Cleared before checking so old entries neither show up again nor hide the
                    // O.K. result.
                    Program.arrErrWin.Clear();
                    // A new error window is made when none exists yet or the last one is no longer
                    // visible.
                    if (Program.frmErWin == null || !Program.frmErWin.Visible)
                    {
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }

                    // chkData runs once the error window exists, and Refresh is called after it
                    // has filled Program.arrErrWin.
                    chkData();
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;
            }
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// ultraToolbarsManager1 was created with this container, so disposing it also
					// disposes the toolbar manager.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer2 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolBtnNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolbtnAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolBtnInsert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolBtnDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolBtnCheck = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolbtnGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnInsertTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDelTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCheckTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGraphTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.fpsWindPF = new FarPoint.Win.Spread.FpSpread();
            this.fpspread_1 = new FarPoint.Win.Spread.SheetView();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmWindPressureForce_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWindPressureForce_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWindPressureForce_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fpsWindPF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpspread_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0F;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0F;
            // 
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer4.TextRotationAngle = 0F;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.TextRotationAngle = 0F;
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0F;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0F;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.TextRotationAngle = 0F;
            // 
            // enhancedRowHeaderRenderer4
            // 
            enhancedRowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedRowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer4.Name = "enhancedRowHeaderRenderer4";
            enhancedRowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer4.TextRotationAngle = 0F;
            // 
            // enhancedColumnHeaderRenderer5
            // 
            enhancedColumnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
            enhancedColumnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer5.TextRotationAngle = 0F;
            // 
            // enhancedColumnHeaderRenderer6
            // 
            enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
            enhancedColumnHeaderRenderer6.TextRotationAngle = 0F;
            // 
            // enhancedRowHeaderRenderer5
            // 
            enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
            enhancedRowHeaderRenderer5.TextRotationAngle = 0F;
            // 
            // fpsWindPF
            // 
            this.fpsWindPF.AccessibleDescription = "fpsWindPF, Sheet1, Row 0, Column 0, ";
            this.fpsWindPF.BackColor = System.Drawing.SystemColors.Control;
            this.fpsWindPF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsWindPF.EditModeReplace = true;
            this.fpsWindPF.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsWindPF.Location = new System.Drawing.Point(0, 26);
            this.fpsWindPF.Name = "fpsWindPF";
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
            this.fpsWindPF.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3});
            this.fpsWindPF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsWindPF.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpspread_1});
            this.fpsWindPF.Size = new System.Drawing.Size(369, 462);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle2;
            spreadSkin1.CornerDefaultStyle = namedStyle2;
            spreadSkin1.DefaultStyle = namedStyle3;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer2;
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
            this.fpsWindPF.Skin = spreadSkin1;
            this.fpsWindPF.TabIndex = 0;
            this.fpsWindPF.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsWindPF.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsWindPF_Change);
            this.fpsWindPF.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsWindPF_EnterCell);
            // 
            // fpspread_1
            // 
            this.fpspread_1.Reset();
            this.fpspread_1.SheetName = "Sheet1";
            this.fpspread_1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpspread_1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin7", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpspread_1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpspread_1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpspread_1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpspread_1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpspread_1.RowHeader.Columns.Default.Resizable = false;
            this.fpspread_1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpspread_1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpspread_1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpspread_1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpspread_1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpspread_1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpspread_1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ultraToolbarsManager1
            // 
            appearance9.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance9;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolBtnNew,
            buttonToolbtnAdd,
            buttonToolBtnInsert,
            buttonToolBtnDel,
            buttonToolBtnCheck,
            buttonToolbtnGraph});
            ultraToolbar1.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance1.Image = global::ShipEditor.Properties.Resources.New;
            btnNewTool.SharedProps.AppearancesSmall.Appearance = appearance1;
            btnNewTool.SharedProps.Caption = "New";
            appearance2.Image = global::ShipEditor.Properties.Resources.@add;
            btnAddTool.SharedProps.AppearancesSmall.Appearance = appearance2;
            btnAddTool.SharedProps.Caption = "Add";
            appearance3.Image = global::ShipEditor.Properties.Resources.insert16;
            btnInsertTool.SharedProps.AppearancesSmall.Appearance = appearance3;
            btnInsertTool.SharedProps.Caption = "Insert";
            appearance4.Image = global::ShipEditor.Properties.Resources.del_copy;
            btnDelTool.SharedProps.AppearancesSmall.Appearance = appearance4;
            btnDelTool.SharedProps.Caption = "Del";
            appearance5.Image = global::ShipEditor.Properties.Resources.Check;
            btnCheckTool.SharedProps.AppearancesSmall.Appearance = appearance5;
            btnCheckTool.SharedProps.Caption = "CheckData";
            appearance7.Image = global::ShipEditor.Properties.Resources.sort16;
            btnGraphTool.SharedProps.AppearancesSmall.Appearance = appearance7;
            btnGraphTool.SharedProps.Caption = "Graph";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNewTool,
            btnAddTool,
            btnInsertTool,
            btnDelTool,
            btnCheckTool,
            btnGraphTool});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _frmWindPressureForce_Toolbars_Dock_Area_Left
            // 
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.Name = "_frmWindPressureForce_Toolbars_Dock_Area_Left";
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 462);
            this._frmWindPressureForce_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmWindPressureForce_Toolbars_Dock_Area_Right
            // 
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(369, 26);
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.Name = "_frmWindPressureForce_Toolbars_Dock_Area_Right";
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 462);
            this._frmWindPressureForce_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmWindPressureForce_Toolbars_Dock_Area_Top
            // 
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.Name = "_frmWindPressureForce_Toolbars_Dock_Area_Top";
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(369, 26);
            this._frmWindPressureForce_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmWindPressureForce_Toolbars_Dock_Area_Bottom
            // 
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 488);
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.Name = "_frmWindPressureForce_Toolbars_Dock_Area_Bottom";
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(369, 0);
            this._frmWindPressureForce_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmWindPressureForce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 488);
            this.Controls.Add(this.fpsWindPF);
            this.Controls.Add(this._frmWindPressureForce_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmWindPressureForce_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmWindPressureForce_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmWindPressureForce_Toolbars_Dock_Area_Bottom);
            this.Name = "frmWindPressureForce";
            this.Text = "Wind Pressure Force";
            this.Enter += new System.EventHandler(this.frmWindPressureForce_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.fpsWindPF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpspread_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
