namespace ImdgEditor.IMDG
{
    partial class frmSegregationBulkMaterial
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSegregationBulkMaterial));

            string[] strRowTitles = new string[]
            {
                "Flammable solids     4.1",
                "Substances liable to spontaneous combustion     4.2",
                "Substances which, in contact with water, emit flammable gases     4.3",
                "Oxidizing substances     5.1",
                "Toxic substances     6.1",
                "Radioactive Materials     7",
                "Corrosives     8",
                "Miscellaneous dangerous substances and articles     9",
                "Materials hazardous only in bulk    (MHB)"
            };

            string[,] strCellValues = new string[,]
            {
                { "4", "3", "2", "2", "2", "2", "X", "1", "X", "1", "2", "X", "3", "2", "1", "X" },
                { "4", "3", "2", "2", "2", "2", "1", "X", "1", "2", "2", "1", "3", "2", "1", "X" },
                { "4", "4", "2", "1", "X", "2", "X", "1", "X", "2", "2", "X", "2", "2", "1", "X" },
                { "4", "4", "2", "2", "X", "2", "1", "2", "2", "X", "2", "1", "3", "1", "2", "X" },
                { "2", "2", "X", "X", "X", "X", "X", "1", "X", "1", "1", "X", "1", "X", "X", "X" },
                { "2", "2", "2", "2", "2", "2", "2", "2", "2", "1", "2", "X", "3", "X", "2", "X" },
                { "4", "2", "2", "1", "X", "1", "1", "2", "2", "2", "2", "X", "3", "2", "X", "X" },
                { "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X" },
                { "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "X", "3", "X", "X", "X" }
            };

            string[] strHeaderValues = new string[]
            {
                "Bulk materials\r\n(classified as dangerous goods)",
                "1.11.21.5",
                "1.31.6",
                "1.4",
                "2.1",
                "2.22.3",
                "3",
                "4.1",
                "4.2",
                "4.3",
                "5.1",
                "5.2",
                "6.1",
                "6.2",
                "7",
                "8",
                "9"
            };

            this.textBox1 = new System.Windows.Forms.TextBox();
            this.spdSpread = new FarPoint.Win.Spread.FpSpread();
            this.spsSpread = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox1.Location = new System.Drawing.Point(0, 355);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(873, 115);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // spdSpread
            // 
            this.spdSpread.AccessibleDescription = "spdSpread, Sheet1, Row 0, Column 0, Flammable solids     4.1";
            this.spdSpread.BackColor = System.Drawing.SystemColors.Control;
            this.spdSpread.Dock = System.Windows.Forms.DockStyle.Top;
            this.spdSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdSpread.Location = new System.Drawing.Point(0, 0);
            this.spdSpread.Name = "spdSpread";
            this.spdSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpread});
            this.spdSpread.Size = new System.Drawing.Size(873, 353);
            this.spdSpread.TabIndex = 2;
            this.spdSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // spsSpread
            // 
            this.spsSpread.Reset();
            this.spsSpread.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsSpread.ColumnCount = 17;
            this.spsSpread.ColumnHeader.RowCount = 3;
            this.spsSpread.RowCount = 9;
            this.spsSpread.RowHeader.ColumnCount = 0;

            for (int intRow = 0; intRow < strRowTitles.Length; intRow++)
            {
                for (int intCol = 0; intCol < 17; intCol++)
                {
                    FarPoint.Win.Spread.CellType.TextCellType cellType = new FarPoint.Win.Spread.CellType.TextCellType();
                    cellType.Multiline = true;
                    cellType.WordWrap = true;
                    this.spsSpread.Cells.Get(intRow, intCol).CellType = cellType;

                    if (intCol == 0)
                    {
                        this.spsSpread.Cells.Get(intRow, intCol).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
                        this.spsSpread.Cells.Get(intRow, intCol).Value = strRowTitles[intRow];
                    }
                    else
                    {
                        this.spsSpread.Cells.Get(intRow, intCol).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        this.spsSpread.Cells.Get(intRow, intCol).Value = strCellValues[intRow, intCol - 1];
                    }

                    this.spsSpread.Cells.Get(intRow, intCol).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                }
            }

            for (int intCol = 0; intCol < strHeaderValues.Length; intCol++)
            {
                if (intCol < 2)
                {
                    FarPoint.Win.Spread.CellType.TextCellType headerCellType = new FarPoint.Win.Spread.CellType.TextCellType();
                    headerCellType.Multiline = true;
                    headerCellType.WordWrap = true;
                    this.spsSpread.ColumnHeader.Cells.Get(0, intCol).CellType = headerCellType;
                }

                this.spsSpread.ColumnHeader.Cells.Get(0, intCol).Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.spsSpread.ColumnHeader.Cells.Get(0, intCol).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                this.spsSpread.ColumnHeader.Cells.Get(0, intCol).RowSpan = 5;
                this.spsSpread.ColumnHeader.Cells.Get(0, intCol).Value = strHeaderValues[intCol];
                this.spsSpread.ColumnHeader.Cells.Get(0, intCol).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

                if (intCol == 8)
                {
                    this.spsSpread.ColumnHeader.Cells.Get(0, intCol).VisualStyles = FarPoint.Win.VisualStyles.Auto;
                }
            }

            this.spsSpread.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSpread.Columns.Get(0).Width = 326F;
            for (int intCol = 1; intCol < 17; intCol++)
            {
                this.spsSpread.Columns.Get(intCol).Width = 34F;
            }

            FarPoint.Win.Spread.CellType.TextCellType defaultCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            defaultCellType.Multiline = true;
            defaultCellType.WordWrap = true;
            this.spsSpread.DefaultStyle.CellType = defaultCellType;
            this.spsSpread.DefaultStyle.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.spsSpread.DefaultStyle.Parent = "DataAreaDefault";
            this.spsSpread.DefaultStyle.Renderer = defaultCellType;
            this.spsSpread.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.RowHeader.Columns.Default.Resizable = false;
            this.spsSpread.Rows.Default.Height = 30F;
            for (int intRow = 0; intRow < 9; intRow++)
            {
                this.spsSpread.Rows.Get(intRow).Height = 32F;
            }
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmSegregationBulkMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 470);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.spdSpread);
            this.Name = "frmSegregationBulkMaterial";
            this.Text = " Segregation between bulk materials(chemical hazards) and dangerous goods";
            this.Load += new System.EventHandler(this.frmSegregationBulkMaterial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;
    }
}
