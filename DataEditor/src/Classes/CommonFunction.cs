/*
 * Static helpers shared by the editor's forms, mostly for FarPoint Spread grids: exporting a sheet
 * to Excel, printing it, toggling a column sort on each call, and giving a sheet one common look
 * of colors, fonts, grid lines and row selection. CheckLoadForm finds an open form of a given type
 * or creates one under frmMainForm, so that field must be set before children are opened. The rest
 * are string helpers for DG class codes, leading-zero trimming and a digit check. The iColumn
 * counters are static, so sort state is shared by every grid that calls SortRows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace DataEditor.Classes
{
    public static class CommonFunction
    {
        /// <summary>
        /// Per-column call counter read by SortRows; its parity picks the sort direction. A column
        /// index of 100 or more throws IndexOutOfRangeException, and because the array is static a
        /// column's count carries over between different grids.
        /// </summary>
        public static int[] iColumn = new int[100];

        /// <summary>
        /// Parent given to every form CheckLoadForm creates; while it is null, new forms open
        /// without an MDI parent.
        /// </summary>
        public static Form frmMainForm = null;

        /// <summary>
        /// Colors exposed for other forms to paint cells; each Remark color is a lighter shade of
        /// the matching IMDG or Ref color.
        /// </summary>
        public static Color clrCntrNo = Color.Aqua;
        public static Color clrIMDG = Color.FromArgb(255, 100, 100);
        public static Color clrIMDGRemark = Color.FromArgb(255, 200, 200);
        public static Color clrRef = Color.FromArgb(100, 200, 100);
        public static Color clrRefRemark = Color.FromArgb(200, 255, 200);

        /// <summary>
        /// Export to XLS
        /// </summary>
        /// <param name="pSpdList"></param>
        public static void ExportToXLS(FpSpread pSpdList)
        {
            // The dialog opens in the application folder with the .xls filter preselected, because
            // FilterIndex is 1-based; cancelling it skips the save entirely.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.InitialDirectory = Application.StartupPath;
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // SaveExcel reports success as a boolean, which picks the message shown.
                if (pSpdList.SaveExcel(saveFileDialog.FileName, IncludeHeaders.BothCustomOnly))
                {
                    MessageBox.Show("Save Complete!!", "Information",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Save Fail!!", "Information",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Print Spread Data
        /// </summary>
        /// <param name="spdList">Spread Data</param>
        public static void PrintSpreadData(FpSpread spdList)
        {
            // With ShowPrintDialog set, the user chooses the printer before output; the -1 sheet
            // index applies the settings to all sheets and prints all sheets.
            PrintInfo info = new PrintInfo();

            info.ShowPrintDialog = true;

            spdList.SetPrintInfo(info, -1);
            spdList.PrintSheet(-1);
        }

        /// <summary>
        /// Spread의 Sorting
        /// </summary>
        /// <param name="spdList">Spread List</param>
        /// <param name="cidx">Column 번호</param>
        public static void SortRows(FpSpread spdList, int cidx)
        {
            // Always works on the first sheet, whichever sheet is active.
            FarPoint.Win.Spread.SheetView activeSheet = spdList.Sheets[0];
            // Columns with a check box cell type are compared by type name and left unsorted.
            if (activeSheet.Columns[cidx].CellType != null)
            {
                FarPoint.Win.Spread.CellType.CheckBoxCellType ctype
                    = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                if (activeSheet.Columns[cidx].CellType.ToString() == ctype.ToString())
                    return;
            }

            // sort the active column 
            bool desc = iColumn[cidx] % 2 == 1;

            // Example: first call on a column sees count 0, so desc is false and rows sort
            // ascending; count becomes 1, so the next call sorts descending.
            iColumn[cidx]++; // flip the sort direction
            FarPoint.Win.Spread.SortInfo[] sort = new FarPoint.Win.Spread.SortInfo[1];
            // Comparer.Default compares cell values through IComparable, so a column mixing values
            // of different types can throw ArgumentException during the sort.
            sort[0] = new FarPoint.Win.Spread.SortInfo(cidx, desc, System.Collections.Comparer.Default);
            // Every header indicator is cleared first, so only the sorted column shows one.
            for (int i = 0; i < activeSheet.ColumnCount; i++)
            {
                activeSheet.ColumnHeader.Columns[i].SortIndicator
                    = FarPoint.Win.Spread.Model.SortIndicator.None; // clear sorting indicator
            }
            if (desc)
            {
                activeSheet.ColumnHeader.Columns[cidx].SortIndicator
                    = FarPoint.Win.Spread.Model.SortIndicator.Ascending; // set sorting indicator
            }
            else
            {
                activeSheet.ColumnHeader.Columns[cidx].SortIndicator
                    = FarPoint.Win.Spread.Model.SortIndicator.Descending; // set sorting indicator
            }

            // sort        
            activeSheet.SortRows(0, activeSheet.RowCount, sort);
        }

        /// <summary>
        /// The sheet must already be shown in a view, since the hosting FpSpread is taken from
        /// ContainingViews[0] and its scroll bars and focus renderer are changed too.
        /// </summary>
        public static void spreadDesign(FarPoint.Win.Spread.SheetView spsList,
                            bool selectionColor, bool ColumnHeaderVisible, bool RowHeaderVisible)
        {
            FarPoint.Win.Spread.FpSpread fpSpread = new FarPoint.Win.Spread.FpSpread();
            fpSpread.Sheets.Count = 1;
            // If the owner is not an FpSpread, the cast yields null and the next line throws
            // NullReferenceException.
            fpSpread = spsList.ContainingViews[0].Owner as FarPoint.Win.Spread.FpSpread;
            FarPoint.Win.Spread.DefaultScrollBarRenderer scrollBarRenderer = new DefaultScrollBarRenderer();
            fpSpread.HorizontalScrollBar.Renderer = scrollBarRenderer;
            fpSpread.VerticalScrollBar.Renderer = scrollBarRenderer;
            // The vertical scroll bar is hidden however many rows the sheet has.
            fpSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            spsList.ColumnHeader.DefaultStyle.CanFocus = false;
            fpSpread.InterfaceRenderer = null;
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer focusIndicatorRenderer = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            // The focus rectangle around the active cell is drawn one pixel thick.
            focusIndicatorRenderer.Thickness = 1;
            fpSpread.FocusRenderer = focusIndicatorRenderer;

            spsList.ColumnHeader.Visible = ColumnHeaderVisible;
            spsList.RowHeader.Visible = RowHeaderVisible;

            //ColumnHeader 색정보 및 2줄 적용시 사항
            for (int i = 0; i < spsList.ColumnHeader.RowCount; i++)
            {

                if (spsList.ColumnHeader.RowCount > 0)
                {
                    spsList.ColumnHeader.Rows.Default.Height = 25;

                    // The first header row is darker blue and any further header rows lighter, so
                    // two-row headers stay distinct; all header rows default to 25 pixels high.
                    if (i == 0)
                    {
                        spsList.ColumnHeader.Rows[i].BackColor = Color.FromArgb(214, 228, 246);
                        spsList.ColumnHeader.Rows[i].ForeColor = Color.FromArgb(33, 62, 101);
                    }
                    else
                    {
                        spsList.ColumnHeader.Rows[i].BackColor = Color.FromArgb(229, 239, 252);
                        spsList.ColumnHeader.Rows[i].ForeColor = Color.FromArgb(33, 62, 101);
                    }
                }
            }
            spsList.RowHeader.DefaultStyle.BackColor = Color.FromArgb(214, 228, 246);
            spsList.RowHeader.DefaultStyle.ForeColor = Color.FromArgb(33, 62, 101);

            //SheetCornerStyle 색정보 
            spsList.SheetCornerStyle.BackColor = Color.FromArgb(214, 228, 246);

            //Spread Background
            spsList.GrayAreaBackColor = Color.White;

            // Default Font
            spsList.DefaultStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            spsList.RowHeader.DefaultStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            spsList.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Tahoma", 8F);

            // active row
            spsList.SelectionStyle = SelectionStyles.SelectionColors;
            // Selection works by whole rows, so clicking a cell highlights its row.
            spsList.SelectionUnit = SelectionUnit.Row;
            // The tan selection color is passed only when selectionColor is true; otherwise
            // Color.Empty is passed in that position.
            spsList.ActiveSkin = new SheetSkin("nSkin", Color.White, Color.White, Color.FromArgb(32, 32, 32),
                                                            Color.FromArgb(183, 203, 232), GridLines.Horizontal, Color.FromArgb(214, 228, 246),
                                                            Color.FromArgb(33, 62, 101),
                                                            ((selectionColor == true) ? Color.FromArgb(242, 227, 195) : System.Drawing.Color.Empty),
                                                            Color.FromArgb(32, 32, 32),
                                                            Color.White, Color.FromArgb(240, 240, 240),
                                                            true, true, false, true, true);

            // Header and corner lines use the light blue, cell lines use Gainsboro.
            GridLine gridLineColor = new GridLine(GridLineType.Flat, Color.FromArgb(183, 203, 232));
            GridLine gridLineColor2 = new GridLine(GridLineType.Flat, Color.Gainsboro);
            spsList.VerticalGridLine = gridLineColor2;
            spsList.HorizontalGridLine = gridLineColor2;
            spsList.ColumnHeader.HorizontalGridLine = gridLineColor;
            spsList.ColumnHeader.VerticalGridLine = gridLineColor;
            spsList.RowHeader.HorizontalGridLine = gridLineColor;
            spsList.RowHeader.VerticalGridLine = gridLineColor;
            spsList.SheetCornerHorizontalGridLine = gridLineColor;
            spsList.SheetCornerVerticalGridLine = gridLineColor;
        }

        /// <summary>
        /// 선택된 MDI ChildForm을 열어준다(체크해서 Open)
        /// </summary>
        /// <typeparam name="TForm">MDI ChildForm Name</typeparam>
        /// <returns></returns>
        public static Form CheckLoadForm<TForm>() where TForm : Form, new()
        {
            // Shows the form by default.
            return CheckLoadForm<TForm>(true);
        }

        /// <summary>
        /// 선택된 MDI ChildForm을 열어준다(체크해서 Open)
        /// </summary>
        /// <typeparam name="TForm">MDI ChildForm Name</typeparam>
        /// <param name="blnShow">True:FormShow, False:Form을 Load한다</param>
        /// <returns></returns>
        public static Form CheckLoadForm<TForm>(bool blnShow)
            where TForm : Form, new()
        {
            // Returns the first open form whose type is TForm or derives from it, so repeat calls
            // reuse one instance instead of opening another.
            foreach (Form form in Application.OpenForms)
            {
                if (form is TForm)
                {
                    if (blnShow)
                    {
                        form.BringToFront();
                        // Restores a minimized or maximized form to normal size when it is brought
                        // forward.
                        form.WindowState = FormWindowState.Normal;
                        form.Focus();
                    }
                    return form;
                }
            }

            // When blnShow is false the new form is created and parented but not shown; the caller
            // must call Show.
            TForm frmTemp = new TForm();
            frmTemp.MdiParent = frmMainForm;
            if (blnShow)
            {
                frmTemp.Show();
            }
            return frmTemp;
        }

        /// <summary>
        /// Strips leading zeros: "00120" gives "120", "000" gives "" and "" gives "". A null
        /// argument throws.
        /// </summary>
        public static string TrimZero(string p_sValue)
        {
            char[] sArray = p_sValue.ToCharArray();

            int iCount = 0;

            for (int i = 0; i < p_sValue.Length; i++)
            {
                if (!sArray[i].Equals('0'))
                {
                    break;
                }

                // iCount ends as the index just past the last leading zero, which is where
                // Substring starts.
                iCount = i+1;
            }

            return p_sValue.Substring(iCount, p_sValue.Length - iCount);
        }


        /// <summary>
        /// Turns a stored DG class code into dotted display form. Examples: "3" gives "3", "21"
        /// gives "2.1", "2." gives "2", ".1" gives "1", "612" gives "6.1", "61." gives "6.1", ".12"
        /// gives "1.2", "abc" gives "ab", "6.1" falls to the last branch and is returned unchanged.
        /// Other two-character input, and empty or longer input, give "".
        /// </summary>
        public static string DGClassFormat(string p_sDGClass)
        {
            string sResult = "";

            // Used only as a membership test for single digit characters.
            System.Collections.Hashtable list = new System.Collections.Hashtable();

            list.Add("1", "1");
            list.Add("2", "2");
            list.Add("3", "3");
            list.Add("4", "4");
            list.Add("5", "5");
            list.Add("6", "6");
            list.Add("7", "7");
            list.Add("8", "8");
            list.Add("9", "9");
            list.Add("0", "0");


            if (p_sDGClass.Length > 0)
            {
                if (p_sDGClass.Length == 1)
                {
                    sResult = p_sDGClass;
                }
                else if (p_sDGClass.Length == 2)
                {
                    string sFirst = p_sDGClass.Substring(0, 1);
                    string sSecond = p_sDGClass.Substring(1, 1);

                    if (list.ContainsKey(sFirst) && list.ContainsKey(sSecond))
                    {
                        sResult = sFirst + "." + sSecond;
                    }
                    else if (list.ContainsKey(sFirst) && sSecond == ".")
                    {
                        sResult = sFirst;
                    }
                    else if (sFirst == "." && list.ContainsKey(sSecond))
                    {
                        sResult = sSecond;
                    }
                }
                else if (p_sDGClass.Length == 3)
                {
                    string sFirst = p_sDGClass.Substring(0, 1);
                    string sSecond = p_sDGClass.Substring(1, 1);
                    string sThird = p_sDGClass.Substring(2, 1);

                    if (list.ContainsKey(sFirst) && list.ContainsKey(sSecond) && list.ContainsKey(sThird))
                    {
                        sResult = sFirst + "." + sSecond;
                    }
                    else if (list.ContainsKey(sFirst) && list.ContainsKey(sSecond) && sThird == ".")
                    {
                        sResult = sFirst + "." + sSecond;
                    }
                    else if (sFirst == "." && list.ContainsKey(sSecond) && list.ContainsKey(sThird))
                    {
                        sResult = sSecond + "." + sThird;
                    }
                    else if (sFirst != "." && sSecond != "." && sThird != ".")
                    {
                        sResult = sFirst + sSecond;
                    }
                    else
                    {
                        sResult = p_sDGClass;
                    }

                }
            }

            return sResult;
        }


        /// <summary>
        /// DG Class 저장양식
        /// </summary>
        /// <param name="p_sDGClass"></param>
        /// <returns></returns>
        public static string SetDGClassSaveFormat(string p_sDGClass)
        {
            string sResult = "";

            if (p_sDGClass.Length > 0)
            {
                if (p_sDGClass.Length == 1)
                {
                    sResult = p_sDGClass;
                }
                else if (p_sDGClass.Length == 3)
                {
                    sResult = p_sDGClass.Substring(0, 1) + p_sDGClass.Substring(2, 1);
                }
                else
                {
                    MessageBox.Show("Check DG Save Format(CommonFunction.SetDGClassSaveFormat())");
                }


            }
            
            return sResult;
        }


        /// <summary>
        /// ComboBox에 spread column list를 세팅한다.
        /// </summary>
        /// <param name="spdSpread"></param>
        /// <param name="cmbCntrInfo"></param>
        public static void SetComboBoxSpreadColumn(FpSpread spdSpread, ref ComboBox cmbCntrInfo, bool bBlankFlag)
        {
            // Reads the spread's active sheet, unlike SortRows, which always uses the first sheet.
            SheetView activeSheet = spdSpread.ActiveSheet;

            // With the blank entry first, combo index i + 1 matches column i; without it the index
            // equals the column number.
            if (bBlankFlag)
            {
                cmbCntrInfo.Items.Add("");
            }

            // Items are appended without clearing, so calling twice lists the columns twice; only
            // the first header row's text is used.
            for (int i = 0; i < activeSheet.ColumnCount; i++)
            {
                cmbCntrInfo.Items.Add(activeSheet.ColumnHeader.Cells[0, i].Text);
            }
        }


        /// <summary>
        /// checks that the string is not empty and holds digits and decimal separators only
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsNumber(string s)
        {
            // With "." as the current decimal separator, "12.5" is true, "1.2.3" is also true
            // since separators are not counted, "-1" is false, and "" is false. Under a culture
            // using "," as separator, "12.5" is false.
            char[] sArray = s.ToCharArray();

            if (sArray.Length == 0)
            {
                return false;
            }

            foreach (char ch in sArray)
            {
                if (!char.IsDigit(ch) && ch != System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0])
                {
                    return false;
                }
            }

            return true;
        }
    }  
}
