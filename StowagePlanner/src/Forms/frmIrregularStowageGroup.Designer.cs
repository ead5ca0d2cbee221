namespace StowagePlanner.Forms
{
    partial class frmIrregularStowageGroup
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을 
        /// 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx45CntrCheck = new System.Windows.Forms.CheckBox();
            this.cbxDupliCntr = new System.Windows.Forms.CheckBox();
            this.cbxIncorrectCntr = new System.Windows.Forms.CheckBox();
            this.cbxOverStowage = new System.Windows.Forms.CheckBox();
            this.cbxCellGuide = new System.Windows.Forms.CheckBox();
            this.cbxHatchCover = new System.Windows.Forms.CheckBox();
            this.cbxOverSlot = new System.Windows.Forms.CheckBox();
            this.cbxVoidSpace = new System.Windows.Forms.CheckBox();
            this.cbxIMDG = new System.Windows.Forms.CheckBox();
            this.cbxRfRecept = new System.Windows.Forms.CheckBox();
            this.cbxStackWgt = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx45CntrCheck);
            this.groupBox1.Controls.Add(this.cbxDupliCntr);
            this.groupBox1.Controls.Add(this.cbxIncorrectCntr);
            this.groupBox1.Controls.Add(this.cbxOverStowage);
            this.groupBox1.Controls.Add(this.cbxCellGuide);
            this.groupBox1.Controls.Add(this.cbxHatchCover);
            this.groupBox1.Controls.Add(this.cbxOverSlot);
            this.groupBox1.Controls.Add(this.cbxVoidSpace);
            this.groupBox1.Controls.Add(this.cbxIMDG);
            this.groupBox1.Controls.Add(this.cbxRfRecept);
            this.groupBox1.Controls.Add(this.cbxStackWgt);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(167, 262);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Checking item";
            // 
            // cbx45CntrCheck
            // 
            this.cbx45CntrCheck.AutoSize = true;
            this.cbx45CntrCheck.Location = new System.Drawing.Point(6, 240);
            this.cbx45CntrCheck.Name = "cbx45CntrCheck";
            this.cbx45CntrCheck.Size = new System.Drawing.Size(140, 16);
            this.cbx45CntrCheck.TabIndex = 0;
            this.cbx45CntrCheck.Text = "45ft Container Check";
            this.cbx45CntrCheck.UseVisualStyleBackColor = true;
            // 
            // cbxDupliCntr
            // 
            this.cbxDupliCntr.AutoSize = true;
            this.cbxDupliCntr.Location = new System.Drawing.Point(6, 218);
            this.cbxDupliCntr.Name = "cbxDupliCntr";
            this.cbxDupliCntr.Size = new System.Drawing.Size(156, 16);
            this.cbxDupliCntr.TabIndex = 0;
            this.cbxDupliCntr.Text = "Duplicate container No.";
            this.cbxDupliCntr.UseVisualStyleBackColor = true;
            // 
            // cbxIncorrectCntr
            // 
            this.cbxIncorrectCntr.AutoSize = true;
            this.cbxIncorrectCntr.Location = new System.Drawing.Point(6, 196);
            this.cbxIncorrectCntr.Name = "cbxIncorrectCntr";
            this.cbxIncorrectCntr.Size = new System.Drawing.Size(153, 16);
            this.cbxIncorrectCntr.TabIndex = 0;
            this.cbxIncorrectCntr.Text = "Incorrect container No.";
            this.cbxIncorrectCntr.UseVisualStyleBackColor = true;
            // 
            // cbxOverStowage
            // 
            this.cbxOverStowage.AutoSize = true;
            this.cbxOverStowage.Location = new System.Drawing.Point(6, 174);
            this.cbxOverStowage.Name = "cbxOverStowage";
            this.cbxOverStowage.Size = new System.Drawing.Size(102, 16);
            this.cbxOverStowage.TabIndex = 0;
            this.cbxOverStowage.Text = "Over stowage";
            this.cbxOverStowage.UseVisualStyleBackColor = true;
            // 
            // cbxCellGuide
            // 
            this.cbxCellGuide.AutoSize = true;
            this.cbxCellGuide.Location = new System.Drawing.Point(6, 152);
            this.cbxCellGuide.Name = "cbxCellGuide";
            this.cbxCellGuide.Size = new System.Drawing.Size(141, 16);
            this.cbxCellGuide.TabIndex = 0;
            this.cbxCellGuide.Text = "Cell guide clearance";
            this.cbxCellGuide.UseVisualStyleBackColor = true;
            // 
            // cbxHatchCover
            // 
            this.cbxHatchCover.AutoSize = true;
            this.cbxHatchCover.Location = new System.Drawing.Point(6, 130);
            this.cbxHatchCover.Name = "cbxHatchCover";
            this.cbxHatchCover.Size = new System.Drawing.Size(151, 16);
            this.cbxHatchCover.TabIndex = 0;
            this.cbxHatchCover.Text = "Hatch cover clearance";
            this.cbxHatchCover.UseVisualStyleBackColor = true;
            // 
            // cbxOverSlot
            // 
            this.cbxOverSlot.AutoSize = true;
            this.cbxOverSlot.Location = new System.Drawing.Point(6, 108);
            this.cbxOverSlot.Name = "cbxOverSlot";
            this.cbxOverSlot.Size = new System.Drawing.Size(91, 16);
            this.cbxOverSlot.TabIndex = 0;
            this.cbxOverSlot.Text = "Over slotted";
            this.cbxOverSlot.UseVisualStyleBackColor = true;
            // 
            // cbxVoidSpace
            // 
            this.cbxVoidSpace.AutoSize = true;
            this.cbxVoidSpace.Location = new System.Drawing.Point(6, 86);
            this.cbxVoidSpace.Name = "cbxVoidSpace";
            this.cbxVoidSpace.Size = new System.Drawing.Size(88, 16);
            this.cbxVoidSpace.TabIndex = 0;
            this.cbxVoidSpace.Text = "Void space";
            this.cbxVoidSpace.UseVisualStyleBackColor = true;
            // 
            // cbxIMDG
            // 
            this.cbxIMDG.AutoSize = true;
            this.cbxIMDG.Location = new System.Drawing.Point(6, 64);
            this.cbxIMDG.Name = "cbxIMDG";
            this.cbxIMDG.Size = new System.Drawing.Size(125, 16);
            this.cbxIMDG.TabIndex = 0;
            this.cbxIMDG.Text = "IMDG segregation";
            this.cbxIMDG.UseVisualStyleBackColor = true;
            // 
            // cbxRfRecept
            // 
            this.cbxRfRecept.AutoSize = true;
            this.cbxRfRecept.Location = new System.Drawing.Point(6, 42);
            this.cbxRfRecept.Name = "cbxRfRecept";
            this.cbxRfRecept.Size = new System.Drawing.Size(127, 16);
            this.cbxRfRecept.TabIndex = 0;
            this.cbxRfRecept.Text = "Reefer Receptacle";
            this.cbxRfRecept.UseVisualStyleBackColor = true;
            // 
            // cbxStackWgt
            // 
            this.cbxStackWgt.AutoSize = true;
            this.cbxStackWgt.Location = new System.Drawing.Point(6, 20);
            this.cbxStackWgt.Name = "cbxStackWgt";
            this.cbxStackWgt.Size = new System.Drawing.Size(113, 16);
            this.cbxStackWgt.TabIndex = 0;
            this.cbxStackWgt.Text = "Stacking Weight";
            this.cbxStackWgt.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(185, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmIrregularStowageGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 280);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIrregularStowageGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Irregular Stowage Group";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbx45CntrCheck;
        private System.Windows.Forms.CheckBox cbxDupliCntr;
        private System.Windows.Forms.CheckBox cbxIncorrectCntr;
        private System.Windows.Forms.CheckBox cbxOverStowage;
        private System.Windows.Forms.CheckBox cbxCellGuide;
        private System.Windows.Forms.CheckBox cbxHatchCover;
        private System.Windows.Forms.CheckBox cbxOverSlot;
        private System.Windows.Forms.CheckBox cbxVoidSpace;
        private System.Windows.Forms.CheckBox cbxIMDG;
        private System.Windows.Forms.CheckBox cbxRfRecept;
        private System.Windows.Forms.CheckBox cbxStackWgt;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
