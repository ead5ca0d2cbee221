namespace StowagePlanner.Controls
{
    partial class HatchControl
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
            this.SuspendLayout();
            // 
            // HatchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Name = "HatchControl";
            this.Size = new System.Drawing.Size(172, 154);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HatchControl_Paint);
            this.ResumeLayout(false);
        }
    }
}
