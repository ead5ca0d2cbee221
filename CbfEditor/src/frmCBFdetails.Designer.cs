namespace CbfEditor
{
    partial class frmCBFdetails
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.spdGeneral = new FarPoint.Win.Spread.FpSpread();
            this.spsGeneral = new FarPoint.Win.Spread.SheetView();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.spdSpecial = new FarPoint.Win.Spread.FpSpread();
            this.spsSpecial = new FarPoint.Win.Spread.SheetView();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.cbxShowAll = new System.Windows.Forms.CheckBox();
            this.cbxActTemp = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsGeneral)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.spdGeneral);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(936, 360);
            // 
            // spdGeneral
            // 
            this.spdGeneral.AccessibleDescription = "";
            this.spdGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.spdGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spdGeneral.Location = new System.Drawing.Point(0, 0);
            this.spdGeneral.Name = "spdGeneral";
            this.spdGeneral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdGeneral.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsGeneral});
            this.spdGeneral.Size = new System.Drawing.Size(936, 360);
            this.spdGeneral.TabIndex = 0;
            this.spdGeneral.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.spdGeneral_LeaveCell);
            // 
            // spsGeneral
            // 
            this.spsGeneral.Reset();
            this.spsGeneral.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsGeneral.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsGeneral.ColumnCount = 24;
            this.spsGeneral.RowCount = 0;
            this.spsGeneral.ActiveRowIndex = -1;
            this.spsGeneral.ColumnHeader.Cells.Get(0, 0).Value = "PORT";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 1).Value = "OPR";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 2).Value = "POR";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 3).Value = "POD";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 4).Value = "POD2";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 5).Value = "Dest.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 6).Value = "TpSz";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 7).Value = "W Grp.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 8).Value = "QTY";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 9).Value = "Weight";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 10).Value = "F/E";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 11).Value = "Temp.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 12).Value = "Main DG Class";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 13).Value = "Main DG UNNo.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 14).Value = "Add. DG1 Class";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 15).Value = "Add DG1 UNNo.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 16).Value = "Add. DG2 Class";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 17).Value = "Add. DG2 UNNo.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 18).Value = "Add. DG3 Class";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 19).Value = "Add. DG3 UNNo.";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 20).Value = "Compatibility Group";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 21).Value = "Handling Instruction";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 22).Value = "Absolute Constraint";
            this.spsGeneral.ColumnHeader.Cells.Get(0, 23).Value = "Delivery Mode";
            this.spsGeneral.ColumnHeader.Rows.Get(0).Height = 30F;
            this.spsGeneral.Columns.Get(0).CellType = textCellType1;
            this.spsGeneral.Columns.Get(0).Label = "PORT";
            this.spsGeneral.Columns.Get(0).Visible = false;
            this.spsGeneral.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(1).Label = "OPR";
            this.spsGeneral.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(1).Width = 42F;
            this.spsGeneral.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(2).Label = "POR";
            this.spsGeneral.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(2).Width = 47F;
            this.spsGeneral.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(3).Label = "POD";
            this.spsGeneral.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(3).Width = 47F;
            this.spsGeneral.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(4).Label = "POD2";
            this.spsGeneral.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(4).Width = 47F;
            this.spsGeneral.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(5).Label = "Dest.";
            this.spsGeneral.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(5).Width = 47F;
            this.spsGeneral.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(6).Label = "TpSz";
            this.spsGeneral.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(6).Width = 46F;
            this.spsGeneral.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(7).Label = "W Grp.";
            this.spsGeneral.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(7).Width = 41F;
            this.spsGeneral.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(8).Label = "QTY";
            this.spsGeneral.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(8).Width = 49F;
            this.spsGeneral.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(9).Label = "Weight";
            this.spsGeneral.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(9).Width = 54F;
            this.spsGeneral.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(10).Label = "F/E";
            this.spsGeneral.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(10).Width = 32F;
            this.spsGeneral.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(11).Label = "Temp.";
            this.spsGeneral.Columns.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(11).Width = 47F;
            this.spsGeneral.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(12).Label = "Main DG Class";
            this.spsGeneral.Columns.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(12).Width = 65F;
            this.spsGeneral.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(13).Label = "Main DG UNNo.";
            this.spsGeneral.Columns.Get(13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(13).Width = 63F;
            this.spsGeneral.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(14).Label = "Add. DG1 Class";
            this.spsGeneral.Columns.Get(14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(14).Width = 70F;
            this.spsGeneral.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(15).Label = "Add DG1 UNNo.";
            this.spsGeneral.Columns.Get(15).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(15).Width = 70F;
            this.spsGeneral.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(16).Label = "Add. DG2 Class";
            this.spsGeneral.Columns.Get(16).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(16).Width = 72F;
            this.spsGeneral.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(17).Label = "Add. DG2 UNNo.";
            this.spsGeneral.Columns.Get(17).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(17).Width = 74F;
            this.spsGeneral.Columns.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(18).Label = "Add. DG3 Class";
            this.spsGeneral.Columns.Get(18).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(18).Width = 68F;
            this.spsGeneral.Columns.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(19).Label = "Add. DG3 UNNo.";
            this.spsGeneral.Columns.Get(19).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(19).Width = 65F;
            this.spsGeneral.Columns.Get(20).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(20).Label = "Compatibility Group";
            this.spsGeneral.Columns.Get(20).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(20).Width = 79F;
            this.spsGeneral.Columns.Get(21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(21).Label = "Handling Instruction";
            this.spsGeneral.Columns.Get(21).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(21).Width = 71F;
            this.spsGeneral.Columns.Get(22).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(22).Label = "Absolute Constraint";
            this.spsGeneral.Columns.Get(22).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(22).Width = 74F;
            this.spsGeneral.Columns.Get(23).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsGeneral.Columns.Get(23).Label = "Delivery Mode";
            this.spsGeneral.Columns.Get(23).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsGeneral.Columns.Get(23).Width = 68F;
            this.spsGeneral.RowHeader.Columns.Default.Resizable = false;
            this.spsGeneral.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdGeneral.SetActiveViewport(0, -1, 0);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.spdSpecial);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(936, 360);
            // 
            // spdSpecial
            // 
            this.spdSpecial.AccessibleDescription = "";
            this.spdSpecial.BackColor = System.Drawing.SystemColors.Control;
            this.spdSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spdSpecial.Location = new System.Drawing.Point(0, 0);
            this.spdSpecial.Name = "spdSpecial";
            this.spdSpecial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdSpecial.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpecial});
            this.spdSpecial.Size = new System.Drawing.Size(936, 360);
            this.spdSpecial.TabIndex = 1;
            // 
            // spsSpecial
            // 
            this.spsSpecial.Reset();
            this.spsSpecial.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsSpecial.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsSpecial.ColumnCount = 16;
            this.spsSpecial.RowCount = 0;
            this.spsSpecial.ActiveRowIndex = -1;
            this.spsSpecial.ColumnHeader.Cells.Get(0, 0).Value = "PORT";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.ColumnHeader.Cells.Get(0, 1).Value = "ID";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.ColumnHeader.Cells.Get(0, 2).Value = "OPR";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 3).Value = "POR";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 4).Value = "POD";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 5).Value = "POD2";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 6).Value = "Dest.";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 7).Value = "TpSz";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 8).Value = "Weight";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 9).Value = "Over L(F)";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 10).Value = "Over L(A)";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 11).Value = "Over W(B)";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 12).Value = "Over W(S)";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 13).Value = "Over H";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 14).Value = "Handling Instruction";
            this.spsSpecial.ColumnHeader.Cells.Get(0, 15).Value = "Absolute Constraint";
            this.spsSpecial.ColumnHeader.Rows.Get(0).Height = 30F;
            this.spsSpecial.Columns.Get(0).CellType = textCellType2;
            this.spsSpecial.Columns.Get(0).Label = "PORT";
            this.spsSpecial.Columns.Get(0).Visible = false;
            this.spsSpecial.Columns.Get(1).CellType = textCellType3;
            this.spsSpecial.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(1).Label = "ID";
            this.spsSpecial.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(1).Width = 53F;
            this.spsSpecial.Columns.Get(2).CellType = textCellType4;
            this.spsSpecial.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(2).Label = "OPR";
            this.spsSpecial.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(2).Width = 44F;
            this.spsSpecial.Columns.Get(3).CellType = textCellType5;
            this.spsSpecial.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(3).Label = "POR";
            this.spsSpecial.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(3).Width = 47F;
            this.spsSpecial.Columns.Get(4).CellType = textCellType6;
            this.spsSpecial.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(4).Label = "POD";
            this.spsSpecial.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(4).Width = 47F;
            this.spsSpecial.Columns.Get(5).CellType = textCellType7;
            this.spsSpecial.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(5).Label = "POD2";
            this.spsSpecial.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(5).Width = 47F;
            this.spsSpecial.Columns.Get(6).CellType = textCellType8;
            this.spsSpecial.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(6).Label = "Dest.";
            this.spsSpecial.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(6).Width = 47F;
            this.spsSpecial.Columns.Get(7).CellType = textCellType9;
            this.spsSpecial.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(7).Label = "TpSz";
            this.spsSpecial.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(7).Width = 41F;
            this.spsSpecial.Columns.Get(8).CellType = textCellType10;
            this.spsSpecial.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(8).Label = "Weight";
            this.spsSpecial.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(8).Width = 52F;
            this.spsSpecial.Columns.Get(9).CellType = textCellType11;
            this.spsSpecial.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(9).Label = "Over L(F)";
            this.spsSpecial.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(9).Width = 64F;
            this.spsSpecial.Columns.Get(10).CellType = textCellType12;
            this.spsSpecial.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(10).Label = "Over L(A)";
            this.spsSpecial.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(10).Width = 64F;
            this.spsSpecial.Columns.Get(11).CellType = textCellType13;
            this.spsSpecial.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(11).Label = "Over W(B)";
            this.spsSpecial.Columns.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(11).Width = 64F;
            this.spsSpecial.Columns.Get(12).CellType = textCellType14;
            this.spsSpecial.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(12).Label = "Over W(S)";
            this.spsSpecial.Columns.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(12).Width = 64F;
            this.spsSpecial.Columns.Get(13).CellType = textCellType15;
            this.spsSpecial.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(13).Label = "Over H";
            this.spsSpecial.Columns.Get(13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(13).Width = 64F;
            this.spsSpecial.Columns.Get(14).CellType = textCellType16;
            this.spsSpecial.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(14).Label = "Handling Instruction";
            this.spsSpecial.Columns.Get(14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(14).Width = 77F;
            this.spsSpecial.Columns.Get(15).CellType = textCellType17;
            this.spsSpecial.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpecial.Columns.Get(15).Label = "Absolute Constraint";
            this.spsSpecial.Columns.Get(15).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpecial.Columns.Get(15).Width = 77F;
            this.spsSpecial.RowHeader.Columns.Default.Resizable = false;
            this.spsSpecial.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdSpecial.SetActiveViewport(0, -1, 0);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 8);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(940, 386);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General cargo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "AK/BB cargo";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(936, 360);
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(871, 6);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(77, 20);
            this.cmbPort.TabIndex = 2;
            this.cmbPort.SelectedValueChanged += new System.EventHandler(this.cmbPort_SelectedValueChanged);
            // 
            // cbxShowAll
            // 
            this.cbxShowAll.AutoSize = true;
            this.cbxShowAll.ForeColor = System.Drawing.Color.Blue;
            this.cbxShowAll.Location = new System.Drawing.Point(14, 12);
            this.cbxShowAll.Name = "cbxShowAll";
            this.cbxShowAll.Size = new System.Drawing.Size(150, 16);
            this.cbxShowAll.TabIndex = 3;
            this.cbxShowAll.Text = "Show Additional Items";
            this.cbxShowAll.UseVisualStyleBackColor = true;
            this.cbxShowAll.CheckedChanged += new System.EventHandler(this.cbxShowAll_CheckedChanged);
            // 
            // cbxActTemp
            // 
            this.cbxActTemp.AutoSize = true;
            this.cbxActTemp.Location = new System.Drawing.Point(185, 12);
            this.cbxActTemp.Name = "cbxActTemp";
            this.cbxActTemp.Size = new System.Drawing.Size(161, 16);
            this.cbxActTemp.TabIndex = 3;
            this.cbxActTemp.Text = "Use Actual Temperature";
            this.cbxActTemp.UseVisualStyleBackColor = true;
            this.cbxActTemp.CheckedChanged += new System.EventHandler(this.cbxActTemp_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(171, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(90, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(9, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.cbxShowAll);
            this.ultraGroupBox1.Controls.Add(this.cbxActTemp);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 397);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(351, 31);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.Controls.Add(this.btnAdd);
            this.ultraGroupBox2.Controls.Add(this.btnDelete);
            this.ultraGroupBox2.Controls.Add(this.btnClose);
            this.ultraGroupBox2.Location = new System.Drawing.Point(697, 397);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(255, 32);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // frmCBFdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 432);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "frmCBFdetails";
            this.Text = "CBF Details";
            this.Load += new System.EventHandler(this.frmCBFdetails_Load);
            this.SizeChanged += new System.EventHandler(this.frmCBFdetails_SizeChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spdGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsGeneral)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private FarPoint.Win.Spread.FpSpread spdGeneral;
        private FarPoint.Win.Spread.SheetView spsGeneral;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private FarPoint.Win.Spread.FpSpread spdSpecial;
        private FarPoint.Win.Spread.SheetView spsSpecial;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.CheckBox cbxShowAll;
        private System.Windows.Forms.CheckBox cbxActTemp;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    }
}
