/*
 * Shows a message with OK, All OK and Cancel buttons and reports each click through the
 * setButtonIndex delegate as two flags: whether the action is accepted and whether it applies to
 * all. The click handlers do not close the form themselves, and when no delegate is assigned a
 * click does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Summary description for frmUserMessageBox.
    /// </summary>
    public class frmUserMessageBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAllOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// The caller sets this before showing the form; if it stays null, clicks are ignored.
        /// </summary>
        public frmUserMessageBox.SetButtonIndex setButtonIndex = null;
        /// <summary>
        /// bChkButton is true for OK and All OK, and bChkAll is true only for All OK; Cancel sends
        /// false, false.
        /// </summary>
        public delegate void SetButtonIndex(bool bChkButton, bool bChkAll);      

        private System.ComponentModel.IContainer components = null;

        public frmUserMessageBox()
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// The text goes into a fixed 315 by 65 label, so longer messages must fit within that
        /// area.
        /// </summary>
        public frmUserMessageBox(string p_sMessage)
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.lblMessage.Text = p_sMessage;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (setButtonIndex != null) setButtonIndex(true, false);
        }
        private void btnAllOK_Click(object sender, System.EventArgs e)
        {
            if (setButtonIndex != null) setButtonIndex(true, true);                                           
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (setButtonIndex != null) setButtonIndex(false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAllOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(315, 65);
            this.lblMessage.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(14, 83);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(103, 29);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAllOK
            // 
            this.btnAllOK.Location = new System.Drawing.Point(119, 83);
            this.btnAllOK.Name = "btnAllOK";
            this.btnAllOK.Size = new System.Drawing.Size(103, 29);
            this.btnAllOK.TabIndex = 2;
            this.btnAllOK.Text = "All OK";
            this.btnAllOK.UseVisualStyleBackColor = true;
            this.btnAllOK.Click += new System.EventHandler(this.btnAllOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 83);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUserMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 118);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAllOK);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.Name = "frmUserMessageBox";
            this.Text = " Error";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
