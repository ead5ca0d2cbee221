/*
 * Lists every loaded dangerous goods entry, sorted by proper shipping name, in a four-column
 * spread. InitializeComponent sets up the columns and hooks Load. The Load handler sorts a copy of
 * the entries and writes name, marine pollutant, class and UN No into each row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// Substance, material or article: the loaded dangerous goods list in alphabetical order of the
    /// proper shipping name, with MP, class and UN No, as the Code's index lists them.
    /// </summary>
    public class frmSubstance : System.Windows.Forms.Form
    {
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;

        public frmSubstance()
        {
            this.InitializeComponent();
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        private void frmSubstance_Load(object sender, System.EventArgs e)
        {
            // Compares names ordinally while ignoring case, so "acetone" and "ACETONE" tie.
            // OrderBy is stable, so tied entries keep their load order.
            ImdgEditor.Class.IMDGClass[] arrIMDG = Program.cIMDGClass.OrderBy(c => c.ProperShippingName, StringComparer.OrdinalIgnoreCase).ToArray();
            this.spsSpread.RowCount = arrIMDG.Length;
            for (int i = 0; i < arrIMDG.Length; i++)
            {
                this.spsSpread.Cells[i, 0].Text = arrIMDG[i].ProperShippingName;
                this.spsSpread.Cells[i, 1].Text = arrIMDG[i].MarinePollutant;
                this.spsSpread.Cells[i, 2].Text = arrIMDG[i].ClassOrDivision;
                this.spsSpread.Cells[i, 3].Text = arrIMDG[i].sUNNO;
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
            this.spsSpread.ColumnCount = 4;
            this.spsSpread.RowCount = 0;
            this.spsSpread.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsSpread.Columns.Get(0).Label = "Substance, material or article";
            this.spsSpread.Columns.Get(0).Width = 560F;
            this.spsSpread.Columns.Get(1).Label = "MP";
            this.spsSpread.Columns.Get(1).Width = 40F;
            this.spsSpread.Columns.Get(2).Label = "Class";
            this.spsSpread.Columns.Get(2).Width = 50F;
            this.spsSpread.Columns.Get(3).Label = "UN No";
            this.spsSpread.Columns.Get(3).Width = 50F;
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 500);
            this.Controls.Add(this.spdSpread);
            this.Name = "frmSubstance";
            this.Text = "Substance, material or article";
            this.Load += new System.EventHandler(this.frmSubstance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
