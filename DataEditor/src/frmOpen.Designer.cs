namespace DataEditor
{
    partial class frmOpen
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.btnOpen = new System.Windows.Forms.Button();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lvNew = new System.Windows.Forms.ListBox();
            this.lvRoute = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(114, 234);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(63, 27);
            this.btnOpen.TabIndex = 19;
            this.btnOpen.Text = "&Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // ultraLabel14
            // 
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance39;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(2, -1);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel14.TabIndex = 11;
            this.ultraLabel14.Text = "Vessel Code";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(183, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 27);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraLabel1
            // 
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance40;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(126, -1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(82, 18);
            this.ultraLabel1.TabIndex = 22;
            this.ultraLabel1.Text = "Route Code";
            // 
            // lvNew
            // 
            this.lvNew.FormattingEnabled = true;
            this.lvNew.Location = new System.Drawing.Point(2, 18);
            this.lvNew.Name = "lvNew";
            this.lvNew.Size = new System.Drawing.Size(120, 212);
            this.lvNew.TabIndex = 23;
            // 
            // lvRoute
            // 
            this.lvRoute.FormattingEnabled = true;
            this.lvRoute.Location = new System.Drawing.Point(126, 18);
            this.lvRoute.Name = "lvRoute";
            this.lvRoute.Size = new System.Drawing.Size(120, 212);
            this.lvRoute.TabIndex = 23;
            this.lvRoute.DoubleClick += new System.EventHandler(this.lvRoute_DoubleClick);
            // 
            // frmOpen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(249, 263);
            this.Controls.Add(this.lvRoute);
            this.Controls.Add(this.lvNew);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpen";
            this.Text = "Vessel and Route";
            this.Load += new System.EventHandler(this.frmOpen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOpen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.Button btnCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ListBox lvNew;
        private System.Windows.Forms.ListBox lvRoute;
    }
}
