namespace StowagePlanner.Forms
{
    partial class frmPrintOthersItem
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnTpSzPOL = new System.Windows.Forms.RadioButton();
            this.rbtnTpSzOperator = new System.Windows.Forms.RadioButton();
            this.rbtnPortList = new System.Windows.Forms.RadioButton();
            this.rbtnFinalDestination = new System.Windows.Forms.RadioButton();
            this.rbtnOPR = new System.Windows.Forms.RadioButton();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnTpSzPOL);
            this.groupBox1.Controls.Add(this.rbtnTpSzOperator);
            this.groupBox1.Controls.Add(this.rbtnPortList);
            this.groupBox1.Controls.Add(this.rbtnFinalDestination);
            this.groupBox1.Controls.Add(this.rbtnOPR);
            this.groupBox1.Location = new System.Drawing.Point(7, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 131);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Printer Item";
            // 
            // rbtnTpSzPOL
            // 
            this.rbtnTpSzPOL.AutoSize = true;
            this.rbtnTpSzPOL.Location = new System.Drawing.Point(12, 64);
            this.rbtnTpSzPOL.Name = "rbtnTpSzPOL";
            this.rbtnTpSzPOL.Size = new System.Drawing.Size(182, 16);
            this.rbtnTpSzPOL.TabIndex = 1;
            this.rbtnTpSzPOL.TabStop = true;
            this.rbtnTpSzPOL.Text = "TYPE SIZE/LOADING PORT";
            this.rbtnTpSzPOL.UseVisualStyleBackColor = true;
            // 
            // rbtnTpSzOperator
            // 
            this.rbtnTpSzOperator.AutoSize = true;
            this.rbtnTpSzOperator.Location = new System.Drawing.Point(12, 109);
            this.rbtnTpSzOperator.Name = "rbtnTpSzOperator";
            this.rbtnTpSzOperator.Size = new System.Drawing.Size(158, 16);
            this.rbtnTpSzOperator.TabIndex = 1;
            this.rbtnTpSzOperator.TabStop = true;
            this.rbtnTpSzOperator.Text = "TYPE SIZE/OPERATOR";
            this.rbtnTpSzOperator.UseVisualStyleBackColor = true;
            // 
            // rbtnPortList
            // 
            this.rbtnPortList.AutoSize = true;
            this.rbtnPortList.Location = new System.Drawing.Point(12, 86);
            this.rbtnPortList.Name = "rbtnPortList";
            this.rbtnPortList.Size = new System.Drawing.Size(86, 16);
            this.rbtnPortList.TabIndex = 1;
            this.rbtnPortList.TabStop = true;
            this.rbtnPortList.Text = "PORT LIST";
            this.rbtnPortList.UseVisualStyleBackColor = true;
            // 
            // rbtnFinalDestination
            // 
            this.rbtnFinalDestination.AutoSize = true;
            this.rbtnFinalDestination.Location = new System.Drawing.Point(12, 43);
            this.rbtnFinalDestination.Name = "rbtnFinalDestination";
            this.rbtnFinalDestination.Size = new System.Drawing.Size(142, 16);
            this.rbtnFinalDestination.TabIndex = 1;
            this.rbtnFinalDestination.TabStop = true;
            this.rbtnFinalDestination.Text = "FINAL DESTINATION";
            this.rbtnFinalDestination.UseVisualStyleBackColor = true;
            // 
            // rbtnOPR
            // 
            this.rbtnOPR.AutoSize = true;
            this.rbtnOPR.Location = new System.Drawing.Point(12, 20);
            this.rbtnOPR.Name = "rbtnOPR";
            this.rbtnOPR.Size = new System.Drawing.Size(89, 16);
            this.rbtnOPR.TabIndex = 1;
            this.rbtnOPR.TabStop = true;
            this.rbtnOPR.Text = "OPERATOR";
            this.rbtnOPR.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(216, 19);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(216, 45);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(87, 23);
            this.btnExportExcel.TabIndex = 1;
            this.btnExportExcel.Text = "Export Excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(214, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(62, 144);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(238, 20);
            this.cmbPrtName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Printer : ";
            // 
            // frmPrintOthersItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(312, 176);
            this.Controls.Add(this.cmbPrtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintOthersItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Others Printer Item";
            this.Load += new System.EventHandler(this.frmPrintOthersItem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnOPR;
        private System.Windows.Forms.RadioButton rbtnTpSzPOL;
        private System.Windows.Forms.RadioButton rbtnTpSzOperator;
        private System.Windows.Forms.RadioButton rbtnPortList;
        private System.Windows.Forms.RadioButton rbtnFinalDestination;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbPrtName;
        private System.Windows.Forms.Label label1;
    }
}
