namespace StowagePlanner.Forms
{
    partial class frmPrintTScargoSummary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnDest = new System.Windows.Forms.RadioButton();
            this.rbtnFpod = new System.Windows.Forms.RadioButton();
            this.lblDest = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxChgPort = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFpod = new System.Windows.Forms.Label();
            this.lblLeftPort = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "The Style of T/S Cargo Summary Sheet";
            // 
            // rbtnDest
            // 
            this.rbtnDest.AutoSize = true;
            this.rbtnDest.Location = new System.Drawing.Point(7, 69);
            this.rbtnDest.Name = "rbtnDest";
            this.rbtnDest.Size = new System.Drawing.Size(85, 16);
            this.rbtnDest.TabIndex = 1;
            this.rbtnDest.TabStop = true;
            this.rbtnDest.Text = "Destination";
            this.rbtnDest.UseVisualStyleBackColor = true;
            this.rbtnDest.CheckedChanged += new System.EventHandler(this.rbtnDesc_CheckedChanged);
            // 
            // rbtnFpod
            // 
            this.rbtnFpod.AutoSize = true;
            this.rbtnFpod.Location = new System.Drawing.Point(186, 69);
            this.rbtnFpod.Name = "rbtnFpod";
            this.rbtnFpod.Size = new System.Drawing.Size(79, 16);
            this.rbtnFpod.TabIndex = 1;
            this.rbtnFpod.TabStop = true;
            this.rbtnFpod.Text = "Final POD";
            this.rbtnFpod.UseVisualStyleBackColor = true;
            this.rbtnFpod.CheckedChanged += new System.EventHandler(this.rbtnFpod_CheckedChanged);
            // 
            // lblDest
            // 
            this.lblDest.BackColor = System.Drawing.Color.White;
            this.lblDest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDest.Location = new System.Drawing.Point(7, 95);
            this.lblDest.Name = "lblDest";
            this.lblDest.Size = new System.Drawing.Size(139, 75);
            this.lblDest.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(163, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 112);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            // 
            // cbxChgPort
            // 
            this.cbxChgPort.AutoSize = true;
            this.cbxChgPort.Location = new System.Drawing.Point(182, 184);
            this.cbxChgPort.Name = "cbxChgPort";
            this.cbxChgPort.Size = new System.Drawing.Size(139, 16);
            this.cbxChgPort.TabIndex = 4;
            this.cbxChgPort.Text = "Change POL to POR";
            this.cbxChgPort.UseVisualStyleBackColor = true;
            this.cbxChgPort.CheckedChanged += new System.EventHandler(this.cbxChgPort_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(172, 207);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(252, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(20, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "POL";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(19, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 2);
            this.label4.TabIndex = 6;
            this.label4.Text = "label3";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(55, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 58);
            this.label5.TabIndex = 6;
            this.label5.Text = "label3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(63, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "Dest";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(93, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "/ POD";
            // 
            // lblFpod
            // 
            this.lblFpod.BackColor = System.Drawing.Color.White;
            this.lblFpod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFpod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFpod.Location = new System.Drawing.Point(189, 95);
            this.lblFpod.Name = "lblFpod";
            this.lblFpod.Size = new System.Drawing.Size(138, 75);
            this.lblFpod.TabIndex = 2;
            // 
            // lblLeftPort
            // 
            this.lblLeftPort.AutoSize = true;
            this.lblLeftPort.BackColor = System.Drawing.Color.White;
            this.lblLeftPort.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftPort.Location = new System.Drawing.Point(195, 134);
            this.lblLeftPort.Name = "lblLeftPort";
            this.lblLeftPort.Size = new System.Drawing.Size(32, 12);
            this.lblLeftPort.TabIndex = 6;
            this.lblLeftPort.Text = "POL";
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(194, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 2);
            this.label10.TabIndex = 6;
            this.label10.Text = "label3";
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(230, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(2, 58);
            this.label11.TabIndex = 6;
            this.label11.Text = "label3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(238, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "FPOD";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(278, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "/ POD";
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(85, 4);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(238, 20);
            this.cmbPrtName.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "Printer :";
            // 
            // frmPrintTScargoSummary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(331, 232);
            this.Controls.Add(this.cmbPrtName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblLeftPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cbxChgPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbtnFpod);
            this.Controls.Add(this.rbtnDest);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFpod);
            this.Controls.Add(this.lblDest);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintTScargoSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print TS Cargo Summary";
            this.Load += new System.EventHandler(this.frmPrintTScargoSummary_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtnDest;
        private System.Windows.Forms.RadioButton rbtnFpod;
        private System.Windows.Forms.Label lblDest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxChgPort;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFpod;
        private System.Windows.Forms.Label lblLeftPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPrtName;
        private System.Windows.Forms.Label label8;
    }
}
