/*
 * A small fixed-size dialog that edits the shared ship object's guide tolerance,
 * Program.gShip.fGdTolerance. On load, the current value is put into the text box. Every text
 * change parses the text with the invariant culture and writes the result straight back to the
 * ship, so the value updates as it is typed. A key filter limits typing to digits, Backspace and
 * one dot.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ShipEditor
{
    public class frmToleranceforCGuideClr : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox txtfTolcgclr;
        private Label label2;
        private PictureBox pictureBox1;
        public frmToleranceforCGuideClr()
        {
            this.InitializeComponent();
            // The icon file is read from disk on each construction, and the Icon constructor
            // throws if that path cannot be opened.
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
        }

        private void frmToleranceforCGuideClr_Load(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, which writes the value back to the ship. MaxLength
            // 4 does not limit text set here.
            this.txtfTolcgclr.Text = Program.gShip.fGdTolerance.ToString(CultureInfo.InvariantCulture);
            this.txtfTolcgclr.BackColor = Color.LightYellow;
        }

        private void txtfTolcgclr_TextChanged(object sender, EventArgs e)
        {
            // Empty text stores 0. Text that does not parse, such as a lone ".", leaves the
            // previous tolerance in place.
            if (this.txtfTolcgclr.Text != "")
            {
                float value;
                // Float allows a sign and an exponent, and AllowThousands accepts commas, so
                // pasted "1,5" stores 15. The key filter only acts on typed keys, not pasted text.
                if (float.TryParse(this.txtfTolcgclr.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                    Program.gShip.fGdTolerance = value;
            }
            else
                Program.gShip.fGdTolerance = 0f;
        }

        /// <summary>
        /// Counts '.' characters. The key filter passes it the text plus the pending key, so "1.5"
        /// followed by '.' gives 2.
        /// </summary>
        private int getDotCount(string strValue)
        {
            int dotCount = 0;
            for (int index = 0; index < strValue.Length; ++index)
            {
                if ((int)strValue.ToCharArray()[index] == 46)
                    ++dotCount;
            }
            return dotCount;
        }

        private int getMinusCount(string strValue)
        {
            int minusCount = 0;
            for (int index = 0; index < strValue.Length; ++index)
            {
                if ((int)strValue.ToCharArray()[index] == 45)
                    ++minusCount;
            }
            return minusCount;
        }

        private void txtfTolcgclr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dot count includes the key being pressed, so 2 or more means a dot is already
            // present and only digits and Backspace pass. Otherwise a single dot (46) is also
            // allowed.
            if (this.getDotCount(this.txtfTolcgclr.Text + e.KeyChar.ToString()) >= 2)
            {
                // Keys.Back converts to the Backspace character code, 8.
                if (!char.IsDigit(e.KeyChar) && (int)e.KeyChar != (int)Convert.ToChar((object)Keys.Back))
                    e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && (int)e.KeyChar != (int)Convert.ToChar((object)Keys.Back) && (int)e.KeyChar != 46)
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal MinimumSize and MaximumSize fix the window size. The picture box is added last, so
        /// it sits behind the text box and the label it overlaps.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmToleranceforCGuideClr));
            this.txtfTolcgclr = new TextBox();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.txtfTolcgclr.BackColor = Color.White;
            this.txtfTolcgclr.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtfTolcgclr.Location = new Point(113, 7);
            this.txtfTolcgclr.MaxLength = 4;
            this.txtfTolcgclr.Name = "txtfTolcgclr";
            this.txtfTolcgclr.Size = new Size(31, 23);
            this.txtfTolcgclr.TabIndex = 0;
            this.txtfTolcgclr.TextAlign = HorizontalAlignment.Center;
            this.txtfTolcgclr.TextChanged += new EventHandler(this.txtfTolcgclr_TextChanged);
            this.txtfTolcgclr.KeyPress += new KeyPressEventHandler(this.txtfTolcgclr_KeyPress);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Gainsboro;
            this.label2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(143, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(26, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cm";
            this.pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(-2, -25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(257, 185);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(245, 155);
            this.Controls.Add((Control)this.txtfTolcgclr);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.pictureBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(261, 193);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(261, 193);
            this.Name = "frmToleranceforCGuideClr";
            this.Text = "Minimum Tolerance space";
            this.Load += new EventHandler(this.frmToleranceforCGuideClr_Load);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
