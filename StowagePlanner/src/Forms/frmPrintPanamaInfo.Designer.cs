namespace StowagePlanner.Forms
{
    partial class frmPrintPanamaInfo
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
            this.rbtnPOL = new System.Windows.Forms.RadioButton();
            this.rbtnPOD = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbxGroup = new System.Windows.Forms.ListBox();
            this.lbxPort = new System.Windows.Forms.ListBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnRmv = new System.Windows.Forms.Button();
            this.btnCrt = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSummary = new System.Windows.Forms.Button();
            this.btnSummary1 = new System.Windows.Forms.Button();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtnPOL
            // 
            this.rbtnPOL.AutoSize = true;
            this.rbtnPOL.Location = new System.Drawing.Point(12, 21);
            this.rbtnPOL.Name = "rbtnPOL";
            this.rbtnPOL.Size = new System.Drawing.Size(103, 16);
            this.rbtnPOL.TabIndex = 0;
            this.rbtnPOL.TabStop = true;
            this.rbtnPOL.Text = "Group by POL";
            this.rbtnPOL.UseVisualStyleBackColor = true;
            this.rbtnPOL.CheckedChanged += new System.EventHandler(this.rbtnPOL_CheckedChanged);
            // 
            // rbtnPOD
            // 
            this.rbtnPOD.AutoSize = true;
            this.rbtnPOD.Location = new System.Drawing.Point(129, 21);
            this.rbtnPOD.Name = "rbtnPOD";
            this.rbtnPOD.Size = new System.Drawing.Size(104, 16);
            this.rbtnPOD.TabIndex = 0;
            this.rbtnPOD.TabStop = true;
            this.rbtnPOD.Text = "Group by POD";
            this.rbtnPOD.UseVisualStyleBackColor = true;
            this.rbtnPOD.CheckedChanged += new System.EventHandler(this.rbtnPOD_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbxGroup);
            this.groupBox1.Controls.Add(this.lbxPort);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnRmv);
            this.groupBox1.Controls.Add(this.btnCrt);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmbGroup);
            this.groupBox1.Location = new System.Drawing.Point(12, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 216);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lbxGroup
            // 
            this.lbxGroup.FormattingEnabled = true;
            this.lbxGroup.ItemHeight = 12;
            this.lbxGroup.Location = new System.Drawing.Point(145, 75);
            this.lbxGroup.Name = "lbxGroup";
            this.lbxGroup.Size = new System.Drawing.Size(64, 124);
            this.lbxGroup.TabIndex = 2;
            // 
            // lbxPort
            // 
            this.lbxPort.FormattingEnabled = true;
            this.lbxPort.ItemHeight = 12;
            this.lbxPort.Location = new System.Drawing.Point(7, 75);
            this.lbxPort.Name = "lbxPort";
            this.lbxPort.Size = new System.Drawing.Size(64, 124);
            this.lbxPort.TabIndex = 2;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(145, 46);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(44, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "Del.";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnRmv
            // 
            this.btnRmv.Location = new System.Drawing.Point(83, 134);
            this.btnRmv.Name = "btnRmv";
            this.btnRmv.Size = new System.Drawing.Size(44, 23);
            this.btnRmv.TabIndex = 2;
            this.btnRmv.Text = "<<";
            this.btnRmv.UseVisualStyleBackColor = true;
            this.btnRmv.Click += new System.EventHandler(this.btnRmv_Click);
            // 
            // btnCrt
            // 
            this.btnCrt.Location = new System.Drawing.Point(83, 105);
            this.btnCrt.Name = "btnCrt";
            this.btnCrt.Size = new System.Drawing.Size(44, 23);
            this.btnCrt.TabIndex = 2;
            this.btnCrt.Text = ">>";
            this.btnCrt.UseVisualStyleBackColor = true;
            this.btnCrt.Click += new System.EventHandler(this.btnCrt_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(83, 46);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(44, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit.";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(17, 46);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(44, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add.";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(37, 20);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(121, 20);
            this.cmbGroup.TabIndex = 2;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(240, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSummary
            // 
            this.btnSummary.Location = new System.Drawing.Point(240, 186);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(75, 23);
            this.btnSummary.TabIndex = 2;
            this.btnSummary.Text = "Summary";
            this.btnSummary.UseVisualStyleBackColor = true;
            this.btnSummary.Click += new System.EventHandler(this.btnSummary_Click);
            // 
            // btnSummary1
            // 
            this.btnSummary1.Location = new System.Drawing.Point(240, 215);
            this.btnSummary1.Name = "btnSummary1";
            this.btnSummary1.Size = new System.Drawing.Size(75, 23);
            this.btnSummary1.TabIndex = 2;
            this.btnSummary1.Text = "Summary 1";
            this.btnSummary1.UseVisualStyleBackColor = true;
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(77, 268);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(238, 20);
            this.cmbPrtName.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 271);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Printer : ";
            // 
            // frmPrintPanamaInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(327, 300);
            this.Controls.Add(this.cmbPrtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSummary1);
            this.Controls.Add(this.btnSummary);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rbtnPOD);
            this.Controls.Add(this.rbtnPOL);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintPanamaInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Panama Transit Grouping Window";
            this.Load += new System.EventHandler(this.frmPrintPanamaInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnPOL;
        private System.Windows.Forms.RadioButton rbtnPOD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lbxGroup;
        private System.Windows.Forms.ListBox lbxPort;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnRmv;
        private System.Windows.Forms.Button btnCrt;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSummary;
        private System.Windows.Forms.Button btnSummary1;
        private System.Windows.Forms.ComboBox cmbPrtName;
        private System.Windows.Forms.Label label1;
    }
}
