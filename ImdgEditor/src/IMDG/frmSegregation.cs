/*
 * Shows a read-only grid of segregation codes for every pair of dangerous-goods classes, with a
 * note box below it. The constructor builds the controls first, and the Load handler then fills
 * them. Load maps each class code to a grid row through g_hClassMap and labels the rows. It then
 * walks the flat pair array from Program, writes each code at the cell for its two classes, and
 * passes that cell to IMDGFunction.SetIMDGBackColor for colouring. Load depends on the 18-row,
 * 19-column sheet that InitializeComponent sets up.
 */
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using System.Text;
using System.Data;

namespace ImdgEditor.IMDG
{
    public class frmSegregation : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Maps a class code string to a sheet row from 0 to 17; the column for the same class is
        /// that row plus one. Hashtable.Add throws on a duplicate key, so the map must be empty
        /// when Load fills it.
        /// </summary>
        private System.Collections.Hashtable g_hClassMap = new System.Collections.Hashtable();

        public frmSegregation()
        {
            this.InitializeComponent();
            // Set after InitializeComponent; the Icon constructor reads the file at this path, so
            // the form cannot be built if that file can't be read.
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent, so the sheet already has its rows and columns
        /// when this writes into it.
        /// </summary>
        private void frmSegregation_Load(object sender, System.EventArgs e)
        {
            // This maps 21 class codes onto 18 rows: 1.1, 1.2 and 1.5 share row 0, and 1.3 and 1.6
            // share row 1. When several entries land on the same cell, the last one written stays.
            this.g_hClassMap.Add("1.1", 0);
            this.g_hClassMap.Add("1.2", 0);
            this.g_hClassMap.Add("1.3", 1);
            this.g_hClassMap.Add("1.4", 2);
            this.g_hClassMap.Add("1.5", 0);
            this.g_hClassMap.Add("1.6", 1);
            this.g_hClassMap.Add("2", 3);
            this.g_hClassMap.Add("2.1", 4);
            this.g_hClassMap.Add("2.2", 5);
            this.g_hClassMap.Add("2.3", 6);
            this.g_hClassMap.Add("3", 7);
            this.g_hClassMap.Add("4.1", 8);
            this.g_hClassMap.Add("4.2", 9);
            this.g_hClassMap.Add("4.3", 10);
            this.g_hClassMap.Add("5.1", 11);
            this.g_hClassMap.Add("5.2", 12);
            this.g_hClassMap.Add("6.1", 13);
            this.g_hClassMap.Add("6.2", 14);
            this.g_hClassMap.Add("7", 15);
            this.g_hClassMap.Add("8", 16);
            this.g_hClassMap.Add("9", 17);
            // Only the reference is taken; the loop reads the entries but never changes them.
            ImdgEditor.Class.SegregationClass[] imdgSegregationClass = Program.cSegregationClass;

            // The data is a flat 21 × 21 array read as i * 21 + j, so Program.cSegregationClass
            // needs at least 441 entries.
            int nClassCount = 21;

            // テーブルのヘダー
            this.spsSpread.Cells[0, 0].Text = "Explosives     1.1 / 1.2 / 1.5";
            // These row labels must follow the same order as the indexes in g_hClassMap.
            this.spsSpread.Cells[1, 0].Text = "Explosives     1.3 / 1.6";
            this.spsSpread.Cells[2, 0].Text = "Explosives     1.4";
            this.spsSpread.Cells[3, 0].Text = "2";
            this.spsSpread.Cells[4, 0].Text = "Flammable gases     2.1";
            this.spsSpread.Cells[5, 0].Text = "Non-toxic, non-flammable Gases     2.2";
            this.spsSpread.Cells[6, 0].Text = "Toxic Gases     2.3";
            this.spsSpread.Cells[7, 0].Text = "Flammable liquids     3";
            this.spsSpread.Cells[8, 0].Text = "Flammable solids (including self-reactive and solid desensitized explosives)     4.1";
            this.spsSpread.Cells[9, 0].Text = "Substances liable to spontaneous combustion     4.2";
            this.spsSpread.Cells[10, 0].Text = "Substances which, in contact with water, emit flammable Gases     4.3";
            this.spsSpread.Cells[11, 0].Text = "Oxidizing substances(agents)     5.1";
            this.spsSpread.Cells[12, 0].Text = "Organic peroxides     5.2";
            this.spsSpread.Cells[13, 0].Text = "Toxic substances     6.1";
            this.spsSpread.Cells[14, 0].Text = "Infectious substances     6.2";
            this.spsSpread.Cells[15, 0].Text = "Radioactive material     7";
            this.spsSpread.Cells[16, 0].Text = "Corrosive substances     8";
            // Row 17 is the last of the 18 rows, matching the highest index in g_hClassMap.
            this.spsSpread.Cells[17, 0].Text = "mISCELLANEOUS DANGEROUS SUBSTANCES AND ARTICLES     9";

            // The loop order decides which entry wins a shared cell.
            for (int i = 0; i < nClassCount; i++)
            {
                // Pair (i, j) is element i * 21 + j, so i = 1, j = 2 reads element 23.
                for (int j = 0; j < nClassCount; j++)
                {
                    // Every sClassFirst and sClassSecond must be a key in g_hClassMap, because a
                    // missing key gives null and the int cast then throws. For example, "1.3"
                    // against "3" maps to row 1.
                    int nRow = (int)this.g_hClassMap[imdgSegregationClass[i * nClassCount + j].sClassFirst];
                    // Column 0 holds the class names, so each column is the row index plus one.
                    // For example, "3" goes to column 8, under the "3" header.
                    int nCol = (int)this.g_hClassMap[imdgSegregationClass[i * nClassCount + j].sClassSecond] + 1;

                    string strSegregation = imdgSegregationClass[i * nClassCount + j].sSegregation;
                    // Any text already in this cell from an earlier pair is replaced.
                    this.spsSpread.Cells[nRow, nCol].Text = strSegregation;

                    // 組合せが不可能の場合の表示色を変更する。
                    ImdgEditor.Class.IMDGFunction.SetIMDGBackColor(strSegregation, ref this.spsSpread, nRow, nCol);
                }
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base form is disposed whether or not components was released.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the sheet: column 0 holds class names and columns 1–18 hold one class each, with
        /// each header spanning all three header rows. The text box docked at the bottom is
        /// read-only and gets its text from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSegregation));
            this.spdSpread = new FarPoint.Win.Spread.FpSpread();
            this.spsSpread = new FarPoint.Win.Spread.SheetView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // spdSpread
            // 
            this.spdSpread.AccessibleDescription = "spdSpread, Sheet1, Row 0, Column 0, ";
            this.spdSpread.BackColor = System.Drawing.SystemColors.Control;
            this.spdSpread.Dock = System.Windows.Forms.DockStyle.Top;
            this.spdSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdSpread.Location = new System.Drawing.Point(0, 0);
            this.spdSpread.Name = "spdSpread";
            this.spdSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpread});
            this.spdSpread.Size = new System.Drawing.Size(906, 461);
            this.spdSpread.TabIndex = 0;
            this.spdSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // spsSpread
            // 
            this.spsSpread.Reset();
            this.spsSpread.SheetName = "Sheet1";
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsSpread.ColumnCount = 19;
            this.spsSpread.ColumnHeader.RowCount = 3;
            this.spsSpread.RowCount = 18;
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).Value = "Class";
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType1.Multiline = true;
            textCellType1.WordWrap = true;
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).CellType = textCellType1;
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).Value = "1.11.21.5";
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).Value = "1.31.6";
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 3).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 3).Value = "1.4";
            this.spsSpread.ColumnHeader.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 4).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 4).Value = "2";
            this.spsSpread.ColumnHeader.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 5).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 5).Value = "2.1";
            this.spsSpread.ColumnHeader.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 6).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 6).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 6).Value = "2.2";
            this.spsSpread.ColumnHeader.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 7).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 7).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 7).Value = "2.3";
            this.spsSpread.ColumnHeader.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 8).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 8).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 8).Value = "3";
            this.spsSpread.ColumnHeader.Cells.Get(0, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 9).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 9).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 9).Value = "4.1";
            this.spsSpread.ColumnHeader.Cells.Get(0, 9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 10).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 10).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 10).Value = "4.2";
            this.spsSpread.ColumnHeader.Cells.Get(0, 10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 10).VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spsSpread.ColumnHeader.Cells.Get(0, 11).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 11).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 11).Value = "4.3";
            this.spsSpread.ColumnHeader.Cells.Get(0, 11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 12).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 12).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 12).Value = "5.1";
            this.spsSpread.ColumnHeader.Cells.Get(0, 12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 13).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 13).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 13).Value = "5.2";
            this.spsSpread.ColumnHeader.Cells.Get(0, 13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 14).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 14).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 14).Value = "6.1";
            this.spsSpread.ColumnHeader.Cells.Get(0, 14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 15).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 15).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 15).Value = "6.2";
            this.spsSpread.ColumnHeader.Cells.Get(0, 15).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 16).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 16).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 16).Value = "7";
            this.spsSpread.ColumnHeader.Cells.Get(0, 16).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 17).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 17).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 17).Value = "8";
            this.spsSpread.ColumnHeader.Cells.Get(0, 17).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 18).Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.ColumnHeader.Cells.Get(0, 18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.ColumnHeader.Cells.Get(0, 18).RowSpan = 3;
            this.spsSpread.ColumnHeader.Cells.Get(0, 18).Value = "9";
            this.spsSpread.ColumnHeader.Cells.Get(0, 18).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSpread.Columns.Get(0).Width = 326F;
            this.spsSpread.Columns.Get(1).Width = 30F;
            this.spsSpread.Columns.Get(2).Width = 30F;
            this.spsSpread.Columns.Get(3).Width = 30F;
            this.spsSpread.Columns.Get(4).Width = 30F;
            this.spsSpread.Columns.Get(5).Width = 30F;
            this.spsSpread.Columns.Get(6).Width = 30F;
            this.spsSpread.Columns.Get(7).Width = 30F;
            this.spsSpread.Columns.Get(8).Width = 30F;
            this.spsSpread.Columns.Get(9).Width = 30F;
            this.spsSpread.Columns.Get(10).Width = 30F;
            this.spsSpread.Columns.Get(11).Width = 30F;
            this.spsSpread.Columns.Get(12).Width = 30F;
            this.spsSpread.Columns.Get(13).Width = 30F;
            this.spsSpread.Columns.Get(14).Width = 30F;
            this.spsSpread.Columns.Get(15).Width = 30F;
            this.spsSpread.Columns.Get(16).Width = 30F;
            this.spsSpread.Columns.Get(17).Width = 30F;
            this.spsSpread.Columns.Get(18).Width = 30F;
            textCellType2.Multiline = true;
            textCellType2.WordWrap = true;
            this.spsSpread.DefaultStyle.CellType = textCellType2;
            this.spsSpread.DefaultStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.spsSpread.DefaultStyle.Parent = "DataAreaDefault";
            this.spsSpread.DefaultStyle.Renderer = textCellType2;
            this.spsSpread.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.RowHeader.Columns.Default.Resizable = false;
            this.spsSpread.Rows.Default.Height = 30F;
            this.spsSpread.Rows.Get(0).Height = 22F;
            this.spsSpread.Rows.Get(1).Height = 22F;
            this.spsSpread.Rows.Get(2).Height = 22F;
            this.spsSpread.Rows.Get(3).Height = 22F;
            this.spsSpread.Rows.Get(4).Height = 22F;
            this.spsSpread.Rows.Get(5).Height = 22F;
            this.spsSpread.Rows.Get(6).Height = 22F;
            this.spsSpread.Rows.Get(7).Height = 22F;
            this.spsSpread.Rows.Get(8).Height = 22F;
            this.spsSpread.Rows.Get(9).Height = 22F;
            this.spsSpread.Rows.Get(10).Height = 22F;
            this.spsSpread.Rows.Get(11).Height = 22F;
            this.spsSpread.Rows.Get(12).Height = 22F;
            this.spsSpread.Rows.Get(13).Height = 22F;
            this.spsSpread.Rows.Get(14).Height = 22F;
            this.spsSpread.Rows.Get(15).Height = 22F;
            this.spsSpread.Rows.Get(16).Height = 22F;
            this.spsSpread.Rows.Get(17).Height = 22F;
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(0, 464);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(906, 115);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // frmSegregation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 579);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.spdSpread);
            this.Name = "frmSegregation";
            this.Text = " Segregation Table";
            this.Load += new System.EventHandler(this.frmSegregation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
