namespace ShipEditor
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Hatch-cover clearance of the hold rows. Rows are bays and column c is hRowInf[c + 1], as in frmTCGHoldTable.
    /// Edits are written straight into gBay.
    /// </summary>
    public class frmHtchCvrClrTable : Form
    {
        private IContainer components;
        private FpSpread fpsHtchCvrClr;
        private SheetView fpsHtchCvrClr_Sheet1;

        public frmHtchCvrClrTable()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // Filled before the Changed handler is attached, so loading does not write back.
            this.frmHtchCvrClrDisp();
            BaseSheetDataModel data = (BaseSheetDataModel) this.fpsHtchCvrClr.ActiveSheet.Models.Data;
            data.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        private void frmHtchCvrClrDisp()
        {
            int count = Program.gShip.iHMaxRows;
            NumberCellType cellType = new NumberCellType {
                DecimalPlaces = 3
            };
            this.fpsHtchCvrClr.Sheets[0].Columns.Count = count;
            this.fpsHtchCvrClr.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            this.fpsHtchCvrClr.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            for (int c = 0; c < count; c++)
            {
                this.fpsHtchCvrClr.Sheets[0].Columns[c].CellType = cellType;
                this.fpsHtchCvrClr.Sheets[0].Columns[c].Width = 60f;
                this.fpsHtchCvrClr.Sheets[0].Columns[c].HorizontalAlignment = CellHorizontalAlignment.Right;
                this.fpsHtchCvrClr.Sheets[0].ColumnHeader.Cells[0, c].Text = Program.gBay[0].hRowInf[c + 1].sNo;
            }
            for (int r = 0; r < Program.gShip.iNoBays; r++)
            {
                this.fpsHtchCvrClr.Sheets[0].RowHeader.Cells[r, 0].Text = Program.gBay[r].sBayNo;
                for (int c = 0; c < count; c++)
                {
                    // A zero shows as a blank cell; a blank is stored back as 0.
                    float value = Program.gBay[r].hRowInf[c + 1].fHclear;
                    this.fpsHtchCvrClr.Sheets[0].Cells[r, c].Text = (value == 0f) ? "" : value.ToString();
                }
            }
        }

        private void fpsHtchCvrClr_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Row numbering can differ per bay, so the headers follow the entered bay.
            for (int c = 0; c < Program.gShip.iHMaxRows; c++)
            {
                this.fpsHtchCvrClr.Sheets[0].ColumnHeader.Cells[0, c].Text = Program.gBay[e.Row].hRowInf[c + 1].sNo;
            }
        }

        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                Program.gBay[e.Row].hRowInf[e.Column + 1].fHclear = float.Parse((this.fpsHtchCvrClr.Sheets[0].Cells[e.Row, e.Column].Text == "") ? "0" : this.fpsHtchCvrClr.Sheets[0].Cells[e.Row, e.Column].Text);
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
            this.fpsHtchCvrClr = new FpSpread();
            this.fpsHtchCvrClr_Sheet1 = new SheetView();
            ((ISupportInitialize) this.fpsHtchCvrClr).BeginInit();
            ((ISupportInitialize) this.fpsHtchCvrClr_Sheet1).BeginInit();
            this.SuspendLayout();
            this.fpsHtchCvrClr.Dock = DockStyle.Fill;
            this.fpsHtchCvrClr.EditModeReplace = true;
            this.fpsHtchCvrClr.Name = "fpsHtchCvrClr";
            this.fpsHtchCvrClr.Sheets.AddRange(new SheetView[] { this.fpsHtchCvrClr_Sheet1 });
            this.fpsHtchCvrClr.EnterCell += new EnterCellEventHandler(this.fpsHtchCvrClr_EnterCell);
            this.fpsHtchCvrClr_Sheet1.Reset();
            this.fpsHtchCvrClr_Sheet1.SheetName = "Sheet1";
            this.ClientSize = new Size(0x3bd, 0x29a);
            base.Controls.Add(this.fpsHtchCvrClr);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmHtchCvrClrTable";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Hatch Cover Clearance Table";
            ((ISupportInitialize) this.fpsHtchCvrClr).EndInit();
            ((ISupportInitialize) this.fpsHtchCvrClr_Sheet1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
