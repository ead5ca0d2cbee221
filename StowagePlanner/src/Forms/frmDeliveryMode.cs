/*
 * Builds a delivery-mode picker at load time: one radio button labelled NONE, plus one for each
 * entry of Program.gCode.DeliveryCode whose Code is not blank. The button whose Tag equals
 * Program.gProfile.DeliveryType starts checked. OK copies the checked button's Tag into the
 * profile, asks the main form to refresh its delivery-type text, and closes; Cancel only closes.
 * Window bounds are read on load and written on close under the key "Windows40" through
 * Program.gFunction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    public class frmDeliveryMode : Form
    {
        GroupBox gbox;
        RadioButton[] rbtn;

        Button btnOK;

        Button btnCancel;
        /// <summary>
        /// Number of buttons filled into rbtn. Index 0 is NONE, so after InitForm it is 1 plus the
        /// count of non-blank codes.
        /// </summary>
        int NoCode = 0;

        private System.ComponentModel.IContainer components = null;

        public frmDeliveryMode()
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);

        }

        void InitForm()
        {

            // Returns before anything is built, so rbtn stays null and NoCode stays 0, and the OK
            // loop then has nothing to read.
            if (Program.gCode == null) return;

            gbox = new GroupBox();
            gbox.Font = new System.Drawing.Font("Courier New,", 8);

            // One slot per code plus NONE; blank codes leave unused null slots at the end, so
            // every loop stops at NoCode, not at the array length.
            rbtn = new RadioButton[Program.gCode.DeliveryCode.Length + 1];

            NoCode = 0;
            rbtn[NoCode] = new RadioButton();

            rbtn[NoCode].AutoEllipsis = true;
            rbtn[NoCode].Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            rbtn[NoCode].AutoSize = false;

            rbtn[NoCode].Text = "NONE";
            rbtn[NoCode].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // An empty tag means choosing NONE stores an empty DeliveryType.
            rbtn[NoCode].Tag = "";

            rbtn[NoCode].Location = new Point(10, 15);
            rbtn[NoCode].Size = new System.Drawing.Size(180, 20);
            rbtn[NoCode].BackColor = Color.White;
            rbtn[NoCode].ForeColor = Color.Black;

            gbox.Controls.Add(rbtn[NoCode]);

            NoCode++;


            if (Program.gCode.DeliveryCode.Length > 0)
            {


                for (int i = 0; i < Program.gCode.DeliveryCode.Length; i++)
                {
                    if (Program.gCode.DeliveryCode[i].Code.Trim() != "")
                    {

                        rbtn[NoCode] = new RadioButton();

                        rbtn[NoCode].AutoEllipsis = true;
                        rbtn[NoCode].Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
                        rbtn[NoCode].AutoSize = false;

                        rbtn[NoCode].Text = Program.gCode.DeliveryCode[i].Code + " : " + Program.gCode.DeliveryCode[i].Name;
                        rbtn[NoCode].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        rbtn[NoCode].Tag = Program.gCode.DeliveryCode[i].Code;
                        // Stacks each button 10 pixels below the previous one, e.g. tops at 15,
                        // 45, 75.
                        rbtn[NoCode].Location = new Point(rbtn[NoCode - 1].Left, rbtn[NoCode - 1].Top + rbtn[NoCode - 1].Height + 10);
                        rbtn[NoCode].Size = new System.Drawing.Size(180, 20);
                        rbtn[NoCode].BackColor = Program.gCode.DeliveryCode[i].BackColor;
                        rbtn[NoCode].ForeColor = Program.gCode.DeliveryCode[i].ForeColor;

                        gbox.Controls.Add(rbtn[NoCode]);

                        NoCode++;
                    }

                }

            }

            // Only the first match is checked; if no tag matches, nothing is checked.
            for (int i = 0; i < NoCode; i++)
            {
                if (Program.gProfile.DeliveryType == (string)rbtn[i].Tag)
                {
                    rbtn[i].Checked = true;
                    break;
                }
            }



            gbox.Location = new Point(5, 5);
            // The group ends 10 pixels below the last button; with only NONE that is 15+20+10 =
            // 45.
            gbox.Size = new System.Drawing.Size(200, rbtn[NoCode - 1].Top + rbtn[NoCode - 1].Height + 10);

            Controls.Add(gbox);

            // Height minus ClientSize.Height is the border and title thickness, so the client area
            // ends 5 pixels past the group and past the OK button.
            Height = Height - this.ClientSize.Height + gbox.Top + gbox.Height + 5;
            Width = Width - this.ClientSize.Width + btnOK.Left + btnOK.Width + 5;


        }

        private void frmDeliveryMode_Load(object sender, EventArgs e)
        {
            InitForm();

            string formName = "Windows40";

            int nLeft = this.Left;
            int nTop = this.Top;
            int nWidth = this.Width;
            int nHeight = this.Height;
            // The computed bounds go in by ref as starting values, which the call may replace.
            Program.gFunction.getFormSizeLoc(formName, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            this.Location = new Point(nLeft, nTop);
            this.Size = new System.Drawing.Size(nWidth, nHeight);

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If no button is checked, DeliveryType keeps its previous value.
            for (int i = 0; i < NoCode; i++)
            {
                if (rbtn[i].Checked)
                {
                    Program.gProfile.DeliveryType = (string)rbtn[i].Tag;

                }
            }

            Program.gFrmMain.SetProfileText(SetProfileTextMode.DeliveryType);

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDeliveryMode_FormClosed(object sender, FormClosedEventArgs e)
        {
            string formName = "Windows40";

            // Saves under the same key the Load handler reads, so the next opening restores these
            // bounds.
            Program.gFunction.setFormSizeLoc(formName, this.Left, this.Top, this.Width, this.Height);

        }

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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(213, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(213, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDeliveryMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 187);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeliveryMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Delivery Mode";
            this.Load += new System.EventHandler(this.frmDeliveryMode_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDeliveryMode_FormClosed);
            this.ResumeLayout(false);

        }

    }
}
