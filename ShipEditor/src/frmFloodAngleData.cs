/*
 * Edits a two-column table of displacement and flood angle pairs kept in the shared Program.gFlood
 * array, whose used length is Program.gShip.iNoFlood. frmFloodDisp rebuilds the sheet from that
 * array, and cell edits flow back into it through the Change and data-model Changed handlers,
 * which also make an open graph form re-read and repaint. The toolbar actions New, Add, Insert and
 * Delete rebuild the array and then redraw the sheet. preRNo, set whenever a cell is entered,
 * tells Insert and Delete which row to act on. CheckData writes ordering errors into
 * Program.arrErrWin for the error window to show.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using FarPoint.Win;
using FarPoint.Win.Spread;
using ShipEditor.Classes;

namespace ShipEditor
{
    public partial class frmFloodAngleData : Form
    {
        #region 멤버 변수
        /// <summary>
        /// Row index of the last entered cell; clickNew resets it to 0, clickInsert inserts before
        /// it and clickDel removes it.
        /// </summary>
        int preRNo;
        #endregion

        #region 이벤트 처라일

        public frmFloodAngleData()
        {
            InitializeComponent();
            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            frmFloodDisp();
            // The data-model handler is attached only after the first fill, so that fill does not
            // pass through model_DataModelChanged.
            FarPoint.Win.Spread.Model.BaseSheetDataModel model = (FarPoint.Win.Spread.Model.BaseSheetDataModel)this.fpsFlood.ActiveSheet.Models.Data;
            model.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);
        }
        private void frmFloodAngleData_Enter(object sender, EventArgs e)
        {
            // Each time the form gains focus, the array is re-copied at its exact count and the
            // sheet is redrawn, so changes made elsewhere to Program.gFlood show up.
            frmFloodRefresh();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // The order is: read the three values, confirm, then validate. Any failed check
                // breaks out of the switch, leaving the existing table untouched.
                case "btnNew":
                    string title = "New Flood Angle Table";
                    float valStart = 0.0f, valEnd = 0.0f, valInterval = 0.0f;
                    DialogResult ret;
                    if (kNInputBox(title, ref valStart, ref valEnd, ref valInterval) == DialogResult.OK)
                    {
                        ret = MessageBox.Show("Are you sure to new setting?", title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ret == DialogResult.Yes)
                        {
                            // The check must come before clickNew, because a zero interval would
                            // make its decimal remainder and division throw.
                            if (valInterval <= 0)
                            {
                                MessageBox.Show("Interval Displacement accepts only positive numver.", "Interval Displacement Error!!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                            if (valEnd < valStart)
                            {
                                MessageBox.Show("End Displacement is over than Start Draft.", "End Displacement & Start Displacement Error!!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                            clickNew(valStart, valEnd, valInterval);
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
                    // ret is declared in the btnNew section, but switch sections share one scope,
                    // so it is assigned here before use.
                    ret = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ret != DialogResult.Yes) break;
                    clickDel();
                    break;
                case "btnClose":
                    // Only the shared instance in Program.frmFloodAng is disposed, and only while
                    // it is visible.
                    if (Program.frmFloodAng.Visible == false)
                        break;

                    Program.frmFloodAng.Dispose();

                    break;
                case "btnCheckData":
                    // The list is cleared first so the error window shows only this run's results;
                    // a new window is opened when none exists or the old one is hidden.
                    Program.arrErrWin.Clear();
                    if (Program.frmErWin == null || Program.frmErWin.Visible == false)
                    {
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }
                    chkFloodData();
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;
                case "Graph":
                    // A new graph form replaces a hidden one or is created when none exists; a
                    // visible graph is left as it is.
                    if (Program.frmfloodanglegraph != null)
                    {
                        if (Program.frmfloodanglegraph.Visible == false)
                        {
                            Program.frmfloodanglegraph = new frmFloodAngleGraph();
                            Program.frmfloodanglegraph.Left = 0;
                            Program.frmfloodanglegraph.Top = 0;
                            Program.frmfloodanglegraph.MdiParent = Program.frm;
                            Program.frmfloodanglegraph.Show();
                            break;
                        }
                    }
                    else
                    {
                        Program.frmfloodanglegraph = new frmFloodAngleGraph();
                        Program.frmfloodanglegraph.Left = 0;
                        Program.frmfloodanglegraph.Top = 0;
                        Program.frmfloodanglegraph.MdiParent = Program.frm;
                        Program.frmfloodanglegraph.Show();
                        break;
                    }
                    break;
            }
        }

        private void frmFloodAngleData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form also disposes the error window if it is showing.
            if (Program.frmErWin != null && Program.frmErWin.Visible == true)
                Program.frmErWin.Dispose();
        }

        private void fpsFlood_Change(object sender, ChangeEventArgs e)
        {

            // Column 0 writes fDisp and column 1 writes fAngle for the same row index. Empty text
            // is stored as 0, and float.Parse throws on text that is not a number.
            switch (e.Column)
            {
                case 0:
                    Program.gFlood[e.Row].fDisp = float.Parse(fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 1:
                    Program.gFlood[e.Row].fAngle = float.Parse(fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                default: break;

            }

            if (Program.frmfloodanglegraph != null)
            {
                // The graph re-reads the shared data through checkAndAssignVar before Refresh
                // repaints it.
                Program.frmfloodanglegraph.checkAndAssignVar();
                Program.frmfloodanglegraph.Refresh();
            }
        }

        private void fpSpread1_EnterCell(object sender, EnterCellEventArgs e)
        {
            preRNo = e.Row;
        }

        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // This mirrors fpsFlood_Change for changes reported by the data model. Events with a
            // negative row or column are skipped, since they do not name a single cell.
            if (e.Row >= 0 && e.Column >= 0)
            {
                switch (e.Column)
                {
                    case 0:
                        Program.gFlood[e.Row].fDisp = float.Parse(fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 1:
                        Program.gFlood[e.Row].fAngle = float.Parse(fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFlood.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    default: break;
                }

                if (Program.frmfloodanglegraph != null)
                {
                    Program.frmfloodanglegraph.checkAndAssignVar();
                    Program.frmfloodanglegraph.Refresh();
                }
            }
        }
        #endregion

        #region 함수

        /// <summary>
        /// The row count comes from iNoFlood, so Program.gFlood must hold at least that many
        /// entries or the fill loop will index past its end.
        /// </summary>
        private void frmFloodDisp()
        {
            FarPoint.Win.Spread.CellType.NumberCellType floodFormat = new FarPoint.Win.Spread.CellType.NumberCellType();
            // Both columns show three decimal places.
            floodFormat.DecimalPlaces = 3;

            //Sheet
            fpsFlood.Sheets[0].Columns.Count = 2;
            fpsFlood.Sheets[0].Rows.Count = Program.gShip.iNoFlood;

            //Sheet-Title
            fpsFlood.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Displacement(kt)";
            fpsFlood.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Angle";

            //Sheet-Width
            fpsFlood.Sheets[0].Columns[0].Width = 110;
            fpsFlood.Sheets[0].Columns[1].Width = 80;

            //셀 포매팅

            fpsFlood.Sheets[0].Columns[0].CellType = floodFormat;
            fpsFlood.Sheets[0].Columns[1].CellType = floodFormat;

            for (int i = 0; i < Program.gShip.iNoFlood; i++)
            {
                fpsFlood.Sheets[0].Cells[i, 0].Text = Program.gFlood[i].fDisp.ToString();
                fpsFlood.Sheets[0].Cells[i, 1].Text = Program.gFlood[i].fAngle.ToString();
            }
        }

        /// <summary>
        /// New 버튼기능
        /// </summary>
        /// <param name="fStart">시작 배수톤수</param>
        /// <param name="fEnd">마지막 배수톤수</param>
        /// <param name="fInterval">등록할 배수톤수 간격</param>
        private void clickNew(float fStart, float fEnd, float fInterval)
        {
            // Decimal arithmetic keeps the remainder test exact for values like 0.1, where float
            // math would leave a tiny leftover. For example, start 100, end 900 and interval 200
            // give 800 % 200 = 0, so 4 + 1 = 5 rows; with end 1000, 900 % 200 = 100, so (int)4.5 +
            // 2 = 6 rows.
            if (((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
            {
                Program.gShip.iNoFlood = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
            }
            else
            {
                Program.gShip.iNoFlood = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
            }

            // The whole table is replaced: earlier entries are dropped, and each new entry keeps
            // its default angle.
            Program.gFlood = new FloodAngleInfo[Program.gShip.iNoFlood];

            for (int i = 0; i < Program.gShip.iNoFlood; i++)
            {
                Program.gFlood[i] = new FloodAngleInfo();
                Program.gFlood[i].fDisp = fStart + fInterval * i;

            }
            // The last row is forced to fEnd. In the 100 to 1000 example, the rows become 100,
            // 300, 500, 700, 900 and then 1000, so the final step is shorter than the interval.
            Program.gFlood[Program.gShip.iNoFlood - 1].fDisp = fEnd;

            frmFloodDisp();
            preRNo = 0;
        }

        /// <summary>
        /// Add 버튼기능
        /// </summary>
        private void clickAdd()
        {
            // Copies the current entries, grows the array by one and appends an empty entry at the
            // end; the current row is not used.
            ArrayList tmp = new ArrayList();
            tmp.Clear();
            for (int i = 0; i < Program.gShip.iNoFlood; i++)
            {
                tmp.Add(Program.gFlood[i]);
            }

            Program.gShip.iNoFlood = Program.gShip.iNoFlood + 1;

            Program.gFlood = new FloodAngleInfo[Program.gShip.iNoFlood];

            for (int i = 0; i < Program.gShip.iNoFlood - 1; i++)
            {
                Program.gFlood[i] = (FloodAngleInfo)tmp[i];
            }
            Program.gFlood[Program.gShip.iNoFlood - 1] = new FloodAngleInfo();
            frmFloodDisp();
        }

        /// <summary>
        /// Insert 버튼 기능
        /// </summary>
        private void clickInsert()
        {
            ArrayList tmp = new ArrayList();
            tmp.Clear();
            // Nothing happens when the sheet has no rows, so Insert cannot add the first row of an
            // empty table.
            if (fpsFlood.Sheets[0].Rows.Count > 0)
            {
                for (int i = 0; i < Program.gShip.iNoFlood; i++)
                {
                    tmp.Add(Program.gFlood[i]);
                }

                // The new empty entry takes index preRNo and pushes that row and later ones down
                // by one. With 5 rows and preRNo 2, old rows 2 to 4 become 3 to 5.
                tmp.Insert(preRNo, new FloodAngleInfo());

                Program.gShip.iNoFlood = Program.gShip.iNoFlood + 1;
                Program.gFlood = new FloodAngleInfo[Program.gShip.iNoFlood];

                for (int i = 0; i < Program.gShip.iNoFlood; i++)
                {
                    Program.gFlood[i] = (FloodAngleInfo)tmp[i];
                }

                frmFloodDisp();
            }


        }

        /// <summary>
        /// Del버튼 기능
        /// </summary>
        private void clickDel()
        {
            ArrayList tmp = new ArrayList();
            tmp.Clear();
            // If preRNo is one past the last row, for example left over after rows were removed,
            // it steps back to the last row.
            if (preRNo == fpsFlood.Sheets[0].Rows.Count)
            {
                preRNo -= 1;
            }
            if (preRNo > -1 && fpsFlood.Sheets[0].Rows.Count > -1)
            {
                for (int i = 0; i < Program.gShip.iNoFlood; i++)
                {
                    tmp.Add(Program.gFlood[i]);
                }

                // The selected entry is removed. The remaining entries are then copied back into
                // the existing array without resizing it, so its last slot lies beyond iNoFlood
                // until frmFloodRefresh trims it.
                tmp.RemoveAt(preRNo);

                Program.gShip.iNoFlood = Program.gShip.iNoFlood - 1;

                for (int i = 0; i < Program.gShip.iNoFlood; i++)
                {
                    Program.gFlood[i] = (FloodAngleInfo)tmp[i];
                }

                frmFloodDisp();
            }
        }

        /// <summary>
        /// Sub Input Window
        /// </summary>
        /// <param name="floodTitle">제목</param>
        /// <param name="valStart">시작 배수톤수</param>
        /// <param name="valEnd">마지막 배수톤수</param>
        /// <param name="valInterval">등록할 배수톤수 간격</param>
        /// <returns>DialogResult</returns>
        public static DialogResult kNInputBox(string floodTitle, ref float valStart, ref float valEnd, ref float valInterval)
        {
            // Builds a modal input dialog in code with three text boxes that start at "0". The
            // Enter and Escape keys map to OK and Cancel through AcceptButton and CancelButton.
            Form form = new Form();
            Label label1 = new Label();
            Label label2 = new Label();
            Label label3 = new Label();
            TextBox textBox1 = new TextBox();
            TextBox textBox2 = new TextBox();
            TextBox textBox3 = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();
            form.Text = floodTitle;
            label1.Text = "Start Displacement :";
            label2.Text = "End Displacement :";
            label3.Text = "Interval Displacement :";
            textBox1.Text = "0";
            textBox2.Text = "0";
            textBox3.Text = "0";
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
            label1.SetBounds(9, 20, 140, 20);
            label2.SetBounds(9, 50, 140, 20);
            label3.SetBounds(9, 80, 140, 20);
            textBox1.SetBounds(150, 20, 160, 20);
            textBox2.SetBounds(150, 50, 160, 20);
            textBox3.SetBounds(150, 80, 160, 20);
            buttonOk.SetBounds(175, 110, 75, 23);
            buttonCancel.SetBounds(255, 110, 75, 23);
            label1.AutoSize = false;
            label2.AutoSize = false;
            label3.AutoSize = false;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox1.Anchor = textBox1.Anchor | AnchorStyles.Right;
            textBox2.Anchor = textBox2.Anchor | AnchorStyles.Right;
            textBox3.Anchor = textBox2.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            form.ClientSize = new Size(340, 135);
            form.Controls.AddRange(new Control[] { label1, label2, label3, textBox1, textBox2, textBox3, buttonOk, buttonCancel });
            // label1 ends at x 149, so the width becomes max(300, 159) = 300.
            form.ClientSize = new Size(Math.Max(300, label1.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            DialogResult dialogResult = form.ShowDialog();
            // Values are parsed only when OK closed the dialog. Unreadable input returns Cancel.
            if (dialogResult == DialogResult.OK)
            {
                // The parses short-circuit, so after the first failure the remaining ref values
                // keep what the caller passed in.
                if (!float.TryParse(textBox1.Text, out valStart) || !float.TryParse(textBox2.Text, out valEnd) || !float.TryParse(textBox3.Text, out valInterval))
                {
                    MessageBox.Show("Please enter numbers only.", floodTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return DialogResult.Cancel;
                }
            }
            return dialogResult;
        }

        /// <summary>
        /// 화면 갱신 기능
        /// </summary>
        private void frmFloodRefresh()
        {
            // Rebuilds Program.gFlood at exactly iNoFlood entries, which drops any trailing slot
            // left by clickDel, and then redraws. It is skipped when the sheet is empty.
            ArrayList tmp = new ArrayList();
            tmp.Clear();

            if (fpsFlood.Sheets[0].Rows.Count > 0)
            {
                for (int i = 0; i < Program.gShip.iNoFlood; i++)
                {
                    tmp.Add(Program.gFlood[i]);
                }
                Program.gFlood = new FloodAngleInfo[Program.gShip.iNoFlood];
                for (int i = 0; i < Program.gShip.iNoFlood; i++)
                {
                    Program.gFlood[i] = (FloodAngleInfo)tmp[i];
                }

                frmFloodDisp();
            }

        }

        private void chkFloodData()
        {
            string strMessage;
            // Each row is checked against the one before it: displacement must not decrease and
            // angle must not increase. For example, rows (100, 40) then (90, 45) give "2 : Disp=90
            // Angle=45  Disp  Angle Error", using a 1-based row number.
            for (int i = 1; i < Program.gShip.iNoFlood; i++)
            {
                strMessage = "";
                if (Program.gFlood[i].fDisp < Program.gFlood[i - 1].fDisp) strMessage = "  Disp";
                if (Program.gFlood[i - 1].fAngle < Program.gFlood[i].fAngle) strMessage = strMessage + "  Angle";
                if (strMessage != "")
                {
                    strMessage = (i + 1).ToString() + " : Disp=" + Program.gFlood[i].fDisp.ToString() + " Angle=" + Program.gFlood[i].fAngle.ToString() + strMessage +" Error";
                    Program.arrErrWin.Add(strMessage);
                }
            }
            // When no error was found, a header line and "O.K." are added so the error window
            // still shows a result.
            if (Program.arrErrWin.Count == 0)
            {
                strMessage = "FloodAngleData";
                Program.arrErrWin.Add(strMessage);
                strMessage = "O.K.";
                Program.arrErrWin.Add(strMessage);
            }
        }
        #endregion
    }
}
