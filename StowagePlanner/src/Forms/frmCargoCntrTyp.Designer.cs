using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public class frmCargoCntrTyp : System.Windows.Forms.Form
    {
        #region Form Variables
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnCargoDamaged;
        private System.Windows.Forms.RadioButton rbtnCargoBundle;
        private System.Windows.Forms.RadioButton rbtnCargoAK;
        private System.Windows.Forms.RadioButton rbtnCargoBB;
        private System.Windows.Forms.RadioButton rbtnCargoRF;
        private System.Windows.Forms.RadioButton rbtnCargoEmpty;
        private System.Windows.Forms.RadioButton rbtnCargoNormal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnTypeOS;
        private System.Windows.Forms.RadioButton rbtnTypePF;
        private System.Windows.Forms.RadioButton rbtnTypeFR;
        private System.Windows.Forms.RadioButton rbtnTypeTank;
        private System.Windows.Forms.RadioButton rbtnTypeOT;
        private System.Windows.Forms.RadioButton rbtnTypeRF;
        private System.Windows.Forms.RadioButton rbtnTypeNormal;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtnSiz45;
        private System.Windows.Forms.RadioButton rbtnSizHC;
        private System.Windows.Forms.RadioButton rbtnSizNormal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors / Destructors
        public frmCargoCntrTyp()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Event
        private void frmCargoCntrTyp_Load(object sender, EventArgs e)
        {
            switch (Program.gOption.CargoType)
            {
                case (CargoType.Empty):
                    this.rbtnCargoEmpty.Checked = true;
                    break;
                case (CargoType.Reefer):
                    this.rbtnCargoRF.Checked = true;
                    break;
                case (CargoType.BreakBulk):
                    this.rbtnCargoBB.Checked = true;
                    break;
                case (CargoType.Awkward):
                    this.rbtnCargoAK.Checked = true;
                    break;
                case (CargoType.Bundle):
                    this.rbtnCargoBundle.Checked = true;
                    break;
                case (CargoType.Damaged):
                    this.rbtnCargoDamaged.Checked = true;
                    break;
                default:
                    this.rbtnCargoNormal.Checked = true;
                    break;
            }
            switch (Program.gOption.ContainerType)
            {
                case (ContainerType.Reefer):
                    this.rbtnTypeRF.Checked = true;
                    break;
                case (ContainerType.OpenTop):
                    this.rbtnTypeOT.Checked = true;
                    break;
                case (ContainerType.Tank):
                    this.rbtnTypeTank.Checked = true;
                    break;
                case (ContainerType.FlatRack):
                    this.rbtnTypeFR.Checked = true;
                    break;
                case (ContainerType.Platform):
                    this.rbtnTypePF.Checked = true;
                    break;
                case (ContainerType.OpenSide):
                    this.rbtnTypeOS.Checked = true;
                    break;
                default:
                    this.rbtnTypeNormal.Checked = true;
                    break;
            }
            switch (Program.gOption.ContainerSize)
            {
                case (ContainerSize.HC):
                    this.rbtnSizHC.Checked = true;
                    break;
                case (ContainerSize.ZB):
                    this.rbtnSiz45.Checked = true;
                    break;
                default:
                    this.rbtnSizNormal.Checked = true;
                    break;
            }
            string Key1 = "Windows41";
            int L = this.Left, T = this.Top, W = this.Width, H = this.Height;
            Program.gFunction.getFormSizeLoc(Key1, ref L, ref T, ref W, ref H);
            this.Location = new Point(L, T);
            this.Size = new Size(W, H);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            CargoType A_Type = CargoType.Normal;
            if (this.rbtnCargoNormal.Checked == true) { A_Type = CargoType.Normal; }
            if (this.rbtnCargoEmpty.Checked == true) { A_Type = CargoType.Empty; }
            if (this.rbtnCargoRF.Checked == true) { A_Type = CargoType.Reefer; }
            if (this.rbtnCargoBB.Checked == true) { A_Type = CargoType.BreakBulk; }
            if (this.rbtnCargoAK.Checked == true) { A_Type = CargoType.Awkward; }
            if (this.rbtnCargoBundle.Checked == true) { A_Type = CargoType.Bundle; }
            if (this.rbtnCargoDamaged.Checked == true) { A_Type = CargoType.Damaged; }
            Program.gOption.CargoType = A_Type;
            ContainerType B_Type = ContainerType.Normal;
            if (this.rbtnTypeNormal.Checked == true) { B_Type = ContainerType.Normal; }
            if (this.rbtnTypeRF.Checked == true) { B_Type = ContainerType.Reefer; }
            if (this.rbtnTypeOT.Checked == true) { B_Type = ContainerType.OpenTop; }
            if (this.rbtnTypeTank.Checked == true) { B_Type = ContainerType.Tank; }
            if (this.rbtnTypeFR.Checked == true) { B_Type = ContainerType.FlatRack; }
            if (this.rbtnTypePF.Checked == true) { B_Type = ContainerType.Platform; }
            if (this.rbtnTypeOS.Checked == true) { B_Type = ContainerType.OpenSide; }
            Program.gOption.ContainerType = B_Type;
            ContainerSize C_Type = ContainerSize.Normal;
            if (this.rbtnSizNormal.Checked == true) { C_Type = ContainerSize.Normal; }
            if (this.rbtnSizHC.Checked == true) { C_Type = ContainerSize.HC; }
            if (this.rbtnSiz45.Checked == true) { C_Type = ContainerSize.ZB; }
            Program.gOption.ContainerSize = C_Type;
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.CargoType);
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.ContainerType);
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.ContainerSize);
            Program.gFrmMain.SetProfileText(SetProfileTextMode.CargoType);
            Program.gFrmMain.SetProfileText(SetProfileTextMode.ContainerType);
            Program.gFrmMain.SetProfileText(SetProfileTextMode.ContainerSize);
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmCargoCntrTyp_FormClosed(object sender, FormClosedEventArgs e)
        {
            string Key1 = "Windows41";
            Program.gFunction.setFormSizeLoc(Key1, this.Left, this.Top, this.Width,
                                             this.Height);
        }
        #endregion
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnCargoDamaged = new System.Windows.Forms.RadioButton();
            this.rbtnCargoBundle = new System.Windows.Forms.RadioButton();
            this.rbtnCargoAK = new System.Windows.Forms.RadioButton();
            this.rbtnCargoBB = new System.Windows.Forms.RadioButton();
            this.rbtnCargoRF = new System.Windows.Forms.RadioButton();
            this.rbtnCargoEmpty = new System.Windows.Forms.RadioButton();
            this.rbtnCargoNormal = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnTypeOS = new System.Windows.Forms.RadioButton();
            this.rbtnTypePF = new System.Windows.Forms.RadioButton();
            this.rbtnTypeFR = new System.Windows.Forms.RadioButton();
            this.rbtnTypeTank = new System.Windows.Forms.RadioButton();
            this.rbtnTypeOT = new System.Windows.Forms.RadioButton();
            this.rbtnTypeRF = new System.Windows.Forms.RadioButton();
            this.rbtnTypeNormal = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnSiz45 = new System.Windows.Forms.RadioButton();
            this.rbtnSizHC = new System.Windows.Forms.RadioButton();
            this.rbtnSizNormal = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnCargoDamaged);
            this.groupBox1.Controls.Add(this.rbtnCargoBundle);
            this.groupBox1.Controls.Add(this.rbtnCargoAK);
            this.groupBox1.Controls.Add(this.rbtnCargoBB);
            this.groupBox1.Controls.Add(this.rbtnCargoRF);
            this.groupBox1.Controls.Add(this.rbtnCargoEmpty);
            this.groupBox1.Controls.Add(this.rbtnCargoNormal);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(101, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cargo type";
            // 
            // rbtnCargoDamaged
            // 
            this.rbtnCargoDamaged.AutoSize = true;
            this.rbtnCargoDamaged.Location = new System.Drawing.Point(6, 152);
            this.rbtnCargoDamaged.Name = "rbtnCargoDamaged";
            this.rbtnCargoDamaged.Size = new System.Drawing.Size(77, 16);
            this.rbtnCargoDamaged.TabIndex = 0;
            this.rbtnCargoDamaged.TabStop = true;
            this.rbtnCargoDamaged.Text = "Damaged";
            this.rbtnCargoDamaged.UseVisualStyleBackColor = true;
            // 
            // rbtnCargoBundle
            // 
            this.rbtnCargoBundle.AutoSize = true;
            this.rbtnCargoBundle.Location = new System.Drawing.Point(6, 130);
            this.rbtnCargoBundle.Name = "rbtnCargoBundle";
            this.rbtnCargoBundle.Size = new System.Drawing.Size(81, 16);
            this.rbtnCargoBundle.TabIndex = 0;
            this.rbtnCargoBundle.TabStop = true;
            this.rbtnCargoBundle.Text = "FR Bundle";
            this.rbtnCargoBundle.UseVisualStyleBackColor = true;
            // 
            // rbtnCargoAK
            // 
            this.rbtnCargoAK.AutoSize = true;
            this.rbtnCargoAK.Location = new System.Drawing.Point(6, 108);
            this.rbtnCargoAK.Name = "rbtnCargoAK";
            this.rbtnCargoAK.Size = new System.Drawing.Size(75, 16);
            this.rbtnCargoAK.TabIndex = 0;
            this.rbtnCargoAK.TabStop = true;
            this.rbtnCargoAK.Text = "Awkward";
            this.rbtnCargoAK.UseVisualStyleBackColor = true;
            // 
            // rbtnCargoBB
            // 
            this.rbtnCargoBB.AutoSize = true;
            this.rbtnCargoBB.Location = new System.Drawing.Point(6, 86);
            this.rbtnCargoBB.Name = "rbtnCargoBB";
            this.rbtnCargoBB.Size = new System.Drawing.Size(83, 16);
            this.rbtnCargoBB.TabIndex = 0;
            this.rbtnCargoBB.TabStop = true;
            this.rbtnCargoBB.Text = "Break Bulk";
            this.rbtnCargoBB.UseVisualStyleBackColor = true;
            // 
            // rbtnCargoRF
            // 
            this.rbtnCargoRF.AutoSize = true;
            this.rbtnCargoRF.Location = new System.Drawing.Point(6, 64);
            this.rbtnCargoRF.Name = "rbtnCargoRF";
            this.rbtnCargoRF.Size = new System.Drawing.Size(59, 16);
            this.rbtnCargoRF.TabIndex = 0;
            this.rbtnCargoRF.TabStop = true;
            this.rbtnCargoRF.Text = "Reefer";
            this.rbtnCargoRF.UseVisualStyleBackColor = true;
            // 
            // rbtnCargoEmpty
            // 
            this.rbtnCargoEmpty.AutoSize = true;
            this.rbtnCargoEmpty.Location = new System.Drawing.Point(6, 42);
            this.rbtnCargoEmpty.Name = "rbtnCargoEmpty";
            this.rbtnCargoEmpty.Size = new System.Drawing.Size(59, 16);
            this.rbtnCargoEmpty.TabIndex = 0;
            this.rbtnCargoEmpty.TabStop = true;
            this.rbtnCargoEmpty.Text = "Empty";
            this.rbtnCargoEmpty.UseVisualStyleBackColor = true;
            // 
            // rbtnCargoNormal
            // 
            this.rbtnCargoNormal.AutoSize = true;
            this.rbtnCargoNormal.Location = new System.Drawing.Point(6, 20);
            this.rbtnCargoNormal.Name = "rbtnCargoNormal";
            this.rbtnCargoNormal.Size = new System.Drawing.Size(64, 16);
            this.rbtnCargoNormal.TabIndex = 0;
            this.rbtnCargoNormal.TabStop = true;
            this.rbtnCargoNormal.Text = "Normal";
            this.rbtnCargoNormal.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnTypeOS);
            this.groupBox2.Controls.Add(this.rbtnTypePF);
            this.groupBox2.Controls.Add(this.rbtnTypeFR);
            this.groupBox2.Controls.Add(this.rbtnTypeTank);
            this.groupBox2.Controls.Add(this.rbtnTypeOT);
            this.groupBox2.Controls.Add(this.rbtnTypeRF);
            this.groupBox2.Controls.Add(this.rbtnTypeNormal);
            this.groupBox2.Location = new System.Drawing.Point(119, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(107, 175);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Container type";
            // 
            // rbtnTypeOS
            // 
            this.rbtnTypeOS.AutoSize = true;
            this.rbtnTypeOS.Location = new System.Drawing.Point(6, 152);
            this.rbtnTypeOS.Name = "rbtnTypeOS";
            this.rbtnTypeOS.Size = new System.Drawing.Size(82, 16);
            this.rbtnTypeOS.TabIndex = 0;
            this.rbtnTypeOS.TabStop = true;
            this.rbtnTypeOS.Text = "Open Side";
            this.rbtnTypeOS.UseVisualStyleBackColor = true;
            // 
            // rbtnTypePF
            // 
            this.rbtnTypePF.AutoSize = true;
            this.rbtnTypePF.Location = new System.Drawing.Point(6, 130);
            this.rbtnTypePF.Name = "rbtnTypePF";
            this.rbtnTypePF.Size = new System.Drawing.Size(69, 16);
            this.rbtnTypePF.TabIndex = 0;
            this.rbtnTypePF.TabStop = true;
            this.rbtnTypePF.Text = "Platform";
            this.rbtnTypePF.UseVisualStyleBackColor = true;
            // 
            // rbtnTypeFR
            // 
            this.rbtnTypeFR.AutoSize = true;
            this.rbtnTypeFR.Location = new System.Drawing.Point(6, 108);
            this.rbtnTypeFR.Name = "rbtnTypeFR";
            this.rbtnTypeFR.Size = new System.Drawing.Size(75, 16);
            this.rbtnTypeFR.TabIndex = 0;
            this.rbtnTypeFR.TabStop = true;
            this.rbtnTypeFR.Text = "Flat Rack";
            this.rbtnTypeFR.UseVisualStyleBackColor = true;
            // 
            // rbtnTypeTank
            // 
            this.rbtnTypeTank.AutoSize = true;
            this.rbtnTypeTank.Location = new System.Drawing.Point(6, 86);
            this.rbtnTypeTank.Name = "rbtnTypeTank";
            this.rbtnTypeTank.Size = new System.Drawing.Size(51, 16);
            this.rbtnTypeTank.TabIndex = 0;
            this.rbtnTypeTank.TabStop = true;
            this.rbtnTypeTank.Text = "Tank";
            this.rbtnTypeTank.UseVisualStyleBackColor = true;
            // 
            // rbtnTypeOT
            // 
            this.rbtnTypeOT.AutoSize = true;
            this.rbtnTypeOT.Location = new System.Drawing.Point(6, 64);
            this.rbtnTypeOT.Name = "rbtnTypeOT";
            this.rbtnTypeOT.Size = new System.Drawing.Size(79, 16);
            this.rbtnTypeOT.TabIndex = 0;
            this.rbtnTypeOT.TabStop = true;
            this.rbtnTypeOT.Text = "Open Top";
            this.rbtnTypeOT.UseVisualStyleBackColor = true;
            // 
            // rbtnTypeRF
            // 
            this.rbtnTypeRF.AutoSize = true;
            this.rbtnTypeRF.Location = new System.Drawing.Point(6, 42);
            this.rbtnTypeRF.Name = "rbtnTypeRF";
            this.rbtnTypeRF.Size = new System.Drawing.Size(59, 16);
            this.rbtnTypeRF.TabIndex = 0;
            this.rbtnTypeRF.TabStop = true;
            this.rbtnTypeRF.Text = "Reefer";
            this.rbtnTypeRF.UseVisualStyleBackColor = true;
            // 
            // rbtnTypeNormal
            // 
            this.rbtnTypeNormal.AutoSize = true;
            this.rbtnTypeNormal.Location = new System.Drawing.Point(6, 20);
            this.rbtnTypeNormal.Name = "rbtnTypeNormal";
            this.rbtnTypeNormal.Size = new System.Drawing.Size(64, 16);
            this.rbtnTypeNormal.TabIndex = 0;
            this.rbtnTypeNormal.TabStop = true;
            this.rbtnTypeNormal.Text = "Normal";
            this.rbtnTypeNormal.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnSiz45);
            this.groupBox3.Controls.Add(this.rbtnSizHC);
            this.groupBox3.Controls.Add(this.rbtnSizNormal);
            this.groupBox3.Location = new System.Drawing.Point(232, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(105, 87);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Container Size";
            // 
            // rbtnSiz45
            // 
            this.rbtnSiz45.AutoSize = true;
            this.rbtnSiz45.Location = new System.Drawing.Point(6, 64);
            this.rbtnSiz45.Name = "rbtnSiz45";
            this.rbtnSiz45.Size = new System.Drawing.Size(74, 16);
            this.rbtnSiz45.TabIndex = 0;
            this.rbtnSiz45.TabStop = true;
            this.rbtnSiz45.Text = "45 Footer";
            this.rbtnSiz45.UseVisualStyleBackColor = true;
            // 
            // rbtnSizHC
            // 
            this.rbtnSizHC.AutoSize = true;
            this.rbtnSizHC.Location = new System.Drawing.Point(6, 42);
            this.rbtnSizHC.Name = "rbtnSizHC";
            this.rbtnSizHC.Size = new System.Drawing.Size(85, 16);
            this.rbtnSizHC.TabIndex = 0;
            this.rbtnSizHC.TabStop = true;
            this.rbtnSizHC.Text = "High Cubic";
            this.rbtnSizHC.UseVisualStyleBackColor = true;
            // 
            // rbtnSizNormal
            // 
            this.rbtnSizNormal.AutoSize = true;
            this.rbtnSizNormal.Location = new System.Drawing.Point(6, 20);
            this.rbtnSizNormal.Name = "rbtnSizNormal";
            this.rbtnSizNormal.Size = new System.Drawing.Size(64, 16);
            this.rbtnSizNormal.TabIndex = 0;
            this.rbtnSizNormal.TabStop = true;
            this.rbtnSizNormal.Text = "Normal";
            this.rbtnSizNormal.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select a Cargo and Container size/type";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(238, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(238, 147);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCargoCntrTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 203);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCargoCntrTyp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Cargo and Container Type";
            this.Load += new System.EventHandler(this.frmCargoCntrTyp_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCargoCntrTyp_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }//end class
}//end namepace
