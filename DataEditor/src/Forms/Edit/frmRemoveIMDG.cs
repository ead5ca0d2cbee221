/*
 * Dialog that removes IMDG data from the active row of the data editor's spreadsheet: either the
 * row's whole IMDG group or just the entry its IMDG cell currently shows. It works on frmMain's
 * active MDI child, that child's lstIMDGInfo list and the cells of the row, keeping the list and
 * the IMDG, IMDG_INDEX and detail columns in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using DataEditor.Classes;

namespace DataEditor.Forms.Edit
{
    public partial class frmRemoveIMDG : Form
    {
        private frmMain _frmMain;

        public frmRemoveIMDG()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);
        }

        public frmRemoveIMDG(frmMain p_frmMain)
        {
            InitializeComponent();
            _frmMain = p_frmMain;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form only closes when the active MDI child is not a frmDataEditor or has no
            // direct child named spdSpread, because Find is called with searchAllChildren false.
            if (_frmMain.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor dataEditor = (frmDataEditor)_frmMain.ActiveMdiChild;

                //스프레드를 찾는다
                Control[] ctlSpreads = dataEditor.Controls.Find("spdSpread", false);

                if (ctlSpreads.Length > 0)//IMDG를 지울수 있는 행을 선택해야 한다.
                {
                    FarPoint.Win.Spread.FpSpread spread = (FarPoint.Win.Spread.FpSpread)ctlSpreads[0];
                    FarPoint.Win.Spread.SheetView _sheet = spread.ActiveSheet;
                    // A blank IMDG cell or one reading "Add" means the row has no IMDG entry to
                    // remove.
                    if (_sheet.Cells[_sheet.ActiveRowIndex, (int)SpreadCols.SpreadColumns.IMDG].Text.Trim() != "" && _sheet.Cells[_sheet.ActiveRowIndex, (int)SpreadCols.SpreadColumns.IMDG].Text.Trim() != "Add")
                    {
                        int actRow = _sheet.ActiveRowIndex;

                        int index = DataEditorFunction.GetIMDGIndex(_sheet.ActiveRowIndex, _sheet, dataEditor.lstIMDGInfo);

                        // A group with only one entry is removed whole even when the single-entry
                        // option is chosen, so this path never leaves an empty group.
                        if (rdbAllIMDG.Checked || dataEditor.lstIMDGInfo[index].imdgData.Count == 1)
                        {
                            // RemoveAt shifts every later group down one position in lstIMDGInfo.
                            dataEditor.lstIMDGInfo.RemoveAt(index);

                            DataEditorFunction.SetIMDGCellLock(actRow, true, _sheet);
                            DataEditorFunction.SetImdgInfoClear(actRow, _sheet);

                            // The IMDG cell goes back to a combo holding only "Add", and
                            // IMDG_INDEX is cleared so the row holds no group index.
                            ComboBoxCellType cbCellType = new ComboBoxCellType();
                            string[] comboItems = { "Add" };
                            cbCellType.Items = comboItems;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.IMDG].CellType = cbCellType;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text = "";
                        }
                        else
                        {
                            // SetIMDGMark turns the cell's current text into the position of the
                            // displayed entry inside imdgData.
                            int entryIndex = DataEditorFunction.SetIMDGMark(_sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.IMDG].Text);
                            dataEditor.lstIMDGInfo[index].imdgData.RemoveAt(entryIndex);
                            //Combobox Reset
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.IMDG].CellType = DataEditorFunction.GetIMDGComboBox(ref dataEditor.lstIMDGInfo[index].imdgData, 0);
                            // The combo is rebuilt from the remaining entries and the detail
                            // columns show entry 0; removing the second of three entries leaves
                            // two and displays the first.
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.IMDG].Text = "M";
                            //Text Set
                            AddIMDGInfo imdgInfo = dataEditor.lstIMDGInfo[index].imdgData[0];
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.DG_CLASS].Text = CommonFunction.DGClassFormat(CommonFunction.TrimZero(imdgInfo.DGClass));
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.UNNO].Text = imdgInfo.UNNo;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.NET_WEIGHT].Text = imdgInfo.NetWeight.ToString();
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.SRISK1].Text = imdgInfo.SRisk1;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.SRISK2].Text = imdgInfo.SRisk2;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.SRISK3].Text = imdgInfo.SRisk3;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.SRISK4].Text = imdgInfo.SRisk4;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.ACCEPT_NO].Text = imdgInfo.AcceptNo;
                            _sheet.Cells[actRow, (int)SpreadCols.SpreadColumns.DG_REMARK].Text = imdgInfo.Remark;
                        }
                    }
                }
            }
            this.Close();
        }

    }
}
