/*
 * Edits one float per bay and row record in a spread. Rows are bays in gBay order, and count
 * columns each map to a row record through three delegates from the deriving form: rowNo for the
 * header, getValue to read and setValue to write. For instance, frmHtchCvrClrTable maps column c
 * to hRowInf[c + 1] and passes iHMaxRows as count. After filling the sheet, the constructor
 * attaches the Changed handler that sends each edit to setValue. An EnterCell handler relabels the
 * column headers for whichever bay is entered.
 */
namespace ShipEditor
{
    using System;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// One value of the deck or hold row records per bay and row, as frmTCGDeckTable / frmTCGHoldTable show
    /// theirs: rows are bays, column c is the row record the deriving table names. Edits are written
    /// straight into gBay.
    /// </summary>
    public class frmRowValueTable : Form
    {
        private IContainer components;
        private FpSpread fpsRowValue;
        private SheetView fpsRowValue_Sheet1;

        /// <summary>
        /// Number of value columns, fixed at construction; every loop over columns uses it.
        /// </summary>
        private readonly int count;
        private readonly Func<int, int, string> rowNo;
        private readonly Func<int, int, float> getValue;
        private readonly Action<int, int, float> setValue;

        protected frmRowValueTable(string name, string title, int count, Func<int, int, string> rowNo,
            Func<int, int, float> getValue, Action<int, int, float> setValue)
        {
            this.count = count;
            this.rowNo = rowNo;
            this.getValue = getValue;
            this.setValue = setValue;
            this.InitializeComponent();
            base.Name = name;
            this.Text = title;
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // Filled before the Changed handler is attached, so loading does not write back.
            this.frmRowValueDisp();
            BaseSheetDataModel data = (BaseSheetDataModel) this.fpsRowValue.ActiveSheet.Models.Data;
            data.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        private void frmRowValueDisp()
        {
            NumberCellType cellType = new NumberCellType {
                DecimalPlaces = 3
            };
            this.fpsRowValue.Sheets[0].Columns.Count = count;
            this.fpsRowValue.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            this.fpsRowValue.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            for (int c = 0; c < count; c++)
            {
                this.fpsRowValue.Sheets[0].Columns[c].CellType = cellType;
                this.fpsRowValue.Sheets[0].Columns[c].Width = 60f;
                this.fpsRowValue.Sheets[0].Columns[c].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Until a cell is entered, the headers show bay 0's row numbers.
                this.fpsRowValue.Sheets[0].ColumnHeader.Cells[0, c].Text = this.rowNo(0, c);
            }
            for (int r = 0; r < Program.gShip.iNoBays; r++)
            {
                this.fpsRowValue.Sheets[0].RowHeader.Cells[r, 0].Text = Program.gBay[r].sBayNo;
                for (int c = 0; c < count; c++)
                {
                    // A zero shows as a blank cell; a blank is stored back as 0.
                    float value = this.getValue(r, c);
                    this.fpsRowValue.Sheets[0].Cells[r, c].Text = (value == 0f) ? "" : value.ToString();
                }
            }
        }

        private void fpsRowValue_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Row numbering can differ per bay, so the headers follow the entered bay.
            for (int c = 0; c < this.count; c++)
            {
                this.fpsRowValue.Sheets[0].ColumnHeader.Cells[0, c].Text = this.rowNo(e.Row, c);
            }
        }

        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                // A blank cell is stored as 0; otherwise the text is parsed. For example, typing
                // 1.25 into row 2, column 0 calls setValue(2, 0, 1.25f).
                this.setValue(e.Row, e.Column, float.Parse((this.fpsRowValue.Sheets[0].Cells[e.Row, e.Column].Text == "") ? "0" : this.fpsRowValue.Sheets[0].Cells[e.Row, e.Column].Text));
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

        /// <summary>
        /// EditModeReplace makes typing replace a cell's content rather than add to it. The
        /// EnterCell hook set here keeps the headers in step with the current bay.
        /// </summary>
        private void InitializeComponent()
        {
            this.fpsRowValue = new FpSpread();
            this.fpsRowValue_Sheet1 = new SheetView();
            ((ISupportInitialize) this.fpsRowValue).BeginInit();
            ((ISupportInitialize) this.fpsRowValue_Sheet1).BeginInit();
            this.SuspendLayout();
            this.fpsRowValue.Dock = DockStyle.Fill;
            this.fpsRowValue.EditModeReplace = true;
            this.fpsRowValue.Name = "fpsRowValue";
            this.fpsRowValue.Sheets.AddRange(new SheetView[] { this.fpsRowValue_Sheet1 });
            this.fpsRowValue.EnterCell += new EnterCellEventHandler(this.fpsRowValue_EnterCell);
            this.fpsRowValue_Sheet1.Reset();
            this.fpsRowValue_Sheet1.SheetName = "Sheet1";
            this.ClientSize = new Size(0x3bd, 0x29a);
            base.Controls.Add(this.fpsRowValue);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.StartPosition = FormStartPosition.Manual;
            ((ISupportInitialize) this.fpsRowValue).EndInit();
            ((ISupportInitialize) this.fpsRowValue_Sheet1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
