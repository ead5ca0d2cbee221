namespace DataEditor.Forms
{
    partial class frmCargoSummary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.lbxPort = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTTL = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(854, 15);
            this.lblHeader.TabIndex = 3;
            this.lblHeader.Text = "POD     20\'(20\'M)  20\'HC(20HM)    40\'(40\'M)   40\'H(40HM)    45\'(45\'M)   RF   DG   BB" +
                "    TTL(TTLM)    TEU( TEUM)    Weight";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbxPort
            // 
            this.lbxPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxPort.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxPort.FormattingEnabled = true;
            this.lbxPort.IntegralHeight = false;
            this.lbxPort.ItemHeight = 14;
            this.lbxPort.Location = new System.Drawing.Point(0, 15);
            this.lbxPort.Name = "lbxPort";
            this.lbxPort.Size = new System.Drawing.Size(861, 330);
            this.lbxPort.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTTL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 261);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(861, 84);
            this.panel1.TabIndex = 6;
            // 
            // lblTTL
            // 
            this.lblTTL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTTL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTTL.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTTL.Location = new System.Drawing.Point(0, 0);
            this.lblTTL.Name = "lblTTL";
            this.lblTTL.Size = new System.Drawing.Size(861, 27);
            this.lblTTL.TabIndex = 0;
            // 
            // frmCargoSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 345);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbxPort);
            this.Controls.Add(this.lblHeader);
            this.Name = "frmCargoSummary";
            this.Text = " Loading Summary";
            this.Load += new System.EventHandler(this.frmCargoSummary_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ListBox lbxPort;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTTL;
    }
}
