using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// Stowage &amp; Segregation check (menu items hidden): the loaded TB_STOWAGE_CATEGORY rows,
    /// Program.cStowageCategoryClass, in load order.
    /// </summary>
    public class frmStowageSegregationCheck : System.Windows.Forms.Form
    {
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;

        public frmStowageSegregationCheck()
        {
            this.InitializeComponent();
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        private void frmStowageSegregationCheck_Load(object sender, System.EventArgs e)
        {
            this.spsSpread.RowCount = Program.cStowageCategoryClass.Length;
            for (int i = 0; i < Program.cStowageCategoryClass.Length; i++)
            {
                this.spsSpread.Cells[i, 0].Text = Program.cStowageCategoryClass[i].sCategory;
                this.spsSpread.Cells[i, 1].Text = Program.cStowageCategoryClass[i].sStowage;
            }
        }

        private void InitializeComponent()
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
            this.spsSpread.ColumnCount = 2;
            this.spsSpread.RowCount = 0;
            this.spsSpread.Columns.Get(0).Label = "Stowage Category";
            this.spsSpread.Columns.Get(0).Width = 130F;
            this.spsSpread.Columns.Get(1).Label = "Stowage";
            this.spsSpread.Columns.Get(1).Width = 130F;
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.spdSpread);
            this.Name = "frmStowageSegregationCheck";
            this.Text = "Stowage & Segregation check";
            this.Load += new System.EventHandler(this.frmStowageSegregationCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
