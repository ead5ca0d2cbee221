namespace DataEditor.Forms.Tool
{
    partial class frmClassify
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
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType2 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbHiddenCombobox = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSetInit = new System.Windows.Forms.Button();
            this.btnDelRow = new System.Windows.Forms.Button();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.chkAddResult = new System.Windows.Forms.CheckBox();
            this.cmbCondition = new System.Windows.Forms.ComboBox();
            this.spdSpread = new FarPoint.Win.Spread.FpSpread();
            this.spsSpread = new FarPoint.Win.Spread.SheetView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCopyCntr = new System.Windows.Forms.Button();
            this.btnNewWindow = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbHiddenCombobox);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.btnSetInit);
            this.groupBox1.Controls.Add(this.btnDelRow);
            this.groupBox1.Controls.Add(this.btnAddRow);
            this.groupBox1.Controls.Add(this.chkAddResult);
            this.groupBox1.Controls.Add(this.cmbCondition);
            this.groupBox1.Controls.Add(this.spdSpread);
            this.groupBox1.Location = new System.Drawing.Point(2, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 263);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Query";
            // 
            // cmbHiddenCombobox
            // 
            this.cmbHiddenCombobox.FormattingEnabled = true;
            this.cmbHiddenCombobox.Location = new System.Drawing.Point(432, 68);
            this.cmbHiddenCombobox.Name = "cmbHiddenCombobox";
            this.cmbHiddenCombobox.Size = new System.Drawing.Size(94, 20);
            this.cmbHiddenCombobox.TabIndex = 17;
            this.cmbHiddenCombobox.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(303, 228);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(84, 27);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSetInit
            // 
            this.btnSetInit.Location = new System.Drawing.Point(213, 228);
            this.btnSetInit.Name = "btnSetInit";
            this.btnSetInit.Size = new System.Drawing.Size(84, 27);
            this.btnSetInit.TabIndex = 15;
            this.btnSetInit.Text = "Set Initial";
            this.btnSetInit.UseVisualStyleBackColor = true;
            this.btnSetInit.Click += new System.EventHandler(this.btnSetInit_Click);
            // 
            // btnDelRow
            // 
            this.btnDelRow.Location = new System.Drawing.Point(123, 228);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(84, 27);
            this.btnDelRow.TabIndex = 14;
            this.btnDelRow.Text = "Delete Row";
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(33, 228);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(84, 27);
            this.btnAddRow.TabIndex = 13;
            this.btnAddRow.Text = "Add Row";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // chkAddResult
            // 
            this.chkAddResult.AutoSize = true;
            this.chkAddResult.Location = new System.Drawing.Point(432, 46);
            this.chkAddResult.Name = "chkAddResult";
            this.chkAddResult.Size = new System.Drawing.Size(85, 16);
            this.chkAddResult.TabIndex = 2;
            this.chkAddResult.Text = "Add Result";
            this.chkAddResult.UseVisualStyleBackColor = true;
            // 
            // cmbCondition
            // 
            this.cmbCondition.FormattingEnabled = true;
            this.cmbCondition.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cmbCondition.Location = new System.Drawing.Point(432, 20);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.Size = new System.Drawing.Size(94, 20);
            this.cmbCondition.TabIndex = 1;
            // 
            // spdSpread
            // 
            this.spdSpread.AccessibleDescription = "spdSpread, Sheet1, Row 0, Column 0, ";
            this.spdSpread.BackColor = System.Drawing.SystemColors.Control;
            this.spdSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdSpread.Location = new System.Drawing.Point(10, 20);
            this.spdSpread.Name = "spdSpread";
            this.spdSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpread});
            this.spdSpread.Size = new System.Drawing.Size(416, 202);
            this.spdSpread.TabIndex = 0;
            // 
            // spsSpread
            // 
            this.spsSpread.Reset();
            this.spsSpread.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsSpread.ColumnCount = 3;
            this.spsSpread.RowCount = 1;
            this.spsSpread.ColumnHeader.Cells.Get(0, 0).Value = "Field";
            this.spsSpread.ColumnHeader.Cells.Get(0, 1).Value = "OPR";
            this.spsSpread.ColumnHeader.Cells.Get(0, 2).Value = "Value";
            comboBoxCellType1.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            this.spsSpread.Columns.Get(0).CellType = comboBoxCellType1;
            this.spsSpread.Columns.Get(0).Label = "Field";
            this.spsSpread.Columns.Get(0).Width = 138F;
            comboBoxCellType2.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            this.spsSpread.Columns.Get(1).CellType = comboBoxCellType2;
            this.spsSpread.Columns.Get(1).Label = "OPR";
            this.spsSpread.Columns.Get(1).Width = 71F;
            this.spsSpread.Columns.Get(2).Label = "Value";
            this.spsSpread.Columns.Get(2).Width = 113F;
            this.spsSpread.DefaultStyle.CellType = textCellType1;
            this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSpread.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.spsSpread.DefaultStyle.Parent = "DataAreaDefault";
            this.spsSpread.DefaultStyle.Renderer = textCellType1;
            this.spsSpread.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSpread.RowHeader.Columns.Default.Resizable = false;
            this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnCopyCntr);
            this.groupBox2.Controls.Add(this.btnNewWindow);
            this.groupBox2.Controls.Add(this.btnSaveFile);
            this.groupBox2.Location = new System.Drawing.Point(539, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(114, 263);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Result";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(6, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 27);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCopyCntr
            // 
            this.btnCopyCntr.Enabled = false;
            this.btnCopyCntr.Location = new System.Drawing.Point(6, 19);
            this.btnCopyCntr.Name = "btnCopyCntr";
            this.btnCopyCntr.Size = new System.Drawing.Size(102, 27);
            this.btnCopyCntr.TabIndex = 20;
            this.btnCopyCntr.Text = "Copy Container";
            this.btnCopyCntr.UseVisualStyleBackColor = true;
            this.btnCopyCntr.Click += new System.EventHandler(this.btnCopyCntr_Click);
            // 
            // btnNewWindow
            // 
            this.btnNewWindow.Enabled = false;
            this.btnNewWindow.Location = new System.Drawing.Point(6, 52);
            this.btnNewWindow.Name = "btnNewWindow";
            this.btnNewWindow.Size = new System.Drawing.Size(102, 27);
            this.btnNewWindow.TabIndex = 21;
            this.btnNewWindow.Text = "New Window";
            this.btnNewWindow.UseVisualStyleBackColor = true;
            this.btnNewWindow.Click += new System.EventHandler(this.btnNewWindow_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Enabled = false;
            this.btnSaveFile.Location = new System.Drawing.Point(6, 85);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(102, 27);
            this.btnSaveFile.TabIndex = 22;
            this.btnSaveFile.Text = "Save File";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // frmClassify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 267);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmClassify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Classify";
            this.Load += new System.EventHandler(this.frmClassify_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion //End Region

        #region Control변수
        private System.Windows.Forms.GroupBox groupBox1;
        private FarPoint.Win.Spread.FpSpread spdSpread;
        private FarPoint.Win.Spread.SheetView spsSpread;
        private System.Windows.Forms.ComboBox cmbCondition;
        private System.Windows.Forms.CheckBox chkAddResult;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSetInit;
        private System.Windows.Forms.Button btnDelRow;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCopyCntr;
        private System.Windows.Forms.Button btnNewWindow;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.ComboBox cmbHiddenCombobox;
        #endregion

    }
}
