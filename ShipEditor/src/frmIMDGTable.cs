/*
 * Shows an editable grid of IMDG codes for hold bays, with one row per bay and 30 columns, and
 * writes edits back into Program.gImgdInfo. The constructor builds a DataTable from gImgdInfo and
 * binds it to the sheet. It then sizes the sheet and labels the rows with bay numbers from
 * Program.gBay. Only after that does it hook the data model's Changed event. Cell edits reach
 * gImgdInfo through both that event and the grid's Change event, and a Ctrl+V key-up copies the
 * pasted selection back from the bound table.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/*
 * HOLD SOLAS IMDG Requirement
 */

namespace ShipEditor
{
    public class frmIMDGTable : Form
    {
        /// <summary>
        /// Index into the first dimension of Program.gImgdInfo; nothing in this class assigns it,
        /// so it stays 0.
        /// </summary>
        private int dhidx;
        private int curRow, curCol;
        int columnCount;
        int rowCount;
        System.Data.DataTable dt = new DataTable("IMDG");

        public frmIMDGTable()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

            // Binding comes before layout so the row count and headers set in frmIDMGDisp apply to
            // the bound sheet. The Changed handler is attached after both, so changes made while
            // loading are not copied back.
            setInit();
            frmIDMGDisp();

            FarPoint.Win.Spread.Model.BaseSheetDataModel model = (FarPoint.Win.Spread.Model.BaseSheetDataModel)this.fpsIMDG.ActiveSheet.Models.Data;
            model.Changed +=new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);
        }

        void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Negative row or column indices are skipped, since they cannot index gImgdInfo or
            // imdgCode.
            if (e.Row >= 0 && e.Column >= 0)
            {
                Program.gImgdInfo[dhidx, e.Row].imdgCode[Convert.ToInt32(e.Column)] = this.fpsIMDG.Sheets[0].Cells[e.Row, e.Column].Text;
            }
        }

        private void setInit()
        {
            // Columns are named "1" through "30"; each row's imdgCode values fill them in order,
            // so more than 30 values would make Rows.Add throw.
            for (int i = 1; i <= 30; i++)
                this.dt.Columns.Add(i.ToString());
            
            // Builds one table row per second-dimension entry of gImgdInfo, all taken from the
            // dhidx slice.
            for (int c = 0; c < Program.gImgdInfo.GetLength(1); c++)
            {
                this.dt.Rows.Add(Program.gImgdInfo[dhidx, c].imdgCode);
            }
            fpsIMDG.Sheets[0].DataSource = dt;
            fpsIMDG.DataMember = "IMDG";

            }

        private void frmIDMGDisp()
        {
            fpsIMDG.Sheets[0].Columns.Count = 30;
            // The row count comes from the ship's bay count, which can differ from the number of
            // table rows built in setInit.
            fpsIMDG.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            fpsIMDG.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            fpsIMDG.Sheets[0].SheetCorner.Rows[0].Height = 30;

            for (int i = 0; i < fpsIMDG.Sheets[0].Columns.Count; i++)
            {
                fpsIMDG.Sheets[0].Columns[i].Width = 35;
                fpsIMDG.Sheets[0].Columns[i].VerticalAlignment = CellVerticalAlignment.Center;
            }

            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                fpsIMDG.Sheets[0].RowHeader.Cells[i, 0].Text = Program.gBay[i].sBayNo;
                fpsIMDG.Sheets[0].Rows[i].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
        }

        private void fpsIMDG_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            // Performs the same write-back as model_DataModelChanged, so one edit may store the
            // same text twice.
            Program.gImgdInfo[dhidx, e.Row].imdgCode[e.Column] = this.fpsIMDG.Sheets[0].Cells[e.Row, e.Column].Text;
        }

        private void fpsIMDG_SelectionChanging(object sender, FarPoint.Win.Spread.SelectionChangingEventArgs e)
        {
            columnCount = e.Range.ColumnCount;
            rowCount = e.Range.RowCount;
        }

        private void fpsIMDG_KeyUp(object sender, KeyEventArgs e)
        {
            DataView dv = new DataView(dt);

            // Values are read from the bound table through the DataView at the same row and column
            // indices, not from the clipboard.
            if (e.Control && e.KeyCode == Keys.V)
            {
                // Only the first selection range is copied; for example, a range starting at row
                // 2, column 4 with 3 rows and 2 columns writes rows 2–4 and columns 4–5.
                for (int i = fpsIMDG.Sheets[0].GetSelection(0).Row; i < fpsIMDG.Sheets[0].GetSelection(0).Row + fpsIMDG.Sheets[0].GetSelection(0).RowCount; i++)
                {
                    for (int j = fpsIMDG.Sheets[0].GetSelection(0).Column; j < fpsIMDG.Sheets[0].GetSelection(0).Column + fpsIMDG.Sheets[0].GetSelection(0).ColumnCount; j++)
                    {
                        Program.gImgdInfo[dhidx, i].imdgCode[j] = dv[i][j].ToString();

                    }
                }
            }
        }

        private void fpsIMDG_CellClick(object sender, CellClickEventArgs e)
        {
            curCol = e.Column;
            curRow = e.Row;
        }

        private void frmIMDGTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared reference to this form once it closes.
            Program.frmIMDG = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer rowRightAlignEnhancedHeaderRenderer = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer rowLeftAlignEnhancedHeaderRenderer = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer columnRightAlignEnhancedHeaderRenderer = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer rowAutoAlignEnhancedHeaderRenderer = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle rowHeaderEnhancedNamedStyle = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle columnHeaderEnhancedNamedStyle = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle dataAreaDefaultNamedStyle = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin customSkin3 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer sheetViewInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer scrollBarRenderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.fpsIMDG = new FarPoint.Win.Spread.FpSpread();
            this.fpsIMDG_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // rowRightAlignEnhancedHeaderRenderer
            // 
            rowRightAlignEnhancedHeaderRenderer.Name = "enhancedRowHeaderRenderer1";
            rowRightAlignEnhancedHeaderRenderer.TextRotationAngle = 0D;
            // 
            // rowLeftAlignEnhancedHeaderRenderer
            // 
            rowLeftAlignEnhancedHeaderRenderer.BackColor = System.Drawing.SystemColors.Control;
            rowLeftAlignEnhancedHeaderRenderer.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            rowLeftAlignEnhancedHeaderRenderer.ForeColor = System.Drawing.SystemColors.ControlText;
            rowLeftAlignEnhancedHeaderRenderer.Name = "enhancedRowHeaderRenderer2";
            rowLeftAlignEnhancedHeaderRenderer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rowLeftAlignEnhancedHeaderRenderer.TextRotationAngle = 0D;
            // 
            // columnRightAlignEnhancedHeaderRenderer
            // 
            columnRightAlignEnhancedHeaderRenderer.BackColor = System.Drawing.SystemColors.Control;
            columnRightAlignEnhancedHeaderRenderer.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            columnRightAlignEnhancedHeaderRenderer.ForeColor = System.Drawing.SystemColors.ControlText;
            columnRightAlignEnhancedHeaderRenderer.Name = "enhancedColumnHeaderRenderer3";
            columnRightAlignEnhancedHeaderRenderer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            columnRightAlignEnhancedHeaderRenderer.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // rowAutoAlignEnhancedHeaderRenderer
            // 
            rowAutoAlignEnhancedHeaderRenderer.Name = "enhancedRowHeaderRenderer3";
            rowAutoAlignEnhancedHeaderRenderer.TextRotationAngle = 0D;
            // 
            // fpsIMDG
            // 
            this.fpsIMDG.AccessibleDescription = "fpsIMDG, Sheet1, Row 0, Column 0, ";
            this.fpsIMDG.BackColor = System.Drawing.SystemColors.Control;
            this.fpsIMDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsIMDG.Location = new System.Drawing.Point(0, 0);
            this.fpsIMDG.Name = "fpsIMDG";
            rowHeaderEnhancedNamedStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            rowHeaderEnhancedNamedStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderEnhancedNamedStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowHeaderEnhancedNamedStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowHeaderEnhancedNamedStyle.Renderer = rowAutoAlignEnhancedHeaderRenderer;
            rowHeaderEnhancedNamedStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            columnHeaderEnhancedNamedStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            columnHeaderEnhancedNamedStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderEnhancedNamedStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            columnHeaderEnhancedNamedStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            columnHeaderEnhancedNamedStyle.Renderer = enhancedColumnHeaderRenderer2;
            columnHeaderEnhancedNamedStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dataAreaDefaultNamedStyle.BackColor = System.Drawing.SystemColors.Window;
            dataAreaDefaultNamedStyle.CellType = generalCellType1;
            dataAreaDefaultNamedStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataAreaDefaultNamedStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            dataAreaDefaultNamedStyle.Renderer = generalCellType1;
            this.fpsIMDG.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            rowHeaderEnhancedNamedStyle,
            columnHeaderEnhancedNamedStyle,
            dataAreaDefaultNamedStyle});
            this.fpsIMDG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsIMDG.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsIMDG_Sheet1});
            this.fpsIMDG.Size = new System.Drawing.Size(723, 562);
            customSkin3.ColumnHeaderDefaultStyle = columnHeaderEnhancedNamedStyle;
            customSkin3.CornerDefaultStyle = columnHeaderEnhancedNamedStyle;
            customSkin3.DefaultStyle = dataAreaDefaultNamedStyle;
            customSkin3.FocusRenderer = enhancedFocusIndicatorRenderer1;
            sheetViewInterfaceRenderer2.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            sheetViewInterfaceRenderer2.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            sheetViewInterfaceRenderer2.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            sheetViewInterfaceRenderer2.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            sheetViewInterfaceRenderer2.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            sheetViewInterfaceRenderer2.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            customSkin3.InterfaceRenderer = sheetViewInterfaceRenderer2;
            customSkin3.Name = "CustomSkin3";
            customSkin3.RowHeaderDefaultStyle = rowHeaderEnhancedNamedStyle;
            customSkin3.ScrollBarRenderer = scrollBarRenderer;
            customSkin3.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpsIMDG.Skin = customSkin3;
            this.fpsIMDG.TabIndex = 0;
            this.fpsIMDG.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsIMDG_CellClick);
            this.fpsIMDG.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsIMDG_Change);
            this.fpsIMDG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fpsIMDG_KeyUp);
            // 
            // fpsIMDG_Sheet1
            // 
            this.fpsIMDG_Sheet1.Reset();
            this.fpsIMDG_Sheet1.SheetName = "Sheet1";
            this.fpsIMDG_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsIMDG_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin7", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsIMDG_Sheet1.AllowTableCorner = true;
            this.fpsIMDG_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Numbers;
            this.fpsIMDG_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsIMDG_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsIMDG_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsIMDG_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsIMDG_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsIMDG_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsIMDG_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsIMDG_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsIMDG_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsIMDG_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsIMDG_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsIMDG_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmIMDGTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 562);
            this.Controls.Add(this.fpsIMDG);
            this.Name = "frmIMDGTable";
            this.Text = "IMDG Request of SOLAS \'83(Hold)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIMDGTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;

        #endregion
        private FpSpread fpsIMDG;
        private SheetView fpsIMDG_Sheet1;


    }

}
