namespace ShipEditor
{
    partial class frmHydrostaticTable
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmHydro");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAutoTPC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGraph");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAutoTPC");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmHydrostaticTable_Fill_Panel = new System.Windows.Forms.Panel();
            this.fpsHydro = new FarPoint.Win.Spread.FpSpread();
            this.fpsHydro_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.frmHydrostaticTable_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsHydro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsHydro_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance1;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7});
            ultraToolbar1.Text = "utmHydro";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance2.Image = global::ShipEditor.Properties.Resources.New;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool8.SharedProps.Caption = "New";
            appearance3.Image = global::ShipEditor.Properties.Resources.@add;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool9.SharedProps.Caption = "Add";
            appearance4.Image = global::ShipEditor.Properties.Resources.insert16;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool10.SharedProps.Caption = "Insert";
            appearance5.Image = global::ShipEditor.Properties.Resources.del_copy;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool11.SharedProps.Caption = "Del";
            appearance6.Image = global::ShipEditor.Properties.Resources.close_select;
            buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool12.SharedProps.Caption = "Close";
            appearance7.Image = global::ShipEditor.Properties.Resources.Check;
            buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool13.SharedProps.Caption = "CheckData";
            appearance8.Image = global::ShipEditor.Properties.Resources.sort16;
            buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool14.SharedProps.Caption = "Graph";
            appearance9.Image = global::ShipEditor.Properties.Resources.calculator;
            buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance9;
            buttonTool15.SharedProps.Caption = "AutoTPC";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // frmHydrostaticTable_Fill_Panel
            // 
            this.frmHydrostaticTable_Fill_Panel.Controls.Add(this.fpsHydro);
            this.frmHydrostaticTable_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmHydrostaticTable_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmHydrostaticTable_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmHydrostaticTable_Fill_Panel.Name = "frmHydrostaticTable_Fill_Panel";
            this.frmHydrostaticTable_Fill_Panel.Size = new System.Drawing.Size(726, 321);
            this.frmHydrostaticTable_Fill_Panel.TabIndex = 0;
            // 
            // fpsHydro
            // 
            this.fpsHydro.AccessibleDescription = "";
            this.fpsHydro.BackColor = System.Drawing.SystemColors.Control;
            this.fpsHydro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsHydro.EditModeReplace = true;
            this.fpsHydro.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.fpsHydro.Location = new System.Drawing.Point(0, 0);
            this.fpsHydro.Name = "fpsHydro";
            this.fpsHydro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsHydro.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            this.fpsHydro.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsHydro_Sheet1});
            this.fpsHydro.Size = new System.Drawing.Size(726, 321);
            this.fpsHydro.TabIndex = 0;
            this.fpsHydro.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsHydro_Change);
            this.fpsHydro.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpSpread1_EnterCell);
            // 
            // fpsHydro_Sheet1
            // 
            this.fpsHydro_Sheet1.Reset();
            this.fpsHydro_Sheet1.SheetName = "Sheet1";
            this.fpsHydro_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsHydro_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin6", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsHydro_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsHydro_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsHydro_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsHydro_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsHydro_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsHydro_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsHydro_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsHydro_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsHydro_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpsHydro_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsHydro_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsHydro_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // _frmHydrostaticTable_Toolbars_Dock_Area_Left
            // 
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.Name = "_frmHydrostaticTable_Toolbars_Dock_Area_Left";
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 321);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmHydrostaticTable_Toolbars_Dock_Area_Right
            // 
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(726, 26);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.Name = "_frmHydrostaticTable_Toolbars_Dock_Area_Right";
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 321);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmHydrostaticTable_Toolbars_Dock_Area_Top
            // 
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.Name = "_frmHydrostaticTable_Toolbars_Dock_Area_Top";
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(726, 26);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmHydrostaticTable_Toolbars_Dock_Area_Bottom
            // 
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 347);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.Name = "_frmHydrostaticTable_Toolbars_Dock_Area_Bottom";
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(726, 0);
            this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmHydrostaticTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 347);
            this.Controls.Add(this.frmHydrostaticTable_Fill_Panel);
            this.Controls.Add(this._frmHydrostaticTable_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmHydrostaticTable_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmHydrostaticTable_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmHydrostaticTable_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "frmHydrostaticTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hydrostatic Table";
            this.Enter += new System.EventHandler(this.frmHydrostaticTable_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHydrostaticTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.frmHydrostaticTable_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpsHydro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsHydro_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel frmHydrostaticTable_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticTable_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticTable_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticTable_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticTable_Toolbars_Dock_Area_Bottom;
        private FarPoint.Win.Spread.FpSpread fpsHydro;
        private FarPoint.Win.Spread.SheetView fpsHydro_Sheet1;
    }
}
