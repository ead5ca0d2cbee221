namespace StowagePlanner.Forms
{
    partial class frmLashingPrint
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lsvBayNo = new System.Windows.Forms.ListView();
            this.btnpreView = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chbFA = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtcondition = new System.Windows.Forms.TextBox();
            this.btnprint = new System.Windows.Forms.Button();
            this.cmbPrtName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lsvBayNo);
            this.panel1.Location = new System.Drawing.Point(6, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 165);
            this.panel1.TabIndex = 1;
            // 
            // lsvBayNo
            // 
            this.lsvBayNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvBayNo.Location = new System.Drawing.Point(0, 0);
            this.lsvBayNo.Name = "lsvBayNo";
            this.lsvBayNo.Size = new System.Drawing.Size(302, 165);
            this.lsvBayNo.TabIndex = 1;
            this.lsvBayNo.UseCompatibleStateImageBehavior = false;
            // 
            // btnpreView
            // 
            this.btnpreView.Location = new System.Drawing.Point(117, 246);
            this.btnpreView.Name = "btnpreView";
            this.btnpreView.Size = new System.Drawing.Size(61, 27);
            this.btnpreView.TabIndex = 2;
            this.btnpreView.Text = "PreView";
            this.btnpreView.UseVisualStyleBackColor = true;
            this.btnpreView.Visible = false;
            this.btnpreView.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(247, 246);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(59, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chbFA
            // 
            this.chbFA.AutoSize = true;
            this.chbFA.Location = new System.Drawing.Point(10, 252);
            this.chbFA.Name = "chbFA";
            this.chbFA.Size = new System.Drawing.Size(101, 16);
            this.chbFA.TabIndex = 4;
            this.chbFA.Text = "DoorEnd Side";
            this.chbFA.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Condition : ";
            // 
            // txtcondition
            // 
            this.txtcondition.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcondition.Location = new System.Drawing.Point(80, 51);
            this.txtcondition.Name = "txtcondition";
            this.txtcondition.Size = new System.Drawing.Size(226, 21);
            this.txtcondition.TabIndex = 2;
            // 
            // btnprint
            // 
            this.btnprint.Location = new System.Drawing.Point(184, 246);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(57, 27);
            this.btnprint.TabIndex = 16;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnpre_Click);
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new System.Drawing.Point(70, 12);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new System.Drawing.Size(238, 20);
            this.cmbPrtName.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "Printer :";
            // 
            // frmLashingPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 275);
            this.Controls.Add(this.cmbPrtName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.txtcondition);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chbFA);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnpreView);
            this.Controls.Add(this.panel1);
            this.Name = "frmLashingPrint";
            this.Text = "Lashing Print";
            this.Load += new System.EventHandler(this.frmLashingPrint_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLashingPrint_FormClosed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lsvBayNo;
        private System.Windows.Forms.Button btnpreView;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chbFA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtcondition;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.ComboBox cmbPrtName;
        private System.Windows.Forms.Label label8;
    }
}
