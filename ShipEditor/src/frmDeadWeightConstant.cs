/*
 * Shows the ship's dead weight constant items in a spreadsheet grid, lets the user edit them, and
 * checks them against the frame table. The grid is filled by frmDeadWeight from the shared
 * Program.gDeadWgt array and the count in Program.gShip.iNoDeadWgt. Cell edits flow back into the
 * same array through the data-model Changed handler and the grid's Change handler. The New, Add,
 * Insert and Del toolbar buttons copy the items, rebuild the array at a new length and refill the
 * grid. Insert and Del act at the row that EnterCell last recorded. CheckData clears
 * Program.arrErrWin, fills it from chkDeadWgt and shows it in a shared error window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace ShipEditor
{
    /// <summary>
    /// DeadWeightConstant Form
    /// </summary>
    public class frmDeadWeightConstant : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is the row of the last cell entered. It stays 0 until a cell is entered, so Insert
        /// then adds at the top.
        /// </summary>
        int pre_rNo;
        /// <summary>
        ///  frmDeadWeightConstant 폼의 생성자입니다.
        /// </summary>
        public frmDeadWeightConstant()
        {
            //
            // Windows Form 디자이너 지원을 위해 필요합니다.
            //
            InitializeComponent();
            // The icon is read from a file path each time the form is constructed, not from
            // embedded resources.
            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // frmDeadWeight sets the row count and the column cell types as well as the cell text,
            // so the grid is fully laid out before the form is first shown.
            frmDeadWeight();
            // Later refills by frmDeadWeight set cell text while this handler is attached, so
            // those values may be parsed back into the same array slots.
            BaseSheetDataModel dataModel = (BaseSheetDataModel)fpsDeadWeight.ActiveSheet.Models.Data;
            // The handler is attached only after the first fill, so loading the grid does not
            // write back into Program.gDeadWgt.
            dataModel.Changed += new SheetDataModelEventHandler(model_DataModelChanged);
        }
        /// <summary>
        /// The column number picks the DeadWgtInfo field, in the same order as the headers set in
        /// frmDeadWeight. Each visited cell's current text is read and stored in Program.gDeadWgt
        /// at that row.
        /// </summary>
        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            // Negative row or column indices are skipped; every cell of the changed block is
            // written to the array.
            if (e.Row >= 0 && e.Column >= 0)
            {
                // A count of 0 is raised to 1 so a single-cell event still handles its own cell.
                // For example, Row 2, RowCount 0, Column 1, ColumnCount 0 visits only cell (2,1).
                for (int row = e.Row; row < e.Row + Math.Max(1, e.RowCount); row++)
                for (int col = e.Column; col < e.Column + Math.Max(1, e.ColumnCount); col++)
                switch (col)
                {
                    // Column 0 is the only text field. A column above 6 matches no case and is
                    // left out.
                    case 0:
                        // Item text is stored exactly as shown, including an empty string.
                        Program.gDeadWgt[row].sItem = fpsDeadWeight.Sheets[0].Cells[row, col].Text;
                        break;
                    case 1:
                        // An empty cell is stored as 0. Other text goes through float.Parse with
                        // the current culture, and the number cell type limits what can be typed.
                        Program.gDeadWgt[row].fWgt =
                        float.Parse(fpsDeadWeight.Sheets[0].Cells[row, col].Text == "" ? "0" :
                            fpsDeadWeight.Sheets[0].Cells[row, col].Text);
                        break;
                    case 2:
                        Program.gDeadWgt[row].fLcg =
                        float.Parse(fpsDeadWeight.Sheets[0].Cells[row, col].Text == "" ? "0" :
                            fpsDeadWeight.Sheets[0].Cells[row, col].Text);
                        break;
                    case 3:
                        Program.gDeadWgt[row].fVcg =
                        float.Parse(fpsDeadWeight.Sheets[0].Cells[row, col].Text == "" ? "0" :
                            fpsDeadWeight.Sheets[0].Cells[row, col].Text);
                        break;
                    case 4:
                        Program.gDeadWgt[row].fTcg =
                        float.Parse(fpsDeadWeight.Sheets[0].Cells[row, col].Text == "" ? "0" :
                            fpsDeadWeight.Sheets[0].Cells[row, col].Text);
                        break;
                    case 5:
                        Program.gDeadWgt[row].fAfFrame =
                        float.Parse(fpsDeadWeight.Sheets[0].Cells[row, col].Text == "" ? "0" :
                            fpsDeadWeight.Sheets[0].Cells[row, col].Text);
                        break;
                    case 6:
                        Program.gDeadWgt[row].fFrFrame =
                        float.Parse(fpsDeadWeight.Sheets[0].Cells[row, col].Text == "" ? "0" :
                            fpsDeadWeight.Sheets[0].Cells[row, col].Text);
                        break;
                }
            }
        }

        /// <summary>
        /// fpsDeadWeight에 자료를 표시합니다.
        /// </summary>
        private void frmDeadWeight()
        {
            // Program.gDeadWgt must hold at least iNoDeadWgt entries, because each row i reads
            // gDeadWgt[i].
            int nw = Program.gShip.iNoDeadWgt;

            // New cell type objects are made on every refill and replace the ones set by the
            // previous call.
            TextCellType tcItem = new TextCellType();
            NumberCellType ncWt = new NumberCellType();
            // The three decimal places apply to every numeric column, the frame number columns
            // included.
            ncWt.DecimalPlaces = 3;

            fpsDeadWeight.Sheets[0].Columns.Count = 7;
            // Setting the row count to nw trims or extends the grid to match the array count. Rows
            // kept from a previous fill are overwritten by the loop below.
            fpsDeadWeight.Sheets[0].Rows.Count = nw;

            // The header order fixes the column-to-field mapping that the fill loop and both
            // change handlers use. Moving a column needs the same change in all three places.
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Item";
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Weight";
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 2].Text = "LCG(m)";
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 3].Text = "VCG(m)";
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 4].Text = "TCG(m)";
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 5].Text = "After Frame No.";
            fpsDeadWeight.Sheets[0].ColumnHeader.Cells[0, 6].Text = "Fore Frame No.";

            for (int j = 1; j < 7; j++)
            {
                // Columns 1 to 6 share one number cell type with 3 decimal places.
                fpsDeadWeight.Sheets[0].Columns[j].CellType = ncWt;
                fpsDeadWeight.Sheets[0].Columns[j].Width = 80;
            }
            fpsDeadWeight.Sheets[0].Columns[0].Width = 110;
            // These widths are set after the loop so they override its width of 80 for the frame
            // columns.
            fpsDeadWeight.Sheets[0].Columns[5].Width = 110;
            fpsDeadWeight.Sheets[0].Columns[6].Width = 110;

            // Column 0 gets a text cell type so item names are not forced through the number
            // format.
            fpsDeadWeight.Sheets[0].Columns[0].CellType = tcItem;

            // With nw equal to 0 this loop does nothing and the grid is left with no rows.
            for (int i = 0; i < nw; i++)
            {
                // Numbers are written with float.ToString under the current culture, the same
                // culture that float.Parse uses when edits are read back.
                fpsDeadWeight.Sheets[0].Cells[i, 0].Text = Program.gDeadWgt[i].sItem;
                fpsDeadWeight.Sheets[0].Cells[i, 1].Text = Program.gDeadWgt[i].fWgt.ToString();
                fpsDeadWeight.Sheets[0].Cells[i, 2].Text = Program.gDeadWgt[i].fLcg.ToString();
                fpsDeadWeight.Sheets[0].Cells[i, 3].Text = Program.gDeadWgt[i].fVcg.ToString();
                fpsDeadWeight.Sheets[0].Cells[i, 4].Text = Program.gDeadWgt[i].fTcg.ToString();
                fpsDeadWeight.Sheets[0].Cells[i, 5].Text = Program.gDeadWgt[i].fAfFrame.ToString();
                fpsDeadWeight.Sheets[0].Cells[i, 6].Text = Program.gDeadWgt[i].fFrFrame.ToString();
            }
        }

        /// <summary>
        /// 'Enter Row Count' 입력 후 sSheet1.RowCount를 변경합니다.
        /// </summary>
        /// <param name="iNoDead">숫자 입력 데이타</param>
        private void clickNew(int iNoDead)
        {
            // The count is set first because the loop bound below and frmDeadWeight both read
            // Program.gShip.iNoDeadWgt.
            Program.gShip.iNoDeadWgt = iNoDead;
            // Every existing item is replaced by a fresh DeadWgtInfo. The caller has already
            // rejected counts below 1.
            Program.gDeadWgt = new Classes.DeadWgtInfo[Program.gShip.iNoDeadWgt];
            for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
            {
                // Each slot gets its own freshly constructed DeadWgtInfo, so the grid shows a new
                // list of the requested length.
                Program.gDeadWgt[i] = new Classes.DeadWgtInfo();
            }
            frmDeadWeight();
        }

        /// <summary>
        /// sSheet1에 row를 하나 추가합니다.
        /// </summary>
        public void clickAdd()
        {
            // The existing entries are copied into a list because the array is about to be
            // replaced by a longer one.
            System.Collections.ArrayList arl = new System.Collections.ArrayList();
            arl.Clear();
            for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
            {
                arl.Add(Program.gDeadWgt[i]);
            }

            // Existing items keep their order, and the new blank item always goes last.
            Program.gShip.iNoDeadWgt = Program.gShip.iNoDeadWgt + 1;
            // With 4 items the new array has 5 slots. Indices 0 to 3 take the old entries and
            // index 4 takes the new one.
            Program.gDeadWgt = new Classes.DeadWgtInfo[Program.gShip.iNoDeadWgt];
            //'Add() 기능 수행.
            for (int i = 0; i < Program.gShip.iNoDeadWgt - 1; i++)
            {
                Program.gDeadWgt[i] = (Classes.DeadWgtInfo)arl[i];
            }
            Program.gDeadWgt[Program.gShip.iNoDeadWgt - 1] = new Classes.DeadWgtInfo();

            //'Spread 화면에 표신
            frmDeadWeight();
        }

        /// <summary>
        ///  선택한 Row 상위에 하나를 추가합니다.
        /// </summary>
        public void clickInsert()
        {
            System.Collections.ArrayList arl = new System.Collections.ArrayList();
            arl.Clear();
            // Insert does nothing while the grid has no rows, so the first item of an empty list
            // has to come from Add or New.
            if (fpsDeadWeight.Sheets[0].Rows.Count > 0)
            {
                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    arl.Add(Program.gDeadWgt[i]);
                }

                // The blank item goes before the current row. An index equal to the count appends
                // it at the end.
                arl.Insert(pre_rNo, new Classes.DeadWgtInfo());
                Program.gShip.iNoDeadWgt = Program.gShip.iNoDeadWgt + 1;
                // The count grows by one to match the list, so the copy loop reads every element
                // including the inserted one. With 3 items and pre_rNo 1, the new order is old 0,
                // blank, old 1, old 2.
                Program.gDeadWgt = new Classes.DeadWgtInfo[Program.gShip.iNoDeadWgt];
                //'Add() 기능 수행.
                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    Program.gDeadWgt[i] = (Classes.DeadWgtInfo)arl[i];
                }
                //'Spread 화면에 표신
                frmDeadWeight();
            }
        }

        /// <summary>
        ///  선택한 Row를 삭제합니다.
        /// </summary>
        public void clickDel()
        {
            System.Collections.ArrayList arl = new System.Collections.ArrayList();
            arl.Clear();

            //'펼쳐진 sSheet의 마지막 줄에서 삭제하면 행번호가 하나 많이 처리됨.
            if (pre_rNo == fpsDeadWeight.Sheets[0].Rows.Count)
            {
                // After this step the last existing row is the target. With 5 rows and pre_rNo 5,
                // index 4 is removed.
                pre_rNo--;
            }
            // pre_rNo reaches -1 only when it was 0 and the grid had no rows, because it then
            // equalled the row count. In that case nothing is removed.
            if (pre_rNo > -1 && fpsDeadWeight.Sheets[0].Rows.Count > -1)
            {
                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    arl.Add(Program.gDeadWgt[i]);
                }
                // RemoveAt changes only the list copy. The array changes only through the
                // copy-back loop below.
                arl.RemoveAt(pre_rNo);

                // The array is not reallocated here. Slots past iNoDeadWgt keep their old entries,
                // and every reader goes by iNoDeadWgt. frmDgtRefresh trims the array back to that
                // length.
                Program.gShip.iNoDeadWgt = Program.gShip.iNoDeadWgt - 1;
                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    Program.gDeadWgt[i] = (Classes.DeadWgtInfo)arl[i];
                }
                // frmDeadWeight sets the grid's row count from the reduced iNoDeadWgt, so the grid
                // loses its last row.
                frmDeadWeight();
            }
        }

        /// <summary>
        /// Toolbar clicks are routed by tool key, and a key that matches no case does nothing.
        /// </summary>
        private void utmDeadWeight_ToolClick(object sender, ToolClickEventArgs e)
        {
            DialogResult reply;
            switch (e.Tool.Key)
            {
                case "btnNew":
                    {
                        string title = "New Dead Weight Constant";
                        int countDead = 0;
                        // kNInputBox writes countDead through ref. Cancel skips the confirmation
                        // and leaves the list alone.
                        if (kNInputBox(title, ref countDead) == DialogResult.OK)
                        {
                            // The confirmation comes before any change because clickNew replaces
                            // every existing item.
                            reply = MessageBox.Show("Are you sure to new setting?", title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (reply == DialogResult.Yes)
                            {
                                // The count is checked only after the user confirms, and a
                                // rejected count leaves the current list unchanged.
                                if (countDead < 1)
                                {
                                    MessageBox.Show("Total count has to over zero.", "Number Value Error!!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                this.clickNew(countDead);
                            }
                        }
                    }
                    break;
                case "btnAdd":
                    // Add needs no confirmation and no current row, and always appends at the end.
                    this.clickAdd();
                    break;
                case "btnInsert":
                    // Insert places the blank item at the row recorded in pre_rNo and asks for no
                    // confirmation.
                    this.clickInsert();
                    break;
                case "btnDel":
                    // After the user confirms, clickDel removes the single item at pre_rNo.
                    reply = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (reply == DialogResult.Yes)
                    {
                        this.clickDel();
                    }
                    break;
                case "btnCheckData":
                    // Clearing first keeps results from an earlier check out of this list.
                    Program.arrErrWin.Clear();
                    // A new error window is created whenever the old one is missing or hidden.
                    if (Program.frmErWin == null || !Program.frmErWin.Visible)
                    {
                        // The new window is parented to the main MDI form Program.frm and placed
                        // at its top-left corner.
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }
                    // chkDeadWgt adds its lines to Program.arrErrWin, the list that was just
                    // cleared.
                    chkDeadWgt();
                    // Focus and Refresh come after chkDeadWgt so the window shows the list just
                    // filled.
                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();
                    break;
                case "btnClose":
                    // The form is disposed through Program.frmDeadWgt, not this, and only while
                    // that form is visible.
                    if (Program.frmDeadWgt.Visible)
                    {
                        Program.frmDeadWgt.Dispose();
                    }
                    break;
            }
        }

        private void fpsDeadWeight_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            // Only the row is kept, as the position that clickInsert and clickDel act on.
            pre_rNo = e.Row;
        }

        /// <summary>
        /// This mirrors model_DataModelChanged. Both write the same field, so one edit may store
        /// the same value twice.
        /// </summary>
        private void fpsDeadWeight_Change(object sender, ChangeEventArgs e)
        {
            // Only the single cell at e.Row and e.Column is written, and an empty numeric cell is
            // stored as 0. A column above 6 matches no case.
            switch (e.Column)
            {
                case 0:
                    Program.gDeadWgt[e.Row].sItem = fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text;
                    break;
                case 1:
                    Program.gDeadWgt[e.Row].fWgt =
                    float.Parse(fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" :
                        fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 2: 
                    Program.gDeadWgt[e.Row].fLcg = 
                    float.Parse(fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" :
                        fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 3:
                    Program.gDeadWgt[e.Row].fVcg = 
                    float.Parse(fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" :
                        fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 4:
                    Program.gDeadWgt[e.Row].fTcg = 
                    float.Parse(fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" :
                        fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 5:
                    Program.gDeadWgt[e.Row].fAfFrame = 
                    float.Parse(fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" :
                        fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
                case 6:
                    Program.gDeadWgt[e.Row].fFrFrame = 
                    float.Parse(fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" :
                        fpsDeadWeight.Sheets[0].Cells[e.Row, e.Column].Text);
                    break;
            }
        }
        /// <summary>
        /// Number of Item을 입력받는 InputBox
        /// </summary>
        /// <param name="deadWgtTitle">Input Box 제목</param>
        /// <param name="valNoDead">숫자를 입력값</param>
        public static DialogResult kNInputBox(string deadWgtTitle, ref int valNoDead)
        {
            // A new modal dialog is built in code on each call, with a label, a text box and OK
            // and Cancel buttons.
            Form dlg = new Form();
            Label lbl = new Label();
            TextBox txt = new TextBox();
            Button acceptButton = new Button();
            Button cancelButton = new Button();

            // Configure the dialog box
            dlg.Text = deadWgtTitle;
            lbl.Text = "Number of Items :";
            // The box starts at 0, so pressing OK without typing yields 0, which the btnNew
            // handler rejects.
            txt.Text = "0";
            acceptButton.Text = "OK";
            cancelButton.Text = "Cancel";
            // Giving each button a DialogResult makes a click close the modal dialog and return
            // that value from ShowDialog.
            acceptButton.DialogResult = DialogResult.OK;
            cancelButton.DialogResult = DialogResult.Cancel;

            // Set the bounds
            lbl.SetBounds(9, 20, 120, 20);
            txt.SetBounds(130, 20, 200, 20);
            acceptButton.SetBounds(175, 55, 75, 23);
            cancelButton.SetBounds(255, 55, 75, 23);

            // Configure the label
            lbl.AutoSize = false;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // Allow the edit box to resize horizontally as the dialog resizes,
            // and tie the buttons to the bottom right corner.
            txt.Anchor = txt.Anchor | AnchorStyles.Right;
            acceptButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // Set start location, window size and add controls.
            dlg.ClientSize = new Size(340, 85);
            dlg.Controls.AddRange(new Control[] { lbl, txt, acceptButton, cancelButton });
            // The controls are added before this resize so their anchors apply. The label's right
            // edge is 9 + 120 = 129, so the width becomes 300. The right-anchored buttons move 40
            // to the left, and the text box shrinks from 200 to 160.
            dlg.ClientSize = new Size(Math.Max(300, lbl.Right + 10), dlg.ClientSize.Height);
            dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel, so both keyboard paths return the same
            // results as the buttons.
            dlg.AcceptButton = acceptButton;
            dlg.CancelButton = cancelButton;

            // And show it.
            DialogResult result = dlg.ShowDialog();

            // TryParse writes the caller's value even after Cancel. Text that is not a number
            // gives 0, which the btnNew handler rejects with its "< 1" check.
            int.TryParse(txt.Text, out valNoDead);
            // The caller must check this result as well as the count, because valNoDead is set on
            // both paths.
            return result;
        }

        /// <summary>
        /// Copies the first iNoDeadWgt entries into an array of exactly that length and refills the
        /// grid. When the grid has no rows it does nothing.
        /// </summary>
        private void frmDeadWgtRefresh()
        {
            System.Collections.ArrayList arl = new System.Collections.ArrayList();
            arl.Clear();
            if (fpsDeadWeight.Sheets[0].Rows.Count > 0)
            {
                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    arl.Add(Program.gDeadWgt[i]);
                }
                // Rebuilding the array at exactly iNoDeadWgt entries drops the slots that clickDel
                // leaves behind.
                Program.gDeadWgt = new Classes.DeadWgtInfo[Program.gShip.iNoDeadWgt];
                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    Program.gDeadWgt[i] = (Classes.DeadWgtInfo)arl[i];
                }
                //'Spread 화면에 표신
                frmDeadWeight();
            }
        }

        /// <summary>
        /// The grid is rebuilt from the shared arrays each time the form is entered, so changes
        /// made elsewhere show up.
        /// </summary>
        private void frmDeadWeightConstant_Enter(object sender, EventArgs e)
        {
            // Runs each time focus enters the form, so the array is trimmed and the grid redrawn
            // from it.
            frmDeadWgtRefresh();
        }

        /// <summary>
        /// Dead Weight Constant Check, Append String to arrErrWin
        /// </summary>
        private void chkDeadWgt()
        {
            string sErr;
            // The half LBP is computed once and used to shift every item's LCG before the
            // frame-distance test.
            float halfLbp = Program.gShip.fLbp / 2;
            // These distances are declared outside the item loop, so an item whose frame has no
            // match keeps the distance from an earlier item. That item also gets the matching "Not
            // Exist" message.
            float aftFrameDist=0f, frFrameDist=0f;
            float ctrFrame = 0f;
		
            for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
            {
                // sErr collects the item's tags in a fixed order: Cross Frame, then the
                // missing-frame tags, then LCG.
                sErr = "";
                bool existAfFrame=false;
                bool existFrFrame=false;

                // Equal aft and fore frames are allowed; only an aft frame beyond the fore frame
                // is flagged.
                if (Program.gDeadWgt[i].fAfFrame > Program.gDeadWgt[i].fFrFrame)
                {
                    sErr = "  Cross Frame";
                }
                // With iNoFrame equal to 0 nothing can match, so both Not Exist tags are added to
                // the item.
                for (int j = 0; j < Program.gShip.iNoFrame; j++)
                {
                    // Frame numbers are floats compared for exact equality, so an item's frame
                    // must equal a table entry exactly. If the table holds a number twice, the
                    // last match sets the distance.
                    if (Program.gDeadWgt[i].fAfFrame == Program.gFrame[j].fFmNo)
                    {
                        aftFrameDist = Program.gFrame[j].fDist;
                        existAfFrame = true;
                    }
                    if (Program.gDeadWgt[i].fFrFrame == Program.gFrame[j].fFmNo)
                    {
                        frFrameDist = Program.gFrame[j].fDist;
                        existFrFrame = true;
                    }					
                }
                if (!existAfFrame)
                {
                    sErr += " Not Exist Af Fr";
                }
                if (!existFrFrame)
                {
                    sErr += " Not Exist Fr Fr";
                }
                // The LCG is shifted by half the LBP before it is compared with the frame
                // distances, so it passes only when aft fDist <= LCG + LBP/2 <= fore fDist. With
                // LBP 120 and LCG -5 the value is 55, which passes for frames at 50 and 58.
                // ctrFrame stays 0 here.
                if(aftFrameDist<=Program.gDeadWgt[i].fLcg+halfLbp-ctrFrame && Program.gDeadWgt[i].fLcg+halfLbp-ctrFrame<= frFrameDist ){
		            
                }else{
                    // With LBP 120, frames at distances 50 and 58 and an LCG of 0, the shifted
                    // value is 60. That lies past 58, so LCG is tagged.
                    sErr += " LCG";
                }
                if (sErr != "")
                {
                    // The item number is 1-based, for example "3 : Item=Stores LCG=12.5 Cross
                    // Frame LCG Error".
                    sErr = (i + 1).ToString() + " : Item=" + Program.gDeadWgt[i].sItem + " LCG=" +
                        Program.gDeadWgt[i].fLcg.ToString() + sErr + " Error";
                    // Only items with at least one tag add a line. Items that pass add nothing.
                    Program.arrErrWin.Add(sErr);
                }
            }
            // arrErrWin was cleared before this check, so an empty list means no item had an
            // error. The "O.K." pair is then added so the window is not blank.
            if (Program.arrErrWin.Count == 0)
            {
                sErr = "Dead Weight Constant";
                Program.arrErrWin.Add(sErr);
                sErr = "O.K.";
                Program.arrErrWin.Add(sErr);
            }
        }

        private void frmDeadWeightConstant_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The error window opened by CheckData is closed together with this form.
            if (Program.frmErWin != null && Program.frmErWin.Visible)
            {
                Program.frmErWin.Dispose();
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every fill and handler in this form reaches the grid's data through Sheets[0].
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpsDeadWeight;
        private FarPoint.Win.Spread.SheetView fpsDeadWeight_Sheet1;
        /// <summary>
        /// The tool keys of this manager ("btnNew", "btnAdd" and the others) are the strings that
        /// utmDeadWeight_ToolClick switches on.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmDeadWeight;
        private System.Windows.Forms.Panel frmDeadWeightConstant_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDeadWeightConstant_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDeadWeightConstant_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDeadWeightConstant_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDeadWeightConstant_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the toolbar manager, which InitializeComponent creates with this
            // container, so disposing the container releases the toolbar too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// Builds the grid, its sheet, the toolbar with its tools, and the four dock areas. It also
        /// wires the Change, EnterCell, ToolClick, Enter and FormClosed handlers. The constructor
        /// calls it before frmDeadWeight, which needs the grid to exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmDeadWeightConstant");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.fpsDeadWeight = new FarPoint.Win.Spread.FpSpread();
            this.fpsDeadWeight_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.utmDeadWeight = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmDeadWeightConstant_Fill_Panel = new System.Windows.Forms.Panel();
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fpsDeadWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsDeadWeight_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmDeadWeight)).BeginInit();
            this.frmDeadWeightConstant_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpsDeadWeight
            // 
            this.fpsDeadWeight.AccessibleDescription = "";
            this.fpsDeadWeight.BackColor = System.Drawing.SystemColors.Control;
            this.fpsDeadWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsDeadWeight.EditModeReplace = true;
            this.fpsDeadWeight.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.fpsDeadWeight.Location = new System.Drawing.Point(0, 0);
            this.fpsDeadWeight.Name = "fpsDeadWeight";
            this.fpsDeadWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsDeadWeight.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            this.fpsDeadWeight.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsDeadWeight_Sheet1});
            this.fpsDeadWeight.Size = new System.Drawing.Size(707, 389);
            this.fpsDeadWeight.TabIndex = 0;
            this.fpsDeadWeight.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsDeadWeight_Change);
            this.fpsDeadWeight.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsDeadWeight_EnterCell);
            // 
            // fpsDeadWeight_Sheet1
            // 
            this.fpsDeadWeight_Sheet1.Reset();
            this.fpsDeadWeight_Sheet1.SheetName = "Sheet1";
            this.fpsDeadWeight_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsDeadWeight_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin6", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsDeadWeight_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsDeadWeight_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsDeadWeight_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsDeadWeight_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsDeadWeight_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsDeadWeight_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsDeadWeight_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsDeadWeight_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsDeadWeight_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsDeadWeight_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsDeadWeight_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsDeadWeight_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // utmDeadWeight
            // 
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.utmDeadWeight.Appearance = appearance1;
            this.utmDeadWeight.DesignerFlags = 1;
            this.utmDeadWeight.DockWithinContainer = this;
            this.utmDeadWeight.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmDeadWeight.LockToolbars = true;
            this.utmDeadWeight.MdiMergeable = false;
            this.utmDeadWeight.ShowFullMenusDelay = 500;
            this.utmDeadWeight.ShowQuickCustomizeButton = false;
            this.utmDeadWeight.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar1.Text = "utmDeadWeightConstant";
            this.utmDeadWeight.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance2.Image = global::ShipEditor.Properties.Resources.New;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool6.SharedProps.Caption = "New";
            appearance3.Image = global::ShipEditor.Properties.Resources.add;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool7.SharedProps.Caption = "Add";
            appearance4.Image = global::ShipEditor.Properties.Resources.insert16;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool8.SharedProps.Caption = "Insert";
            appearance5.Image = global::ShipEditor.Properties.Resources.del_copy;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool9.SharedProps.Caption = "Del";
            appearance6.Image = global::ShipEditor.Properties.Resources.close_select;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool10.SharedProps.Caption = "Close";
            appearance7.Image = global::ShipEditor.Properties.Resources.Check;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool11.SharedProps.Caption = "CheckData";
            this.utmDeadWeight.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11});
            this.utmDeadWeight.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmDeadWeight_ToolClick);
            // 
            // frmDeadWeightConstant_Fill_Panel
            // 
            this.frmDeadWeightConstant_Fill_Panel.Controls.Add(this.fpsDeadWeight);
            this.frmDeadWeightConstant_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmDeadWeightConstant_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmDeadWeightConstant_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmDeadWeightConstant_Fill_Panel.Name = "frmDeadWeightConstant_Fill_Panel";
            this.frmDeadWeightConstant_Fill_Panel.Size = new System.Drawing.Size(707, 389);
            this.frmDeadWeightConstant_Fill_Panel.TabIndex = 0;
            // 
            // _frmDeadWeightConstant_Toolbars_Dock_Area_Left
            // 
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.Name = "_frmDeadWeightConstant_Toolbars_Dock_Area_Left";
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 389);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmDeadWeight;
            // 
            // _frmDeadWeightConstant_Toolbars_Dock_Area_Right
            // 
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(707, 26);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.Name = "_frmDeadWeightConstant_Toolbars_Dock_Area_Right";
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 389);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmDeadWeight;
            // 
            // _frmDeadWeightConstant_Toolbars_Dock_Area_Top
            // 
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.Name = "_frmDeadWeightConstant_Toolbars_Dock_Area_Top";
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(707, 26);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmDeadWeight;
            // 
            // _frmDeadWeightConstant_Toolbars_Dock_Area_Bottom
            // 
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 415);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.Name = "_frmDeadWeightConstant_Toolbars_Dock_Area_Bottom";
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(707, 0);
            this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmDeadWeight;
            // 
            // frmDeadWeightConstant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 415);
            this.Controls.Add(this.frmDeadWeightConstant_Fill_Panel);
            this.Controls.Add(this._frmDeadWeightConstant_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmDeadWeightConstant_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmDeadWeightConstant_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmDeadWeightConstant_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmDeadWeightConstant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Dead Weight Constant";
            this.Enter += new System.EventHandler(this.frmDeadWeightConstant_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDeadWeightConstant_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsDeadWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsDeadWeight_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmDeadWeight)).EndInit();
            this.frmDeadWeightConstant_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
