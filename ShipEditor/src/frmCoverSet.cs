using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using ShipEditor.Classes;

namespace ShipEditor
{
    public partial class frmCoverSet : Form
    {
        /// <summary>
        /// Grid row of the last cell click; deleteData removes this row and then moves it back by
        /// one.
        /// </summary>
        private int currentRow;
        private int currentCol;
        /// <summary>
        /// Row labels by row index; the integer part of a stored row position is an index into this
        /// array, so its order is part of the stored data.
        /// </summary>
        private string[] strRow;
        /// <summary>
        /// Bay numbers of the odd numeric bays, offered in both bay columns and used for new rows.
        /// </summary>
        private string[] strSingleBay;

        public frmCoverSet()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // tableInit must run before setInit, since setInit reads strRow through
            // getRowIndexSt/getRowIndexFn.
            tableInit();
            setInit();
        }

        private bool IsNumeric(string value)
        {
            bool ret = false;
            try { Convert.ToDouble(value); ret = true; }
            catch (FormatException) { ret = false; }
            return ret;
        }

        private void tableInit()
        {
            // Slots for row indexes that no scanned bay labels stay null.
            strRow = new string[Program.gShip.iDMaxRows];

            for (int i = 0; i < Program.gShip.iDMaxRows; i++) 
            {
                // Bays are scanned from last to first; after a hit, i and j both step forward, so
                // the loop's j-- checks the same bay again for the next row index, and it only
                // moves to a lower bay when the current one has no label there.
                for (int j = Program.gShip.iNoBays - 1; j >= 0; j--)
                {
                    if (Program.gBay[j].dRowInf[i].sNo.Trim() != "")
                    {
                        strRow[i] = Program.gBay[j].dRowInf[i].sNo;
                        i++;
                        j++;
                    }
                    // Stops once every row index has a label, which also ends the outer loop.
                    if (i == Program.gShip.iDMaxRows)
                    {
                        break;
                    }
                }
            }
            
            // Two passes over the bays: the first counts odd numeric bay numbers to size the
            // array, the second fills it in bay order, e.g. bays 01, 02, 03 give { "01", "03" }.
            int strSbl = 0;
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                if (IsNumeric(Program.gBay[i].sBayNo) && Int32.Parse(Program.gBay[i].sBayNo) % 2 != 0)
                {
                    strSbl++;
                }
            }
            strSingleBay = new string[strSbl];
            strSbl = 0;
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                if (IsNumeric(Program.gBay[i].sBayNo) && Int32.Parse(Program.gBay[i].sBayNo) % 2 != 0)
                {
                    strSingleBay[strSbl++] = Program.gBay[i].sBayNo;
                }
            }

            ComboBoxCellType RowNo = new ComboBoxCellType();
            ComboBoxCellType RowNoFn = new ComboBoxCellType();
            ComboBoxCellType RowSnap = new ComboBoxCellType();
            ComboBoxCellType RowSnapFn = new ComboBoxCellType();
            ComboBoxCellType BayNo = new ComboBoxCellType();
            ComboBoxCellType Type = new ComboBoxCellType();

            RowNo.Items = strRow;
            RowNo.Editable = true;
            RowNo.CharacterSet = FarPoint.Win.ComboCharacterSet.Numeric;
            // Both the From and To row columns share one combo type and list.
            fpsCoverSet.Columns[1].CellType = RowNo;
            fpsCoverSet.Columns[3].CellType = RowNo;

            // Start snaps run 0 to 3/4 and end snaps 1/4 to 1, so a start sits at or after the
            // beginning of its row and an end at or before the end of its row.
            RowSnap.Items = new string[] { "0", "1/4", "1/2", "3/4" };
            RowSnap.Editable = false;
            fpsCoverSet.Columns[2].CellType = RowSnap;

            RowSnapFn.Items = new string[] { "1/4", "1/2", "3/4", "1" };
            RowSnapFn.Editable = false;
            fpsCoverSet.Columns[4].CellType = RowSnapFn;

            BayNo.Items = strSingleBay;
            BayNo.Editable = true;
            BayNo.CharacterSet = FarPoint.Win.ComboCharacterSet.Numeric;
            fpsCoverSet.Columns[5].CellType = BayNo;
            fpsCoverSet.Columns[6].CellType = BayNo;

            Type.Items = new string[] { "Open", "Folding" };
            Type.Editable = false;
            fpsCoverSet.Columns[7].CellType = Type;
        }

        private void setInit()
        {
            if (Program.gCoverStat != null)
            {
                // When gCoverStat is null the row count stays at the designer's 0, so the loop
                // below does not run.
                fpsCoverSet.RowCount = Program.gCoverStat.iNoCoverSet;
            }
            for (int i = 0; i < fpsCoverSet.RowCount; i++ )
            {
                fpsCoverSet.Cells[i, 0].Text = Program.gCoverStat.hchCoverSet[i].sSetName;
                fpsCoverSet.Cells[i, 1].Text = getRowIndexSt(Program.gCoverStat.hchCoverSet[i].fRowSt);
                fpsCoverSet.Cells[i, 2].Text = getSnapValueSt(Program.gCoverStat.hchCoverSet[i].fRowSt);
                fpsCoverSet.Cells[i, 3].Text = getRowIndexFn(Program.gCoverStat.hchCoverSet[i].fRowFn);
                fpsCoverSet.Cells[i, 4].Text = getSnapValueFn(Program.gCoverStat.hchCoverSet[i].fRowFn);
                fpsCoverSet.Cells[i, 5].Text = Program.gCoverStat.hchCoverSet[i].sBaySt;
                fpsCoverSet.Cells[i, 6].Text = Program.gCoverStat.hchCoverSet[i].sBayFn;
                fpsCoverSet.Cells[i, 7].Text = Program.gCoverStat.hchCoverSet[i].sHtype;
            }
        }

        private string getRowIndexSt(float fSt)
        {
            string sRow = fSt.ToString();
            // The cast truncates, so 2.75 gives index 2 and the label strRow[2].
            Int32 intRow = (Int32)fSt;
            sRow = strRow[intRow];
            return sRow;
        }

        private string getRowIndexFn(float fFn)
        {
            string sRow = fFn.ToString();
            Int32 intRow = (Int32)fFn;
            // A whole value means the end lies at the far edge of the previous row, with snap 1:
            // 3.0 gives strRow[2], matching calcIndexFn("row at index 2", "1") = 3; 2.5 gives
            // strRow[2] with snap 1/2. The fraction is detected by splitting the text on '.'.
            if (fFn.ToString().Split('.').Length == 1)
                sRow = strRow[intRow - 1];
            else
                sRow = strRow[intRow];
            return sRow;
        }

        private string getSnapValueSt(float fSt)
        {
            string str = fSt.ToString();

            // Fraction digits are read as text: 1.25 gives "25", 1.5 gives "5", and a whole value
            // gives "0".
            if (str.Split('.').Length == 1) 
            { 
                str = "0";
            }
            else
            {
                str = str.Split('.')[1];
            }
            
            if (str == "0")
            { 
                str = "0";
            }
            else if (str == "25")
            {
                str = "1/4";
            }
            else if (str == "5")
            {
                str = "1/2";
            }
            else
            {
                // Any fraction other than 0, 25 or 5 is shown as 3/4.
                str = "3/4";
            }

            return str;
        }

        private string getSnapValueFn(float fSt)
        {
            string str = fSt.ToString();

            if (str.Split('.').Length == 1)
            {
                // A whole value falls through to the final branch and shows as 1, pairing with
                // getRowIndexFn's use of the previous row.
                str = "0";
            }
            else
            {
                str = str.Split('.')[1];
            }

            if (str == "25")
            {
                str = "1/4";
            }
            else if (str == "5")
            {
                str = "1/2";
            }
            else if (str == "75")
            {
                str = "3/4";
            }
            else
            {
                str = "1";
            }

            return str;
        }

        private void utmCoverSet_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "btnAdd":
                    {
                        // The new row is filled with defaults and then setData rebuilds the whole
                        // shared array from the grid, so the array length follows RowCount.
                        fpsCoverSet.RowCount++;
                        initialData();
                        setData();
                        break;
                    }
                case "btnDel":
                    {
                        deleteData();
                        break;
                    }
                case "btnCheck":
                    {
                        // Clears earlier red marks before both checks mark invalid cells again.
                        for (int i = 0; i < fpsCoverSet.RowCount; i++)
                        {
                            for (int j = 0; j < fpsCoverSet.ColumnCount; j++)
                            {
                                fpsCoverSet.Cells[i, j].BackColor = Color.White;
                            }
                        }
                        checkDataRow();
                        checkDataBay();
                        break;
                    }
            }
        }

        private void deleteData()
        {
            if (fpsCoverSet.RowCount != 0)
            {
                // The count is lowered first because the resize below uses it as the new length.
                Program.gCoverStat.iNoCoverSet--;

                if (currentRow < fpsCoverSet.RowCount)
                {
                    // Shifts later entries down by one with clones, so the last slot becomes the
                    // duplicate that the resize drops; e.g. deleting index 1 of 4 copies 2 to 1
                    // and 3 to 2, then keeps 3.
                    for (int i = currentRow; i < fpsCoverSet.RowCount - 1; i++)
                    {
                        Program.gCoverStat.hchCoverSet[i] = (HatchCoverSet)Program.gCoverStat.hchCoverSet[i + 1].Clone();
                    }
                    Array.Resize(ref Program.gCoverStat.hchCoverSet, Program.gCoverStat.iNoCoverSet);
                }
                else
                {
                    Array.Resize(ref Program.gCoverStat.hchCoverSet, Program.gCoverStat.iNoCoverSet);
                }
                // The grid row goes after the array update, keeping grid rows and array entries at
                // the same indexes.
                fpsCoverSet.RemoveRows(currentRow, 1);
            }
            if (Program.frmHachCvrD != null)
            {
                Program.frmHachCvrD.picDraw.Refresh();
            }

            // Moves the target back so a second delete acts on the row above, never below 0.
            if (currentRow > 0)
            {
                currentRow--;
            }
            else 
            {
                currentRow = 0;
            }
        }

        private void initialData()
        {
            // Names the new row by its one-based position with two digits, e.g. the third row
            // becomes "Cover 03".
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 0].Text = "Cover " + fpsCoverSet.RowCount.ToString("00");
            // Defaults to the first row label with snaps 0 and 1, a cover over exactly one full
            // row; strSingleBay[0] below needs at least one odd numeric bay, or it throws.
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 1].Text = strRow[0];
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 2].Text = "0";
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 3].Text = strRow[0];
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 4].Text = "1";
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 5].Text = strSingleBay[0];
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 6].Text = strSingleBay[0];
            fpsCoverSet.Cells[fpsCoverSet.RowCount - 1, 7].Text = "Open";
        }

        private bool checkDataRow()
        {
            float st;
            float fn;
            bool bn = true;
            for (int i = 0; i < fpsCoverSet.RowCount; i++)
            {
                // Converts each row's From and To into row positions and marks all four row cells
                // red unless the end lies strictly after the start, e.g. From index 1 snap 1/2
                // gives 1.5 and To index 1 snap 1/2 gives 1.5, which is marked.
                st = calcIndexSt(fpsCoverSet.Cells[i, 1].Text.ToString(), fpsCoverSet.Cells[i, 2].Text.ToString());
                fn = calcIndexFn(fpsCoverSet.Cells[i, 3].Text.ToString(), fpsCoverSet.Cells[i, 4].Text.ToString());
                if (fn - st <= 0)
                {
                    bn = false;
                    fpsCoverSet.Cells[i, 1].BackColor = Color.Red;
                    fpsCoverSet.Cells[i, 2].BackColor = Color.Red;
                    fpsCoverSet.Cells[i, 3].BackColor = Color.Red;
                    fpsCoverSet.Cells[i, 4].BackColor = Color.Red;
                }
            }
            return bn;
        }

        private bool checkDataBay()
        {
            int idxSt;
            int idxFn;
            bool bn = true;
            for (int i = 0; i < fpsCoverSet.RowCount; i++)
            {
                idxSt = getBayIdx(fpsCoverSet.Cells[i, 5].Text.ToString());
                idxFn = getBayIdx(fpsCoverSet.Cells[i, 6].Text.ToString());
                // Bays are compared by their order in Program.gBay, not by number; equal bays
                // pass, and an unknown bay number gives -1.
                if (idxFn - idxSt < 0)
                {
                    bn = false;
                    fpsCoverSet.Cells[i, 5].BackColor = Color.Red;
                    fpsCoverSet.Cells[i, 6].BackColor = Color.Red;
                }
            }

            return bn;
        }

        private int getBayIdx(string sBayNo)
        {
            int nIndex = -1;

            // Has no break, so with duplicate bay numbers the last match wins.
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                if (Program.gBay[i].sBayNo == sBayNo)
                {
                    nIndex = i;
                }
            }

            return nIndex;
        }

        private void setData()
        {
            // Replaces the whole array with new objects built from every grid row, so any entries
            // not in the grid are lost.
            Program.gCoverStat.iNoCoverSet = fpsCoverSet.RowCount;
            Program.gCoverStat.hchCoverSet = new HatchCoverSet[Program.gCoverStat.iNoCoverSet];

            for (int i = 0; i < fpsCoverSet.RowCount; i++)
            {
                Program.gCoverStat.hchCoverSet[i] = new HatchCoverSet();
                Program.gCoverStat.hchCoverSet[i].sSetName = fpsCoverSet.Cells[i, 0].Text.ToString();
                Program.gCoverStat.hchCoverSet[i].fRowSt = calcIndexSt(fpsCoverSet.Cells[i, 1].Text.ToString(), fpsCoverSet.Cells[i, 2].Text.ToString());
                Program.gCoverStat.hchCoverSet[i].fRowFn = calcIndexFn(fpsCoverSet.Cells[i, 3].Text.ToString(), fpsCoverSet.Cells[i, 4].Text.ToString());
                Program.gCoverStat.hchCoverSet[i].sBaySt = fpsCoverSet.Cells[i, 5].Text.ToString();
                Program.gCoverStat.hchCoverSet[i].sBayFn = fpsCoverSet.Cells[i, 6].Text.ToString();
                Program.gCoverStat.hchCoverSet[i].sHtype = fpsCoverSet.Cells[i, 7].Text.ToString();
            }

            if (Program.frmHachCvrD != null)
            {
                Program.frmHachCvrD.picDraw.Refresh();
            }
        }

        private float calcIndexSt(string rowNo, string sanp)
        {
            float ret = 0;

            // The last matching label wins; an unmatched label leaves the base at 0, so the row
            // behaves as if the first row were chosen.
            for (int i = 0; i < strRow.Length; i++)
            {
                if (strRow[i] == rowNo)
                {
                    ret = i;
                }
            }
            // A snap text outside the list adds nothing.
            switch (sanp)
            {
                case "0":
                    {
                        ret += 0;
                        break;
                    }
                case "1/4":
                    {
                        ret += 0.25f;
                        break;
                    }
                case "1/2":
                    {
                        ret += 0.5f;
                        break;
                    }
                case "3/4":
                    {
                        ret += 0.75f;
                        break;
                    }
            }

            return ret;
        }

        private float calcIndexFn(string rowNo, string sanp)
        {
            float ret = 0;

            for (int i = 0; i < strRow.Length; i++)
            {
                if (strRow[i] == rowNo)
                {
                    ret = i;
                }
            }
            // Snap 1 adds a whole row, so an end at the far edge of index 2 is stored as 3.0.
            switch (sanp)
            {
                case "1/4":
                    {
                        ret += 0.25f;
                        break;
                    }
                case "1/2":
                    {
                        ret += 0.5f;
                        break;
                    }
                case "3/4":
                    {
                        ret += 0.75f;
                        break;
                    }
                case "1":
                    {
                        ret += 1;
                        break;
                    }
            }

            return ret;
        }

        private void fpSpread1_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Kept for deleteData, which acts on the last clicked row.
            currentRow = e.Row;
            currentCol = e.Column;     
        }

        private void fpSpread1_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
        }

        private void fpSpread1_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
        }

        private void setUpdate(int idx)
        {
            // Copies one grid row back into its array entry, which must already exist at the same
            // index.
            Program.gCoverStat.hchCoverSet[idx].sSetName = fpsCoverSet.Cells[idx, 0].Text.ToString();
            Program.gCoverStat.hchCoverSet[idx].fRowSt = calcIndexSt(fpsCoverSet.Cells[idx, 1].Text.ToString(), fpsCoverSet.Cells[idx, 2].Text.ToString());
            Program.gCoverStat.hchCoverSet[idx].fRowFn = calcIndexFn(fpsCoverSet.Cells[idx, 3].Text.ToString(), fpsCoverSet.Cells[idx, 4].Text.ToString());
            Program.gCoverStat.hchCoverSet[idx].sBaySt = fpsCoverSet.Cells[idx, 5].Text.ToString();
            Program.gCoverStat.hchCoverSet[idx].sBayFn = fpsCoverSet.Cells[idx, 6].Text.ToString();
            Program.gCoverStat.hchCoverSet[idx].sHtype = fpsCoverSet.Cells[idx, 7].Text.ToString();
        }

        /// <summary>
        /// Reverse of setUpdate: redraws grid row idx from its stored entry using the same
        /// conversions as setInit.
        /// </summary>
        public void setGridUpdate(int idx)
        {
            fpsCoverSet.Cells[idx, 0].Text = Program.gCoverStat.hchCoverSet[idx].sSetName;
            fpsCoverSet.Cells[idx, 1].Text = getRowIndexSt(Program.gCoverStat.hchCoverSet[idx].fRowSt);
            fpsCoverSet.Cells[idx, 2].Text = getSnapValueSt(Program.gCoverStat.hchCoverSet[idx].fRowSt);
            fpsCoverSet.Cells[idx, 3].Text = getRowIndexFn(Program.gCoverStat.hchCoverSet[idx].fRowFn);
            fpsCoverSet.Cells[idx, 4].Text = getSnapValueFn(Program.gCoverStat.hchCoverSet[idx].fRowFn);
            fpsCoverSet.Cells[idx, 5].Text = Program.gCoverStat.hchCoverSet[idx].sBaySt;
            fpsCoverSet.Cells[idx, 6].Text = Program.gCoverStat.hchCoverSet[idx].sBayFn;
            fpsCoverSet.Cells[idx, 7].Text = Program.gCoverStat.hchCoverSet[idx].sHtype;
        }

        private void fpSpread1_ComboCloseUp(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Every row is checked, but only the row of the closed combo is stored; if any row
            // fails, nothing is stored.
            for (int i = 0; i < fpsCoverSet.RowCount; i++)
            {
                for (int j = 0; j < fpsCoverSet.ColumnCount; j++)
                {
                    fpsCoverSet.Cells[i, j].BackColor = Color.White;
                }
            }
            // With && the bay check is skipped when a row range fails, so bay cells are then not
            // marked red.
            if (checkDataRow() && checkDataBay())
            {
                setUpdate(e.Row);
            }

            if (Program.frmHachCvrD != null)
            {
                Program.frmHachCvrD.picDraw.Refresh();
            }
        }

        private void fpSpread1_EditModeOff(object sender, EventArgs e)
        {
            int iNoRow;
            for (int i = 0; i < fpsCoverSet.RowCount; i++)
            {
                for (int j = 0; j < fpsCoverSet.ColumnCount; j++)
                {
                    fpsCoverSet.Cells[i, j].BackColor = Color.White;
                }
                // Rewrites row and bay numbers in two-digit form, e.g. a typed 4 becomes "04",
                // before the checks compare them as text against list entries; Int32.Parse throws
                // on an empty or non-numeric cell.
                iNoRow = Int32.Parse(fpsCoverSet.Cells[i, 1].Text);
                fpsCoverSet.Cells[i, 1].Text = iNoRow.ToString("00");
                iNoRow = Int32.Parse(fpsCoverSet.Cells[i, 3].Text);
                fpsCoverSet.Cells[i, 3].Text = iNoRow.ToString("00");
                iNoRow = Int32.Parse(fpsCoverSet.Cells[i, 5].Text);
                fpsCoverSet.Cells[i, 5].Text = iNoRow.ToString("00");
                iNoRow = Int32.Parse(fpsCoverSet.Cells[i, 6].Text);
                fpsCoverSet.Cells[i, 6].Text = iNoRow.ToString("00");
            }
            if (checkDataRow() && checkDataBay())
            {
                // Stores the active row, whose edit just ended.
                setUpdate(fpsCoverSet.ActiveRowIndex);
            }

            // Redraws after every edit, whether or not the row was stored.
            if (Program.frmHachCvrD != null)
            {
                Program.frmHachCvrD.picDraw.Refresh();
            }
        }
    }
}
