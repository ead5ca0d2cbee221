namespace StowagePlanner.Forms
{
   partial class frmOOGList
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
         this.lblHeader.AutoSize = true;
         this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblHeader.Font = new System.Drawing.Font("Courier New", 9F);
         this.lblHeader.Location = new System.Drawing.Point(0, 0);
         this.lblHeader.Name = "lblHeader";
         this.lblHeader.Size = new System.Drawing.Size(273, 15);
         this.lblHeader.TabIndex = 8;
         this.lblHeader.Text = "Cell   Container#  POL POD OSH OSS OSP";
         this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lbxList
         // 
         this.lbxList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lbxList.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.lbxList.FormattingEnabled = true;
         this.lbxList.IntegralHeight = false;
         this.lbxList.ItemHeight = 14;
         this.lbxList.Location = new System.Drawing.Point(0, 15);
         this.lbxList.Name = "lbxList";
         this.lbxList.Size = new System.Drawing.Size(387, 210);
         this.lbxList.Sorted = true;
         this.lbxList.TabIndex = 9;
         // 
         // frmOOGList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(387, 225);
         this.Controls.Add(this.lbxList);
         this.Controls.Add(this.lblHeader);
         this.Name = "frmOOGList";
         this.Text = " OOG List";
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOOGList_FormClosed);
         this.Load += new System.EventHandler(this.frmOOGList_Load);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.Label lblHeader;
      private System.Windows.Forms.ListBox lbxList;
   }
}
