/*
 * Builds a fixed-layout print dialog with a printer drop-down, a copies spinner and six summary
 * checkboxes, then resets the copies count to one when the form loads; Cancel closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using StowagePlanner.Print;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public class frmPrintStabilitySummary : Form
    {
        private GroupBox groupBox1;
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Label label2;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Button button1;
        private Button btnCancel;
        private Button button3;
        private ComboBox cmbPrtName;
        private IContainer components = null;

        public frmPrintStabilitySummary()
        {
            InitializeComponent();
            // Icon(string) reads the file at construction, so the file must exist and be readable
            // before the form is created.
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmPrintStabilitySummary_Load(object sender, EventArgs e)
        {
            // The spinner keeps its default range starting at 0, so Load raises the copies count
            // to 1.
            numericUpDown1.Value = 1;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something is added to it, hence the guard.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Suspend/BeginInit calls at the top pair with the Resume/EndInit calls at the end, so
        /// layout and spinner setup run once after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.checkBox6 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.label1 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label2 = new Label();
            this.button1 = new Button();
            this.btnCancel = new Button();
            this.button3 = new Button();
            this.cmbPrtName = new ComboBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Location = new Point(10, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(220, 153);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Summary";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new Point(13, 131);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new Size(197, 16);
            this.checkBox6.TabIndex = 4;
            this.checkBox6.Text = "Wind Pressure force Summary";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new Point(13, 109);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(185, 16);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "Torsional Moment summary";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new Point(13, 87);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(191, 16);
            this.checkBox4.TabIndex = 4;
            this.checkBox4.Text = "Longitudinal Stress Summary";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(13, 65);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(127, 16);
            this.checkBox3.TabIndex = 4;
            this.checkBox3.Text = "Stability Summary";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(13, 43);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(111, 16);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "Tank Summary";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(13, 21);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(117, 16);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Cargo Summary";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Printer :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(71, 36);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(62, 21);
            this.numericUpDown1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Copies : ";
            // 
            // button1
            // 
            this.button1.Location = new Point(238, 75);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(238, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(238, 131);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "Setup";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // cmbPrtName
            // 
            this.cmbPrtName.FormattingEnabled = true;
            this.cmbPrtName.Location = new Point(71, 10);
            this.cmbPrtName.Name = "cmbPrtName";
            this.cmbPrtName.Size = new Size(238, 20);
            this.cmbPrtName.TabIndex = 8;
            // 
            // frmPrintStabilitySummary
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(321, 225);
            this.Controls.Add(this.cmbPrtName);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Cursor = Cursors.Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintStabilitySummary";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Print Stability Summary";
            this.Load += new EventHandler(this.frmPrintStabilitySummary_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
