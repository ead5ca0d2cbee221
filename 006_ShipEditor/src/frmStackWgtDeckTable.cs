namespace ShipEditor
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Stack weight of the deck rows. Rows are bays and column c is dRowInf[c], as in frmTCGDeckTable.
    /// Edits are written straight into gBay.
    /// </summary>
    public class frmStackWgtDeckTable : Form
    {
        private IContainer components;
        private FpSpread fpsStkWgtD;
        private SheetView fpsStkWgtD_Sheet1;

        public frmStackWgtDeckTable()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // Filled before the Changed handler is attached, so loading does not write back.
            this.frmStkWgtDDisp();
            BaseSheetDataModel data = (BaseSheetDataModel) this.fpsStkWgtD.ActiveSheet.Models.Data;
            data.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        private void frmStkWgtDDisp()
        {
            int count = Program.gShip.iDMaxRows;
            NumberCellType cellType = new NumberCellType {
                DecimalPlaces = 3
            };
            this.fpsStkWgtD.Sheets[0].Columns.Count = count;
            this.fpsStkWgtD.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            this.fpsStkWgtD.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            for (int c = 0; c < count; c++)
            {
                this.fpsStkWgtD.Sheets[0].Columns[c].CellType = cellType;
                this.fpsStkWgtD.Sheets[0].Columns[c].Width = 60f;
                this.fpsStkWgtD.Sheets[0].Columns[c].HorizontalAlignment = CellHorizontalAlignment.Right;
                this.fpsStkWgtD.Sheets[0].ColumnHeader.Cells[0, c].Text = Program.gBay[0].dRowInf[c].sNo;
            }
            for (int r = 0; r < Program.gShip.iNoBays; r++)
            {
                this.fpsStkWgtD.Sheets[0].RowHeader.Cells[r, 0].Text = Program.gBay[r].sBayNo;
                for (int c = 0; c < count; c++)
                {
                    // A zero shows as a blank cell; a blank is stored back as 0.
                    float value = Program.gBay[r].dRowInf[c].fStkWgt;
                    this.fpsStkWgtD.Sheets[0].Cells[r, c].Text = (value == 0f) ? "" : value.ToString();
                }
            }
        }

        private void fpsStkWgtD_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Row numbering can differ per bay, so the headers follow the entered bay.
            for (int c = 0; c < Program.gShip.iDMaxRows; c++)
            {
                this.fpsStkWgtD.Sheets[0].ColumnHeader.Cells[0, c].Text = Program.gBay[e.Row].dRowInf[c].sNo;
            }
        }

        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                Program.gBay[e.Row].dRowInf[e.Column].fStkWgt = float.Parse((this.fpsStkWgtD.Sheets[0].Cells[e.Row, e.Column].Text == "") ? "0" : this.fpsStkWgtD.Sheets[0].Cells[e.Row, e.Column].Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fpsStkWgtD = new FpSpread();
            this.fpsStkWgtD_Sheet1 = new SheetView();
            ((ISupportInitialize) this.fpsStkWgtD).BeginInit();
            ((ISupportInitialize) this.fpsStkWgtD_Sheet1).BeginInit();
            this.SuspendLayout();
            this.fpsStkWgtD.Dock = DockStyle.Fill;
            this.fpsStkWgtD.EditModeReplace = true;
            this.fpsStkWgtD.Name = "fpsStkWgtD";
            this.fpsStkWgtD.Sheets.AddRange(new SheetView[] { this.fpsStkWgtD_Sheet1 });
            this.fpsStkWgtD.EnterCell += new EnterCellEventHandler(this.fpsStkWgtD_EnterCell);
            this.fpsStkWgtD_Sheet1.Reset();
            this.fpsStkWgtD_Sheet1.SheetName = "Sheet1";
            this.ClientSize = new Size(0x3bd, 0x29a);
            base.Controls.Add(this.fpsStkWgtD);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmStackWgtDeckTable";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Stack Weight of Deck Table";
            ((ISupportInitialize) this.fpsStkWgtD).EndInit();
            ((ISupportInitialize) this.fpsStkWgtD_Sheet1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
