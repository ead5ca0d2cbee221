namespace StowagePlanner.Forms
{
	partial class frmOverDimension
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbxDimStbd = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbxDimPort = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbxDimAlt = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbxDimFore = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbxDimHgt = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbxSlotStbd = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbxSlotPort = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbxSlotHgt = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbxDimStbd);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.tbxDimPort);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.tbxDimAlt);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.tbxDimFore);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.tbxDimHgt);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(9, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(143, 147);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dimension(cm)";
			// 
			// tbxDimStbd
			// 
			this.tbxDimStbd.BackColor = System.Drawing.SystemColors.Window;
			this.tbxDimStbd.Location = new System.Drawing.Point(73, 119);
			this.tbxDimStbd.MaxLength = 3;
			this.tbxDimStbd.Name = "tbxDimStbd";
			this.tbxDimStbd.Size = new System.Drawing.Size(59, 21);
			this.tbxDimStbd.TabIndex = 4;
			this.tbxDimStbd.Text = "0";
			this.tbxDimStbd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxDimStbd.TextChanged += new System.EventHandler(this.tbxDimStbd_TextChanged);
			this.tbxDimStbd.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxDimStbd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxDimStbd_KeyUp);
			this.tbxDimStbd.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxDimStbd.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverDim_Validating);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 125);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 12);
			this.label5.TabIndex = 0;
			this.label5.Text = "Right side";
			// 
			// tbxDimPort
			// 
			this.tbxDimPort.BackColor = System.Drawing.SystemColors.Window;
			this.tbxDimPort.Location = new System.Drawing.Point(73, 95);
			this.tbxDimPort.MaxLength = 3;
			this.tbxDimPort.Name = "tbxDimPort";
			this.tbxDimPort.Size = new System.Drawing.Size(59, 21);
			this.tbxDimPort.TabIndex = 3;
			this.tbxDimPort.Text = "0";
			this.tbxDimPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxDimPort.TextChanged += new System.EventHandler(this.tbxDimPort_TextChanged);
			this.tbxDimPort.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxDimPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxDimPort_KeyUp);
			this.tbxDimPort.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxDimPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverDim_Validating);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(14, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 0;
			this.label4.Text = "Left side";
			// 
			// tbxDimAlt
			// 
			this.tbxDimAlt.BackColor = System.Drawing.SystemColors.Window;
			this.tbxDimAlt.Location = new System.Drawing.Point(73, 71);
			this.tbxDimAlt.MaxLength = 3;
			this.tbxDimAlt.Name = "tbxDimAlt";
			this.tbxDimAlt.Size = new System.Drawing.Size(59, 21);
			this.tbxDimAlt.TabIndex = 2;
			this.tbxDimAlt.Text = "0";
			this.tbxDimAlt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxDimAlt.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxDimAlt.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxDimAlt.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverDim_Validating);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(48, 77);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(19, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "Alt";
			// 
			// tbxDimFore
			// 
			this.tbxDimFore.BackColor = System.Drawing.SystemColors.Window;
			this.tbxDimFore.Location = new System.Drawing.Point(73, 47);
			this.tbxDimFore.MaxLength = 3;
			this.tbxDimFore.Name = "tbxDimFore";
			this.tbxDimFore.Size = new System.Drawing.Size(59, 21);
			this.tbxDimFore.TabIndex = 1;
			this.tbxDimFore.Text = "0";
			this.tbxDimFore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxDimFore.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxDimFore.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxDimFore.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverDim_Validating);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(37, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "Fore";
			// 
			// tbxDimHgt
			// 
			this.tbxDimHgt.BackColor = System.Drawing.SystemColors.Window;
			this.tbxDimHgt.Location = new System.Drawing.Point(73, 23);
			this.tbxDimHgt.MaxLength = 3;
			this.tbxDimHgt.Name = "tbxDimHgt";
			this.tbxDimHgt.Size = new System.Drawing.Size(59, 21);
			this.tbxDimHgt.TabIndex = 0;
			this.tbxDimHgt.Text = "0";
			this.tbxDimHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxDimHgt.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxDimHgt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxDimHgt_KeyUp);
			this.tbxDimHgt.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxDimHgt.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverDim_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(27, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Height";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbxSlotStbd);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.tbxSlotPort);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.tbxSlotHgt);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(168, 7);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(147, 104);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Slot(units)";
			// 
			// tbxSlotStbd
			// 
			this.tbxSlotStbd.BackColor = System.Drawing.SystemColors.Window;
			this.tbxSlotStbd.Location = new System.Drawing.Point(77, 74);
			this.tbxSlotStbd.MaxLength = 1;
			this.tbxSlotStbd.Name = "tbxSlotStbd";
			this.tbxSlotStbd.Size = new System.Drawing.Size(52, 21);
			this.tbxSlotStbd.TabIndex = 7;
			this.tbxSlotStbd.Text = "0";
			this.tbxSlotStbd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxSlotStbd.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxSlotStbd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxSlotStbd_KeyUp);
			this.tbxSlotStbd.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxSlotStbd.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverSlot_Validating);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(11, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(61, 12);
			this.label8.TabIndex = 0;
			this.label8.Text = "Right side";
			// 
			// tbxSlotPort
			// 
			this.tbxSlotPort.BackColor = System.Drawing.SystemColors.Window;
			this.tbxSlotPort.Location = new System.Drawing.Point(77, 48);
			this.tbxSlotPort.MaxLength = 1;
			this.tbxSlotPort.Name = "tbxSlotPort";
			this.tbxSlotPort.Size = new System.Drawing.Size(52, 21);
			this.tbxSlotPort.TabIndex = 6;
			this.tbxSlotPort.Text = "0";
			this.tbxSlotPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxSlotPort.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxSlotPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxSlotPort_KeyUp);
			this.tbxSlotPort.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxSlotPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverSlot_Validating);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(19, 52);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 12);
			this.label7.TabIndex = 0;
			this.label7.Text = "Left side";
			// 
			// tbxSlotHgt
			// 
			this.tbxSlotHgt.BackColor = System.Drawing.SystemColors.Window;
			this.tbxSlotHgt.Location = new System.Drawing.Point(77, 23);
			this.tbxSlotHgt.MaxLength = 1;
			this.tbxSlotHgt.Name = "tbxSlotHgt";
			this.tbxSlotHgt.Size = new System.Drawing.Size(52, 21);
			this.tbxSlotHgt.TabIndex = 5;
			this.tbxSlotHgt.Text = "0";
			this.tbxSlotHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxSlotHgt.Click += new System.EventHandler(this.tbx_Enter);
			this.tbxSlotHgt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbxSlotHgt_KeyUp);
			this.tbxSlotHgt.Enter += new System.EventHandler(this.tbx_Enter);
			this.tbxSlotHgt.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOverSlot_Validating);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(32, 27);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "Height";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(168, 125);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(245, 125);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmOverDimension
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(327, 160);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOverDimension";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Over Dimension";
			this.Load += new System.EventHandler(this.frmOverDimension_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tbxDimHgt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tbxDimStbd;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbxDimPort;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbxDimAlt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbxDimFore;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbxSlotStbd;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbxSlotPort;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbxSlotHgt;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
