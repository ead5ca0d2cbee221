using System;
using System.Drawing;
using System.Windows.Forms;

namespace CodeEditor.Forms.Codes
{
    /// <summary>
    /// The grid the code forms share: one row per table entry, each cell read from and written straight
    /// into Program.gCode, so Save writes what is edited here. A column width above 0 is the field's
    /// length in the lane code file (input is cut there, as the writer pads but never truncates); 0 is a
    /// colour (double-click picks it); -1 is a weight kept in tenths of a tonne and shown in tonnes.
    /// </summary>
    public class frmCodeGrid : Form
    {
        protected DataGridView grdCode = new DataGridView();
        protected object[] oRows;
        protected string[] sFields;
        int[] iWidth;
        bool bLoading;

        protected void InitGrid(string sTitle, string[] sHeader, int[] width, int iRowCount)
        {
            this.Text = sTitle;
            this.Icon = new Icon(Program.ICON_CODE_EDITOR_PATH);
            this.Size = new Size(Math.Min(900, 80 + sHeader.Length * 90), 500);
            iWidth = width;
            grdCode.Dock = DockStyle.Fill;
            grdCode.AllowUserToAddRows = false;
            grdCode.AllowUserToDeleteRows = false;
            grdCode.RowHeadersWidth = 70;
            for (int c = 0; c < sHeader.Length; c++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = sHeader[c];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.MaxInputLength = width[c] > 0 ? width[c] : 7;
                col.ReadOnly = width[c] == 0;
                col.Width = width[c] > 5 ? width[c] * 9 : 80;
                grdCode.Columns.Add(col);
            }
            grdCode.Rows.Add(iRowCount);
            for (int r = 0; r < iRowCount; r++)
                grdCode.Rows[r].HeaderCell.Value = (r + 1).ToString();
            ShowValues();
            grdCode.CellValueChanged += new DataGridViewCellEventHandler(grdCode_CellValueChanged);
            grdCode.CellDoubleClick += new DataGridViewCellEventHandler(grdCode_CellDoubleClick);
            this.Controls.Add(grdCode);
        }

        protected void ShowValues()
        {
            bLoading = true;
            for (int r = 0; r < grdCode.RowCount; r++)
                for (int c = 0; c < grdCode.ColumnCount; c++)
                {
                    object v = GetValue(r, c);
                    if (iWidth[c] == 0)
                        grdCode.Rows[r].Cells[c].Style.BackColor = (Color)v;
                    else if (iWidth[c] < 0)
                        grdCode.Rows[r].Cells[c].Value = ((int)v / 10.0).ToString("0.0");
                    else
                        grdCode.Rows[r].Cells[c].Value = (string)v;
                }
            bLoading = false;
        }

        /// <summary>Entries are objects whose fields sFields names, unless a form reads its own table.</summary>
        protected virtual object GetValue(int r, int c)
        {
            return oRows[r].GetType().GetField(sFields[c]).GetValue(oRows[r]) ?? "";
        }

        protected virtual void SetValue(int r, int c, object v)
        {
            oRows[r].GetType().GetField(sFields[c]).SetValue(oRows[r], v);
        }

        private void grdCode_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bLoading || e.RowIndex < 0) return;
            string s = Convert.ToString(grdCode.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double d;
            if (iWidth[e.ColumnIndex] > 0)
                SetValue(e.RowIndex, e.ColumnIndex, s.Trim().Length > iWidth[e.ColumnIndex] ? s.Trim().Substring(0, iWidth[e.ColumnIndex]) : s.Trim());
            else if (double.TryParse(s, out d) && Math.Abs(d * 10) <= short.MaxValue)
                SetValue(e.RowIndex, e.ColumnIndex, (int)Math.Round(d * 10));
            // The file keeps the weight as a 2-byte integer: anything else goes back to the stored value.
            ShowValues();
        }

        private void grdCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || iWidth[e.ColumnIndex] != 0) return;
            ColorDialog dlgColor = new ColorDialog();
            dlgColor.Color = (Color)GetValue(e.RowIndex, e.ColumnIndex);
            if (dlgColor.ShowDialog() != DialogResult.OK) return;
            SetValue(e.RowIndex, e.ColumnIndex, dlgColor.Color);
            ShowValues();
        }
    }
}
