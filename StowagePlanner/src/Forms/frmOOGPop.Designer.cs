namespace StowagePlanner.Forms
{
   partial class frmOOGPop
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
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
         this.lblHeader = new System.Windows.Forms.Label();
         this.lbxList = new System.Windows.Forms.ListBox();
         this.SuspendLayout();
         // 
         // lblHeader
         // 
         this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblHeader.Font = new System.Drawing.Font("Courier New", 9F);
         this.lblHeader.ForeColor = System.Drawing.Color.Blue;
         this.lblHeader.Location = new System.Drawing.Point(0, 0);
         this.lblHeader.Name = "lblHeader";
         this.lblHeader.Size = new System.Drawing.Size(803, 20);
         this.lblHeader.TabIndex = 6;
         this.lblHeader.Text = "     CELL  POL POD    CNTR#    TPSZ  WGT VOID_TEU OPR REMARK";
         this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lbxList
         // 
         this.lbxList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lbxList.Font = new System.Drawing.Font("Courier New", 9F);
         this.lbxList.FormattingEnabled = true;
         this.lbxList.IntegralHeight = false;
         this.lbxList.ItemHeight = 15;
         this.lbxList.Location = new System.Drawing.Point(0, 20);
         this.lbxList.Name = "lbxList";
         this.lbxList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
         this.lbxList.Size = new System.Drawing.Size(803, 242);
         this.lbxList.TabIndex = 7;
         this.lbxList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbxList_MouseDoubleClick);
         // 
         // frmOOGPop
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(803, 262);
         this.Controls.Add(this.lbxList);
         this.Controls.Add(this.lblHeader);
         this.Name = "frmOOGPop";
         this.Text = "OOG List Popup";
         this.Load += new System.EventHandler(this.frmOOGPop_Load);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label lblHeader;
      private System.Windows.Forms.ListBox lbxList;
   }
}
