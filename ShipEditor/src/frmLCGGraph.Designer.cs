namespace ShipEditor
{
    partial class frmLCGGraph
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picLCGG;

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
            this.picLCGG = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLCGG)).BeginInit();
            this.SuspendLayout();
            // 
            // picLCGG
            // 
            this.picLCGG.BackColor = System.Drawing.Color.White;
            this.picLCGG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picLCGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLCGG.Location = new System.Drawing.Point(0, 0);
            this.picLCGG.Name = "picLCGG";
            this.picLCGG.Size = new System.Drawing.Size(992, 566);
            this.picLCGG.TabIndex = 0;
            this.picLCGG.TabStop = false;
            this.picLCGG.Paint += new System.Windows.Forms.PaintEventHandler(this.picLCGG_Paint);
            // 
            // frmLCGGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.picLCGG);
            this.Name = "frmLCGGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LCG Graph";
            this.Resize += new System.EventHandler(this.frmLCGGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picLCGG)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
