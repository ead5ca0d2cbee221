namespace DataEditor.Forms.Edit
{
    partial class frmPasteContainer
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
            this.rdbLastRow = new System.Windows.Forms.RadioButton();
            this.rdbCurrentRow = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbLastRow);
            this.groupBox1.Controls.Add(this.rdbCurrentRow);
            this.groupBox1.Location = new System.Drawing.Point(2, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rdbLastRow
            // 
            this.rdbLastRow.AutoSize = true;
            this.rdbLastRow.Location = new System.Drawing.Point(11, 37);
            this.rdbLastRow.Name = "rdbLastRow";
            this.rdbLastRow.Size = new System.Drawing.Size(127, 16);
            this.rdbLastRow.TabIndex = 1;
            this.rdbLastRow.Text = "Add to a Last Row";
            this.rdbLastRow.UseVisualStyleBackColor = true;
            // 
            // rdbCurrentRow
            // 
            this.rdbCurrentRow.AutoSize = true;
            this.rdbCurrentRow.Checked = true;
            this.rdbCurrentRow.Location = new System.Drawing.Point(11, 15);
            this.rdbCurrentRow.Name = "rdbCurrentRow";
            this.rdbCurrentRow.Size = new System.Drawing.Size(163, 16);
            this.rdbCurrentRow.TabIndex = 0;
            this.rdbCurrentRow.TabStop = true;
            this.rdbCurrentRow.Text = "Insert into a Current Row";
            this.rdbCurrentRow.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(188, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(188, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 27);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmPasteContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 63);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPasteContainer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Paste Container";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbLastRow;
        private System.Windows.Forms.RadioButton rdbCurrentRow;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
