namespace ImdgEditor.Edit
{
    partial class frmFindIMDG
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 <c>true</c>이고, 그렇지 않으면 <c>false</c>입니다.</param>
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkMatchCase = new System.Windows.Forms.CheckBox();
            this.chkWholeWord = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFindWhat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.spdSpread = new FarPoint.Win.Spread.FpSpread();
            this.spsSpread = new FarPoint.Win.Spread.SheetView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.chkMatchCase);
            this.groupBox1.Controls.Add(this.chkWholeWord);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtFindWhat);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbField);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(507, 65);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("굴림", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(341, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 45);
            this.label3.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(222, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(113, 47);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkMatchCase
            // 
            this.chkMatchCase.AutoSize = true;
            this.chkMatchCase.Location = new System.Drawing.Point(348, 39);
            this.chkMatchCase.Name = "chkMatchCase";
            this.chkMatchCase.Size = new System.Drawing.Size(93, 16);
            this.chkMatchCase.TabIndex = 5;
            this.chkMatchCase.Text = "Match Case";
            this.chkMatchCase.UseVisualStyleBackColor = true;
            // 
            // chkWholeWord
            // 
            this.chkWholeWord.AutoSize = true;
            this.chkWholeWord.Location = new System.Drawing.Point(348, 17);
            this.chkWholeWord.Name = "chkWholeWord";
            this.chkWholeWord.Size = new System.Drawing.Size(155, 16);
            this.chkWholeWord.TabIndex = 4;
            this.chkWholeWord.Text = "Find Whole Words Only";
            this.chkWholeWord.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Find What";
            // 
            // txtFindWhat
            // 
            this.txtFindWhat.Location = new System.Drawing.Point(85, 38);
            this.txtFindWhat.Name = "txtFindWhat";
            this.txtFindWhat.Size = new System.Drawing.Size(131, 21);
            this.txtFindWhat.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Field";
            // 
            // cmbField
            // 
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Items.AddRange(new object[] {
            "Class or Division",
            "EmS",
            "General remark",
            "IBC Instruction",
            "IBC Provisions",
            "Limited Quantities",
            "Marine Pollutant",
            "MFAG",
            "Other Rule CFR49",
            "Other Rule LPK",
            "Other Rule PSA",
            "Other Rule Sri Lanka",
            "Packing Group",
            "Packing Instruction",
            "Packing Provisions",
            "Proper Shipping Name",
            "Properties and Observation",
            "Restriction Operator",
            "Restriction Port",
            "Restriction Vessel",
            "Special Provisions",
            "Stowage and Segregation",
            "Subsidiary Risk",
            "Tank Instruction IMO",
            "Tank Instruction Provisions",
            "Tank Instruction UN",
            "UN No."});
            this.cmbField.Location = new System.Drawing.Point(85, 12);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(131, 20);
            this.cmbField.TabIndex = 0;
            // 
            // spdSpread
            // 
            this.spdSpread.AccessibleDescription = "";
            this.spdSpread.BackColor = System.Drawing.SystemColors.Control;
            this.spdSpread.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spdSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdSpread.Location = new System.Drawing.Point(0, 72);
            this.spdSpread.Name = "spdSpread";
            this.spdSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpread});
            this.spdSpread.Size = new System.Drawing.Size(785, 305);
            this.spdSpread.TabIndex = 1;
            // 
            // spsSpread
            // 
            this.spsSpread.Reset();
            this.spsSpread.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsSpread.ColumnCount = 4;
            this.spsSpread.RowCount = 0;
            this.spsSpread.ActiveRowIndex = -1;
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).Value = "UN No";
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).Value = "Class";
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).Value = "Subsidiary";
            this.spsSpread.ColumnHeader.Cells.Get(0, 3).Value = "Proper Shipping Name";
            this.spsSpread.Columns.Get(0).Label = "UN No";
            this.spsSpread.Columns.Get(0).Width = 43F;
            this.spsSpread.Columns.Get(1).Label = "Class";
            this.spsSpread.Columns.Get(1).Width = 42F;
            this.spsSpread.Columns.Get(2).Label = "Subsidiary";
            this.spsSpread.Columns.Get(2).Width = 71F;
            this.spsSpread.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spsSpread.Columns.Get(3).Label = "Proper Shipping Name";
            this.spsSpread.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.Columns.Get(3).Width = 572F;
            this.spsSpread.DefaultStyle.CellType = textCellType1;
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.spsSpread.DefaultStyle.Parent = "DataAreaDefault";
            this.spsSpread.DefaultStyle.Renderer = textCellType1;
            this.spsSpread.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.RowHeader.Columns.Default.Resizable = false;
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdSpread.SetActiveViewport(0, -1, 0);
            // 
            // frmFindIMDG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 377);
            this.Controls.Add(this.spdSpread);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmFindIMDG";
            this.Text = " Find IMDG";
            this.Load += new System.EventHandler(this.frmFindIMDG_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbField;
        private System.Windows.Forms.CheckBox chkMatchCase;
        private System.Windows.Forms.CheckBox chkWholeWord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFindWhat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label3;
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;
    }
}
