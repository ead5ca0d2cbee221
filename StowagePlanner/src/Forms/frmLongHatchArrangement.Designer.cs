namespace StowagePlanner.Forms
{
    partial class frmLongHatchArrangement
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
            this.pnlBack = new System.Windows.Forms.Panel();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picCenter = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picBottom = new System.Windows.Forms.PictureBox();
            this.pnlPlan = new System.Windows.Forms.Panel();
            this.pnlQC = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxSize = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tbxQc10 = new System.Windows.Forms.TextBox();
            this.rbtnQc10 = new System.Windows.Forms.RadioButton();
            this.tbxQc9 = new System.Windows.Forms.TextBox();
            this.rbtnQc9 = new System.Windows.Forms.RadioButton();
            this.tbxQc8 = new System.Windows.Forms.TextBox();
            this.rbtnQc8 = new System.Windows.Forms.RadioButton();
            this.tbxQc7 = new System.Windows.Forms.TextBox();
            this.rbtnQc7 = new System.Windows.Forms.RadioButton();
            this.tbxQc6 = new System.Windows.Forms.TextBox();
            this.rbtnQc6 = new System.Windows.Forms.RadioButton();
            this.tbxQc5 = new System.Windows.Forms.TextBox();
            this.rbtnQc5 = new System.Windows.Forms.RadioButton();
            this.tbxQc4 = new System.Windows.Forms.TextBox();
            this.rbtnQc4 = new System.Windows.Forms.RadioButton();
            this.tbxQc3 = new System.Windows.Forms.TextBox();
            this.rbtnQc3 = new System.Windows.Forms.RadioButton();
            this.tbxQc2 = new System.Windows.Forms.TextBox();
            this.rbtnQc2 = new System.Windows.Forms.RadioButton();
            this.tbxQc1 = new System.Windows.Forms.TextBox();
            this.rbtnQc1 = new System.Windows.Forms.RadioButton();
            this.pnlBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).BeginInit();
            this.pnlQC.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBack
            // 
            this.pnlBack.BackColor = System.Drawing.Color.Transparent;
            this.pnlBack.Controls.Add(this.picRight);
            this.pnlBack.Controls.Add(this.picCenter);
            this.pnlBack.Controls.Add(this.picLeft);
            this.pnlBack.Controls.Add(this.picBottom);
            this.pnlBack.Location = new System.Drawing.Point(12, 12);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(734, 205);
            this.pnlBack.TabIndex = 0;
            this.pnlBack.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBack_Paint);
            // 
            // picRight
            // 
            this.picRight.BackColor = System.Drawing.Color.White;
            this.picRight.Image = global::StowagePlanner.Properties.Resources.ShipRight;
            this.picRight.Location = new System.Drawing.Point(490, 20);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(62, 154);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRight.TabIndex = 34;
            this.picRight.TabStop = false;
            // 
            // picCenter
            // 
            this.picCenter.BackColor = System.Drawing.Color.White;
            this.picCenter.Image = global::StowagePlanner.Properties.Resources.ShipCenterTop;
            this.picCenter.Location = new System.Drawing.Point(306, 20);
            this.picCenter.Name = "picCenter";
            this.picCenter.Size = new System.Drawing.Size(37, 80);
            this.picCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCenter.TabIndex = 33;
            this.picCenter.TabStop = false;
            // 
            // picLeft
            // 
            this.picLeft.BackColor = System.Drawing.Color.White;
            this.picLeft.Image = global::StowagePlanner.Properties.Resources.ShipLeft;
            this.picLeft.Location = new System.Drawing.Point(34, 20);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(62, 154);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLeft.TabIndex = 32;
            this.picLeft.TabStop = false;
            // 
            // picBottom
            // 
            this.picBottom.BackColor = System.Drawing.Color.White;
            this.picBottom.Image = global::StowagePlanner.Properties.Resources.ShipCenterBottom;
            this.picBottom.Location = new System.Drawing.Point(102, 159);
            this.picBottom.Name = "picBottom";
            this.picBottom.Size = new System.Drawing.Size(373, 15);
            this.picBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBottom.TabIndex = 31;
            this.picBottom.TabStop = false;
            // 
            // pnlPlan
            // 
            this.pnlPlan.BackColor = System.Drawing.Color.Transparent;
            this.pnlPlan.Location = new System.Drawing.Point(12, 226);
            this.pnlPlan.Name = "pnlPlan";
            this.pnlPlan.Size = new System.Drawing.Size(734, 134);
            this.pnlPlan.TabIndex = 1;
            this.pnlPlan.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPlan_Paint);
            this.pnlPlan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlPlan_MouseUp);
            // 
            // pnlQC
            // 
            this.pnlQC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQC.Controls.Add(this.label1);
            this.pnlQC.Controls.Add(this.cbxSize);
            this.pnlQC.Controls.Add(this.btnRefresh);
            this.pnlQC.Controls.Add(this.tbxQc10);
            this.pnlQC.Controls.Add(this.rbtnQc10);
            this.pnlQC.Controls.Add(this.tbxQc9);
            this.pnlQC.Controls.Add(this.rbtnQc9);
            this.pnlQC.Controls.Add(this.tbxQc8);
            this.pnlQC.Controls.Add(this.rbtnQc8);
            this.pnlQC.Controls.Add(this.tbxQc7);
            this.pnlQC.Controls.Add(this.rbtnQc7);
            this.pnlQC.Controls.Add(this.tbxQc6);
            this.pnlQC.Controls.Add(this.rbtnQc6);
            this.pnlQC.Controls.Add(this.tbxQc5);
            this.pnlQC.Controls.Add(this.rbtnQc5);
            this.pnlQC.Controls.Add(this.tbxQc4);
            this.pnlQC.Controls.Add(this.rbtnQc4);
            this.pnlQC.Controls.Add(this.tbxQc3);
            this.pnlQC.Controls.Add(this.rbtnQc3);
            this.pnlQC.Controls.Add(this.tbxQc2);
            this.pnlQC.Controls.Add(this.rbtnQc2);
            this.pnlQC.Controls.Add(this.tbxQc1);
            this.pnlQC.Controls.Add(this.rbtnQc1);
            this.pnlQC.Location = new System.Drawing.Point(752, 13);
            this.pnlQC.Name = "pnlQC";
            this.pnlQC.Size = new System.Drawing.Size(126, 347);
            this.pnlQC.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "%";
            // 
            // cbxSize
            // 
            this.cbxSize.FormatString = "N0";
            this.cbxSize.FormattingEnabled = true;
            this.cbxSize.Items.AddRange(new object[] {
            "100",
            "125",
            "150",
            "175",
            "200"});
            this.cbxSize.Location = new System.Drawing.Point(20, 15);
            this.cbxSize.Name = "cbxSize";
            this.cbxSize.Size = new System.Drawing.Size(62, 20);
            this.cbxSize.TabIndex = 0;
            this.cbxSize.Text = "100";
            this.cbxSize.SelectedIndexChanged += new System.EventHandler(this.cbxSize_SelectedIndexChanged);
            this.cbxSize.Leave += new System.EventHandler(this.cbxSize_Leave);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(39, 296);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tbxQc10
            // 
            this.tbxQc10.BackColor = System.Drawing.Color.GreenYellow;
            this.tbxQc10.Enabled = false;
            this.tbxQc10.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc10.ForeColor = System.Drawing.Color.Black;
            this.tbxQc10.Location = new System.Drawing.Point(75, 259);
            this.tbxQc10.Name = "tbxQc10";
            this.tbxQc10.Size = new System.Drawing.Size(39, 20);
            this.tbxQc10.TabIndex = 1;
            this.tbxQc10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc10
            // 
            this.rbtnQc10.AutoSize = true;
            this.rbtnQc10.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc10.Location = new System.Drawing.Point(20, 262);
            this.rbtnQc10.Name = "rbtnQc10";
            this.rbtnQc10.Size = new System.Drawing.Size(52, 15);
            this.rbtnQc10.TabIndex = 0;
            this.rbtnQc10.Text = "QC10";
            this.rbtnQc10.UseVisualStyleBackColor = true;
            // 
            // tbxQc9
            // 
            this.tbxQc9.BackColor = System.Drawing.Color.DarkTurquoise;
            this.tbxQc9.Enabled = false;
            this.tbxQc9.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc9.ForeColor = System.Drawing.Color.Black;
            this.tbxQc9.Location = new System.Drawing.Point(75, 235);
            this.tbxQc9.Name = "tbxQc9";
            this.tbxQc9.Size = new System.Drawing.Size(39, 20);
            this.tbxQc9.TabIndex = 1;
            this.tbxQc9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc9
            // 
            this.rbtnQc9.AutoSize = true;
            this.rbtnQc9.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc9.Location = new System.Drawing.Point(20, 238);
            this.rbtnQc9.Name = "rbtnQc9";
            this.rbtnQc9.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc9.TabIndex = 0;
            this.rbtnQc9.Text = "QC9";
            this.rbtnQc9.UseVisualStyleBackColor = true;
            // 
            // tbxQc8
            // 
            this.tbxQc8.BackColor = System.Drawing.Color.Yellow;
            this.tbxQc8.Enabled = false;
            this.tbxQc8.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc8.ForeColor = System.Drawing.Color.Black;
            this.tbxQc8.Location = new System.Drawing.Point(75, 211);
            this.tbxQc8.Name = "tbxQc8";
            this.tbxQc8.Size = new System.Drawing.Size(39, 20);
            this.tbxQc8.TabIndex = 1;
            this.tbxQc8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc8
            // 
            this.rbtnQc8.AutoSize = true;
            this.rbtnQc8.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc8.Location = new System.Drawing.Point(20, 214);
            this.rbtnQc8.Name = "rbtnQc8";
            this.rbtnQc8.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc8.TabIndex = 0;
            this.rbtnQc8.Text = "QC8";
            this.rbtnQc8.UseVisualStyleBackColor = true;
            // 
            // tbxQc7
            // 
            this.tbxQc7.BackColor = System.Drawing.Color.Red;
            this.tbxQc7.Enabled = false;
            this.tbxQc7.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbxQc7.ForeColor = System.Drawing.Color.Black;
            this.tbxQc7.Location = new System.Drawing.Point(75, 187);
            this.tbxQc7.Name = "tbxQc7";
            this.tbxQc7.Size = new System.Drawing.Size(39, 20);
            this.tbxQc7.TabIndex = 1;
            this.tbxQc7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc7
            // 
            this.rbtnQc7.AutoSize = true;
            this.rbtnQc7.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc7.Location = new System.Drawing.Point(20, 190);
            this.rbtnQc7.Name = "rbtnQc7";
            this.rbtnQc7.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc7.TabIndex = 0;
            this.rbtnQc7.Text = "QC7";
            this.rbtnQc7.UseVisualStyleBackColor = true;
            // 
            // tbxQc6
            // 
            this.tbxQc6.BackColor = System.Drawing.Color.SkyBlue;
            this.tbxQc6.Enabled = false;
            this.tbxQc6.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc6.ForeColor = System.Drawing.Color.Black;
            this.tbxQc6.Location = new System.Drawing.Point(75, 163);
            this.tbxQc6.Name = "tbxQc6";
            this.tbxQc6.Size = new System.Drawing.Size(39, 20);
            this.tbxQc6.TabIndex = 1;
            this.tbxQc6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc6
            // 
            this.rbtnQc6.AutoSize = true;
            this.rbtnQc6.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc6.Location = new System.Drawing.Point(20, 166);
            this.rbtnQc6.Name = "rbtnQc6";
            this.rbtnQc6.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc6.TabIndex = 0;
            this.rbtnQc6.Text = "QC6";
            this.rbtnQc6.UseVisualStyleBackColor = true;
            // 
            // tbxQc5
            // 
            this.tbxQc5.BackColor = System.Drawing.Color.Orange;
            this.tbxQc5.Enabled = false;
            this.tbxQc5.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc5.ForeColor = System.Drawing.Color.Black;
            this.tbxQc5.Location = new System.Drawing.Point(75, 139);
            this.tbxQc5.Name = "tbxQc5";
            this.tbxQc5.Size = new System.Drawing.Size(39, 20);
            this.tbxQc5.TabIndex = 1;
            this.tbxQc5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc5
            // 
            this.rbtnQc5.AutoSize = true;
            this.rbtnQc5.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc5.Location = new System.Drawing.Point(20, 143);
            this.rbtnQc5.Name = "rbtnQc5";
            this.rbtnQc5.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc5.TabIndex = 0;
            this.rbtnQc5.Text = "QC5";
            this.rbtnQc5.UseVisualStyleBackColor = true;
            // 
            // tbxQc4
            // 
            this.tbxQc4.BackColor = System.Drawing.Color.GreenYellow;
            this.tbxQc4.Enabled = false;
            this.tbxQc4.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc4.ForeColor = System.Drawing.Color.Black;
            this.tbxQc4.Location = new System.Drawing.Point(75, 115);
            this.tbxQc4.Name = "tbxQc4";
            this.tbxQc4.Size = new System.Drawing.Size(39, 20);
            this.tbxQc4.TabIndex = 1;
            this.tbxQc4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc4
            // 
            this.rbtnQc4.AutoSize = true;
            this.rbtnQc4.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc4.Location = new System.Drawing.Point(20, 118);
            this.rbtnQc4.Name = "rbtnQc4";
            this.rbtnQc4.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc4.TabIndex = 0;
            this.rbtnQc4.Text = "QC4";
            this.rbtnQc4.UseVisualStyleBackColor = true;
            // 
            // tbxQc3
            // 
            this.tbxQc3.BackColor = System.Drawing.Color.DarkTurquoise;
            this.tbxQc3.Enabled = false;
            this.tbxQc3.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc3.ForeColor = System.Drawing.Color.Black;
            this.tbxQc3.Location = new System.Drawing.Point(75, 91);
            this.tbxQc3.Name = "tbxQc3";
            this.tbxQc3.Size = new System.Drawing.Size(39, 20);
            this.tbxQc3.TabIndex = 1;
            this.tbxQc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc3
            // 
            this.rbtnQc3.AutoSize = true;
            this.rbtnQc3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc3.Location = new System.Drawing.Point(20, 94);
            this.rbtnQc3.Name = "rbtnQc3";
            this.rbtnQc3.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc3.TabIndex = 0;
            this.rbtnQc3.Text = "QC3";
            this.rbtnQc3.UseVisualStyleBackColor = true;
            // 
            // tbxQc2
            // 
            this.tbxQc2.BackColor = System.Drawing.Color.Yellow;
            this.tbxQc2.Enabled = false;
            this.tbxQc2.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.tbxQc2.ForeColor = System.Drawing.Color.Black;
            this.tbxQc2.Location = new System.Drawing.Point(75, 67);
            this.tbxQc2.Name = "tbxQc2";
            this.tbxQc2.Size = new System.Drawing.Size(39, 20);
            this.tbxQc2.TabIndex = 1;
            this.tbxQc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc2
            // 
            this.rbtnQc2.AutoSize = true;
            this.rbtnQc2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc2.Location = new System.Drawing.Point(20, 70);
            this.rbtnQc2.Name = "rbtnQc2";
            this.rbtnQc2.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc2.TabIndex = 0;
            this.rbtnQc2.Text = "QC2";
            this.rbtnQc2.UseVisualStyleBackColor = true;
            // 
            // tbxQc1
            // 
            this.tbxQc1.BackColor = System.Drawing.Color.Red;
            this.tbxQc1.Enabled = false;
            this.tbxQc1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbxQc1.ForeColor = System.Drawing.Color.Black;
            this.tbxQc1.Location = new System.Drawing.Point(75, 43);
            this.tbxQc1.Name = "tbxQc1";
            this.tbxQc1.Size = new System.Drawing.Size(39, 20);
            this.tbxQc1.TabIndex = 1;
            this.tbxQc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtnQc1
            // 
            this.rbtnQc1.AutoSize = true;
            this.rbtnQc1.Checked = true;
            this.rbtnQc1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbtnQc1.Location = new System.Drawing.Point(20, 46);
            this.rbtnQc1.Name = "rbtnQc1";
            this.rbtnQc1.Size = new System.Drawing.Size(46, 15);
            this.rbtnQc1.TabIndex = 0;
            this.rbtnQc1.TabStop = true;
            this.rbtnQc1.Text = "QC1";
            this.rbtnQc1.UseVisualStyleBackColor = true;
            // 
            // frmLongHatchArrangement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(888, 374);
            this.Controls.Add(this.pnlQC);
            this.Controls.Add(this.pnlPlan);
            this.Controls.Add(this.pnlBack);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLongHatchArrangement";
            this.Text = "Long Hatch Arrangement";
            this.Load += new System.EventHandler(this.frmLongHatchArrangement_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLongHatchArrangement_FormClosed);
            this.pnlBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).EndInit();
            this.pnlQC.ResumeLayout(false);
            this.pnlQC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBack;
        private System.Windows.Forms.Panel pnlPlan;
        private System.Windows.Forms.Panel pnlQC;
        private System.Windows.Forms.RadioButton rbtnQc1;
        private System.Windows.Forms.TextBox tbxQc1;
        private System.Windows.Forms.TextBox tbxQc10;
        private System.Windows.Forms.RadioButton rbtnQc10;
        private System.Windows.Forms.TextBox tbxQc9;
        private System.Windows.Forms.RadioButton rbtnQc9;
        private System.Windows.Forms.TextBox tbxQc8;
        private System.Windows.Forms.RadioButton rbtnQc8;
        private System.Windows.Forms.TextBox tbxQc7;
        private System.Windows.Forms.RadioButton rbtnQc7;
        private System.Windows.Forms.TextBox tbxQc6;
        private System.Windows.Forms.RadioButton rbtnQc6;
        private System.Windows.Forms.TextBox tbxQc5;
        private System.Windows.Forms.RadioButton rbtnQc5;
        private System.Windows.Forms.TextBox tbxQc4;
        private System.Windows.Forms.RadioButton rbtnQc4;
        private System.Windows.Forms.TextBox tbxQc3;
        private System.Windows.Forms.RadioButton rbtnQc3;
        private System.Windows.Forms.TextBox tbxQc2;
        private System.Windows.Forms.RadioButton rbtnQc2;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.PictureBox picCenter;
        private System.Windows.Forms.PictureBox picLeft;
        private System.Windows.Forms.PictureBox picBottom;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cbxSize;
        private System.Windows.Forms.Label label1;
    }
}
