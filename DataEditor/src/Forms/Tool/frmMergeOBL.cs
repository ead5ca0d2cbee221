/*
 * Dialog that lays out a master and a slave OBL file selector with New Window and Cancel buttons.
 * Only Cancel gets a click handler, and it closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataEditor.Forms.Tool
{
    public class frmMergeOBL : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox2;
        private Button btnNewWindow;
        private Button btnClose;
        private GroupBox groupBox1;
        private Label label2;
        private ComboBox cmbFineWhat;
        private Label label1;
        private ComboBox cmbFieldName;

        public frmMergeOBL()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two combo boxes and buttons inside their group boxes and hooks Cancel to
        /// btnClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.btnNewWindow = new Button();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.cmbFineWhat = new ComboBox();
            this.label1 = new Label();
            this.cmbFieldName = new ComboBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnNewWindow);
            this.groupBox2.Location = new Point(348, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(114, 65);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Result";
            // 
            // btnNewWindow
            // 
            this.btnNewWindow.Location = new Point(6, 24);
            this.btnNewWindow.Name = "btnNewWindow";
            this.btnNewWindow.Size = new Size(102, 27);
            this.btnNewWindow.TabIndex = 21;
            this.btnNewWindow.Text = "New Window";
            this.btnNewWindow.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(354, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(102, 27);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbFineWhat);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbFieldName);
            this.groupBox1.Location = new Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 120);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Merged OBL File";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(88, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Slave OBL File";
            // 
            // cmbFineWhat
            // 
            this.cmbFineWhat.FormattingEnabled = true;
            this.cmbFineWhat.Location = new Point(116, 74);
            this.cmbFineWhat.Name = "cmbFineWhat";
            this.cmbFineWhat.Size = new Size(218, 20);
            this.cmbFineWhat.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Master OBL File";
            // 
            // cmbFieldName
            // 
            this.cmbFieldName.FormattingEnabled = true;
            this.cmbFieldName.Location = new Point(116, 31);
            this.cmbFieldName.Name = "cmbFieldName";
            this.cmbFieldName.Size = new Size(218, 20);
            this.cmbFieldName.TabIndex = 4;
            // 
            // frmMergeOBL
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(465, 127);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmMergeOBL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Merge OBL";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
