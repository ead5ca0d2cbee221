namespace StowagePlanner.Forms
{
    partial class frmPrintGeneralStowagePlan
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxDGcargo = new System.Windows.Forms.CheckBox();
            this.cbxOprPlan = new System.Windows.Forms.CheckBox();
            this.cbxWgtCls = new System.Windows.Forms.CheckBox();
            this.cbxDlvMode = new System.Windows.Forms.CheckBox();
            this.cbxSpcCntr = new System.Windows.Forms.CheckBox();
            this.cbxSpcCargo = new System.Windows.Forms.CheckBox();
            this.cbxGeneral = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnPOL = new System.Windows.Forms.RadioButton();
            this.rbtnPOD = new System.Windows.Forms.RadioButton();
            this.cbxColor = new System.Windows.Forms.CheckBox();
            this.cbxSelectPort = new System.Windows.Forms.CheckBox();
            this.cbxNoPrefix = new System.Windows.Forms.CheckBox();
            this.cbxTrsCntr = new System.Windows.Forms.CheckBox();
            this.cbxSpcRemark = new System.Windows.Forms.CheckBox();
            this.cbxQtyPOD = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numCopies = new System.Windows.Forms.NumericUpDown();
            this.rbtnLandscape = new System.Windows.Forms.RadioButton();
            this.rbtnPortait = new System.Windows.Forms.RadioButton();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxDGcargo);
            this.groupBox1.Controls.Add(this.cbxOprPlan);
            this.groupBox1.Controls.Add(this.cbxWgtCls);
            this.groupBox1.Controls.Add(this.cbxDlvMode);
            this.groupBox1.Controls.Add(this.cbxSpcCntr);
            this.groupBox1.Controls.Add(this.cbxSpcCargo);
            this.groupBox1.Controls.Add(this.cbxGeneral);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 171);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Plan";
            // 
            // cbxDGcargo
            // 
            this.cbxDGcargo.AutoSize = true;
            this.cbxDGcargo.Location = new System.Drawing.Point(10, 148);
            this.cbxDGcargo.Name = "cbxDGcargo";
            this.cbxDGcargo.Size = new System.Drawing.Size(178, 16);
            this.cbxDGcargo.TabIndex = 0;
            this.cbxDGcargo.Text = "DG Cargo Summary Report";
            this.cbxDGcargo.UseVisualStyleBackColor = true;
            // 
            // cbxOprPlan
            // 
            this.cbxOprPlan.AutoSize = true;
            this.cbxOprPlan.Location = new System.Drawing.Point(10, 128);
            this.cbxOprPlan.Name = "cbxOprPlan";
            this.cbxOprPlan.Size = new System.Drawing.Size(101, 16);
            this.cbxOprPlan.TabIndex = 0;
            this.cbxOprPlan.Text = "Operator Plan";
            this.cbxOprPlan.UseVisualStyleBackColor = true;
            // 
            // cbxWgtCls
            // 
            this.cbxWgtCls.AutoSize = true;
            this.cbxWgtCls.Enabled = false;
            this.cbxWgtCls.Location = new System.Drawing.Point(10, 106);
            this.cbxWgtCls.Name = "cbxWgtCls";
            this.cbxWgtCls.Size = new System.Drawing.Size(127, 16);
            this.cbxWgtCls.TabIndex = 0;
            this.cbxWgtCls.Text = "Weight Class Plan";
            this.cbxWgtCls.UseVisualStyleBackColor = true;
            // 
            // cbxDlvMode
            // 
            this.cbxDlvMode.AutoSize = true;
            this.cbxDlvMode.Location = new System.Drawing.Point(10, 84);
            this.cbxDlvMode.Name = "cbxDlvMode";
            this.cbxDlvMode.Size = new System.Drawing.Size(134, 16);
            this.cbxDlvMode.TabIndex = 0;
            this.cbxDlvMode.Text = "Delivery Mode Plan";
            this.cbxDlvMode.UseVisualStyleBackColor = true;
            // 
            // cbxSpcCntr
            // 
            this.cbxSpcCntr.AutoSize = true;
            this.cbxSpcCntr.Location = new System.Drawing.Point(10, 62);
            this.cbxSpcCntr.Name = "cbxSpcCntr";
            this.cbxSpcCntr.Size = new System.Drawing.Size(153, 16);
            this.cbxSpcCntr.TabIndex = 0;
            this.cbxSpcCntr.Text = "Special Container Plan";
            this.cbxSpcCntr.UseVisualStyleBackColor = true;
            // 
            // cbxSpcCargo
            // 
            this.cbxSpcCargo.AutoSize = true;
            this.cbxSpcCargo.Location = new System.Drawing.Point(10, 40);
            this.cbxSpcCargo.Name = "cbxSpcCargo";
            this.cbxSpcCargo.Size = new System.Drawing.Size(133, 16);
            this.cbxSpcCargo.TabIndex = 0;
            this.cbxSpcCargo.Text = "Special Cargo Plan";
            this.cbxSpcCargo.UseVisualStyleBackColor = true;
            // 
            // cbxGeneral
            // 
            this.cbxGeneral.AutoSize = true;
            this.cbxGeneral.Location = new System.Drawing.Point(10, 20);
            this.cbxGeneral.Name = "cbxGeneral";
            this.cbxGeneral.Size = new System.Drawing.Size(150, 16);
            this.cbxGeneral.TabIndex = 0;
            this.cbxGeneral.Text = "General Stowage Plan";
            this.cbxGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnPOL);
            this.groupBox2.Controls.Add(this.rbtnPOD);
            this.groupBox2.Controls.Add(this.cbxColor);
            this.groupBox2.Controls.Add(this.cbxSelectPort);
            this.groupBox2.Controls.Add(this.cbxNoPrefix);
            this.groupBox2.Controls.Add(this.cbxTrsCntr);
            this.groupBox2.Controls.Add(this.cbxSpcRemark);
            this.groupBox2.Controls.Add(this.cbxQtyPOD);
            this.groupBox2.Location = new System.Drawing.Point(225, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(205, 171);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Option";
            // 
            // rbtnPOL
            // 
            this.rbtnPOL.AutoSize = true;
            this.rbtnPOL.Location = new System.Drawing.Point(104, 148);
            this.rbtnPOL.Name = "rbtnPOL";
            this.rbtnPOL.Size = new System.Drawing.Size(47, 16);
            this.rbtnPOL.TabIndex = 1;
            this.rbtnPOL.TabStop = true;
            this.rbtnPOL.Text = "POL";
            this.rbtnPOL.UseVisualStyleBackColor = true;
            // 
            // rbtnPOD
            // 
            this.rbtnPOD.AutoSize = true;
            this.rbtnPOD.Checked = true;
            this.rbtnPOD.Location = new System.Drawing.Point(33, 148);
            this.rbtnPOD.Name = "rbtnPOD";
            this.rbtnPOD.Size = new System.Drawing.Size(48, 16);
            this.rbtnPOD.TabIndex = 1;
            this.rbtnPOD.TabStop = true;
            this.rbtnPOD.Text = "POD";
            this.rbtnPOD.UseVisualStyleBackColor = true;
            // 
            // cbxColor
            // 
            this.cbxColor.AutoSize = true;
            this.cbxColor.Location = new System.Drawing.Point(11, 20);
            this.cbxColor.Name = "cbxColor";
            this.cbxColor.Size = new System.Drawing.Size(108, 16);
            this.cbxColor.TabIndex = 0;
            this.cbxColor.Text = "Print with color";
            this.cbxColor.UseVisualStyleBackColor = true;
            // 
            // cbxSelectPort
            // 
            this.cbxSelectPort.AutoSize = true;
            this.cbxSelectPort.Location = new System.Drawing.Point(11, 128);
            this.cbxSelectPort.Name = "cbxSelectPort";
            this.cbxSelectPort.Size = new System.Drawing.Size(149, 16);
            this.cbxSelectPort.TabIndex = 0;
            this.cbxSelectPort.Text = "Selected by each Port";
            this.cbxSelectPort.UseVisualStyleBackColor = true;
            // 
            // cbxNoPrefix
            // 
            this.cbxNoPrefix.AutoSize = true;
            this.cbxNoPrefix.Enabled = false;
            this.cbxNoPrefix.Location = new System.Drawing.Point(11, 40);
            this.cbxNoPrefix.Name = "cbxNoPrefix";
            this.cbxNoPrefix.Size = new System.Drawing.Size(126, 16);
            this.cbxNoPrefix.TabIndex = 0;
            this.cbxNoPrefix.Text = "Without Port Prefix";
            this.cbxNoPrefix.UseVisualStyleBackColor = true;
            // 
            // cbxTrsCntr
            // 
            this.cbxTrsCntr.AutoSize = true;
            this.cbxTrsCntr.Location = new System.Drawing.Point(11, 106);
            this.cbxTrsCntr.Name = "cbxTrsCntr";
            this.cbxTrsCntr.Size = new System.Drawing.Size(158, 16);
            this.cbxTrsCntr.TabIndex = 0;
            this.cbxTrsCntr.Text = "With transit container(s)";
            this.cbxTrsCntr.UseVisualStyleBackColor = true;
            // 
            // cbxSpcRemark
            // 
            this.cbxSpcRemark.AutoSize = true;
            this.cbxSpcRemark.Location = new System.Drawing.Point(11, 62);
            this.cbxSpcRemark.Name = "cbxSpcRemark";
            this.cbxSpcRemark.Size = new System.Drawing.Size(153, 16);
            this.cbxSpcRemark.TabIndex = 0;
            this.cbxSpcRemark.Text = "Check Special Remark";
            this.cbxSpcRemark.UseVisualStyleBackColor = true;
            // 
            // cbxQtyPOD
            // 
            this.cbxQtyPOD.AutoSize = true;
            this.cbxQtyPOD.Location = new System.Drawing.Point(11, 84);
            this.cbxQtyPOD.Name = "cbxQtyPOD";
            this.cbxQtyPOD.Size = new System.Drawing.Size(149, 16);
            this.cbxQtyPOD.TabIndex = 0;
            this.cbxQtyPOD.Text = "Quantity by each POD";
            this.cbxQtyPOD.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(355, 233);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(355, 201);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numCopies);
            this.groupBox3.Controls.Add(this.rbtnLandscape);
            this.groupBox3.Controls.Add(this.rbtnPortait);
            this.groupBox3.Controls.Add(this.cmbPrtName);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 183);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(335, 111);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Printer";
            // 
            // numCopies
            // 
            this.numCopies.Location = new System.Drawing.Point(91, 76);
            this.numCopies.Name = "numCopies";
            this.numCopies.Size = new System.Drawing.Size(62, 21);
            this.numCopies.TabIndex = 3;
            this.numCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnLandscape
            // 
            this.rbtnLandscape.AutoSize = true;
            this.rbtnLandscape.Location = new System.Drawing.Point(224, 53);
            this.rbtnLandscape.Name = "rbtnLandscape";
            this.rbtnLandscape.Size = new System.Drawing.Size(86, 16);
            this.rbtnLandscape.TabIndex = 2;
            this.rbtnLandscape.TabStop = true;
            this.rbtnLandscape.Text = "Landscape";
            this.rbtnLandscape.UseVisualStyleBackColor = true;
            // 
            // rbtnPortait
            // 
            this.rbtnPortait.AutoSize = true;
            this.rbtnPortait.Enabled = false;
            this.rbtnPortait.Location = new System.Drawing.Point(91, 50);
            this.rbtnPortait.Name = "rbtnPortait";
            this.rbtnPortait.Size = new System.Drawing.Size(62, 16);
            this.rbtnPortait.TabIndex = 2;
            this.rbtnPortait.TabStop = true;
            this.rbtnPortait.Text = "Portrait";
            this.rbtnPortait.UseVisualStyleBackColor = true;
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(91, 20);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(219, 20);
            this.cmbPrtName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Copies : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Orientation : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name : ";
            // 
            // frmPrintGeneralStowagePlan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(438, 302);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintGeneralStowagePlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print General StowagePlan";
            this.Load += new System.EventHandler(this.frmPrintGeneralStowagePlan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCopies)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbxGeneral;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numCopies;
        private System.Windows.Forms.RadioButton rbtnLandscape;
        private System.Windows.Forms.RadioButton rbtnPortait;
        private System.Windows.Forms.ComboBox cmbPrtName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxDGcargo;
        private System.Windows.Forms.CheckBox cbxOprPlan;
        private System.Windows.Forms.CheckBox cbxWgtCls;
        private System.Windows.Forms.CheckBox cbxDlvMode;
        private System.Windows.Forms.CheckBox cbxSpcCntr;
        private System.Windows.Forms.CheckBox cbxSpcCargo;
        private System.Windows.Forms.CheckBox cbxColor;
        private System.Windows.Forms.CheckBox cbxSelectPort;
        private System.Windows.Forms.CheckBox cbxNoPrefix;
        private System.Windows.Forms.CheckBox cbxTrsCntr;
        private System.Windows.Forms.CheckBox cbxSpcRemark;
        private System.Windows.Forms.CheckBox cbxQtyPOD;
        private System.Windows.Forms.RadioButton rbtnPOL;
        private System.Windows.Forms.RadioButton rbtnPOD;
    }
}
