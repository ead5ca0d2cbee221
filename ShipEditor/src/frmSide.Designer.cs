namespace ShipEditor
{
    partial class frmSide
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSide = new System.Windows.Forms.Panel();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picCenter = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picBottom = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.pnlSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pnlSide);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 374);
            this.panel1.TabIndex = 16;
            // 
            // pnlSide
            // 
            this.pnlSide.BackColor = System.Drawing.Color.White;
            this.pnlSide.Controls.Add(this.btnRight);
            this.pnlSide.Controls.Add(this.btnLeft);
            this.pnlSide.Controls.Add(this.picRight);
            this.pnlSide.Controls.Add(this.picCenter);
            this.pnlSide.Controls.Add(this.picLeft);
            this.pnlSide.Controls.Add(this.picBottom);
            this.pnlSide.Location = new System.Drawing.Point(3, 3);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Size = new System.Drawing.Size(806, 367);
            this.pnlSide.TabIndex = 21;
            this.pnlSide.DoubleClick += new System.EventHandler(this.pnlSide_DoubleClick);
            this.pnlSide.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSide_Paint);
            this.pnlSide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSide_MouseDown);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(354, 53);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(20, 20);
            this.btnRight.TabIndex = 26;
            this.btnRight.Text = "<";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(438, 53);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(20, 20);
            this.btnLeft.TabIndex = 25;
            this.btnLeft.Text = ">";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // picRight
            // 
            this.picRight.BackColor = System.Drawing.Color.White;
            this.picRight.Image = global::ShipEditor.Properties.Resources.ShipRight1;
            this.picRight.Location = new System.Drawing.Point(597, 118);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(62, 154);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRight.TabIndex = 24;
            this.picRight.TabStop = false;
            // 
            // picCenter
            // 
            this.picCenter.BackColor = System.Drawing.Color.White;
            this.picCenter.Image = global::ShipEditor.Properties.Resources.ShipCenterTop;
            this.picCenter.Location = new System.Drawing.Point(545, 96);
            this.picCenter.Name = "picCenter";
            this.picCenter.Size = new System.Drawing.Size(37, 80);
            this.picCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCenter.TabIndex = 23;
            this.picCenter.TabStop = false;
            this.picCenter.Click += new System.EventHandler(this.picCenter_Click);
            // 
            // picLeft
            // 
            this.picLeft.BackColor = System.Drawing.Color.White;
            this.picLeft.Image = global::ShipEditor.Properties.Resources.ShipLeft1;
            this.picLeft.Location = new System.Drawing.Point(141, 118);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(62, 154);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLeft.TabIndex = 22;
            this.picLeft.TabStop = false;
            // 
            // picBottom
            // 
            this.picBottom.BackColor = System.Drawing.Color.White;
            this.picBottom.Image = global::ShipEditor.Properties.Resources.ShipCenterBottom;
            this.picBottom.Location = new System.Drawing.Point(209, 257);
            this.picBottom.Name = "picBottom";
            this.picBottom.Size = new System.Drawing.Size(373, 15);
            this.picBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBottom.TabIndex = 21;
            this.picBottom.TabStop = false;
            // 
            // frmSide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(814, 374);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Vessel Side Structure";
            this.Enter += new System.EventHandler(this.frmSide_Enter);
            this.panel1.ResumeLayout(false);
            this.pnlSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.PictureBox picCenter;
        private System.Windows.Forms.PictureBox picLeft;
        private System.Windows.Forms.PictureBox picBottom;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        public System.Windows.Forms.Panel pnlSide;
    }
}
