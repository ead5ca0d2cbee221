namespace DataEditor.Forms.Edit
{
    partial class frmRemoveIMDG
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbAllIMDG = new System.Windows.Forms.RadioButton();
            this.rdbOneIMDG = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(260, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(260, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 27);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbAllIMDG);
            this.groupBox1.Controls.Add(this.rdbOneIMDG);
            this.groupBox1.Location = new System.Drawing.Point(2, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 61);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // rdbAllIMDG
            // 
            this.rdbAllIMDG.AutoSize = true;
            this.rdbAllIMDG.Location = new System.Drawing.Point(11, 37);
            this.rdbAllIMDG.Name = "rdbAllIMDG";
            this.rdbAllIMDG.Size = new System.Drawing.Size(217, 16);
            this.rdbAllIMDG.TabIndex = 1;
            this.rdbAllIMDG.Text = "All IMDGs listed in selected CNTR";
            this.rdbAllIMDG.UseVisualStyleBackColor = true;
            // 
            // rdbOneIMDG
            // 
            this.rdbOneIMDG.AutoSize = true;
            this.rdbOneIMDG.Checked = true;
            this.rdbOneIMDG.Location = new System.Drawing.Point(11, 15);
            this.rdbOneIMDG.Name = "rdbOneIMDG";
            this.rdbOneIMDG.Size = new System.Drawing.Size(237, 16);
            this.rdbOneIMDG.TabIndex = 0;
            this.rdbOneIMDG.TabStop = true;
            this.rdbOneIMDG.Text = "An IMDG displayed in Selected CNTR";
            this.rdbOneIMDG.UseVisualStyleBackColor = true;
            // 
            // frmRemoveIMDG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 62);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRemoveIMDG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Remove IMDG";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbAllIMDG;
        private System.Windows.Forms.RadioButton rdbOneIMDG;
    }
}
