namespace StowagePlanner
{
    partial class frmOpen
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
            this.lblVessel = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lvNew = new System.Windows.Forms.ListBox();
            this.lvRoute = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVessel
            // 
            this.lblVessel.AutoSize = true;
            this.lblVessel.Location = new System.Drawing.Point(12, 9);
            this.lblVessel.Name = "lblVessel";
            this.lblVessel.Size = new System.Drawing.Size(41, 12);
            this.lblVessel.TabIndex = 0;
            this.lblVessel.Text = "Vessel";
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.Location = new System.Drawing.Point(138, 9);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(37, 12);
            this.lblRoute.TabIndex = 2;
            this.lblRoute.Text = "Route";
            // 
            // lvNew
            // 
            this.lvNew.FormattingEnabled = true;
            this.lvNew.ItemHeight = 12;
            this.lvNew.Location = new System.Drawing.Point(12, 26);
            this.lvNew.Name = "lvNew";
            this.lvNew.Size = new System.Drawing.Size(120, 184);
            this.lvNew.TabIndex = 1;
            this.lvNew.DoubleClick += new System.EventHandler(this.lvNew_DoubleClick);
            // 
            // lvRoute
            // 
            this.lvRoute.FormattingEnabled = true;
            this.lvRoute.ItemHeight = 12;
            this.lvRoute.Location = new System.Drawing.Point(138, 26);
            this.lvRoute.Name = "lvRoute";
            this.lvRoute.Size = new System.Drawing.Size(120, 184);
            this.lvRoute.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(102, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(183, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOpen
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 252);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvRoute);
            this.Controls.Add(this.lvNew);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.lblVessel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpen";
            this.Text = "Open Vessel";
            this.Load += new System.EventHandler(this.frmOpen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblVessel;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.ListBox lvNew;
        private System.Windows.Forms.ListBox lvRoute;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
