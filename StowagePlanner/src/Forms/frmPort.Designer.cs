namespace StowagePlanner.Forms
{
    partial class frmPort
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlPort = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlPort
            // 
            this.pnlPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPort.Location = new System.Drawing.Point(0, 0);
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.Size = new System.Drawing.Size(78, 398);
            this.pnlPort.TabIndex = 0;
            this.pnlPort.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPort_Paint);
            this.pnlPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlPort_MouseClick);
            // 
            // frmPort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(78, 398);
            this.Controls.Add(this.pnlPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Port";
            this.Load += new System.EventHandler(this.frmPort_Load);
            this.Activated += new System.EventHandler(this.frmPort_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPort_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPort;
    }
}
