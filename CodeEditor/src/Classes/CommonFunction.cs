/*
 * Holds shared constants, colour helpers for port codes, and helpers for FarPoint Spread sheets
 * and MDI child forms. The Comm helpers turn a port code into a brush by searching the global
 * Program.gCode table, and turn a text number into a Color. CommonFunction sorts a sheet by a
 * clicked column, keeping a per-column click count so that repeated calls on one column switch
 * direction. It also applies a fixed look to a sheet, and opens or reuses a form. CheckLoadForm
 * reads the static frmMainForm, so that field should be set before forms are opened through it.
 */
using System;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using FarPoint.Win.Spread.Model;

namespace CodeEditor.Classes
{
    /// <summary>
    /// Static integer and float constants, grouped by the comments below, plus lookups that map a
    /// port code or a colour string to drawing colours.
    /// </summary>
    public class Comm
    {

        public const int defCellWidth = 18;
        public const int defCellHeight = 18;

        public const int defGap = 2;
        public const int defSnoMargin = 3;

        public const float defSRate = 0.25f;
        public const float defHVRate = 1;
        public const float defSCVRate = 0.75f;
        public const float defBVRate = 1.5f;

        public const int defCvrHeight = 5;
        public const int defHatchCvrGap = 15;

        public const int defTypeFontSize = 6;
        public const int defSnoFontSize = 7;
        public const int defBayNameFontSize = 10;
        public const int defShadowFontSize = 7;

        // Container draw
        public const int defBayWidth = 450;
        public const int defBayHeight = 450;
        public const int defMarginX = 5;
        public const int defMarginY = 10;
        public const int defBayNameMarginY = 15;

        public const int leftMargin = 60;
        public const int topMargin = 80;
        public const int bottomMargin = 10;
        public const int rightMargin = 40;

        // for Side View
        public const int defSideBayWidth = 14;
        public const int defSideBayHeight = 6;
        public const int defSideHatchGap = 2;
        public const int defSideHoldGap = 5;
        public const int CNOKN = 8;

        // for Hatch Cover View
        public const int defHatchCoverCellWidth = 20;
        public const int defHatchCoverCellHeight = 32;


        //for interbay
        public const int defBridgeGap = 100;


        public const float defAxitMargin = 5;
        public const float deftcgConSize = 2.5f;
        public const int defBottomMargin = 10;

        public const int defmarkingSize = 10;
        public const int defsmarkingSize = 8;

        public const int defmarkingvalX = 10;
        public const int defsmarkingvalX = 5;

        public const int defmarkingvalY = 5;
        public const int defsmarkingvalY = 1;

        /// <summary>
        /// Returns a new SolidBrush with the back colour of the first PortCode whose CodeBody
        /// equals pod. If Program.gCode is null or no entry matches, defColor is returned as passed
        /// in.
        /// </summary>
        public static System.Drawing.Brush getBackColor(string pod,System.Drawing.Brush defColor)
        {
            if (Program.gCode != null)
            {
                PortCode tmpPortCode;

                for (int k = 0; k < Program.gCode.PortCode.Length; k++)
                {

                    tmpPortCode = Program.gCode.PortCode[k];
                    // This is an exact, case-sensitive string comparison, and the first match
                    // wins, so a duplicate CodeBody later in the array is never used.
                    if (pod == tmpPortCode.CodeBody)
                    {
                        return new System.Drawing.SolidBrush(tmpPortCode.BackColor);
                    }
                }
            }

            return defColor;
        }

        /// <summary>
        /// Works like getBackColor but builds the brush from the matching entry's ForeColor. It
        /// falls back to defColor the same way.
        /// </summary>
        public static System.Drawing.Brush getForeColor(string pod,System.Drawing.Brush defColor)
        {
            if (Program.gCode != null)
            {
                PortCode tmpPortCode;

                for (int k = 0; k < Program.gCode.PortCode.Length; k++)
                {

                    tmpPortCode = Program.gCode.PortCode[k];
                    if (pod == tmpPortCode.CodeBody)
                    {
                        return new System.Drawing.SolidBrush(tmpPortCode.ForeColor);
                    }
                }
            }

            return defColor;
        }

        /// <summary>
        /// Parses a decimal string, or a hex string written with an "&amp;h" prefix, into a packed
        /// 24-bit colour. Text that Convert.ToInt32 cannot parse, including a lone "&amp;" or a
        /// value outside the Int32 range, throws instead of falling back.
        /// </summary>
        public static System.Drawing.Color ConvertToCSColor(string sColor)
        {

            long mVal;
            int b;
            int g;
            int r;

            // Lower-casing lets "&H" and uppercase hex digits match the prefix check.
            sColor = sColor.ToLower();

            // The length check stops Substring(0, 2) from throwing on a one-character string.
            if ((sColor.Length > 1) && (sColor.Substring(0, 2) == "&h"))
            {
                // "&h" is replaced with "0x", which Convert.ToInt32 with base 16 accepts as a
                // prefix. For example, "&hFF" becomes "0xff", which is 255.
                mVal = Convert.ToInt32(sColor.Replace("&h", "0x"), 16);
            }
            else
            {
                // An empty string gives 0, which ends up as black.
                mVal = ((sColor.Length > 0) ? (Convert.ToInt32(sColor)) : (0));
            }
            // Negative values, such as "&hffffffff" parsing to -1, and values above 16777216 give
            // black. 16777216 itself passes this check, but all three masks then yield 0.
            if ((mVal > 16777216) || (mVal < 0))
            {
                r = 0;
                g = 0;
                b = 0;
            }
            else
            {
                // The three masks split the value into its high, middle and low bytes.
                r = Convert.ToInt32((mVal & 16711680) >> 16);
                g = Convert.ToInt32((mVal & 65280) >> 8);
                b = Convert.ToInt32((mVal & 255));
            }

            // Color.FromArgb with three ints takes red, green, blue in that order, so the low byte
            // becomes red. Example: "&hFF0000" gives r=255, g=0, b=0 and returns Color(0, 0, 255),
            // which is blue.
            return Color.FromArgb(b, g, r);
        }

        //new form 
        public const int frmWizardWidth = 562;
        public const int frmWizardHeight = 370;
        public const int header = 26;

        public const int pnlNewWidth = 556;
        public const int pnlNewHeight = 336;

        public const int pnlButtonWidth = 556;
        public const int pnlButtonHeight = 29;

        public const int defLocation = 0;
        public const float newsRate = 0.25F;
        public const int hatchCoverGap = 15;

        public const int wizardToolBarHeight = 35;
        public const int tnkVolDefault = 5;

        public const int hchCoverHeight = 7;
        public const int totalViewSize = 15;
    }

    /// <summary>
    /// Helpers shared across forms for Spread sheets and MDI child windows.
    /// </summary>
    public static class CommonFunction
    {
        /// <summary>
        /// Click count per column index, used by SortRows to alternate sort direction. Only column
        /// indexes 0 to 99 fit, and the counts are shared by every spread that calls SortRows.
        /// </summary>
        public static int[] iColumn = new int[100];
        /// <summary>
        /// Used as MdiParent for forms created by CheckLoadForm. If it is still null, new forms are
        /// created without an MDI parent.
        /// </summary>
        public static System.Windows.Forms.Form frmMainForm = null;
        /// <summary>
        /// Sorts every row of the first sheet by column cidx and updates the header sort arrows.
        /// Check-box columns are left unsorted.
        /// </summary>
        public static void SortRows(FarPoint.Win.Spread.FpSpread spdList, int cidx)
        {
            FarPoint.Win.Spread.SheetView sh = spdList.Sheets[0];
            if (sh.Columns[cidx].CellType != null)
            {
                FarPoint.Win.Spread.CellType.CheckBoxCellType check = new CheckBoxCellType();
                // Check-box columns are detected by comparing the type's ToString with that of a
                // fresh CheckBoxCellType.
                if (sh.Columns[cidx].CellType.ToString() == check.ToString())
                {
                    return;
                }
            }


            // The count is read before it is incremented. The first call on a column sees 0 and
            // sorts descending, the second sees 1 and sorts ascending, and so on.
            bool bComp = (iColumn[cidx] % 2) == 1 ? true : false;

            iColumn[cidx] = iColumn[cidx] + 1;

            FarPoint.Win.Spread.SortInfo[] Inf_Materiel = new FarPoint.Win.Spread.SortInfo[1];
            Inf_Materiel[0] = new FarPoint.Win.Spread.SortInfo(cidx, bComp, System.Collections.Comparer.Default);

            // Clears the arrows on all columns so that only the column just sorted shows one.
            for (int i = 0; i < sh.ColumnCount; i++)
            {
                sh.ColumnHeader.Columns[i].SortIndicator = SortIndicator.None;
            }
            if (bComp == true)
            {
                sh.ColumnHeader.Columns[cidx].SortIndicator = SortIndicator.Ascending;
            }
            else
            {
                sh.ColumnHeader.Columns[cidx].SortIndicator = SortIndicator.Descending;
            }

            sh.SortRows(0, sh.RowCount, Inf_Materiel);
        }

        /// <summary>
        /// Applies a fixed look to a sheet: header and row-header colours, Tahoma 8 fonts,
        /// whole-row selection, a custom skin and thin grid lines. The sheet must already be shown
        /// in at least one view, because the owning FpSpread is taken from ContainingViews[0].
        /// </summary>
        public static void spreadDesign(SheetView spsList, bool selectionColor, bool ColumnHeaderVisible, bool RowHeaderVisible)
        {
            FarPoint.Win.Spread.FpSpread spread = new FarPoint.Win.Spread.FpSpread();
            spread.Sheets.Count = 1;
            // The FpSpread created above is replaced here, so all control-level settings below go
            // to the spread that actually shows spsList.
            spread = spsList.ContainingViews[0].Owner;

            DefaultScrollBarRenderer dsr = new DefaultScrollBarRenderer();
            spread.HorizontalScrollBar.Renderer = dsr;
            spread.VerticalScrollBar.Renderer = dsr;
            spread.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spsList.ColumnHeader.DefaultStyle.CanFocus = false;

            spread.InterfaceRenderer = null;

            DefaultFocusIndicatorRenderer custFocusRenderer = new DefaultFocusIndicatorRenderer();
            custFocusRenderer.Thickness = 1;
            spread.FocusRenderer = custFocusRenderer;

            spsList.ColumnHeader.Visible = ColumnHeaderVisible;
            spsList.RowHeader.Visible = RowHeaderVisible;


            // In the column header, the first row gets the darker blue background and any further
            // header rows get a lighter one.
            for (int i = 0; i < spsList.ColumnHeader.RowCount; i++)
            {
                if (spsList.ColumnHeader.RowCount > 0)
                {
                    spsList.ColumnHeader.Rows.Default.Height = 25;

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

            spsList.SheetCornerStyle.BackColor = Color.FromArgb(214, 228, 246);
            spsList.GrayAreaBackColor = Color.White;

            spsList.DefaultStyle.Font = new Font("Tahoma", 8);
            spsList.RowHeader.DefaultStyle.Font = new Font("Tahoma", 8);
            spsList.ColumnHeader.DefaultStyle.Font = new Font("Tahoma", 8);


            spsList.SelectionStyle = SelectionStyles.SelectionColors;
            spsList.SelectionUnit = SelectionUnit.Row;

            spsList.ActiveSkin = new SheetSkin(
                                        "nSkin",
                                        Color.White,
                                        Color.White,
                                        Color.FromArgb(32, 32, 32),
                                        Color.FromArgb(183, 203, 232),
                                        GridLines.Both,
                                        Color.FromArgb(214, 228, 246),
                                        Color.FromArgb(33, 62, 101),
                                        (selectionColor == true ? Color.FromArgb(242, 227, 195) : Color.Empty),
                                        Color.FromArgb(32, 32, 32),
                                        Color.White,
                                        Color.FromArgb(240, 240, 240),
                                        true,
                                        true,
                                        false,
                                        true,
                                        true);

            FarPoint.Win.Spread.GridLine gLine1 = new GridLine(GridLineType.Thin, Color.FromArgb(183, 203, 232));
            FarPoint.Win.Spread.GridLine gLine2 = new GridLine(GridLineType.Thin, Color.Gainsboro);

            spsList.VerticalGridLine = gLine2;
            spsList.HorizontalGridLine = gLine2;

            spsList.ColumnHeader.HorizontalGridLine = gLine1;
            spsList.ColumnHeader.VerticalGridLine = gLine1;
            spsList.RowHeader.HorizontalGridLine = gLine1;
            spsList.RowHeader.VerticalGridLine = gLine1;
            spsList.SheetCornerHorizontalGridLine = gLine1;
            spsList.SheetCornerVerticalGridLine = gLine1;
        }


        /// <summary>
        /// Shortcut that finds or opens a TForm and shows it.
        /// </summary>
        public static Form CheckLoadForm<TForm>()
            where TForm : Form, new()
        {
            return CheckLoadForm<TForm>(true);

        }
        /// <summary>
        /// Returns the first open form of type TForm, or a subclass of it, so only one is kept.
        /// When none is open, creates a new one as an MDI child of frmMainForm. With blnShow false,
        /// the found or new form is returned without being shown, focused or restored.
        /// </summary>
        public static Form CheckLoadForm<TForm>(bool blnShow)
            where TForm : Form, new()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is TForm)
                {
                    if (blnShow)
                    {
                        form.BringToFront();
                        // Restores a minimized or maximized window to normal size before it takes
                        // focus.
                        form.WindowState = FormWindowState.Normal;
                        form.Focus();
                    }

                    return form;
                }
            }
            TForm formNew = new TForm();
            formNew.MdiParent = frmMainForm;
            if (blnShow)
            {
                formNew.Show();
            }
            return formNew;
        }
    }
}
