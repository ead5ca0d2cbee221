/*
 * Shows the per-bay cell-guide clearance values in an editable grid and writes each edit back into
 * the shared Program.gBay data, sized from Program.gShip. The constructor builds the layout, fills
 * the cells from the bay data, and only then attaches the data-model handler. After that, the
 * control's Change event and the model's Changed event both parse the cell text to a float and
 * store it in fCgclear. EnterCell relabels the column headers with the row numbers of whichever
 * bay is entered.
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
    /// Rows are bays and columns are row positions, and a cell at [r, c] maps to
    /// gBay[r].hRowInf[c]. Edits are written straight into that global bay data, with no separate
    /// save step.
    /// </summary>
    public class frmCellGuideClrTable : Form
    {
        private IContainer components;
        private FpSpread fpsCellClr;
        private SheetView fpsCellClr_Sheet1;

        public frmCellGuideClrTable()
        {
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // The grid is filled before the Changed handler is attached, so loading the values
            // does not write them back into gBay.
            this.frmCellClrDisp();
            BaseSheetDataModel data = (BaseSheetDataModel) this.fpsCellClr.ActiveSheet.Models.Data;
            data.Changed += new SheetDataModelEventHandler(this.model_DataModelChanged);
        }

        private void frmCellClrDisp()
        {
            // The grid has one row per bay, so e.Row in every handler can index gBay directly.
            int iNoBays = Program.gShip.iNoBays;
            // There is one column per row index from 0 to iHMaxRows. Column 0 is locked and always
            // blank, so values start at index 1.
            int count = Program.gShip.iHMaxRows + 1;
            // One shared number cell type with three decimal places is applied to every column,
            // including the locked column 0.
            NumberCellType cellType = new NumberCellType {
                DecimalPlaces = 3
            };
            this.fpsCellClr.Sheets[0].Columns.Count = count;
            this.fpsCellClr.Sheets[0].Rows.Count = iNoBays;
            this.fpsCellClr.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            this.fpsCellClr.Sheets[0].SheetCorner.Rows[0].Height = 30f;
            int index = 1;
            // index runs from 1 to count and addresses column index-1. For example, iHMaxRows = 6
            // gives count = 7, so columns 0 to 6 are set up, and column 6 is the last column with
            // the "sNo/" header.
            while (index < (count + 1))
            {
                this.fpsCellClr.Sheets[0].Columns[index - 1].CellType = cellType;
                this.fpsCellClr.Sheets[0].Cells[0, index - 1].Column.Width = 60f;
                this.fpsCellClr.Sheets[0].Columns[index - 1].HorizontalAlignment = CellHorizontalAlignment.Right;
                // Each header names the gap between two adjacent rows, e.g. "02/04". The last
                // column has no next row, so it shows only "sNo/".
                if (index == count)
                {
                    // Headers start from bay 0. EnterCell relabels them for whichever bay is
                    // entered.
                    this.fpsCellClr.Sheets[0].ColumnHeader.Cells[0, index - 1].Text = Program.gBay[0].hRowInf[index - 1].sNo + "/";
                }
                else
                {
                    this.fpsCellClr.Sheets[0].ColumnHeader.Cells[0, index - 1].Text = Program.gBay[0].hRowInf[index - 1].sNo + "/" + Program.gBay[0].hRowInf[index].sNo;
                }
                index++;
            }
            // Column 0 is read-only, so no edit can reach hRowInf[0].
            this.fpsCellClr.Sheets[0].Columns[0].Locked = true;
            int bay = 0;
            while (bay < iNoBays)
            {
                // The row header shows the bay's own number rather than its index.
                this.fpsCellClr.Sheets[0].RowHeader.Cells[bay, 0].Text = Program.gBay[bay].sBayNo;
                int row = 1;
                while (row < count)
                {
                    // A zero clearance shows as a blank cell. The Change handlers turn a blank
                    // back into 0, so a round trip keeps the value.
                    if (Program.gBay[bay].hRowInf[row].fCgclear == 0f)
                    {
                        this.fpsCellClr.Sheets[0].Cells[bay, row].Text = "";
                    }
                    else
                    {
                        // float.ToString and float.Parse in the handlers both use the current
                        // culture, so the text written here reads back the same way.
                        this.fpsCellClr.Sheets[0].Cells[bay, row].Text = Program.gBay[bay].hRowInf[row].fCgclear.ToString();
                    }
                    row++;
                }
                this.fpsCellClr.Sheets[0].Cells[bay, 0].Text = "";
                bay++;
            }
        }

        private void fpsCellClr_Change(object sender, ChangeEventArgs e)
        {
            // Blank text is stored as 0. Both this handler and the data-model Changed handler
            // write the same cell from the same text.
            Program.gBay[e.Row].hRowInf[e.Column].fCgclear = float.Parse((this.fpsCellClr.Sheets[0].Cells[e.Row, e.Column].Text == "") ? "0" : this.fpsCellClr.Sheets[0].Cells[e.Row, e.Column].Text);
        }

        /// <summary>
        /// Row numbering can differ per bay, so the column headers are rebuilt from the bay of the
        /// row being entered.
        /// </summary>
        private void fpsCellClr_EnterCell(object sender, EnterCellEventArgs e)
        {
            // This uses the same column count and header pattern as the initial fill, but reads
            // sNo from gBay[e.Row] rather than gBay[0].
            int count = Program.gShip.iHMaxRows + 1;
            int index = 1;
            while (index < (count + 1))
            {
                if (index == count)
                {
                    this.fpsCellClr.Sheets[0].ColumnHeader.Cells[0, index - 1].Text = Program.gBay[e.Row].hRowInf[index - 1].sNo + "/";
                }
                else
                {
                    this.fpsCellClr.Sheets[0].ColumnHeader.Cells[0, index - 1].Text = Program.gBay[e.Row].hRowInf[index - 1].sNo + "/" + Program.gBay[e.Row].hRowInf[index].sNo;
                }
                index++;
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
        /// This is the designer-built layout. It hooks up only the control's Change and EnterCell
        /// events, and the constructor attaches the model's Changed event afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            EnhancedColumnHeaderRenderer renderer = new EnhancedColumnHeaderRenderer();
            EnhancedColumnHeaderRenderer renderer2 = new EnhancedColumnHeaderRenderer();
            EnhancedRowHeaderRenderer renderer3 = new EnhancedRowHeaderRenderer();
            NamedStyle style = new NamedStyle("RowHeaderEnhanced");
            NamedStyle style2 = new NamedStyle("ColumnHeaderEnhanced");
            NamedStyle style3 = new NamedStyle("DataAreaDefault");
            GeneralCellType type = new GeneralCellType();
            EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer = new EnhancedFocusIndicatorRenderer();
            EnhancedInterfaceRenderer enhancedInterfaceRenderer = new EnhancedInterfaceRenderer();
            EnhancedScrollBarRenderer enhancedScrollBarRenderer = new EnhancedScrollBarRenderer();
            DefaultSelectionRenderer defaultSelectionRenderer = new DefaultSelectionRenderer();
            this.fpsCellClr = new FpSpread();
            this.fpsCellClr_Sheet1 = new SheetView();
            ((ISupportInitialize) this.fpsCellClr).BeginInit();
            ((ISupportInitialize) this.fpsCellClr_Sheet1).BeginInit();
            this.SuspendLayout();
            renderer.BackColor = SystemColors.Control;
            renderer.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            renderer.ForeColor = SystemColors.ControlText;
            renderer.Name = "enhancedColumnHeaderRenderer1";
            renderer.RightToLeft = RightToLeft.No;
            renderer.TextRotationAngle = 0.0;
            renderer2.Name = "enhancedColumnHeaderRenderer2";
            renderer2.TextRotationAngle = 0.0;
            renderer3.Name = "enhancedRowHeaderRenderer1";
            renderer3.TextRotationAngle = 0.0;
            this.fpsCellClr.AccessibleDescription = "";
            this.fpsCellClr.BackColor = SystemColors.Control;
            this.fpsCellClr.Dock = DockStyle.Fill;
            this.fpsCellClr.EditModeReplace = true;
            this.fpsCellClr.HorizontalScrollBarPolicy = ScrollBarPolicy.Never;
            this.fpsCellClr.Location = new Point(0, 0);
            this.fpsCellClr.Name = "fpsCellClr";
            style.BackColor = Color.FromArgb(0xe4, 0xec, 0xf7);
            style.ForeColor = SystemColors.ControlText;
            style.HorizontalAlignment = CellHorizontalAlignment.Center;
            style.NoteIndicatorColor = Color.Red;
            style.Renderer = renderer3;
            style.VerticalAlignment = CellVerticalAlignment.Center;
            style2.BackColor = Color.FromArgb(0xd3, 220, 0xe9);
            style2.ForeColor = SystemColors.ControlText;
            style2.HorizontalAlignment = CellHorizontalAlignment.Center;
            style2.NoteIndicatorColor = Color.Red;
            style2.Renderer = renderer2;
            style2.VerticalAlignment = CellVerticalAlignment.Center;
            style3.BackColor = SystemColors.Window;
            style3.CellType = type;
            style3.ForeColor = SystemColors.WindowText;
            style3.NoteIndicatorColor = Color.Red;
            style3.Renderer = type;
            this.fpsCellClr.NamedStyles.AddRange(new NamedStyle[] { style, style2, style3 });
            this.fpsCellClr.RightToLeft = RightToLeft.No;
            this.fpsCellClr.Sheets.AddRange(new SheetView[] { this.fpsCellClr_Sheet1 });
            this.fpsCellClr.Size = new Size(0x3bd, 0x29a);
            enhancedInterfaceRenderer.ScrollBoxBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            enhancedInterfaceRenderer.SheetTabLowerActiveColor = Color.FromArgb(0xb7, 210, 0xf4);
            enhancedInterfaceRenderer.SheetTabLowerNormalColor = Color.FromArgb(0xd9, 0xe7, 0xf9);
            enhancedInterfaceRenderer.SheetTabUpperActiveColor = Color.FromArgb(0xd8, 0xe4, 0xf4);
            enhancedInterfaceRenderer.SheetTabUpperNormalColor = Color.FromArgb(0xd5, 0xe5, 0xf9);
            enhancedInterfaceRenderer.TabStripBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            SpreadSkin skin = new SpreadSkin {
                ColumnHeaderDefaultStyle = style2,
                CornerDefaultStyle = style2,
                DefaultStyle = style3,
                FocusRenderer = enhancedFocusIndicatorRenderer,
                InterfaceRenderer = enhancedInterfaceRenderer,
                Name = "CustomSkin3",
                RowHeaderDefaultStyle = style,
                ScrollBarRenderer = enhancedScrollBarRenderer,
                SelectionRenderer = defaultSelectionRenderer
            };
            this.fpsCellClr.Skin = skin;
            this.fpsCellClr.TabIndex = 0;
            this.fpsCellClr.Change += new ChangeEventHandler(this.fpsCellClr_Change);
            this.fpsCellClr.EnterCell += new EnterCellEventHandler(this.fpsCellClr_EnterCell);
            this.fpsCellClr_Sheet1.Reset();
            this.fpsCellClr_Sheet1.SheetName = "Sheet1";
            this.fpsCellClr_Sheet1.ReferenceStyle = ReferenceStyle.R1C1;
            this.fpsCellClr_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsCellClr_Sheet1.SheetCornerStyle.NoteIndicatorColor = Color.Red;
            this.fpsCellClr_Sheet1.SheetCornerStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsCellClr_Sheet1.ReferenceStyle = ReferenceStyle.A1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x3bd, 0x29a);
            base.Controls.Add(this.fpsCellClr);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "frmCellGuideClrTable";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "CellGuide Clearance Table";
            ((ISupportInitialize) this.fpsCellClr).EndInit();
            ((ISupportInitialize) this.fpsCellClr_Sheet1).EndInit();
            this.ResumeLayout(false);
        }

        private void model_DataModelChanged(object sender, SheetDataModelEventArgs e)
        {
            // Only a change with a non-negative row and column maps to one bay and row entry.
            if ((e.Row >= 0) && (e.Column >= 0))
            {
                Program.gBay[e.Row].hRowInf[e.Column].fCgclear = float.Parse((this.fpsCellClr.Sheets[0].Cells[e.Row, e.Column].Text == "") ? "0" : this.fpsCellClr.Sheets[0].Cells[e.Row, e.Column].Text);
            }
        }
    }
}
