/*
 * Dialog that writes a list of containers into a spreadsheet sheet, either appended after the last
 * row or inserted at the active row, filling each row through DataEditorFunction.SetCntrInfoSpread
 * with the shared IMDG list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataEditor.Classes;

namespace DataEditor.Forms.Edit
{
    public partial class frmPasteContainer : Form
    {
        List<Cntr> _lstCntr;
        FarPoint.Win.Spread.SheetView _sheet;
        List<IMDGInfo> _lstIMDG;

        public frmPasteContainer()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);
        }
        public frmPasteContainer(List<Cntr> p_lstCntr, FarPoint.Win.Spread.SheetView p_sheet, List<IMDGInfo> p_lstIMDG)
        {
            InitializeComponent();
            _lstCntr = p_lstCntr;
            _sheet = p_sheet;
            _lstIMDG = p_lstIMDG;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
                if (rdbLastRow.Checked)//Last Row 체크 
                {
                    // Rows are grown first, so container k lands in row RowCount - Count + k; with
                    // 10 rows and 3 containers the sheet becomes 13 rows and rows 10, 11 and 12
                    // are filled.
                    _sheet.RowCount = _sheet.RowCount + _lstCntr.Count;

                    for (int i = 0; i < _lstCntr.Count; i++)
                    {
                        DataEditorFunction.SetCntrInfoSpread(_sheet, _lstCntr[i], _lstIMDG, _sheet.RowCount - _lstCntr.Count + i);
                    }
                }
                else
                {
                    if (_sheet.ActiveRowIndex == -1)//행이 하나도 없는 경우 
                    {
                        _sheet.RowCount += _lstCntr.Count;

                        // When the sheet started with no rows, RowCount now equals Count, so the
                        // loop starts at 0 and fills rows 0 to Count - 1.
                        for (int i = _sheet.RowCount - _lstCntr.Count; i < _lstCntr.Count; i++)
                        {
                            DataEditorFunction.SetCntrInfoSpread(_sheet, _lstCntr[i], _lstIMDG, _sheet.RowCount - _lstCntr.Count + i);
                        }

                    }
                    else//행이 한개라도 선택된 경우 해당 행에 삽입후 밑으로 복사한 만큼 밀어낸다.
                    {

                        // AddRows inserts Count blank rows at the active row and pushes existing
                        // rows down; with active row 4 and two containers, rows 4 and 5 get
                        // containers 0 and 1 and the old row 4 becomes row 6.
                        _sheet.AddRows(_sheet.ActiveRowIndex, _lstCntr.Count);

                        for (int i = _sheet.ActiveRowIndex; i < _sheet.ActiveRowIndex + _lstCntr.Count; i++)
                        {
                            DataEditorFunction.SetCntrInfoSpread(_sheet, _lstCntr[i - _sheet.ActiveRowIndex], _lstIMDG, i);
                        }
                    }
                }
            this.Close();
        }
    }
}
