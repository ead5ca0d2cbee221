namespace ShipEditor
{
    partial class frmCoverSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType2 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType3 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType4 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType5 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType6 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType7 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbCoverSet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheck");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpsCoverSet = new FarPoint.Win.Spread.SheetView();
            this.utmCoverSet = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmCoverSet_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmCoverSet_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmCoverSet_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmCoverSet_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsCoverSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmCoverSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.fpSpread1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 246);
            this.panel1.TabIndex = 0;
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.BackColor = System.Drawing.SystemColors.Control;
            this.fpSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread1.Location = new System.Drawing.Point(0, 0);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsCoverSet});
            this.fpSpread1.Size = new System.Drawing.Size(678, 246);
            this.fpSpread1.TabIndex = 1;
            this.fpSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpread1_CellClick);
            this.fpSpread1.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpSpread1_Change);
            this.fpSpread1.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpSpread1_ComboSelChange);
            this.fpSpread1.EditModeOff += new System.EventHandler(this.fpSpread1_EditModeOff);
            this.fpSpread1.ComboCloseUp += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpSpread1_ComboCloseUp);
            // 
            // fpsCoverSet
            // 
            this.fpsCoverSet.Reset();
            this.fpsCoverSet.SheetName = "Sheet1";
            this.fpsCoverSet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsCoverSet.ColumnCount = 8;
            this.fpsCoverSet.ColumnHeader.RowCount = 2;
            this.fpsCoverSet.RowCount = 0;
            this.fpsCoverSet.ActiveRowIndex = -1;
            this.fpsCoverSet.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin3", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 0).RowSpan = 3;
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 0).Value = "Hatch Cover Name";
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 1).ColumnSpan = 4;
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 1).Value = "Row Number";
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 5).ColumnSpan = 2;
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 5).Value = "Bay Number";
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 7).RowSpan = 2;
            this.fpsCoverSet.ColumnHeader.Cells.Get(0, 7).Value = "Type";
            this.fpsCoverSet.ColumnHeader.Cells.Get(1, 1).Value = "From";
            this.fpsCoverSet.ColumnHeader.Cells.Get(1, 2).Value = "From Snap";
            this.fpsCoverSet.ColumnHeader.Cells.Get(1, 3).Value = "To";
            this.fpsCoverSet.ColumnHeader.Cells.Get(1, 4).Value = "To Sanp";
            this.fpsCoverSet.ColumnHeader.Cells.Get(1, 5).Value = "From";
            this.fpsCoverSet.ColumnHeader.Cells.Get(1, 6).Value = "To";
            this.fpsCoverSet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsCoverSet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsCoverSet.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsCoverSet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsCoverSet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(0).Width = 135F;
            comboBoxCellType1.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType1.CharacterSet = FarPoint.Win.ComboCharacterSet.Numeric;
            this.fpsCoverSet.Columns.Get(1).CellType = comboBoxCellType1;
            this.fpsCoverSet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(1).Label = "From";
            this.fpsCoverSet.Columns.Get(1).Width = 75F;
            comboBoxCellType2.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType2.Editable = true;
            this.fpsCoverSet.Columns.Get(2).CellType = comboBoxCellType2;
            this.fpsCoverSet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(2).Label = "From Snap";
            this.fpsCoverSet.Columns.Get(2).Width = 75F;
            comboBoxCellType3.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType3.CharacterSet = FarPoint.Win.ComboCharacterSet.Numeric;
            this.fpsCoverSet.Columns.Get(3).CellType = comboBoxCellType3;
            this.fpsCoverSet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(3).Label = "To";
            this.fpsCoverSet.Columns.Get(3).Width = 75F;
            comboBoxCellType4.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType4.Editable = true;
            this.fpsCoverSet.Columns.Get(4).CellType = comboBoxCellType4;
            this.fpsCoverSet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(4).Label = "To Sanp";
            this.fpsCoverSet.Columns.Get(4).Width = 75F;
            comboBoxCellType5.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType5.Editable = true;
            this.fpsCoverSet.Columns.Get(5).CellType = comboBoxCellType5;
            this.fpsCoverSet.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(5).Label = "From";
            comboBoxCellType6.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType6.Editable = true;
            this.fpsCoverSet.Columns.Get(6).CellType = comboBoxCellType6;
            this.fpsCoverSet.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.Columns.Get(6).Label = "To";
            comboBoxCellType7.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            this.fpsCoverSet.Columns.Get(7).CellType = comboBoxCellType7;
            this.fpsCoverSet.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpsCoverSet.RowHeader.Columns.Default.Resizable = false;
            this.fpsCoverSet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsCoverSet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsCoverSet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsCoverSet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsCoverSet.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsCoverSet.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsCoverSet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpSpread1.SetActiveViewport(0, -1, 0);
            // 
            // utmCoverSet
            // 
            this.utmCoverSet.DesignerFlags = 1;
            this.utmCoverSet.DockWithinContainer = this;
            this.utmCoverSet.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmCoverSet.LockToolbars = true;
            this.utmCoverSet.MdiMergeable = false;
            this.utmCoverSet.ShowFullMenusDelay = 500;
            this.utmCoverSet.ShowQuickCustomizeButton = false;
            this.utmCoverSet.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            ultraToolbar1.Settings.Appearance = appearance1;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "utbCoverSet";
            this.utmCoverSet.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance2.Image = global::ShipEditor.Properties.Resources.add;
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool3.SharedProps.Caption = "btnAdd";
            appearance3.Image = global::ShipEditor.Properties.Resources.del_copy;
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool4.SharedProps.Caption = "btnDel";
            appearance4.Image = global::ShipEditor.Properties.Resources.Check;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool5.SharedProps.Caption = "btnCheck";
            this.utmCoverSet.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            this.utmCoverSet.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmCoverSet_ToolClick);
            // 
            // _frmCoverSet_Toolbars_Dock_Area_Left
            // 
            this._frmCoverSet_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmCoverSet_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmCoverSet_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmCoverSet_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmCoverSet_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmCoverSet_Toolbars_Dock_Area_Left.Name = "_frmCoverSet_Toolbars_Dock_Area_Left";
            this._frmCoverSet_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 246);
            this._frmCoverSet_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmCoverSet;
            // 
            // _frmCoverSet_Toolbars_Dock_Area_Right
            // 
            this._frmCoverSet_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmCoverSet_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmCoverSet_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmCoverSet_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmCoverSet_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(678, 26);
            this._frmCoverSet_Toolbars_Dock_Area_Right.Name = "_frmCoverSet_Toolbars_Dock_Area_Right";
            this._frmCoverSet_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 246);
            this._frmCoverSet_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmCoverSet;
            // 
            // _frmCoverSet_Toolbars_Dock_Area_Top
            // 
            this._frmCoverSet_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmCoverSet_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmCoverSet_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmCoverSet_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmCoverSet_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmCoverSet_Toolbars_Dock_Area_Top.Name = "_frmCoverSet_Toolbars_Dock_Area_Top";
            this._frmCoverSet_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(678, 26);
            this._frmCoverSet_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmCoverSet;
            // 
            // _frmCoverSet_Toolbars_Dock_Area_Bottom
            // 
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 272);
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.Name = "_frmCoverSet_Toolbars_Dock_Area_Bottom";
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(678, 0);
            this._frmCoverSet_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmCoverSet;
            // 
            // frmCoverSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 272);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._frmCoverSet_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmCoverSet_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmCoverSet_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmCoverSet_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCoverSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "The Hatch Cover Set ";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsCoverSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmCoverSet)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmCoverSet;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmCoverSet_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmCoverSet_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmCoverSet_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmCoverSet_Toolbars_Dock_Area_Bottom;
        public FarPoint.Win.Spread.FpSpread fpSpread1;
        public FarPoint.Win.Spread.SheetView fpsCoverSet;
    }
}
