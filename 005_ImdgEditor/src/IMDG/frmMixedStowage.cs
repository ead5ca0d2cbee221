using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// Permitted mixed stowage for goods of class 1 (menu item hidden): the loaded
    /// TB_PERMITTED_MIXED_STOWAGE rows, Program.cMixedStowageClass, in load order.
    /// </summary>
    public class frmMixedStowage : System.Windows.Forms.Form
    {
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;

        public frmMixedStowage()
        {
            this.InitializeComponent();
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        private void frmMixedStowage_Load(object sender, System.EventArgs e)
        {
            this.spsSpread.RowCount = Program.cMixedStowageClass.Length;
            for (int i = 0; i < Program.cMixedStowageClass.Length; i++)
            {
                this.spsSpread.Cells[i, 0].Text = Program.cMixedStowageClass[i].sCompatibilityGroupFirst;
                this.spsSpread.Cells[i, 1].Text = Program.cMixedStowageClass[i].sCompatibilityGroupSecond;
                this.spsSpread.Cells[i, 2].Text = Program.cMixedStowageClass[i].sStowage;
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
            this.spsSpread.ColumnCount = 3;
            this.spsSpread.RowCount = 0;
            this.spsSpread.Columns.Get(0).Label = "Compatibility Group";
            this.spsSpread.Columns.Get(0).Width = 130F;
            this.spsSpread.Columns.Get(1).Label = "Compatibility Group";
            this.spsSpread.Columns.Get(1).Width = 130F;
            this.spsSpread.Columns.Get(2).Label = "Mixed Stowage";
            this.spsSpread.Columns.Get(2).Width = 130F;
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 400);
            this.Controls.Add(this.spdSpread);
            this.Name = "frmMixedStowage";
            this.Text = "Permitted mixed stowage for goods of class 1";
            this.Load += new System.EventHandler(this.frmMixedStowage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
