namespace ShipEditor
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Stack weight of the hold rows. Rows are bays and column c is hRowInf[c + 1], as in frmTCGHoldTable.
    /// Edits are written straight into gBay.
    /// </summary>
    public class frmStackWgtHoldTable : Form
    {
        private IContainer components;
        private FpSpread fpsStkWgtH;
        private SheetView fpsStkWgtH_Sheet1;

        public frmStackWgtHoldTable()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // Filled before the Changed handler is attached, so loading does not write back.
            this.frmStkWgtHDisp();
            BaseSheetDataModel data = (BaseSheetDataModel) this.fpsStkWgtH.ActiveSheet.Models.Data;
            data.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        private void frmStkWgtHDisp()
        {
            int count = Program.gShip.iHMaxRows;
            NumberCellType cellType = new NumberCellType {
                DecimalPlaces = 3
            };
            this.fpsStkWgtH.Sheets[0].Columns.Count = count;
            this.fpsStkWgtH.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            this.fpsStkWgtH.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            for (int c = 0; c < count; c++)
            {
                this.fpsStkWgtH.Sheets[0].Columns[c].CellType = cellType;
                this.fpsStkWgtH.Sheets[0].Columns[c].Width = 60f;
                this.fpsStkWgtH.Sheets[0].Columns[c].HorizontalAlignment = CellHorizontalAlignment.Right;
                this.fpsStkWgtH.Sheets[0].ColumnHeader.Cells[0, c].Text = Program.gBay[0].hRowInf[c + 1].sNo;
            }
            for (int r = 0; r < Program.gShip.iNoBays; r++)
            {
                this.fpsStkWgtH.Sheets[0].RowHeader.Cells[r, 0].Text = Program.gBay[r].sBayNo;
                for (int c = 0; c < count; c++)
                {
                    // A zero shows as a blank cell; a blank is stored back as 0.
                    float value = Program.gBay[r].hRowInf[c + 1].fStkWgt;
                    this.fpsStkWgtH.Sheets[0].Cells[r, c].Text = (value == 0f) ? "" : value.ToString();
                }
            }
        }

        private void fpsStkWgtH_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Row numbering can differ per bay, so the headers follow the entered bay.
            for (int c = 0; c < Program.gShip.iHMaxRows; c++)
            {
                this.fpsStkWgtH.Sheets[0].ColumnHeader.Cells[0, c].Text = Program.gBay[e.Row].hRowInf[c + 1].sNo;
            }
        }

        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                Program.gBay[e.Row].hRowInf[e.Column + 1].fStkWgt = float.Parse((this.fpsStkWgtH.Sheets[0].Cells[e.Row, e.Column].Text == "") ? "0" : this.fpsStkWgtH.Sheets[0].Cells[e.Row, e.Column].Text);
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
            this.fpsStkWgtH = new FpSpread();
            this.fpsStkWgtH_Sheet1 = new SheetView();
            ((ISupportInitialize) this.fpsStkWgtH).BeginInit();
            ((ISupportInitialize) this.fpsStkWgtH_Sheet1).BeginInit();
            this.SuspendLayout();
            this.fpsStkWgtH.Dock = DockStyle.Fill;
            this.fpsStkWgtH.EditModeReplace = true;
            this.fpsStkWgtH.Name = "fpsStkWgtH";
            this.fpsStkWgtH.Sheets.AddRange(new SheetView[] { this.fpsStkWgtH_Sheet1 });
            this.fpsStkWgtH.EnterCell += new EnterCellEventHandler(this.fpsStkWgtH_EnterCell);
            this.fpsStkWgtH_Sheet1.Reset();
            this.fpsStkWgtH_Sheet1.SheetName = "Sheet1";
            this.ClientSize = new Size(0x3bd, 0x29a);
            base.Controls.Add(this.fpsStkWgtH);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmStackWgtHoldTable";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Stack Weight of Hold Table";
            ((ISupportInitialize) this.fpsStkWgtH).EndInit();
            ((ISupportInitialize) this.fpsStkWgtH_Sheet1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
