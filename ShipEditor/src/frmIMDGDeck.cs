/*
 * Shows the rows of Program.gImgdInfo at first index dhidx as an editable grid of 30 columns, with
 * one row per bay, and writes edits back into that shared array. The constructor fills a DataTable
 * from the imdgCode arrays and binds it to the sheet. It then sizes the sheet, labels the rows
 * with Program.gBay bay numbers, and only then subscribes to the data model's Changed event. Edits
 * flow back through two handlers that write the same slot, and Ctrl+V copies the selected range
 * from the table into the array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace ShipEditor
{
    public class frmIMDGDeck : Form
    {
        int curRow;
        int curCol;
        int columnCount;
        int rowCount;

        private System.ComponentModel.IContainer components = null;
        private FarPoint.Win.Spread.FpSpread fpsIMDG;
        private FarPoint.Win.Spread.SheetView fpsIMDG_Sheet1;

        /// <summary>
        /// Fixed first index into Program.gImgdInfo; every read and write in this form uses it, so
        /// only that slice is touched.
        /// </summary>
        private int dhidx = 1;
        System.Data.DataTable dt = new System.Data.DataTable("IMDG");
        public frmIMDGDeck()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.setInit();
            frmIDMGDisp();
            
            // The handler is attached after the table is bound and the sheet sized, so the initial
            // load does not trigger write-backs.
            FarPoint.Win.Spread.Model.BaseSheetDataModel model = (FarPoint.Win.Spread.Model.BaseSheetDataModel)this.fpsIMDG.ActiveSheet.Models.Data;
            
            model.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);
           
        }

        void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Negative indexes are skipped; only events carrying a real cell position are copied
            // into gImgdInfo.
            if (e.Row >= 0 && e.Column >= 0)
            {
                Program.gImgdInfo[dhidx, e.Row].imdgCode[e.Column] = this.fpsIMDG.Sheets[0].Cells[e.Row, e.Column].Text;
            }
        }

        private void setInit()
        {
            for (int i = 1; i <= 30; i++)
            {
                dt.Columns.Add(i.ToString());
            }
            for (int i = 0; i < Program.gImgdInfo.GetLength(1); i++)
            {
                // Each imdgCode array supplies one row's column values in order, so it can hold at
                // most the 30 columns added above.
                dt.Rows.Add(Program.gImgdInfo[dhidx,i].imdgCode);
            }
            this.fpsIMDG.Sheets[0].DataSource = dt;
            this.fpsIMDG.DataMember = "IMDG";
        }
        private void frmIDMGDisp()
        {            
            fpsIMDG.Sheets[0].Columns.Count = 30;
            // The row count comes from the bay count, not from the number of table rows built in
            // setInit.
            fpsIMDG.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            fpsIMDG.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            fpsIMDG.Sheets[0].SheetCorner.Rows[0].Height = 30;

            for (int i = 0; i < fpsIMDG.Sheets[0].Columns.Count; i++)
            {
                fpsIMDG.Sheets[0].Columns[i].Width = 35;
                fpsIMDG.Sheets[0].Columns[i].VerticalAlignment = CellVerticalAlignment.Center;
            }
            for (int j = 0; j < Program.gShip.iNoBays; j++)
            {
                fpsIMDG.Sheets[0].RowHeader.Cells[j, 0].Text = Program.gBay[j].sBayNo;
                fpsIMDG.Sheets[0].Rows[j].HorizontalAlignment = CellHorizontalAlignment.Center;
            }
        }

        private void fpsIMDG_Change(object sender, ChangeEventArgs e)
        {
            Program.gImgdInfo[dhidx,e.Row].imdgCode[e.Column] = this.fpsIMDG.Sheets[0].Cells[e.Row, e.Column].Text;
        }

        private void fpsIMDG_SelectionChanging(object sender, SelectionChangingEventArgs e)
        {
            columnCount = e.Range.ColumnCount;
            rowCount = e.Range.RowCount;
        }

        private void fpsIMDG_KeyUp(object sender, KeyEventArgs e)
        {
            System.Data.DataView dv = new System.Data.DataView(dt);
            if (e.Control && e.KeyCode == Keys.V)
            {
                // Walks the first selection range cell by cell. For a 2 by 2 selection starting at
                // row 2, column 3, it copies (2,3), (2,4), (3,3) and (3,4) from the unsorted
                // DataView into gImgdInfo.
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

        private void frmIMDGDeck_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.frmIMDGDeck = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.NamedStyle rowHeaderStyle = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle columnHeaderStyle = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle dataAreaStyle = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer focusRenderer = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer interfaceRenderer = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer scrollBarRenderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.fpsIMDG = new FarPoint.Win.Spread.FpSpread();
            this.fpsIMDG_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // fpsIMDG
            // 
            this.fpsIMDG.AccessibleDescription = "fpsIMDG, Sheet1, Row 0, Column 0, ";
            this.fpsIMDG.BackColor = System.Drawing.SystemColors.Control;
            this.fpsIMDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsIMDG.Location = new System.Drawing.Point(0, 0);
            this.fpsIMDG.Name = "fpsIMDG";
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(228, 236, 247);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            rowHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            rowHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(211, 220, 233);
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            columnHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            columnHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dataAreaStyle.BackColor = System.Drawing.SystemColors.Window;
            dataAreaStyle.CellType = generalCellType;
            dataAreaStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataAreaStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            dataAreaStyle.Renderer = generalCellType;
            this.fpsIMDG.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            rowHeaderStyle,
            columnHeaderStyle,
            dataAreaStyle});
            this.fpsIMDG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsIMDG.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsIMDG_Sheet1});
            this.fpsIMDG.Size = new System.Drawing.Size(704, 505);
            spreadSkin.ColumnHeaderDefaultStyle = columnHeaderStyle;
            spreadSkin.CornerDefaultStyle = columnHeaderStyle;
            spreadSkin.DefaultStyle = dataAreaStyle;
            spreadSkin.FocusRenderer = focusRenderer;
            interfaceRenderer.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(161, 186, 221);
            interfaceRenderer.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(183, 210, 244);
            interfaceRenderer.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(217, 231, 249);
            interfaceRenderer.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(216, 228, 244);
            interfaceRenderer.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(213, 229, 249);
            interfaceRenderer.TabStripBackgroundColor = System.Drawing.Color.FromArgb(161, 186, 221);
            spreadSkin.InterfaceRenderer = interfaceRenderer;
            spreadSkin.Name = "CustomSkin3";
            spreadSkin.RowHeaderDefaultStyle = rowHeaderStyle;
            spreadSkin.ScrollBarRenderer = scrollBarRenderer;
            spreadSkin.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpsIMDG.Skin = spreadSkin;
            this.fpsIMDG.TabIndex = 1;
            this.fpsIMDG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fpsIMDG_KeyUp);
            this.fpsIMDG.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsIMDG_CellClick);
            this.fpsIMDG.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsIMDG_Change);
            this.fpsIMDG.SelectionChanging += new FarPoint.Win.Spread.SelectionChangingEventHandler(this.fpsIMDG_SelectionChanging);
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
            // frmIMDGDeck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 505);
            this.Controls.Add(this.fpsIMDG);
            this.Name = "frmIMDGDeck";
            this.Text = "IMDG Request of SOLAS '83(Deck)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIMDGDeck_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsIMDG_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
