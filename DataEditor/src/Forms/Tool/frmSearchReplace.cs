/*
 * Finds and replaces text in the cells of the grid in whichever data editor is the active MDI
 * child of the main window. The grid is looked up again on every button click, so the dialog
 * follows the user from one editor to another. g_iRow and g_iCol hold the last match. Find Next
 * scans forward from that match, and Replace rewrites the matched cell before scanning on. Replace
 * All ignores the last match and rewrites every matching cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace DataEditor.Forms.Tool
{
    /// <summary>
    /// Modeless find and replace over the cells of the active editor, row by row from the last
    /// cell found.
    /// </summary>
    public class frmSearchReplace : Form
    {
        private frmMain _frmMain;
        /// <summary>
        /// Row and column of the last match. Row 0 with column -1 means the position before the
        /// first cell, so the next scan starts at cell (0,0).
        /// </summary>
        private int g_iRow = 0;
        private int g_iCol = -1;
        private Label label1;
        private Label label2;
        private TextBox txtFind;
        private TextBox txtReplace;
        private Button btnFindNext;
        private Button btnReplace;
        private Button btnReplaceAll;
        private Button btnClose;

        public frmSearchReplace(frmMain p_frmMain)
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
            _frmMain = p_frmMain;
        }

        /// <summary>
        /// Returns null when the active child is not a data editor or has no grid named spdSpread,
        /// and the buttons then do nothing. Controls.Find with false searches only the form's
        /// direct controls.
        /// </summary>
        private SheetView GetActiveSheet()
        {
            if (_frmMain.ActiveMdiChild is frmDataEditor)
            {
                Control[] ctlSpreads = _frmMain.ActiveMdiChild.Controls.Find("spdSpread", false);
                if (ctlSpreads.Length > 0)
                {
                    return ((FpSpread)ctlSpreads[0]).ActiveSheet;
                }
            }
            return null;
        }

        /// <summary>
        /// Selects the next cell after the last one found whose text contains the search text.
        /// At the end of the sheet the search starts over from the top.
        /// </summary>
        private bool FindNext(SheetView p_sheet)
        {
            for (int r = g_iRow; r < p_sheet.RowCount; r++)
            {
                // On the starting row the scan resumes one column past the last match, and later
                // rows start at column 0. Example: after a match at (3,5), the scan goes (3,6) to
                // the row's end, then (4,0).
                for (int c = (r == g_iRow) ? g_iCol + 1 : 0; c < p_sheet.ColumnCount; c++)
                {
                    // string.Contains compares ordinally, so matching is case-sensitive.
                    if (p_sheet.Cells[r, c].Text.Contains(txtFind.Text))
                    {
                        g_iRow = r;
                        g_iCol = c;
                        p_sheet.SetActiveCell(r, c);
                        // Scrolls the sheet's first view so that the found cell is in sight.
                        p_sheet.ContainingViews[0].Owner.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
                        p_sheet.ClearSelection();
                        p_sheet.AddSelection(r, c, 1, 1);
                        return true;
                    }
                }
            }
            // No match lies between the last one and the sheet's end. The position is reset, so
            // the next Find Next begins again at (0,0).
            g_iRow = 0;
            g_iCol = -1;
            MessageBox.Show("\"" + txtFind.Text + "\" Not Found", "Information");
            return false;
        }

        private void btnFindNext_Click(object sender, EventArgs e)
        {
            SheetView sheet = GetActiveSheet();
            // An empty search text is ignored, because Contains("") is true for every cell.
            if (sheet != null && txtFind.Text != "")
            {
                FindNext(sheet);
            }
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            SheetView sheet = GetActiveSheet();
            if (sheet != null && txtFind.Text != "")
            {
                // The cell found last is replaced, then the next one is found.
                if (g_iCol > -1 && g_iRow < sheet.RowCount && sheet.Cells[g_iRow, g_iCol].Text.Contains(txtFind.Text))
                {
                    // Runs only when a match is recorded, its row still exists and the cell still
                    // holds the text. string.Replace changes every occurrence in the cell, so
                    // "AB-AB" with "AB" replaced by "X" becomes "X-X".
                    sheet.Cells[g_iRow, g_iCol].Text = sheet.Cells[g_iRow, g_iCol].Text.Replace(txtFind.Text, txtReplace.Text);
                }
                // The scan resumes after the replaced cell. That cell is not matched again even
                // when its new text still contains the search text.
                FindNext(sheet);
            }
        }

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            SheetView sheet = GetActiveSheet();
            if (sheet != null && txtFind.Text != "")
            {
                int iCount = 0;
                // Starts at (0,0) whatever the Find Next position is, and leaves g_iRow and g_iCol
                // unchanged.
                for (int r = 0; r < sheet.RowCount; r++)
                {
                    for (int c = 0; c < sheet.ColumnCount; c++)
                    {
                        if (sheet.Cells[r, c].Text.Contains(txtFind.Text))
                        {
                            sheet.Cells[r, c].Text = sheet.Cells[r, c].Text.Replace(txtFind.Text, txtReplace.Text);
                            // Counts cells, not occurrences, so a cell with two matches adds 1.
                            iCount++;
                        }
                    }
                }
                MessageBox.Show(iCount.ToString() + " Cell(s) Replaced.", "Information");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter run Find Next and Escape close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtFind = new TextBox();
            this.txtReplace = new TextBox();
            this.btnFindNext = new Button();
            this.btnReplace = new Button();
            this.btnReplaceAll = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Find What";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Replace With";
            // 
            // txtFind
            // 
            this.txtFind.Location = new Point(100, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new Size(180, 21);
            // 
            // txtReplace
            // 
            this.txtReplace.Location = new Point(100, 41);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new Size(180, 21);
            // 
            // btnFindNext
            // 
            this.btnFindNext.Location = new Point(290, 7);
            this.btnFindNext.Name = "btnFindNext";
            this.btnFindNext.Size = new Size(90, 27);
            this.btnFindNext.Text = "Find Next";
            this.btnFindNext.Click += new EventHandler(this.btnFindNext_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new Point(290, 36);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new Size(90, 27);
            this.btnReplace.Text = "Replace";
            this.btnReplace.Click += new EventHandler(this.btnReplace_Click);
            // 
            // btnReplaceAll
            // 
            this.btnReplaceAll.Location = new Point(290, 65);
            this.btnReplaceAll.Name = "btnReplaceAll";
            this.btnReplaceAll.Size = new Size(90, 27);
            this.btnReplaceAll.Text = "Replace All";
            this.btnReplaceAll.Click += new EventHandler(this.btnReplaceAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(290, 94);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 27);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmSearchReplace
            // 
            this.AcceptButton = this.btnFindNext;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(386, 126);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.txtReplace);
            this.Controls.Add(this.btnFindNext);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.btnReplaceAll);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmSearchReplace";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Find/Replace";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
