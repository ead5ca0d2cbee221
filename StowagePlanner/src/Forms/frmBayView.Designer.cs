namespace StowagePlanner.Forms
{
    partial class frmBayView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture1 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture2 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture3 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture4 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture5 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture6 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture7 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture8 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture9 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture10 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture11 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture12 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture13 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture14 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture15 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture16 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Left, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Picture picture17 = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, ((int)(0)), FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Center);
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.scbBay = new System.Windows.Forms.HScrollBar();
            this.spdInfo = new FarPoint.Win.Spread.FpSpread();
            this.spsInfo = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // scbBay
            // 
            this.scbBay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.scbBay.Location = new System.Drawing.Point(0, 479);
            this.scbBay.Name = "scbBay";
            this.scbBay.Size = new System.Drawing.Size(565, 17);
            this.scbBay.TabIndex = 0;
            this.scbBay.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scbBay_Scroll);
            // 
            // spdInfo
            // 
            this.spdInfo.AccessibleDescription = "spdInfo, Sheet1, Row 0, Column 0, CELL";
            this.spdInfo.BackColor = System.Drawing.Color.White;
            this.spdInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spdInfo.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spdInfo.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdInfo.Location = new System.Drawing.Point(222, 111);
            this.spdInfo.Name = "spdInfo";
            this.spdInfo.RetainSelectionBlock = false;
            this.spdInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdInfo.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsInfo});
            this.spdInfo.Size = new System.Drawing.Size(158, 148);
            this.spdInfo.TabIndex = 26;
            this.spdInfo.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdInfo.Visible = false;
            // 
            // spsInfo
            // 
            this.spsInfo.Reset();
            this.spsInfo.SheetName = "Sheet1";
            //Formulas and custom names must be loaded with R1C1 reference style
            this.spsInfo.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsInfo.ColumnCount = 2;
            this.spsInfo.RowCount = 12;
            this.spsInfo.Cells.Get(0, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType1.BackgroundImage = picture1;
            this.spsInfo.Cells.Get(0, 0).CellType = textCellType1;
            this.spsInfo.Cells.Get(0, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(0, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(0, 0).Locked = true;
            this.spsInfo.Cells.Get(0, 0).Value = "CELL";
            this.spsInfo.Cells.Get(0, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType2.BackgroundImage = picture2;
            this.spsInfo.Cells.Get(0, 1).CellType = textCellType2;
            this.spsInfo.Cells.Get(0, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(0, 1).Locked = true;
            this.spsInfo.Cells.Get(1, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType3.BackgroundImage = picture3;
            this.spsInfo.Cells.Get(1, 0).CellType = textCellType3;
            this.spsInfo.Cells.Get(1, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(1, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(1, 0).Locked = true;
            this.spsInfo.Cells.Get(1, 0).Value = "POL/D";
            this.spsInfo.Cells.Get(1, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType4.BackgroundImage = picture4;
            this.spsInfo.Cells.Get(1, 1).CellType = textCellType4;
            this.spsInfo.Cells.Get(1, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(1, 1).Locked = true;
            this.spsInfo.Cells.Get(1, 1).Value = "";
            this.spsInfo.Cells.Get(2, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType5.BackgroundImage = picture5;
            this.spsInfo.Cells.Get(2, 0).CellType = textCellType5;
            this.spsInfo.Cells.Get(2, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(2, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(2, 0).Locked = true;
            this.spsInfo.Cells.Get(2, 0).Value = "C-NO";
            this.spsInfo.Cells.Get(2, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType6.BackgroundImage = picture6;
            this.spsInfo.Cells.Get(2, 1).CellType = textCellType6;
            this.spsInfo.Cells.Get(2, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(2, 1).Locked = true;
            this.spsInfo.Cells.Get(3, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType7.BackgroundImage = picture7;
            this.spsInfo.Cells.Get(3, 0).CellType = textCellType7;
            this.spsInfo.Cells.Get(3, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(3, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(3, 0).Locked = true;
            this.spsInfo.Cells.Get(3, 0).Value = "OPR/W";
            this.spsInfo.Cells.Get(3, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType8.BackgroundImage = picture8;
            this.spsInfo.Cells.Get(3, 1).CellType = textCellType8;
            this.spsInfo.Cells.Get(3, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(3, 1).Locked = true;
            this.spsInfo.Cells.Get(3, 1).Value = "";
            this.spsInfo.Cells.Get(4, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType9.BackgroundImage = picture9;
            this.spsInfo.Cells.Get(4, 0).CellType = textCellType9;
            this.spsInfo.Cells.Get(4, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(4, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(4, 0).Locked = true;
            this.spsInfo.Cells.Get(4, 0).Value = "POR/F";
            this.spsInfo.Cells.Get(4, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType10.BackgroundImage = picture10;
            this.spsInfo.Cells.Get(4, 1).CellType = textCellType10;
            this.spsInfo.Cells.Get(4, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(4, 1).Locked = true;
            this.spsInfo.Cells.Get(4, 1).Value = "";
            this.spsInfo.Cells.Get(5, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType11.BackgroundImage = picture11;
            this.spsInfo.Cells.Get(5, 0).CellType = textCellType11;
            this.spsInfo.Cells.Get(5, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(5, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(5, 0).Locked = true;
            this.spsInfo.Cells.Get(5, 0).Value = "DEST";
            this.spsInfo.Cells.Get(5, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType12.BackgroundImage = picture12;
            this.spsInfo.Cells.Get(5, 1).CellType = textCellType12;
            this.spsInfo.Cells.Get(5, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(5, 1).Locked = true;
            this.spsInfo.Cells.Get(5, 1).Value = "";
            this.spsInfo.Cells.Get(6, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType13.BackgroundImage = picture13;
            this.spsInfo.Cells.Get(6, 0).CellType = textCellType13;
            this.spsInfo.Cells.Get(6, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(6, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(6, 0).Locked = true;
            this.spsInfo.Cells.Get(6, 0).Value = "TPSZ";
            this.spsInfo.Cells.Get(6, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType14.BackgroundImage = picture14;
            this.spsInfo.Cells.Get(6, 1).CellType = textCellType14;
            this.spsInfo.Cells.Get(6, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(6, 1).Locked = true;
            this.spsInfo.Cells.Get(6, 1).Value = "";
            this.spsInfo.Cells.Get(7, 0).BackColor = System.Drawing.Color.LightGray;
            textCellType15.BackgroundImage = picture15;
            this.spsInfo.Cells.Get(7, 0).CellType = textCellType15;
            this.spsInfo.Cells.Get(7, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(7, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(7, 0).Locked = true;
            this.spsInfo.Cells.Get(7, 0).Value = "TEMP";
            this.spsInfo.Cells.Get(7, 1).BackColor = System.Drawing.Color.LightGray;
            textCellType16.BackgroundImage = picture16;
            this.spsInfo.Cells.Get(7, 1).CellType = textCellType16;
            this.spsInfo.Cells.Get(7, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(7, 1).ForeColor = System.Drawing.Color.Blue;
            this.spsInfo.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(7, 1).Locked = true;
            this.spsInfo.Cells.Get(8, 0).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(8, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(8, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(8, 0).Value = "IDMG";
            this.spsInfo.Cells.Get(8, 1).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(8, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(8, 1).ForeColor = System.Drawing.Color.Red;
            this.spsInfo.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(9, 0).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(9, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(9, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(9, 1).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(9, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(9, 1).ForeColor = System.Drawing.Color.Red;
            this.spsInfo.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(10, 0).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(10, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(10, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(10, 0).Value = "OVHFA";
            this.spsInfo.Cells.Get(10, 1).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(10, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Cells.Get(11, 0).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(11, 0).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(11, 0).ForeColor = System.Drawing.Color.Gray;
            this.spsInfo.Cells.Get(11, 0).Value = "OVPS";
            this.spsInfo.Cells.Get(11, 1).BackColor = System.Drawing.Color.LightGray;
            this.spsInfo.Cells.Get(11, 1).Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spsInfo.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.ColumnHeader.Visible = false;
            this.spsInfo.Columns.Get(0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            textCellType17.BackgroundImage = picture17;
            this.spsInfo.Columns.Get(0).CellType = textCellType17;
            this.spsInfo.Columns.Get(0).Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spsInfo.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsInfo.Columns.Get(0).Locked = true;
            this.spsInfo.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsInfo.Columns.Get(0).Width = 45F;
            this.spsInfo.Columns.Get(1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.spsInfo.Columns.Get(1).CellType = textCellType18;
            this.spsInfo.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsInfo.Columns.Get(1).Locked = true;
            this.spsInfo.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsInfo.Columns.Get(1).Width = 110F;
            this.spsInfo.GrayAreaBackColor = System.Drawing.Color.White;
            this.spsInfo.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spsInfo.RowHeader.Columns.Default.Resizable = false;
            this.spsInfo.RowHeader.Visible = false;
            this.spsInfo.Rows.Get(0).Height = 12F;
            this.spsInfo.Rows.Get(1).Height = 12F;
            this.spsInfo.Rows.Get(2).Height = 12F;
            this.spsInfo.Rows.Get(3).Height = 12F;
            this.spsInfo.Rows.Get(4).Height = 12F;
            this.spsInfo.Rows.Get(5).Height = 12F;
            this.spsInfo.Rows.Get(6).Height = 12F;
            this.spsInfo.Rows.Get(7).Height = 12F;
            this.spsInfo.Rows.Get(8).Height = 12F;
            this.spsInfo.Rows.Get(9).Height = 12F;
            this.spsInfo.Rows.Get(10).Height = 12F;
            this.spsInfo.Rows.Get(11).Height = 12F;
            this.spsInfo.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spsInfo.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmBayView
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(565, 496);
            this.Controls.Add(this.spdInfo);
            this.Controls.Add(this.scbBay);
            this.Name = "frmBayView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bay View";
            this.Load += new System.EventHandler(this.frmBayView_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBayView_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.spdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.HScrollBar scbBay;
        private FarPoint.Win.Spread.FpSpread spdInfo;
        private FarPoint.Win.Spread.SheetView spsInfo;

        int bidx = 0;
        StowagePlanner.Controls.BayControl bc = null;
    }
}
