namespace StowagePlanner.Forms
{
    partial class frmTM
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlLbl;
        private System.Windows.Forms.Label lblHMoment;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lblHAngle;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lblDisp;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Panel pnlTMLgd;
        private System.Windows.Forms.GroupBox gbxGraph;
        private System.Windows.Forms.RadioButton rbtnTank;
        private System.Windows.Forms.RadioButton rbtnCargo;
        private System.Windows.Forms.RadioButton rbtnNormal;
        private System.Windows.Forms.Panel pnlfps;
        private FarPoint.Win.Spread.FpSpread fpsTM;
        private FarPoint.Win.Spread.SheetView fpsTM_Sheet1;
        public System.Windows.Forms.Panel pnlTMNew;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pnlTMNew = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlfps = new System.Windows.Forms.Panel();
            this.fpsTM = new FarPoint.Win.Spread.FpSpread();
            this.fpsTM_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pnlLbl = new System.Windows.Forms.Panel();
            this.lblHMoment = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lblHAngle = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lblDisp = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.gbxGraph = new System.Windows.Forms.GroupBox();
            this.rbtnTank = new System.Windows.Forms.RadioButton();
            this.rbtnCargo = new System.Windows.Forms.RadioButton();
            this.rbtnNormal = new System.Windows.Forms.RadioButton();
            this.pnlTMLgd = new System.Windows.Forms.Panel();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlfps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTM_Sheet1)).BeginInit();
            this.pnlLbl.SuspendLayout();
            this.gbxGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.pnlTMNew);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(728, 427);
            this.splitContainer2.SplitterDistance = 214;
            this.splitContainer2.TabIndex = 6;
            // 
            // pnlTMNew
            // 
            this.pnlTMNew.BackColor = System.Drawing.Color.White;
            this.pnlTMNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTMNew.Location = new System.Drawing.Point(4, 3);
            this.pnlTMNew.Name = "pnlTMNew";
            this.pnlTMNew.Size = new System.Drawing.Size(195, 437);
            this.pnlTMNew.TabIndex = 7;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlfps);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlLbl);
            this.splitContainer1.Panel2.Controls.Add(this.gbxGraph);
            this.splitContainer1.Panel2.Controls.Add(this.pnlTMLgd);
            this.splitContainer1.Size = new System.Drawing.Size(510, 427);
            this.splitContainer1.SplitterDistance = 268;
            this.splitContainer1.TabIndex = 95;
            // 
            // pnlfps
            // 
            this.pnlfps.Controls.Add(this.fpsTM);
            this.pnlfps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlfps.Location = new System.Drawing.Point(0, 0);
            this.pnlfps.Name = "pnlfps";
            this.pnlfps.Size = new System.Drawing.Size(268, 427);
            this.pnlfps.TabIndex = 0;
            // 
            // fpsTM
            // 
            this.fpsTM.AccessibleDescription = "";
            this.fpsTM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsTM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpsTM.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.fpsTM.Location = new System.Drawing.Point(0, 0);
            this.fpsTM.Margin = new System.Windows.Forms.Padding(0);
            this.fpsTM.Name = "fpsTM";
            this.fpsTM.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsTM_Sheet1});
            this.fpsTM.Size = new System.Drawing.Size(268, 427);
            this.fpsTM.TabIndex = 95;
            this.fpsTM.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpsTM_Sheet1
            // 
            this.fpsTM_Sheet1.Reset();
            this.fpsTM_Sheet1.SheetName = "Sheet1";
            // 
            // pnlLbl
            // 
            this.pnlLbl.BackColor = System.Drawing.Color.White;
            this.pnlLbl.Controls.Add(this.lblHMoment);
            this.pnlLbl.Controls.Add(this.lbl3);
            this.pnlLbl.Controls.Add(this.lblHAngle);
            this.pnlLbl.Controls.Add(this.lbl2);
            this.pnlLbl.Controls.Add(this.lblDisp);
            this.pnlLbl.Controls.Add(this.lbl1);
            this.pnlLbl.Location = new System.Drawing.Point(3, 140);
            this.pnlLbl.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLbl.Name = "pnlLbl";
            this.pnlLbl.Size = new System.Drawing.Size(181, 76);
            this.pnlLbl.TabIndex = 96;
            // 
            // lblHMoment
            // 
            this.lblHMoment.BackColor = System.Drawing.Color.White;
            this.lblHMoment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHMoment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHMoment.Location = new System.Drawing.Point(107, 49);
            this.lblHMoment.Name = "lblHMoment";
            this.lblHMoment.Size = new System.Drawing.Size(73, 25);
            this.lblHMoment.TabIndex = 84;
            this.lblHMoment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl3
            // 
            this.lbl3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(0, 49);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(108, 25);
            this.lbl3.TabIndex = 83;
            this.lbl3.Text = "Heeling Moment (Mt·M)";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHAngle
            // 
            this.lblHAngle.BackColor = System.Drawing.Color.White;
            this.lblHAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHAngle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHAngle.Location = new System.Drawing.Point(107, 25);
            this.lblHAngle.Name = "lblHAngle";
            this.lblHAngle.Size = new System.Drawing.Size(73, 25);
            this.lblHAngle.TabIndex = 82;
            this.lblHAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(0, 25);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(108, 25);
            this.lbl2.TabIndex = 81;
            this.lbl2.Text = "Heeling Angle (Deg)";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDisp
            // 
            this.lblDisp.BackColor = System.Drawing.Color.White;
            this.lblDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisp.Location = new System.Drawing.Point(107, 1);
            this.lblDisp.Name = "lblDisp";
            this.lblDisp.Size = new System.Drawing.Size(73, 25);
            this.lblDisp.TabIndex = 78;
            this.lblDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(0, 1);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(108, 25);
            this.lbl1.TabIndex = 77;
            this.lbl1.Text = "Displacement (M)";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxGraph
            // 
            this.gbxGraph.Controls.Add(this.rbtnTank);
            this.gbxGraph.Controls.Add(this.rbtnCargo);
            this.gbxGraph.Controls.Add(this.rbtnNormal);
            this.gbxGraph.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gbxGraph.ForeColor = System.Drawing.Color.Black;
            this.gbxGraph.Location = new System.Drawing.Point(3, 228);
            this.gbxGraph.Name = "gbxGraph";
            this.gbxGraph.Size = new System.Drawing.Size(84, 101);
            this.gbxGraph.TabIndex = 84;
            this.gbxGraph.TabStop = false;
            this.gbxGraph.Text = "Graph";
            // 
            // rbtnTank
            // 
            this.rbtnTank.AutoSize = true;
            this.rbtnTank.Location = new System.Drawing.Point(16, 69);
            this.rbtnTank.Name = "rbtnTank";
            this.rbtnTank.Size = new System.Drawing.Size(52, 18);
            this.rbtnTank.TabIndex = 10;
            this.rbtnTank.Text = "Tank";
            this.rbtnTank.UseVisualStyleBackColor = true;
            this.rbtnTank.CheckedChanged += new System.EventHandler(this.rbtnTank_CheckedChanged);
            // 
            // rbtnCargo
            // 
            this.rbtnCargo.AutoSize = true;
            this.rbtnCargo.Location = new System.Drawing.Point(16, 45);
            this.rbtnCargo.Name = "rbtnCargo";
            this.rbtnCargo.Size = new System.Drawing.Size(56, 18);
            this.rbtnCargo.TabIndex = 9;
            this.rbtnCargo.Text = "Cargo";
            this.rbtnCargo.UseVisualStyleBackColor = true;
            this.rbtnCargo.CheckedChanged += new System.EventHandler(this.rbtnCargo_CheckedChanged);
            // 
            // rbtnNormal
            // 
            this.rbtnNormal.AutoSize = true;
            this.rbtnNormal.Checked = true;
            this.rbtnNormal.Location = new System.Drawing.Point(16, 21);
            this.rbtnNormal.Name = "rbtnNormal";
            this.rbtnNormal.Size = new System.Drawing.Size(62, 18);
            this.rbtnNormal.TabIndex = 8;
            this.rbtnNormal.TabStop = true;
            this.rbtnNormal.Text = "Normal";
            this.rbtnNormal.UseVisualStyleBackColor = true;
            this.rbtnNormal.CheckedChanged += new System.EventHandler(this.rbtnNormal_CheckedChanged);
            // 
            // pnlTMLgd
            // 
            this.pnlTMLgd.BackColor = System.Drawing.Color.White;
            this.pnlTMLgd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTMLgd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTMLgd.Location = new System.Drawing.Point(3, 3);
            this.pnlTMLgd.Name = "pnlTMLgd";
            this.pnlTMLgd.Size = new System.Drawing.Size(180, 134);
            this.pnlTMLgd.TabIndex = 95;
            this.pnlTMLgd.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTMLgd_Paint);
            // 
            // frmTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(728, 427);
            this.Controls.Add(this.splitContainer2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Torsional Moment";
            this.Load += new System.EventHandler(this.frmTM_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTM_FormClosed);
            this.Resize += new System.EventHandler(this.frmTM_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlfps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpsTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTM_Sheet1)).EndInit();
            this.pnlLbl.ResumeLayout(false);
            this.gbxGraph.ResumeLayout(false);
            this.gbxGraph.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
