/*
 * Lets the user edit the shared KN table, the array Program.gKn whose used length is
 * Program.gShip.iNoKnCurve, through a nine-column spreadsheet grid. frmKNTabDisp writes the array
 * into the grid, and two change handlers parse each edited cell back into the same array entry.
 * The toolbar buttons rebuild the array (a new range, an appended row, an inserted row or a
 * deleted row) and then redraw the grid. The row that insert and delete act on is preRNo, which is
 * updated whenever a cell is entered. Check Data validates the table's ordering into the shared
 * error list, and Graph opens a graph window that is told to refresh after every edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Collections;

using FarPoint.Win.Spread.CellType;

using Infragistics.Win.UltraWinToolbars;

namespace ShipEditor
{    
    public partial class frmKNTable : Form
    {
        /// <summary>
        /// Row index of the last cell entered in the grid. clickInsert and clickDel use it as their
        /// target row. It starts at 0 until a cell is entered.
        /// </summary>
        int preRNo;
        /// <summary>
        /// The grid is filled before the data-model handler is attached, so the initial fill in
        /// this constructor does not pass through model_DataModelChanged.
        /// </summary>
        public frmKNTable()
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);

            frmKNTabDisp();
            
            FarPoint.Win.Spread.Model.BaseSheetDataModel model = (FarPoint.Win.Spread.Model.BaseSheetDataModel)this.fpsKNTab.ActiveSheet.Models.Data;
            model.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);            
        }

        /// <summary>
        /// Attached to the sheet's data model rather than to the grid control. It maps grid column
        /// c to a field: column 0 is fDisp, and columns 1 to 8 are fAngle[c - 1]. An empty cell is
        /// stored as 0.
        /// </summary>
        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Negative row or column values are skipped, so only events that point at a real cell
            // reach the array.
            if (e.Row >= 0 && e.Column >= 0)
            {
                // Disp
                if (e.Column == 0)
                {
                    // e.Row indexes Program.gKn directly, so the grid rows and the array entries
                    // must stay in the same order and count.
                    Program.gKn[e.Row].fDisp = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 5
                else if (e.Column == 1)
                {
                    Program.gKn[e.Row].fAngle[0] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 10
                else if (e.Column == 2)
                {
                    Program.gKn[e.Row].fAngle[1] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 20
                else if (e.Column == 3)
                {
                    Program.gKn[e.Row].fAngle[2] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 30
                else if (e.Column == 4)
                {
                    Program.gKn[e.Row].fAngle[3] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 40
                else if (e.Column == 5)
                {
                    Program.gKn[e.Row].fAngle[4] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 50
                else if (e.Column == 6)
                {
                    Program.gKn[e.Row].fAngle[5] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 60
                else if (e.Column == 7)
                {
                    Program.gKn[e.Row].fAngle[6] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                // Angle 70
                else if (e.Column == 8)
                {
                    Program.gKn[e.Row].fAngle[7] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
                }

                // Once the value is stored, an open graph window runs checkAndAssignVar and
                // repaints so it follows the edit.
                if (Program.frmkngraph != null)
                {
                    Program.frmkngraph.checkAndAssignVar();
                    Program.frmkngraph.Refresh();
                }
            }
        }       

        /// <summary>
        /// Redraws the whole grid from Program.gKn. The row count comes from iNoKnCurve, so the
        /// array must hold at least that many entries. Every mutation method ends by calling this.
        /// </summary>
        private void frmKNTabDisp()
        {
            // Number Cell Setting
            NumberCellType Ncell = new NumberCellType();
            // One NumberCellType instance with three decimal places is shared by all nine columns.
            Ncell.DecimalPlaces = 3;

            fpsKNTab.Sheets[0].ColumnCount = 9;
            // Setting RowCount here also trims or extends the grid after rows are added, inserted
            // or deleted.
            fpsKNTab.Sheets[0].RowCount = Program.gShip.iNoKnCurve;
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Displacement(kt)";
            // Headers 1 to 8 label the angle columns as 5, 10, 20 and so on up to 70, in step with
            // fAngle[0] to fAngle[7].
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 1].Text = "5";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 2].Text = "10";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 3].Text = "20";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 4].Text = "30";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 5].Text = "40";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 6].Text = "50";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 7].Text = "60";
            fpsKNTab.Sheets[0].ColumnHeader.Cells[0, 8].Text = "70";


            for (int i = 0; i < 9; i++)
            {
                fpsKNTab.Sheets[0].Columns[i].CellType = Ncell;                               
                fpsKNTab.Sheets[0].Columns[i].Width = 80;
            }
            // Every column is first set to 80 wide, and then the displacement column is widened to
            // 110 to fit its longer header.
            fpsKNTab.Sheets[0].Columns[0].Width = 110;

            // Values are written with float.ToString, so the text shown before any edit follows
            // the default float formatting.
            for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
            {
                    fpsKNTab.Sheets[0].Cells[R, 0].Text = Program.gKn[R].fDisp.ToString();
                    fpsKNTab.Sheets[0].Cells[R, 1].Text = Program.gKn[R].fAngle[0].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 2].Text = Program.gKn[R].fAngle[1].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 3].Text = Program.gKn[R].fAngle[2].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 4].Text = Program.gKn[R].fAngle[3].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 5].Text = Program.gKn[R].fAngle[4].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 6].Text = Program.gKn[R].fAngle[5].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 7].Text = Program.gKn[R].fAngle[6].ToString();
                    fpsKNTab.Sheets[0].Cells[R, 8].Text = Program.gKn[R].fAngle[7].ToString();                                
            }
        }

        /// <summary>
        /// Replaces the whole table with evenly spaced displacements from fStart to fEnd, with all
        /// angles set to zero. The caller guarantees that fInterval is positive and that fEnd is
        /// not below fStart.
        /// </summary>
        private void clickNew(float fStart, float fEnd, float fInterval)
        {            
            // Row count worked example. 100..500 step 100 leaves no remainder, giving 400/100 + 1
            // = 5 rows. 100..450 step 100 leaves a remainder, giving (int)3.5 + 2 = 5 rows. Equal
            // start and end gives 1 row.
            if (((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
            {
                // The arithmetic is done in decimal so that float steps such as 0.1 divide
                // exactly. A positive interval is required, because a zero decimal divisor throws.
                Program.gShip.iNoKnCurve = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
            }
            else
            {
                Program.gShip.iNoKnCurve = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
            }

            // A fresh array is created, so any earlier KN rows are discarded.
            Program.gKn = new Classes.KnInfo[Program.gShip.iNoKnCurve];

            for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
            {
                Program.gKn[R] = new Classes.KnInfo();
                Program.gKn[R].fDisp = fStart + fInterval * R;
                
                for (int i = 0; i < 8; i++)
                {
                    Program.gKn[R].fAngle[i] = 0;                    
                }
            }
            // The last row is forced to fEnd. For 100..450 step 100 the rows are first 100, 200,
            // 300, 400 and 500, and the last one becomes 450.
            Program.gKn[Program.gShip.iNoKnCurve - 1].fDisp = fEnd;
            frmKNTabDisp();            
        }

        /// <summary>
        /// Appends one blank KnInfo at the end of the table. This works even when the table is
        /// empty, which is not the case for insert and delete.
        /// </summary>
        private void clickAdd()
        {
            // The existing entries are copied into a list so they can be moved into an array that
            // is one slot larger.
            ArrayList arrKn = new ArrayList();
            arrKn.Clear();

            for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
            {
                arrKn.Add(Program.gKn[R]);
            }
            Program.gShip.iNoKnCurve = Program.gShip.iNoKnCurve + 1;
            Program.gKn = new Classes.KnInfo[Program.gShip.iNoKnCurve];

            for (int R = 0; R < Program.gShip.iNoKnCurve - 1; R++)
            {
                Program.gKn[R] = (Classes.KnInfo)arrKn[R];
            }
            // The new last entry is a default KnInfo, whose values are whatever that constructor
            // sets.
            Program.gKn[Program.gShip.iNoKnCurve - 1] = new Classes.KnInfo();

            frmKNTabDisp(); 
        }

        /// <summary>
        /// Inserts a blank KnInfo at preRNo, moving that row and every later row down by one.
        /// Nothing happens when the grid has no rows.
        /// </summary>
        private void clickInsert()
        {
            ArrayList arrKn = new ArrayList();
            arrKn.Clear();

            if (fpsKNTab.Sheets[0].RowCount > 0)
            {
                for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
                {
                    arrKn.Add(Program.gKn[R]);
                }
                // When preRNo points past the end, it is clamped to the count, so the insert
                // becomes an append.
                if (preRNo > arrKn.Count)
                {
                    preRNo = arrKn.Count;
                }
                // Inserting into the list before copying back keeps the order of the existing
                // rows. For example, with 3 rows and preRNo 1, the old rows 1 and 2 become rows 2
                // and 3.
                arrKn.Insert(preRNo, new Classes.KnInfo());

                Program.gShip.iNoKnCurve = Program.gShip.iNoKnCurve + 1;
                Program.gKn = new Classes.KnInfo[Program.gShip.iNoKnCurve];

                for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
                {
                    Program.gKn[R] = (Classes.KnInfo)arrKn[R];
                }

                frmKNTabDisp();
            }
        }

        /// <summary>
        /// Removes the row at preRNo and shifts the later rows up. The remaining entries are copied
        /// back into the same array, which keeps its old length, and iNoKnCurve is reduced by one.
        /// </summary>
        private void clickDel()
        {
            ArrayList arrKn = new ArrayList();
            arrKn.Clear();

            // This pulls the index back onto the last row when it points at or past the end of the
            // grid.
            if (preRNo >= fpsKNTab.Sheets[0].RowCount)
            {
                preRNo = fpsKNTab.Sheets[0].RowCount - 1;
            }

            // preRNo must still be a valid index here, since RemoveAt throws if it is out of
            // range.
            if (preRNo > -1 && fpsKNTab.Sheets[0].RowCount > -1)
            {
                for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
                {
                    arrKn.Add(Program.gKn[R]);
                }
                arrKn.RemoveAt(preRNo);
                Program.gShip.iNoKnCurve = Program.gShip.iNoKnCurve - 1;

                for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
                {
                    // The slot after the new count still holds its old reference until
                    // frmKNRefresh rebuilds the array at the exact size.
                    Program.gKn[R] = (Classes.KnInfo)arrKn[R];
                }

                frmKNTabDisp();
            }
        }

        /// <summary>
        /// Sends each toolbar button, identified by its key, to its action. New and Delete ask for
        /// confirmation first.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "btnNew":
                    float tmpStart = 0, tmpEnd = 0, tmpInit = 0;

                    string tmpKNTitle = "New KN Table";
                    // The range is checked only after the dialog returns OK and the user confirms.
                    // kNInputBox already turns text that is not a number into Cancel.
                    if (kNInputBox(tmpKNTitle, ref tmpStart, ref tmpEnd, ref tmpInit) == DialogResult.OK)
                    {                        
                        DialogResult Res = MessageBox.Show("Are you sure to new setting?", tmpKNTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (Res == DialogResult.Yes)
                        {
                            // An interval of zero or below is rejected before clickNew, which
                            // would otherwise divide by it.
                            if (tmpInit <= 0)
                            {
                                MessageBox.Show("Interval Displacement accpets only positive number.", "Interval Displacement Error!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            // An end displacement below the start is rejected. Equal values are
                            // allowed and produce a single row.
                            if (tmpEnd < tmpStart)
                            {
                                MessageBox.Show("End Displacement is over than Start Displacement.", "End Displacement & Start Displacement Error!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            clickNew(tmpStart, tmpEnd, tmpInit);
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
                    DialogResult dres = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dres == DialogResult.Yes)
                    {
                        clickDel();
                    }
                    break;
                case "btnClose":
                    // This disposes the form held in Program.frmKNTab, not necessarily this
                    // instance.
                    if (Program.frmKNTab.Visible)
                    {
                        Program.frmKNTab.Dispose();
                    }
                    break;
                case "btnCheckData":
                    // The shared error list is cleared before chkKNData fills it, so the error
                    // window shows only this check.
                    Program.arrErrWin.Clear();
                    // A new error window is created only when none exists or the existing one is
                    // hidden. Otherwise the open window is reused and refreshed.
                    if (Program.frmErWin == null || !Program.frmErWin.Visible)
                    {
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();                        
                    }
                    chkKNData();
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;
                case "Graph":
                    // A graph window is created when none exists or the one on record is hidden. A
                    // visible window is left as it is.
                    if (Program.frmkngraph == null)
                    {
                        Program.frmkngraph = new frmKNGraph();
                        Program.frmkngraph.MdiParent = Program.frm;
                        Program.frmkngraph.Left = 0;
                        Program.frmkngraph.Top = 0;
                        Program.frmkngraph.Show();                        
                    }
                    else if (!Program.frmkngraph.Visible)
                    {
                        Program.frmkngraph = new frmKNGraph();
                        Program.frmkngraph.MdiParent = Program.frm;
                        Program.frmkngraph.Left = 0;
                        Program.frmkngraph.Top = 0;
                        Program.frmkngraph.Show();   
                    }
                    break;
            }
        }

        /// <summary>
        /// The entered row is remembered as the target for the Insert and Delete buttons.
        /// </summary>
        private void fpsKNTab_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            preRNo = e.Row;
        }

        private void frmKNTable_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Handles grid edits with the same column-to-field mapping as model_DataModelChanged, so
        /// either event keeps Program.gKn in step with the grid.
        /// </summary>
        private void fpsKNTab_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            // Disp
            if (e.Column == 0)
            {
                // float.Parse throws on text it cannot read. Only empty text is given a default.
                Program.gKn[e.Row].fDisp = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 5
            else if (e.Column == 1)
            {
                Program.gKn[e.Row].fAngle[0] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 10
            else if (e.Column == 2)
            {
                Program.gKn[e.Row].fAngle[1] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 20
            else if (e.Column == 3)
            {
                Program.gKn[e.Row].fAngle[2] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 30
            else if (e.Column == 4)
            {
                Program.gKn[e.Row].fAngle[3] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 40
            else if (e.Column == 5)
            {
                Program.gKn[e.Row].fAngle[4] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 50
            else if (e.Column == 6)
            {
                Program.gKn[e.Row].fAngle[5] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 60
            else if (e.Column == 7)
            {
                Program.gKn[e.Row].fAngle[6] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            // Angle 70
            else if (e.Column == 8)
            {
                Program.gKn[e.Row].fAngle[7] = float.Parse(fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsKNTab.Sheets[0].Cells[e.Row, e.Column].Text);
            }

            if (Program.frmkngraph != null)
            {
                Program.frmkngraph.checkAndAssignVar();
                Program.frmkngraph.Refresh();
            }
        }
        /// <summary>
        /// Builds a modal dialog in code that asks for start, end and interval displacements. It
        /// returns OK only if all three parse as floats, and the values come back through the ref
        /// parameters.
        /// </summary>
        public static DialogResult kNInputBox(string kNTitle, ref float valStart, ref float valEnd, ref float valInterval)
        {
            Form dlg = new Form();
            Label lStart = new Label();
            Label lEnd = new Label();
            Label lInterval = new Label();

            TextBox tbStart = new TextBox();
            TextBox tbEnd = new TextBox();
            TextBox tbInterval = new TextBox();

            Button cmdOK = new Button();
            Button cmdCancel = new Button();

            dlg.Text = kNTitle;
            lStart.Text = "Start Displacement :";
            lEnd.Text = "End Displacement :";
            lInterval.Text = "Interval Displacement :";

            // Each field starts at "0". Accepting the defaults gives an interval of 0, which the
            // btnNew handler then rejects.
            tbStart.Text = "0";
            tbEnd.Text = "0";
            tbInterval.Text = "0";

            cmdOK.Text = "OK";
            cmdCancel.Text = "Cancel";
            // Setting DialogResult on the buttons makes them close the modal dialog with that
            // result.
            cmdOK.DialogResult = DialogResult.OK;
            cmdCancel.DialogResult = DialogResult.Cancel;

            lStart.SetBounds(9, 20, 140, 20);
            lEnd.SetBounds(9, 50, 140, 20);
            lInterval.SetBounds(9, 80, 140, 20);

            tbStart.SetBounds(160, 20, 160, 20);
            tbEnd.SetBounds(160, 50, 160, 20);
            tbInterval.SetBounds(160, 80, 160, 20);

            cmdOK.SetBounds(175, 110, 75, 23);
            cmdCancel.SetBounds(255, 110, 75, 23);

            lStart.AutoSize = false;
            lEnd.AutoSize = false;
            lInterval.AutoSize = false;

            lStart.TextAlign = ContentAlignment.MiddleRight;
            lEnd.TextAlign = ContentAlignment.MiddleRight;
            lInterval.TextAlign = ContentAlignment.MiddleRight;

            // The text boxes keep their default top-left anchor, and adding Right lets them
            // stretch with the dialog's width.
            tbStart.Anchor |= AnchorStyles.Right;
            tbEnd.Anchor |= AnchorStyles.Right;
            tbInterval.Anchor |= AnchorStyles.Right;
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            dlg.ClientSize = new Size(340, 135);

            dlg.Controls.AddRange(new Control[] { lStart, lEnd, lInterval, tbStart, tbEnd, tbInterval, cmdOK, cmdCancel });
            // lStart.Right is 9 + 140 = 149, so the width is Math.Max(300, 159) = 300, narrowing
            // the client area from 340.
            dlg.ClientSize = new Size(Math.Max(300, lStart.Right + 10), dlg.ClientSize.Height);
            dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            // AcceptButton and CancelButton tie the Enter and Esc keys to OK and Cancel.
            dlg.AcceptButton = cmdOK;
            dlg.CancelButton = cmdCancel;

            // All three fields are parsed only when the dialog was closed with OK. Text that is
            // not a number makes the result Cancel.
            DialogResult result = dlg.ShowDialog();
            // The TryParse calls short-circuit, so once one field fails, the ref values after it
            // keep what they were given.
            if (result == DialogResult.OK
                && !(float.TryParse(tbStart.Text, out valStart)
                     && float.TryParse(tbEnd.Text, out valEnd)
                     && float.TryParse(tbInterval.Text, out valInterval)))
            {
                result = DialogResult.Cancel;
            }

            return result;
        }

        /// <summary>
        /// Rebuilds Program.gKn at exactly iNoKnCurve entries, then redraws the grid. It runs on
        /// Enter, so the grid reflects the shared array whenever the form is activated.
        /// </summary>
        private void frmKNRefresh()
        {
            ArrayList arrKn = new ArrayList();
            arrKn.Clear();

            // With an empty grid the array is left untouched and no redraw happens.
            if (fpsKNTab.Sheets[0].RowCount > 0)
            {
                for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
                {
                    arrKn.Add(Program.gKn[R]);
                }
                Program.gKn = new Classes.KnInfo[Program.gShip.iNoKnCurve];

                for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
                {
                    Program.gKn[R] = (Classes.KnInfo)arrKn[R];
                }

                frmKNTabDisp();
            }
        }

        private void frmKNTable_Enter(object sender, EventArgs e)
        {
            frmKNRefresh();
        }

        /// <summary>
        /// Adds one line to Program.arrErrWin for each row that breaks ordering: its displacement
        /// is below the previous row's, or an angle value is below the one before it. If nothing is
        /// wrong, it adds a two-line O.K. report.
        /// </summary>
        private void chkKNData()
        {
            string tmpStr;
            // Row 0 has no previous row to compare against, so only its angles are checked.
            for (int R = 0; R < Program.gShip.iNoKnCurve; R++)
            {
                tmpStr = "";
                // Displacements must not decrease down the table. Equal neighbouring values pass.
                if (R > 0 && Program.gKn[R].fDisp < Program.gKn[R - 1].fDisp)
                {
                    tmpStr = "  Disp#";
                }
                    
                // Each angle value is compared with the one to its left, and the loop stops at the
                // first drop, so a row gets at most one Angle mark.
                for (int C = 1; C < 8; C++)
                {
                    if (Program.gKn[R].fAngle[C] < Program.gKn[R].fAngle[C - 1])
                    {
                        tmpStr = tmpStr + " Angle";
                            break;
                    }                    
                }
                if (tmpStr != "")
                {
                    // Rows are numbered from 1. For example, row index 2 with displacement 250
                    // that fails both checks gives "(3) : Disp=250  Disp# Angle Error".
                    tmpStr = "(" + (R + 1) + ") : Disp=" + Program.gKn[R].fDisp + tmpStr + " Error";
                    Program.arrErrWin.Add(tmpStr);
                }
            }
            // The count is 0 only when no row failed, because the caller clears the list before
            // this runs.
            if (Program.arrErrWin.Count == 0)
            {
                tmpStr = "KN Table";
                Program.arrErrWin.Add(tmpStr);
                tmpStr = "O.K.";
                Program.arrErrWin.Add(tmpStr);
            }
        }

        /// <summary>
        /// Closing this form also disposes the error window if it is visible, since its messages
        /// describe this table.
        /// </summary>
        private void frmKNTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.frmErWin != null && Program.frmErWin.Visible)
            {
                Program.frmErWin.Dispose();
            }
        }
    }
}
