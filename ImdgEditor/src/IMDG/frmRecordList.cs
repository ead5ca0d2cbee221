/*
 * Fills a read-only spread sheet from rows supplied by a deriving form. The constructor stores the
 * row delegate and builds one centred column, 130 wide, per label. The Load handler then calls the
 * delegate and writes each record's strings into its own row, so record i fills row i.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// A read-only list of loaded records, one row each, in load order: the window of the hidden
    /// menu items frmMixedStowage and frmStowageSegregationCheck.
    /// </summary>
    public class frmRecordList : System.Windows.Forms.Form
    {
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;
        /// <summary>
        /// Called only on Load, so the sheet shows the records as they are when the window opens,
        /// not when it is built.
        /// </summary>
        private readonly Func<string[][]> rows;

        protected frmRecordList(string name, string title, Size size, string[] labels, Func<string[][]> rows)
        {
            this.rows = rows;
            this.InitializeComponent(labels);
            this.Name = name;
            this.Text = title;
            this.ClientSize = size;
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        private void frmRecordList_Load(object sender, System.EventArgs e)
        {
            string[][] records = this.rows();
            // An empty result leaves the sheet with zero rows.
            this.spsSpread.RowCount = records.Length;
            for (int i = 0; i < records.Length; i++)
            {
                for (int j = 0; j < records[i].Length; j++)
                {
                    this.spsSpread.Cells[i, j].Text = records[i][j];
                }
            }
        }

        private void InitializeComponent(string[] labels)
        {
            this.spdSpread = new FarPoint.Win.Spread.FpSpread();
            this.spsSpread = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).BeginInit();
            this.SuspendLayout();
            this.spdSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spdSpread.Name = "spdSpread";
            this.spdSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpread});
            this.spsSpread.Reset();
            this.spsSpread.SheetName = "Sheet1";
            this.spsSpread.ColumnCount = labels.Length;
            this.spsSpread.RowCount = 0;
            for (int i = 0; i < labels.Length; i++)
            {
                this.spsSpread.Columns.Get(i).Label = labels[i];
                this.spsSpread.Columns.Get(i).Width = 130F;
            }
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spdSpread);
            this.Load += new System.EventHandler(this.frmRecordList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
