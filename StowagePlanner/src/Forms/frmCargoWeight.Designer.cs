namespace StowagePlanner.Forms
{
    partial class frmCargoWeight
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
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.spdList = new FarPoint.Win.Spread.FpSpread();
            this.spsList = new FarPoint.Win.Spread.SheetView();
            this.btnPriint = new System.Windows.Forms.Button();
            this.cbxSimulation = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsList)).BeginInit();
            this.SuspendLayout();
            // 
            // spdList
            // 
            this.spdList.AccessibleDescription = "spdList, Sheet1, Row 0, Column 0, ";
            this.spdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdList.BackColor = System.Drawing.SystemColors.Control;
            this.spdList.Location = new System.Drawing.Point(5, 5);
            this.spdList.Name = "spdList";
            this.spdList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsList});
            this.spdList.Size = new System.Drawing.Size(650, 363);
            this.spdList.TabIndex = 0;
            // 
            // spsList
            // 
            this.spsList.Reset();
            this.spsList.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsList.Cells.Get(1, 1).Value = 0;
            numberCellType1.DecimalPlaces = 1;
            numberCellType1.MaximumValue = 9999999.9D;
            numberCellType1.MinimumValue = -9999999.9D;
            numberCellType1.NullDisplay = "0.0";
            this.spsList.DefaultStyle.CellType = numberCellType1;
            this.spsList.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.spsList.DefaultStyle.Parent = "DataAreaDefault";
            this.spsList.DefaultStyle.Renderer = numberCellType1;
            this.spsList.RowHeader.Columns.Default.Resizable = false;
            this.spsList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // btnPriint
            // 
            this.btnPriint.Location = new System.Drawing.Point(9, 374);
            this.btnPriint.Name = "btnPriint";
            this.btnPriint.Size = new System.Drawing.Size(75, 23);
            this.btnPriint.TabIndex = 1;
            this.btnPriint.Text = "Print";
            this.btnPriint.UseVisualStyleBackColor = true;
            this.btnPriint.Click += new System.EventHandler(this.btnPriint_Click);
            // 
            // cbxSimulation
            // 
            this.cbxSimulation.AutoSize = true;
            this.cbxSimulation.Location = new System.Drawing.Point(141, 377);
            this.cbxSimulation.Name = "cbxSimulation";
            this.cbxSimulation.Size = new System.Drawing.Size(172, 16);
            this.cbxSimulation.TabIndex = 2;
            this.cbxSimulation.Text = "Simulation Loading Check";
            this.cbxSimulation.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(410, 374);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(491, 374);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCargoWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 403);
            this.Controls.Add(this.cbxSimulation);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnPriint);
            this.Controls.Add(this.spdList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCargoWeight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Disposition of Cargo Weights";
            this.Load += new System.EventHandler(this.frmCargoWeight_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCargoWeight_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.spdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread spdList;
        private FarPoint.Win.Spread.SheetView spsList;
        private System.Windows.Forms.Button btnPriint;
        private System.Windows.Forms.CheckBox cbxSimulation;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnClose;
    }
}
