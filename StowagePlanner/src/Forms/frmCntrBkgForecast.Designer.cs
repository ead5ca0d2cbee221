namespace StowagePlanner.Forms
{
    partial class frmCntrBkgForecast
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
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType33 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType34 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType35 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType36 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType37 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType38 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType39 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType40 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType41 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType42 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType43 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType44 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType45 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType46 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType47 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType48 = new FarPoint.Win.Spread.CellType.TextCellType();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel13 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel14 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel15 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel16 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel17 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel18 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.tbx20 = new System.Windows.Forms.TextBox();
            this.tbx40 = new System.Windows.Forms.TextBox();
            this.tbxHC = new System.Windows.Forms.TextBox();
            this.tbx45 = new System.Windows.Forms.TextBox();
            this.tbxDC = new System.Windows.Forms.TextBox();
            this.tbxRF = new System.Windows.Forms.TextBox();
            this.tbxDG = new System.Windows.Forms.TextBox();
            this.tbxAK = new System.Windows.Forms.TextBox();
            this.tbxBB = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.spdBkgDetail = new FarPoint.Win.Spread.FpSpread();
            this.spsBkgDetail = new FarPoint.Win.Spread.SheetView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.spdAKBB = new FarPoint.Win.Spread.FpSpread();
            this.spsAKBB = new FarPoint.Win.Spread.SheetView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabtbxRemark = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.spdOutCBF = new FarPoint.Win.Spread.FpSpread();
            this.spsOutCBF = new FarPoint.Win.Spread.SheetView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLoadCBF = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.usbType = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdBkgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsBkgDetail)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdAKBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsAKBB)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdOutCBF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsOutCBF)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.usbType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbx20
            // 
            this.tbx20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tbx20.Font = new System.Drawing.Font("Gulim", 8F);
            this.tbx20.ForeColor = System.Drawing.Color.Black;
            this.tbx20.Location = new System.Drawing.Point(28, 3);
            this.tbx20.Name = "tbx20";
            this.tbx20.ReadOnly = true;
            this.tbx20.Size = new System.Drawing.Size(68, 20);
            this.tbx20.TabIndex = 1;
            this.tbx20.Text = "000/000";
            this.tbx20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx40
            // 
            this.tbx40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tbx40.Font = new System.Drawing.Font("Gulim", 8F);
            this.tbx40.ForeColor = System.Drawing.Color.Black;
            this.tbx40.Location = new System.Drawing.Point(127, 3);
            this.tbx40.Name = "tbx40";
            this.tbx40.ReadOnly = true;
            this.tbx40.Size = new System.Drawing.Size(68, 20);
            this.tbx40.TabIndex = 1;
            this.tbx40.Text = "000/000";
            this.tbx40.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxHC
            // 
            this.tbxHC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tbxHC.Font = new System.Drawing.Font("Gulim", 8F);
            this.tbxHC.ForeColor = System.Drawing.Color.Black;
            this.tbxHC.Location = new System.Drawing.Point(226, 3);
            this.tbxHC.Name = "tbxHC";
            this.tbxHC.ReadOnly = true;
            this.tbxHC.Size = new System.Drawing.Size(68, 20);
            this.tbxHC.TabIndex = 1;
            this.tbxHC.Text = "000/000";
            this.tbxHC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx45
            // 
            this.tbx45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tbx45.Font = new System.Drawing.Font("Gulim", 8F);
            this.tbx45.ForeColor = System.Drawing.Color.Black;
            this.tbx45.Location = new System.Drawing.Point(325, 3);
            this.tbx45.Name = "tbx45";
            this.tbx45.ReadOnly = true;
            this.tbx45.Size = new System.Drawing.Size(68, 20);
            this.tbx45.TabIndex = 1;
            this.tbx45.Text = "000/000";
            this.tbx45.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDC
            // 
            this.tbxDC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbxDC.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold);
            this.tbxDC.ForeColor = System.Drawing.Color.Black;
            this.tbxDC.Location = new System.Drawing.Point(449, 3);
            this.tbxDC.Name = "tbxDC";
            this.tbxDC.ReadOnly = true;
            this.tbxDC.Size = new System.Drawing.Size(68, 20);
            this.tbxDC.TabIndex = 1;
            this.tbxDC.Text = "00/00";
            this.tbxDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxRF
            // 
            this.tbxRF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tbxRF.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold);
            this.tbxRF.ForeColor = System.Drawing.Color.White;
            this.tbxRF.Location = new System.Drawing.Point(548, 3);
            this.tbxRF.Name = "tbxRF";
            this.tbxRF.ReadOnly = true;
            this.tbxRF.Size = new System.Drawing.Size(68, 20);
            this.tbxRF.TabIndex = 1;
            this.tbxRF.Text = "00/00";
            this.tbxRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDG
            // 
            this.tbxDG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tbxDG.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold);
            this.tbxDG.ForeColor = System.Drawing.Color.White;
            this.tbxDG.Location = new System.Drawing.Point(647, 3);
            this.tbxDG.Name = "tbxDG";
            this.tbxDG.ReadOnly = true;
            this.tbxDG.Size = new System.Drawing.Size(68, 20);
            this.tbxDG.TabIndex = 1;
            this.tbxDG.Text = "00/00";
            this.tbxDG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxAK
            // 
            this.tbxAK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxAK.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold);
            this.tbxAK.ForeColor = System.Drawing.Color.Black;
            this.tbxAK.Location = new System.Drawing.Point(746, 3);
            this.tbxAK.Name = "tbxAK";
            this.tbxAK.ReadOnly = true;
            this.tbxAK.Size = new System.Drawing.Size(68, 20);
            this.tbxAK.TabIndex = 1;
            this.tbxAK.Text = "00/00";
            this.tbxAK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxBB
            // 
            this.tbxBB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxBB.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold);
            this.tbxBB.ForeColor = System.Drawing.Color.Black;
            this.tbxBB.Location = new System.Drawing.Point(845, 3);
            this.tbxBB.Name = "tbxBB";
            this.tbxBB.ReadOnly = true;
            this.tbxBB.Size = new System.Drawing.Size(68, 20);
            this.tbxBB.TabIndex = 1;
            this.tbxBB.Text = "00/00";
            this.tbxBB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("Courier New", 9F);
            this.tabControl1.Location = new System.Drawing.Point(12, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(960, 261);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.spdBkgDetail);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(952, 233);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Booking Detail";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // spdBkgDetail
            // 
            this.spdBkgDetail.AccessibleDescription = "";
            this.spdBkgDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdBkgDetail.BackColor = System.Drawing.Color.Transparent;
            this.spdBkgDetail.Font = new System.Drawing.Font("Courier New", 8F);
            this.spdBkgDetail.Location = new System.Drawing.Point(1, 2);
            this.spdBkgDetail.Name = "spdBkgDetail";
            this.spdBkgDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdBkgDetail.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsBkgDetail});
            this.spdBkgDetail.Size = new System.Drawing.Size(949, 229);
            this.spdBkgDetail.TabIndex = 0;
            this.spdBkgDetail.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdBkgDetail_CellClick);
            // 
            // spsBkgDetail
            // 
            this.spsBkgDetail.Reset();
            this.spsBkgDetail.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsBkgDetail.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsBkgDetail.ColumnCount = 20;
            this.spsBkgDetail.RowCount = 0;
            this.spsBkgDetail.ActiveRowIndex = -1;
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 0).Value = "DG";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 1).Value = "RF";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 2).Value = "OPR";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 3).Value = "POD";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 4).Value = "POD2";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 5).Value = "TPSZ";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 6).Value = "W/G";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 7).Value = "LOADED";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 8).Value = "Q\'TY";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 9).Value = "F/E";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 10).Value = "TEMP";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 11).Value = "M. CLS";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 12).Value = "M. NO";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 13).Value = "Add 1 Cls/No";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 14).Value = "Add 2 Cls/No";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 15).Value = "Add3 Cls/No";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 16).Value = "POR";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 17).Value = "Dest.";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 18).Value = "Wgt";
            this.spsBkgDetail.ColumnHeader.Cells.Get(0, 19).Value = "Handle Inst.";
            this.spsBkgDetail.ColumnHeader.Rows.Get(0).Height = 26F;
            this.spsBkgDetail.Columns.Get(0).CellType = textCellType1;
            this.spsBkgDetail.Columns.Get(0).Label = "DG";
            this.spsBkgDetail.Columns.Get(0).Locked = true;
            this.spsBkgDetail.Columns.Get(0).Width = 24F;
            this.spsBkgDetail.Columns.Get(1).CellType = textCellType2;
            this.spsBkgDetail.Columns.Get(1).Label = "RF";
            this.spsBkgDetail.Columns.Get(1).Locked = true;
            this.spsBkgDetail.Columns.Get(1).Width = 24F;
            this.spsBkgDetail.Columns.Get(2).CellType = textCellType3;
            this.spsBkgDetail.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(2).Label = "OPR";
            this.spsBkgDetail.Columns.Get(2).Locked = true;
            this.spsBkgDetail.Columns.Get(2).Width = 41F;
            this.spsBkgDetail.Columns.Get(3).CellType = textCellType4;
            this.spsBkgDetail.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(3).Label = "POD";
            this.spsBkgDetail.Columns.Get(3).Locked = true;
            this.spsBkgDetail.Columns.Get(3).Width = 37F;
            this.spsBkgDetail.Columns.Get(4).CellType = textCellType5;
            this.spsBkgDetail.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(4).Label = "POD2";
            this.spsBkgDetail.Columns.Get(4).Locked = true;
            this.spsBkgDetail.Columns.Get(4).Width = 40F;
            this.spsBkgDetail.Columns.Get(5).CellType = textCellType6;
            this.spsBkgDetail.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(5).Label = "TPSZ";
            this.spsBkgDetail.Columns.Get(5).Locked = true;
            this.spsBkgDetail.Columns.Get(5).Width = 40F;
            this.spsBkgDetail.Columns.Get(6).CellType = textCellType7;
            this.spsBkgDetail.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(6).Label = "W/G";
            this.spsBkgDetail.Columns.Get(6).Locked = true;
            this.spsBkgDetail.Columns.Get(6).Width = 30F;
            this.spsBkgDetail.Columns.Get(7).CellType = textCellType8;
            this.spsBkgDetail.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(7).Label = "LOADED";
            this.spsBkgDetail.Columns.Get(7).Locked = true;
            this.spsBkgDetail.Columns.Get(8).CellType = textCellType9;
            this.spsBkgDetail.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(8).Label = "Q\'TY";
            this.spsBkgDetail.Columns.Get(8).Locked = true;
            this.spsBkgDetail.Columns.Get(8).Width = 43F;
            this.spsBkgDetail.Columns.Get(9).CellType = textCellType10;
            this.spsBkgDetail.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(9).Label = "F/E";
            this.spsBkgDetail.Columns.Get(9).Locked = true;
            this.spsBkgDetail.Columns.Get(9).Width = 26F;
            this.spsBkgDetail.Columns.Get(10).CellType = textCellType11;
            this.spsBkgDetail.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(10).Label = "TEMP";
            this.spsBkgDetail.Columns.Get(10).Locked = true;
            this.spsBkgDetail.Columns.Get(10).Width = 42F;
            this.spsBkgDetail.Columns.Get(11).CellType = textCellType12;
            this.spsBkgDetail.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(11).Label = "M. CLS";
            this.spsBkgDetail.Columns.Get(11).Locked = true;
            this.spsBkgDetail.Columns.Get(12).CellType = textCellType13;
            this.spsBkgDetail.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(12).Label = "M. NO";
            this.spsBkgDetail.Columns.Get(12).Locked = true;
            this.spsBkgDetail.Columns.Get(13).CellType = textCellType14;
            this.spsBkgDetail.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(13).Label = "Add 1 Cls/No";
            this.spsBkgDetail.Columns.Get(14).CellType = textCellType15;
            this.spsBkgDetail.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(14).Label = "Add 2 Cls/No";
            this.spsBkgDetail.Columns.Get(15).CellType = textCellType16;
            this.spsBkgDetail.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(15).Label = "Add3 Cls/No";
            this.spsBkgDetail.Columns.Get(16).CellType = textCellType17;
            this.spsBkgDetail.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(16).Label = "POR";
            this.spsBkgDetail.Columns.Get(16).Width = 43F;
            this.spsBkgDetail.Columns.Get(17).CellType = textCellType18;
            this.spsBkgDetail.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(17).Label = "Dest.";
            this.spsBkgDetail.Columns.Get(17).Width = 43F;
            this.spsBkgDetail.Columns.Get(18).CellType = textCellType19;
            this.spsBkgDetail.Columns.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsBkgDetail.Columns.Get(18).Label = "Wgt";
            this.spsBkgDetail.Columns.Get(18).Width = 41F;
            this.spsBkgDetail.Columns.Get(19).CellType = textCellType20;
            this.spsBkgDetail.Columns.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsBkgDetail.Columns.Get(19).Label = "Handle Inst.";
            this.spsBkgDetail.Columns.Get(19).Width = 54F;
            this.spsBkgDetail.RowHeader.Columns.Default.Resizable = false;
            this.spsBkgDetail.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.spsBkgDetail.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdBkgDetail.SetActiveViewport(0, -1, 0);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.spdAKBB);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(952, 233);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "AK/BB";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // spdAKBB
            // 
            this.spdAKBB.AccessibleDescription = "";
            this.spdAKBB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdAKBB.BackColor = System.Drawing.Color.Transparent;
            this.spdAKBB.Font = new System.Drawing.Font("Courier New", 8F);
            this.spdAKBB.Location = new System.Drawing.Point(1, 2);
            this.spdAKBB.Name = "spdAKBB";
            this.spdAKBB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdAKBB.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsAKBB});
            this.spdAKBB.Size = new System.Drawing.Size(949, 229);
            this.spdAKBB.TabIndex = 1;
            this.spdAKBB.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdAKBB_CellClick);
            // 
            // spsAKBB
            // 
            this.spsAKBB.Reset();
            this.spsAKBB.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsAKBB.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsAKBB.ColumnCount = 16;
            this.spsAKBB.RowCount = 0;
            this.spsAKBB.ActiveRowIndex = -1;
            this.spsAKBB.ColumnHeader.Cells.Get(0, 0).Value = "DG";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 1).Value = "RF";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 2).Value = "OPR";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 3).Value = "POR";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 4).Value = "POD";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 5).Value = "POD2";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 6).Value = "DEST";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 7).Value = "TPSZ";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 8).Value = "WGT";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 9).Value = "Over L(F)";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 10).Value = "Over L(A)";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 11).Value = "Over W(B)";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 12).Value = "Over W(S)";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 13).Value = "Over H";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 14).Value = "Handling Instruction";
            this.spsAKBB.ColumnHeader.Cells.Get(0, 15).Value = "Absolute Constraint";
            this.spsAKBB.ColumnHeader.Rows.Get(0).Height = 26F;
            this.spsAKBB.Columns.Get(0).CellType = textCellType21;
            this.spsAKBB.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(0).Label = "DG";
            this.spsAKBB.Columns.Get(0).Locked = true;
            this.spsAKBB.Columns.Get(0).Width = 24F;
            this.spsAKBB.Columns.Get(1).CellType = textCellType22;
            this.spsAKBB.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(1).Label = "RF";
            this.spsAKBB.Columns.Get(1).Locked = true;
            this.spsAKBB.Columns.Get(1).Width = 24F;
            this.spsAKBB.Columns.Get(2).CellType = textCellType23;
            this.spsAKBB.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(2).Label = "OPR";
            this.spsAKBB.Columns.Get(2).Locked = true;
            this.spsAKBB.Columns.Get(2).Width = 41F;
            this.spsAKBB.Columns.Get(3).CellType = textCellType24;
            this.spsAKBB.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(3).Label = "POR";
            this.spsAKBB.Columns.Get(3).Locked = true;
            this.spsAKBB.Columns.Get(3).Width = 37F;
            this.spsAKBB.Columns.Get(4).CellType = textCellType25;
            this.spsAKBB.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(4).Label = "POD";
            this.spsAKBB.Columns.Get(4).Locked = true;
            this.spsAKBB.Columns.Get(4).Width = 37F;
            this.spsAKBB.Columns.Get(5).CellType = textCellType26;
            this.spsAKBB.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(5).Label = "POD2";
            this.spsAKBB.Columns.Get(5).Locked = true;
            this.spsAKBB.Columns.Get(5).Width = 40F;
            this.spsAKBB.Columns.Get(6).CellType = textCellType27;
            this.spsAKBB.Columns.Get(6).Label = "DEST";
            this.spsAKBB.Columns.Get(6).Width = 50F;
            this.spsAKBB.Columns.Get(7).CellType = textCellType28;
            this.spsAKBB.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(7).Label = "TPSZ";
            this.spsAKBB.Columns.Get(7).Locked = true;
            this.spsAKBB.Columns.Get(7).Width = 44F;
            this.spsAKBB.Columns.Get(8).CellType = textCellType29;
            this.spsAKBB.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsAKBB.Columns.Get(8).Label = "WGT";
            this.spsAKBB.Columns.Get(8).Locked = true;
            this.spsAKBB.Columns.Get(8).Width = 56F;
            this.spsAKBB.Columns.Get(9).CellType = textCellType30;
            this.spsAKBB.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsAKBB.Columns.Get(9).Label = "Over L(F)";
            this.spsAKBB.Columns.Get(9).Locked = true;
            this.spsAKBB.Columns.Get(9).Width = 71F;
            this.spsAKBB.Columns.Get(10).CellType = textCellType31;
            this.spsAKBB.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsAKBB.Columns.Get(10).Label = "Over L(A)";
            this.spsAKBB.Columns.Get(10).Locked = true;
            this.spsAKBB.Columns.Get(10).Width = 71F;
            this.spsAKBB.Columns.Get(11).CellType = textCellType32;
            this.spsAKBB.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsAKBB.Columns.Get(11).Label = "Over W(B)";
            this.spsAKBB.Columns.Get(11).Locked = true;
            this.spsAKBB.Columns.Get(11).Width = 72F;
            this.spsAKBB.Columns.Get(12).CellType = textCellType33;
            this.spsAKBB.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsAKBB.Columns.Get(12).Label = "Over W(S)";
            this.spsAKBB.Columns.Get(12).Locked = true;
            this.spsAKBB.Columns.Get(12).Width = 70F;
            this.spsAKBB.Columns.Get(13).CellType = textCellType34;
            this.spsAKBB.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsAKBB.Columns.Get(13).Label = "Over H";
            this.spsAKBB.Columns.Get(13).Locked = true;
            this.spsAKBB.Columns.Get(14).CellType = textCellType35;
            this.spsAKBB.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(14).Label = "Handling Instruction";
            this.spsAKBB.Columns.Get(14).Width = 93F;
            this.spsAKBB.Columns.Get(15).CellType = textCellType36;
            this.spsAKBB.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsAKBB.Columns.Get(15).Label = "Absolute Constraint";
            this.spsAKBB.Columns.Get(15).Width = 86F;
            this.spsAKBB.RowHeader.Columns.Default.Resizable = false;
            this.spsAKBB.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.spsAKBB.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdAKBB.SetActiveViewport(0, -1, 0);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabtbxRemark);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(952, 233);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Remark";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabtbxRemark
            // 
            this.tabtbxRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabtbxRemark.Location = new System.Drawing.Point(3, 3);
            this.tabtbxRemark.Name = "tabtbxRemark";
            this.tabtbxRemark.Size = new System.Drawing.Size(946, 227);
            this.tabtbxRemark.TabIndex = 0;
            this.tabtbxRemark.Text = "";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.spdOutCBF);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(952, 233);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Out of CBF(Detail)";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // spdOutCBF
            // 
            this.spdOutCBF.AccessibleDescription = "";
            this.spdOutCBF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdOutCBF.BackColor = System.Drawing.Color.Transparent;
            this.spdOutCBF.Font = new System.Drawing.Font("Courier New", 8F);
            this.spdOutCBF.Location = new System.Drawing.Point(1, 2);
            this.spdOutCBF.Name = "spdOutCBF";
            this.spdOutCBF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdOutCBF.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsOutCBF});
            this.spdOutCBF.Size = new System.Drawing.Size(949, 229);
            this.spdOutCBF.TabIndex = 1;
            // 
            // spsOutCBF
            // 
            this.spsOutCBF.Reset();
            this.spsOutCBF.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsOutCBF.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsOutCBF.ColumnCount = 12;
            this.spsOutCBF.RowCount = 0;
            this.spsOutCBF.ActiveRowIndex = -1;
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 0).Value = "DG";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 1).Value = "RF";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 2).Value = "OPR";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 3).Value = "POD";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 4).Value = "POD2";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 5).Value = "TPSZ";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 6).Value = "W/G";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 7).Value = "F/E";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 8).Value = "TEMP";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 9).Value = "Wgt";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 10).Value = "Cls";
            this.spsOutCBF.ColumnHeader.Cells.Get(0, 11).Value = "Unno";
            this.spsOutCBF.ColumnHeader.Rows.Get(0).Height = 26F;
            this.spsOutCBF.Columns.Get(0).CellType = textCellType37;
            this.spsOutCBF.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(0).Label = "DG";
            this.spsOutCBF.Columns.Get(0).Locked = true;
            this.spsOutCBF.Columns.Get(0).Width = 24F;
            this.spsOutCBF.Columns.Get(1).CellType = textCellType38;
            this.spsOutCBF.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(1).Label = "RF";
            this.spsOutCBF.Columns.Get(1).Locked = true;
            this.spsOutCBF.Columns.Get(1).Width = 24F;
            this.spsOutCBF.Columns.Get(2).CellType = textCellType39;
            this.spsOutCBF.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(2).Label = "OPR";
            this.spsOutCBF.Columns.Get(2).Locked = true;
            this.spsOutCBF.Columns.Get(2).Width = 41F;
            this.spsOutCBF.Columns.Get(3).CellType = textCellType40;
            this.spsOutCBF.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(3).Label = "POD";
            this.spsOutCBF.Columns.Get(3).Locked = true;
            this.spsOutCBF.Columns.Get(3).Width = 37F;
            this.spsOutCBF.Columns.Get(4).CellType = textCellType41;
            this.spsOutCBF.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(4).Label = "POD2";
            this.spsOutCBF.Columns.Get(4).Locked = true;
            this.spsOutCBF.Columns.Get(4).Width = 40F;
            this.spsOutCBF.Columns.Get(5).CellType = textCellType42;
            this.spsOutCBF.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(5).Label = "TPSZ";
            this.spsOutCBF.Columns.Get(5).Locked = true;
            this.spsOutCBF.Columns.Get(5).Width = 35F;
            this.spsOutCBF.Columns.Get(6).CellType = textCellType43;
            this.spsOutCBF.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(6).Label = "W/G";
            this.spsOutCBF.Columns.Get(6).Locked = true;
            this.spsOutCBF.Columns.Get(6).Width = 30F;
            this.spsOutCBF.Columns.Get(7).CellType = textCellType44;
            this.spsOutCBF.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(7).Label = "F/E";
            this.spsOutCBF.Columns.Get(7).Locked = true;
            this.spsOutCBF.Columns.Get(7).Width = 29F;
            this.spsOutCBF.Columns.Get(8).CellType = textCellType45;
            this.spsOutCBF.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(8).Label = "TEMP";
            this.spsOutCBF.Columns.Get(8).Locked = true;
            this.spsOutCBF.Columns.Get(8).Width = 42F;
            this.spsOutCBF.Columns.Get(9).CellType = textCellType46;
            this.spsOutCBF.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsOutCBF.Columns.Get(9).Label = "Wgt";
            this.spsOutCBF.Columns.Get(9).Locked = true;
            this.spsOutCBF.Columns.Get(9).Width = 46F;
            this.spsOutCBF.Columns.Get(10).CellType = textCellType47;
            this.spsOutCBF.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(10).Label = "Cls";
            this.spsOutCBF.Columns.Get(10).Width = 28F;
            this.spsOutCBF.Columns.Get(11).CellType = textCellType48;
            this.spsOutCBF.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsOutCBF.Columns.Get(11).Label = "Unno";
            this.spsOutCBF.Columns.Get(11).Width = 40F;
            this.spsOutCBF.RowHeader.Columns.Default.Resizable = false;
            this.spsOutCBF.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdOutCBF.SetActiveViewport(0, -1, 0);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoadCBF,
            this.btnClear});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(981, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnLoadCBF
            // 
            this.btnLoadCBF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLoadCBF.Image = global::StowagePlanner.Properties.Resources.FileOpen;
            this.btnLoadCBF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadCBF.Name = "btnLoadCBF";
            this.btnLoadCBF.Size = new System.Drawing.Size(23, 22);
            this.btnLoadCBF.Text = "Load CBF";
            this.btnLoadCBF.Click += new System.EventHandler(this.btnLoadCBF_Click);
            // 
            // btnClear
            // 
            this.btnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClear.Image = global::StowagePlanner.Properties.Resources.Standard_03;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(23, 22);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // usbType
            // 
            this.usbType.Controls.Add(this.tbx20);
            this.usbType.Controls.Add(this.tbx40);
            this.usbType.Controls.Add(this.tbxHC);
            this.usbType.Controls.Add(this.tbx45);
            this.usbType.Controls.Add(this.tbxDC);
            this.usbType.Controls.Add(this.tbxRF);
            this.usbType.Controls.Add(this.tbxDG);
            this.usbType.Controls.Add(this.tbxAK);
            this.usbType.Controls.Add(this.tbxBB);
            this.usbType.Location = new System.Drawing.Point(0, 296);
            this.usbType.Name = "usbType";
            appearance1.TextHAlignAsString = "Right";
            ultraStatusPanel1.Appearance = appearance1;
            ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel1.Text = "20\'";
            ultraStatusPanel1.Width = 25;
            appearance2.TextHAlignAsString = "Center";
            ultraStatusPanel2.Appearance = appearance2;
            ultraStatusPanel2.Control = this.tbx20;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel2.Width = 70;
            appearance3.TextHAlignAsString = "Right";
            ultraStatusPanel3.Appearance = appearance3;
            ultraStatusPanel3.Text = "40\'";
            ultraStatusPanel3.Width = 25;
            appearance4.TextHAlignAsString = "Center";
            ultraStatusPanel4.Appearance = appearance4;
            ultraStatusPanel4.Control = this.tbx40;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel4.Width = 70;
            appearance5.TextHAlignAsString = "Right";
            ultraStatusPanel5.Appearance = appearance5;
            ultraStatusPanel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel5.Text = "HC";
            ultraStatusPanel5.Width = 25;
            appearance6.TextHAlignAsString = "Center";
            ultraStatusPanel6.Appearance = appearance6;
            ultraStatusPanel6.Control = this.tbxHC;
            ultraStatusPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel6.Width = 70;
            appearance7.TextHAlignAsString = "Right";
            ultraStatusPanel7.Appearance = appearance7;
            ultraStatusPanel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel7.Text = "45\'";
            ultraStatusPanel7.Width = 25;
            appearance8.TextHAlignAsString = "Center";
            ultraStatusPanel8.Appearance = appearance8;
            ultraStatusPanel8.Control = this.tbx45;
            ultraStatusPanel8.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel8.Width = 70;
            appearance9.TextHAlignAsString = "Right";
            ultraStatusPanel9.Appearance = appearance9;
            ultraStatusPanel9.Text = "DC";
            ultraStatusPanel9.Width = 50;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            ultraStatusPanel10.Appearance = appearance10;
            ultraStatusPanel10.Control = this.tbxDC;
            ultraStatusPanel10.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel10.Width = 70;
            appearance11.TextHAlignAsString = "Right";
            ultraStatusPanel11.Appearance = appearance11;
            ultraStatusPanel11.Text = "RF";
            ultraStatusPanel11.Width = 25;
            ultraStatusPanel12.Control = this.tbxRF;
            ultraStatusPanel12.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel12.Width = 70;
            appearance12.TextHAlignAsString = "Right";
            ultraStatusPanel13.Appearance = appearance12;
            ultraStatusPanel13.Text = "DG";
            ultraStatusPanel13.Width = 25;
            ultraStatusPanel14.Control = this.tbxDG;
            ultraStatusPanel14.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel14.Width = 70;
            appearance13.TextHAlignAsString = "Right";
            ultraStatusPanel15.Appearance = appearance13;
            ultraStatusPanel15.Text = "AK";
            ultraStatusPanel15.Width = 25;
            ultraStatusPanel16.Control = this.tbxAK;
            ultraStatusPanel16.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel16.Width = 70;
            appearance14.TextHAlignAsString = "Right";
            ultraStatusPanel17.Appearance = appearance14;
            ultraStatusPanel17.Text = "BB";
            ultraStatusPanel17.Width = 25;
            ultraStatusPanel18.Control = this.tbxBB;
            ultraStatusPanel18.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel18.Width = 70;
            this.usbType.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8,
            ultraStatusPanel9,
            ultraStatusPanel10,
            ultraStatusPanel11,
            ultraStatusPanel12,
            ultraStatusPanel13,
            ultraStatusPanel14,
            ultraStatusPanel15,
            ultraStatusPanel16,
            ultraStatusPanel17,
            ultraStatusPanel18});
            this.usbType.Size = new System.Drawing.Size(981, 23);
            this.usbType.TabIndex = 7;
            this.usbType.Text = "ultraStatusBar1";
            // 
            // frmCntrBkgForecast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 319);
            this.Controls.Add(this.usbType);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCntrBkgForecast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Container Booking Forecast";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCntrBkgForecast_FormClosed);
            this.Load += new System.EventHandler(this.frmCntrBkgForecast_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spdBkgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsBkgDetail)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spdAKBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsAKBB)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spdOutCBF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsOutCBF)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.usbType.ResumeLayout(false);
            this.usbType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbx20;
        private System.Windows.Forms.TextBox tbx40;
        private System.Windows.Forms.TextBox tbxHC;
        private System.Windows.Forms.TextBox tbx45;
        private System.Windows.Forms.TextBox tbxDC;
        private System.Windows.Forms.TextBox tbxRF;
        private System.Windows.Forms.TextBox tbxDG;
        private System.Windows.Forms.TextBox tbxAK;
        private System.Windows.Forms.TextBox tbxBB;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private FarPoint.Win.Spread.FpSpread spdBkgDetail;
        private FarPoint.Win.Spread.SheetView spsBkgDetail;
        private FarPoint.Win.Spread.FpSpread spdAKBB;
        private FarPoint.Win.Spread.SheetView spsAKBB;
        private System.Windows.Forms.RichTextBox tabtbxRemark;
        private FarPoint.Win.Spread.FpSpread spdOutCBF;
        private FarPoint.Win.Spread.SheetView spsOutCBF;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnLoadCBF;
        private System.Windows.Forms.ToolStripButton btnClear;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbType;

    }
}
