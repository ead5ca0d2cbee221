/*
 * Lets the user set each bay's size through a two-column spread. The constructor builds the sheet
 * from gBay, with row i standing for gBay[i]. Only after that does it attach the data-model
 * Changed handler that writes size edits back. The hatch number column is locked, and the size
 * column is a drop-down offering 20 and 40.
 */
namespace ShipEditor
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Bay size of the loaded vessel: one row per bay, the size shown as "20" or "40" (sSize "2" or
    /// "4", as frmBasicTable and frmHtchBayName show it). Edits are written straight into gBay.
    /// </summary>
    public class frmModifyBay : Form
    {
        private IContainer components;
        private FpSpread fpsBaySize;
        private SheetView fpsBaySize_Sheet1;

        public frmModifyBay()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.frmBaySizeDisp();
            BaseSheetDataModel data = (BaseSheetDataModel) this.fpsBaySize.ActiveSheet.Models.Data;
            data.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        private void frmBaySizeDisp()
        {
            ComboBoxCellType cellType = new ComboBoxCellType {
                Items = new string[] { "20", "40" }
            };
            this.fpsBaySize.Sheets[0].Columns.Count = 2;
            this.fpsBaySize.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            this.fpsBaySize.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            this.fpsBaySize.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Hatch No.";
            this.fpsBaySize.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Size";
            this.fpsBaySize.Sheets[0].Columns[0].Locked = true;
            this.fpsBaySize.Sheets[0].Columns[1].CellType = cellType;
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                this.fpsBaySize.Sheets[0].RowHeader.Cells[i, 0].Text = Program.gBay[i].sBayNo;
                this.fpsBaySize.Sheets[0].Cells[i, 0].Text = Program.gBay[i].sHatchNo;
                // Appending "0" turns the stored one-character size into the shown value, so "4"
                // becomes "40".
                this.fpsBaySize.Sheets[0].Cells[i, 1].Text = Program.gBay[i].sSize + "0";
            }
        }

        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            // Only the size column is written back. Row i stays tied to gBay[i] because the sheet
            // keeps one row per bay in gBay order.
            if ((e.Row >= 0) && (e.Column == 1))
            {
                string text = this.fpsBaySize.Sheets[0].Cells[e.Row, e.Column].Text;
                // Keeps just the first character, so "20" is stored as "2"; any other text leaves
                // sSize unchanged.
                if (text == "20" || text == "40") Program.gBay[e.Row].sSize = text.Substring(0, 1);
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
            this.fpsBaySize = new FpSpread();
            this.fpsBaySize_Sheet1 = new SheetView();
            ((ISupportInitialize) this.fpsBaySize).BeginInit();
            ((ISupportInitialize) this.fpsBaySize_Sheet1).BeginInit();
            this.SuspendLayout();
            this.fpsBaySize.Dock = DockStyle.Fill;
            this.fpsBaySize.Name = "fpsBaySize";
            this.fpsBaySize.Sheets.AddRange(new SheetView[] { this.fpsBaySize_Sheet1 });
            this.fpsBaySize_Sheet1.Reset();
            this.fpsBaySize_Sheet1.SheetName = "Sheet1";
            this.ClientSize = new Size(260, 500);
            base.Controls.Add(this.fpsBaySize);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmModifyBay";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Modify Bay Size";
            ((ISupportInitialize) this.fpsBaySize).EndInit();
            ((ISupportInitialize) this.fpsBaySize_Sheet1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
