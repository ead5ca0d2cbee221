namespace StowagePlanner.Forms
{
    partial class frmProgressBar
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
            this.uProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SuspendLayout();
            // 
            // uProgress
            // 
            this.uProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uProgress.Location = new System.Drawing.Point(8, 8);
            this.uProgress.Name = "uProgress";
            this.uProgress.Size = new System.Drawing.Size(284, 24);
            this.uProgress.TabIndex = 0;
            // 
            // frmProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 40);
            this.ControlBox = false;
            this.Controls.Add(this.uProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmProgressBar";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Processing...";
            this.ResumeLayout(false);
        }

        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar uProgress;
    }
}
