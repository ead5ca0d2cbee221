namespace StowagePlanner.Forms
{
    partial class frmIrregularStowage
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbCopyClipboard = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbxList = new System.Windows.Forms.ListBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tsbCopyShifting = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblTotal,
            this.toolStripStatusLabel2,
            this.tsbCopyClipboard,
            this.lblMessage,
            this.toolStripStatusLabel3,
            this.tsbCopyShifting});
            this.statusStrip1.Location = new System.Drawing.Point(0, 310);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(715, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(94, 17);
            this.toolStripStatusLabel1.Text = "Total Quantity : ";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = false;
            this.lblTotal.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblTotal.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(50, 17);
            this.lblTotal.Text = "9999";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // tsbCopyClipboard
            // 
            this.tsbCopyClipboard.Name = "tsbCopyClipboard";
            this.tsbCopyClipboard.Size = new System.Drawing.Size(106, 17);
            this.tsbCopyClipboard.Text = "Copy to Clipboard";
            this.tsbCopyClipboard.Click += new System.EventHandler(this.tsbCopyClipboard_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = false;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(70, 17);
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbxList
            // 
            this.lbxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxList.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxList.FormattingEnabled = true;
            this.lbxList.IntegralHeight = false;
            this.lbxList.ItemHeight = 15;
            this.lbxList.Location = new System.Drawing.Point(0, 20);
            this.lbxList.Name = "lbxList";
            this.lbxList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxList.Size = new System.Drawing.Size(715, 290);
            this.lbxList.TabIndex = 6;
            this.lbxList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbxList_MouseDoubleClick);
            // 
            // lblHeader
            // 
            this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Blue;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(715, 20);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = " CELL     CNTR#    OPR POL POD  WGT SP TPSZ OSH OSP OSS";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbCopyShifting
            // 
            this.tsbCopyShifting.AutoSize = false;
            this.tsbCopyShifting.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tsbCopyShifting.Name = "tsbCopyShifting";
            this.tsbCopyShifting.Size = new System.Drawing.Size(110, 17);
            this.tsbCopyShifting.Text = "Copy to Shifting";
            this.tsbCopyShifting.Click += new System.EventHandler(this.tsbCopyShifting_Click);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // frmIrregularStowage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 332);
            this.Controls.Add(this.lbxList);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmIrregularStowage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Irregular Stowage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIrregularStowage_FormClosed);
            this.Load += new System.EventHandler(this.frmIrregularStowage_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ListBox lbxList;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblTotal;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsbCopyClipboard;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tsbCopyShifting;
    }
}
