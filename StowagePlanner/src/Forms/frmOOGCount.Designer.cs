using FarPoint.Win.Spread.CellType;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
   partial class frmOOGCount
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
         FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
         this.spdSpread = new FarPoint.Win.Spread.FpSpread();
         this.spsSpread = new FarPoint.Win.Spread.SheetView();
         ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).BeginInit();
         this.SuspendLayout();
         // 
         // spdSpread
         // 
         this.spdSpread.AccessibleDescription = "spdSpread, Sheet1, Row 0, Column 0, 11";
         this.spdSpread.BackColor = System.Drawing.SystemColors.Control;
         this.spdSpread.Dock = System.Windows.Forms.DockStyle.Fill;
         this.spdSpread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
         this.spdSpread.Location = new System.Drawing.Point(0, 0);
         this.spdSpread.Name = "spdSpread";
         this.spdSpread.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.spdSpread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsSpread});
         this.spdSpread.Size = new System.Drawing.Size(532, 217);
         this.spdSpread.TabIndex = 1;
         this.spdSpread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
         this.spdSpread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdSpread_CellClick);
         this.spdSpread.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdSpread_CellDoubleClick);
         this.spdSpread.MouseLeave += new System.EventHandler(this.spdSpread_MouseLeave);
         // 
         // spsSpread
         // 
         this.spsSpread.Reset();
         this.spsSpread.SheetName = "Sheet1";
         // Formulas and custom names must be loaded with R1C1 reference style
         this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
         this.spsSpread.ColumnCount = 10;
         this.spsSpread.RowCount = 1;
         this.spsSpread.RowHeader.ColumnCount = 0;
         this.spsSpread.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
         this.spsSpread.Cells.Get(0, 0).NoteStyle = FarPoint.Win.Spread.NoteStyle.StickyNote;
         this.spsSpread.Cells.Get(0, 0).Value = "11";
         this.spsSpread.ColumnHeader.Cells.Get(0, 0).Value = "OPR";
         this.spsSpread.ColumnHeader.Cells.Get(0, 1).Value = "FR20";
         this.spsSpread.ColumnHeader.Cells.Get(0, 2).Value = "FR40";
         this.spsSpread.ColumnHeader.Cells.Get(0, 3).Value = "OT20";
         this.spsSpread.ColumnHeader.Cells.Get(0, 4).Value = "OT40";
         this.spsSpread.ColumnHeader.Cells.Get(0, 5).Value = "PF20";
         this.spsSpread.ColumnHeader.Cells.Get(0, 6).Value = "PF40";
         this.spsSpread.ColumnHeader.Cells.Get(0, 7).Value = "TTL";
         this.spsSpread.ColumnHeader.Cells.Get(0, 8).Value = "Void(Actual)";
         this.spsSpread.ColumnHeader.Cells.Get(0, 9).Value = "Void(Duplication)";
         this.spsSpread.Columns.Get(0).Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
         this.spsSpread.Columns.Get(0).Label = "OPR";
         this.spsSpread.Columns.Get(0).Locked = true;
         this.spsSpread.Columns.Get(0).Width = 48F;
         this.spsSpread.Columns.Get(1).Label = "FR20";
         this.spsSpread.Columns.Get(1).Locked = true;
         this.spsSpread.Columns.Get(1).Width = 37F;
         this.spsSpread.Columns.Get(2).Label = "FR40";
         this.spsSpread.Columns.Get(2).Locked = true;
         this.spsSpread.Columns.Get(2).Width = 37F;
         this.spsSpread.Columns.Get(3).Label = "OT20";
         this.spsSpread.Columns.Get(3).Locked = true;
         this.spsSpread.Columns.Get(3).Width = 37F;
         this.spsSpread.Columns.Get(4).Label = "OT40";
         this.spsSpread.Columns.Get(4).Locked = true;
         this.spsSpread.Columns.Get(4).Width = 37F;
         this.spsSpread.Columns.Get(5).Label = "PF20";
         this.spsSpread.Columns.Get(5).Width = 37F;
         this.spsSpread.Columns.Get(6).Label = "PF40";
         this.spsSpread.Columns.Get(6).Width = 37F;
         this.spsSpread.Columns.Get(7).Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
         this.spsSpread.Columns.Get(7).Label = "TTL";
         this.spsSpread.Columns.Get(7).Width = 37F;
         this.spsSpread.Columns.Get(8).Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
         this.spsSpread.Columns.Get(8).Label = "Void(Actual)";
         this.spsSpread.Columns.Get(8).Locked = false;
         this.spsSpread.Columns.Get(8).Width = 110F;
         this.spsSpread.Columns.Get(9).Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
         this.spsSpread.Columns.Get(9).Label = "Void(Duplication)";
         this.spsSpread.Columns.Get(9).Width = 110F;
         this.spsSpread.DefaultStyle.CellType = textCellType1;
         this.spsSpread.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
         this.spsSpread.DefaultStyle.Locked = false;
         this.spsSpread.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
         this.spsSpread.DefaultStyle.Parent = "DataAreaDefault";
         this.spsSpread.DefaultStyle.Renderer = textCellType1;
         this.spsSpread.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
         this.spsSpread.RowHeader.Columns.Default.Resizable = false;
         this.spsSpread.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
         // 
         // frmOOGCount
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(532, 217);
         this.Controls.Add(this.spdSpread);
         this.Name = "frmOOGCount";
         this.Text = " OOG Count";
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOOGCount_FormClosed);
         this.Load += new System.EventHandler(this.frmOOGCount_Load);
         ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spsSpread)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private FarPoint.Win.Spread.FpSpread spdSpread;
      private FarPoint.Win.Spread.SheetView spsSpread;
      // 마우스 Hover 시 출력 메시지 정의
      private ToolTip g_tlt = new ToolTip();
      // Operator HashTable
      private System.Collections.Hashtable g_hOpr = new System.Collections.Hashtable();
      // Column 숫자
      private int g_iCol = 7;
   }
}
