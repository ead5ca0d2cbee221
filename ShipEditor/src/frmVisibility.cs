/*
 * A dialog that edits six visibility values held on the shared Program.gShip object. Load copies
 * the stored values into the text boxes, and per-box KeyPress handlers limit typed characters to
 * digits, '.' and Backspace. OK parses the boxes and writes them back to gShip. OK and Cancel both
 * close the form by disposing it. InitializeComponent wires every handler, so Load, the filters
 * and the buttons do nothing until it has run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace ShipEditor
{
    /// <summary>
    /// Summary description for frmVisibility.
    /// </summary>
    public class frmVisibility : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Each text box is read from and written to the Program.gShip field that shares its
		/// suffix, such as txtfVbPanama and fVbPanama.
		/// </summary>
		private System.Windows.Forms.TextBox txtfVbPanama;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.TextBox txtfVbSuez;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.TextBox txtfVbIMO;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private System.Windows.Forms.TextBox txtfVbFPFE;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private System.Windows.Forms.TextBox txtfVbHgt;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private System.Windows.Forms.TextBox txtfVbDis;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// new Icon throws if the file at ICON_SHIP_EDITOR_PATH cannot be read as an icon, so the
		/// form is never built.
		/// </summary>
		public frmVisibility()
		{
		
			// The designer gives every box the text "0", which Load then replaces with the stored
			// value.
			InitializeComponent();
			
			//
			// ICON
			//
			this.Icon = new Icon(ShipEditor.Program.ICON_SHIP_EDITOR_PATH);
		}

		/// <summary>
		/// Disposing closes the form without touching Program.gShip, so nothing typed is kept.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Dispose runs the Dispose(bool) override below, which releases components before the
			// base form tears down its window.
			this.Dispose();
		}

		/// <summary>
		/// Values are shown with a '.' decimal point, the only separator the key filters let
		/// through, in the invariant culture that OK parses with. A stored fraction therefore comes
		/// back unchanged if it is not edited.
		/// </summary>
		private void frmVisivility_Load(object sender, System.EventArgs e)
		{
			// Load fires once, after the constructor and before the form is first shown, so later
			// edits to gShip made elsewhere are not reflected while it is open.
			this.txtfVbDis.Text = Program.gShip.fVbDis.ToString(CultureInfo.InvariantCulture);
			this.txtfVbHgt.Text = Program.gShip.fVbHgt.ToString(CultureInfo.InvariantCulture);
			this.txtfVbFPFE.Text = Program.gShip.fVbFPFE.ToString(CultureInfo.InvariantCulture);
			this.txtfVbIMO.Text = Program.gShip.fVbIMO.ToString(CultureInfo.InvariantCulture);
			this.txtfVbSuez.Text = Program.gShip.fVbSuez.ToString(CultureInfo.InvariantCulture);
			this.txtfVbPanama.Text = Program.gShip.fVbPanama.ToString(CultureInfo.InvariantCulture);
		
		}

		/// <summary>
		/// All six boxes are parsed before any value is written to Program.gShip. An empty or
		/// unparsable box, such as "1..2", shows a caution and keeps the dialog open with the ship
		/// unchanged.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			float fVbDis, fVbHgt, fVbFPFE, fVbIMO, fVbSuez, fVbPanama;
			// The && chain stops at the first box that fails, so the later out values stay unset;
			// the early return keeps them from being used. NumberStyles.Float accepts surrounding
			// whitespace, a sign, a '.' and an exponent, but not a thousands separator. So "12.5"
			// gives 12.5f, while "" and "1,000" fail.
			if(!(float.TryParse(this.txtfVbDis.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fVbDis)
				&& float.TryParse(this.txtfVbHgt.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fVbHgt)
				&& float.TryParse(this.txtfVbFPFE.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fVbFPFE)
				&& float.TryParse(this.txtfVbIMO.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fVbIMO)
				&& float.TryParse(this.txtfVbSuez.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fVbSuez)
				&& float.TryParse(this.txtfVbPanama.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fVbPanama)))
			{
				// The caution says nothing about which box failed, so the user must check all six.
				MessageBox.Show("Please Input Only Number", "CAUTION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Because these writes come only after every parse succeeded, gShip never holds a mix
			// of old and new values.
			Program.gShip.fVbDis = fVbDis;
			Program.gShip.fVbHgt = fVbHgt;
			Program.gShip.fVbFPFE = fVbFPFE;
			Program.gShip.fVbIMO = fVbIMO;
			Program.gShip.fVbSuez = fVbSuez;
			Program.gShip.fVbPanama = fVbPanama;

			// The form closes only on success, so after a caution the user's other entries stay in
			// place for correction.
			this.Dispose();
		}

		/// <summary>
		/// Keys.Delete converts to char 46, which is '.', so this filter passes periods as well as
		/// digits and Backspace (Keys.Back, 8). Minus signs and commas are blocked. The five
		/// handlers below apply the same test to their own boxes.
		/// </summary>
		private void txtfVbDis_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Char.IsDigit is true for Unicode decimal digits from other scripts too, such as
			// Arabic-Indic digits. These pass this filter but fail OK's invariant parse, which
			// then shows the caution.
			if(Char.IsDigit(e.KeyChar) == false && 
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Delete) &&
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) 
				)
			{
				// Setting Handled stops the character from reaching the box. Text pasted through
				// the context menu raises no KeyPress, so OK's parse is the only check on it.
				e.Handled = true;
			}
		}

		private void txtfVbHgt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(Char.IsDigit(e.KeyChar) == false && 
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Delete) &&
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) 
				)
			{
				e.Handled = true;
			}
		}

		private void txtfVbFPFE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(Char.IsDigit(e.KeyChar) == false && 
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Delete) &&
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) 
				)
			{
				e.Handled = true;
			}
		}

		private void txtfVbIMO_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(Char.IsDigit(e.KeyChar) == false && 
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Delete) &&
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) 
				)
			{
				e.Handled = true;
			}
		}

		private void txtfVbSuez_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(Char.IsDigit(e.KeyChar) == false && 
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Delete) &&
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) 
				)
			{
				e.Handled = true;
			}
		}

		private void txtfVbPanama_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(Char.IsDigit(e.KeyChar) == false && 
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Delete) &&
				e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) 
				)
			{
				e.Handled = true;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so owned components are released
			// there and not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases and releases the form's window handle and child
			// controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtfVbPanama = new System.Windows.Forms.TextBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtfVbSuez = new System.Windows.Forms.TextBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtfVbIMO = new System.Windows.Forms.TextBox();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.txtfVbFPFE = new System.Windows.Forms.TextBox();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.txtfVbHgt = new System.Windows.Forms.TextBox();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.txtfVbDis = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.ultraLabel9);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.txtfVbPanama);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.txtfVbSuez);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.txtfVbIMO);
			this.groupBox1.Controls.Add(this.ultraLabel14);
			this.groupBox1.Controls.Add(this.txtfVbFPFE);
			this.groupBox1.Controls.Add(this.ultraLabel15);
			this.groupBox1.Controls.Add(this.txtfVbHgt);
			this.groupBox1.Controls.Add(this.ultraLabel16);
			this.groupBox1.Controls.Add(this.txtfVbDis);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(10, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(290, 237);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Visibility  Information View";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.AutoSize = true;
			this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel6.Location = new System.Drawing.Point(205, 191);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(22, 15);
			this.ultraLabel6.TabIndex = 93;
			this.ultraLabel6.Text = "(m)";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AutoSize = true;
			this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel5.Location = new System.Drawing.Point(205, 159);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(22, 15);
			this.ultraLabel5.TabIndex = 93;
			this.ultraLabel5.Text = "(m)";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AutoSize = true;
			this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel4.Location = new System.Drawing.Point(205, 129);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(22, 15);
			this.ultraLabel4.TabIndex = 93;
			this.ultraLabel4.Text = "(m)";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.AutoSize = true;
			this.ultraLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel7.Location = new System.Drawing.Point(205, 100);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(22, 15);
			this.ultraLabel7.TabIndex = 93;
			this.ultraLabel7.Text = "(m)";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.AutoSize = true;
			this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel8.Location = new System.Drawing.Point(206, 69);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(75, 15);
			this.ultraLabel8.TabIndex = 92;
			this.ultraLabel8.Text = "(m) above B.L";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.AutoSize = true;
			this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel9.Location = new System.Drawing.Point(206, 39);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(69, 15);
			this.ultraLabel9.TabIndex = 91;
			this.ultraLabel9.Text = "(m) from A.P";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel1.Location = new System.Drawing.Point(13, 190);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(114, 15);
			this.ultraLabel1.TabIndex = 90;
			this.ultraLabel1.Text = "Panama Visibility Req.";
			// 
			// txtfVbPanama
			// 
			this.txtfVbPanama.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtfVbPanama.Location = new System.Drawing.Point(129, 186);
			this.txtfVbPanama.Name = "txtfVbPanama";
			this.txtfVbPanama.Size = new System.Drawing.Size(71, 21);
			this.txtfVbPanama.TabIndex = 89;
			this.txtfVbPanama.Text = "0";
			this.txtfVbPanama.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtfVbPanama.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVbPanama_KeyPress);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel2.Location = new System.Drawing.Point(27, 159);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(98, 15);
			this.ultraLabel2.TabIndex = 88;
			this.ultraLabel2.Text = "Suez Visibility Req.";
			// 
			// txtfVbSuez
			// 
			this.txtfVbSuez.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtfVbSuez.Location = new System.Drawing.Point(129, 156);
			this.txtfVbSuez.Name = "txtfVbSuez";
			this.txtfVbSuez.Size = new System.Drawing.Size(71, 21);
			this.txtfVbSuez.TabIndex = 87;
			this.txtfVbSuez.Text = "0";
			this.txtfVbSuez.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtfVbSuez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVbSuez_KeyPress);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel3.Location = new System.Drawing.Point(29, 129);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(95, 15);
			this.ultraLabel3.TabIndex = 86;
			this.ultraLabel3.Text = "IMO Visibility Req.";
			// 
			// txtfVbIMO
			// 
			this.txtfVbIMO.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtfVbIMO.Location = new System.Drawing.Point(129, 126);
			this.txtfVbIMO.Name = "txtfVbIMO";
			this.txtfVbIMO.Size = new System.Drawing.Size(71, 21);
			this.txtfVbIMO.TabIndex = 85;
			this.txtfVbIMO.Text = "0";
			this.txtfVbIMO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtfVbIMO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVbIMO_KeyPress);
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.AutoSize = true;
			this.ultraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel14.Location = new System.Drawing.Point(68, 99);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(46, 15);
			this.ultraLabel14.TabIndex = 84;
			this.ultraLabel14.Text = "FP to FE";
			// 
			// txtfVbFPFE
			// 
			this.txtfVbFPFE.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtfVbFPFE.Location = new System.Drawing.Point(129, 95);
			this.txtfVbFPFE.Name = "txtfVbFPFE";
			this.txtfVbFPFE.Size = new System.Drawing.Size(71, 21);
			this.txtfVbFPFE.TabIndex = 83;
			this.txtfVbFPFE.Text = "0";
			this.txtfVbFPFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtfVbFPFE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVbFPFE_KeyPress);
			// 
			// ultraLabel15
			// 
			this.ultraLabel15.AutoSize = true;
			this.ultraLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel15.Location = new System.Drawing.Point(32, 68);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(91, 15);
			this.ultraLabel15.TabIndex = 82;
			this.ultraLabel15.Text = "View point height";
			// 
			// txtfVbHgt
			// 
			this.txtfVbHgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtfVbHgt.Location = new System.Drawing.Point(129, 65);
			this.txtfVbHgt.Name = "txtfVbHgt";
			this.txtfVbHgt.Size = new System.Drawing.Size(71, 21);
			this.txtfVbHgt.TabIndex = 81;
			this.txtfVbHgt.Text = "0";
			this.txtfVbHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtfVbHgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVbHgt_KeyPress);
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.AutoSize = true;
			this.ultraLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ultraLabel16.Location = new System.Drawing.Point(24, 38);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(101, 15);
			this.ultraLabel16.TabIndex = 80;
			this.ultraLabel16.Text = "View point distance";
			// 
			// txtfVbDis
			// 
			this.txtfVbDis.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtfVbDis.Location = new System.Drawing.Point(129, 35);
			this.txtfVbDis.Name = "txtfVbDis";
			this.txtfVbDis.Size = new System.Drawing.Size(71, 21);
			this.txtfVbDis.TabIndex = 79;
			this.txtfVbDis.Text = "0";
			this.txtfVbDis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtfVbDis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfVbDis_KeyPress);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(237, 257);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(63, 27);
			this.btnCancel.TabIndex = 95;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(162, 257);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(65, 27);
			this.btnOK.TabIndex = 94;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmVisibility
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(310, 295);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOK);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmVisibility";
			this.Text = "Visibility Information";
			this.Load += new System.EventHandler(this.frmVisivility_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
