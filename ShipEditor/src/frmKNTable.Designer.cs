namespace ShipEditor
{
    partial class frmKNTable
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmKNTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnInsert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCheckData = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool Graph = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmKNTable_Fill_Panel = new System.Windows.Forms.Panel();
            this.fpsKNTab = new FarPoint.Win.Spread.FpSpread();
            this.fpsKNTab_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this._frmKNTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmKNTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmKNTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmKNTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.frmKNTable_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsKNTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsKNTab_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance1;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNew,
            btnAdd,
            btnInsert,
            btnDel,
            btnCheckData,
            Graph});
            ultraToolbar1.Text = "utmKNTab";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            appearance2.Image = global::ShipEditor.Properties.Resources.New;
            ButtonTool9.SharedProps.AppearancesSmall.Appearance = appearance2;
            ButtonTool9.SharedProps.Caption = "New";
            appearance3.Image = global::ShipEditor.Properties.Resources.add;
            ButtonTool10.SharedProps.AppearancesSmall.Appearance = appearance3;
            ButtonTool10.SharedProps.Caption = "Add";
            appearance4.Image = global::ShipEditor.Properties.Resources.insert16;
            ButtonTool11.SharedProps.AppearancesSmall.Appearance = appearance4;
            ButtonTool11.SharedProps.Caption = "Insert";
            appearance5.Image = global::ShipEditor.Properties.Resources.del_copy;
            ButtonTool1.SharedProps.AppearancesSmall.Appearance = appearance5;
            ButtonTool1.SharedProps.Caption = "Del";
            appearance6.Image = global::ShipEditor.Properties.Resources.close_select;
            ButtonTool2.SharedProps.AppearancesSmall.Appearance = appearance6;
            ButtonTool2.SharedProps.Caption = "Close";
            appearance7.Image = global::ShipEditor.Properties.Resources.Check;
            ButtonTool3.SharedProps.AppearancesSmall.Appearance = appearance7;
            ButtonTool3.SharedProps.Caption = "CheckData";
            appearance8.Image = global::ShipEditor.Properties.Resources.sort16;
            ButtonTool4.SharedProps.AppearancesSmall.Appearance = appearance8;
            ButtonTool4.SharedProps.Caption = "Graph";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool9,
            ButtonTool10,
            ButtonTool11,
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4});
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // frmKNTable_Fill_Panel
            // 
            this.frmKNTable_Fill_Panel.Controls.Add(this.fpsKNTab);
            this.frmKNTable_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmKNTable_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmKNTable_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmKNTable_Fill_Panel.Name = "frmKNTable_Fill_Panel";
            this.frmKNTable_Fill_Panel.Size = new System.Drawing.Size(806, 341);
            this.frmKNTable_Fill_Panel.TabIndex = 0;
            // 
            // fpsKNTab
            // 
            this.fpsKNTab.AccessibleDescription = "";
            this.fpsKNTab.BackColor = System.Drawing.SystemColors.Control;
            this.fpsKNTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsKNTab.EditModeReplace = true;
            this.fpsKNTab.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpsKNTab.Location = new System.Drawing.Point(0, 0);
            this.fpsKNTab.Name = "fpsKNTab";
            this.fpsKNTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsKNTab.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            this.fpsKNTab.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsKNTab_Sheet1});
            this.fpsKNTab.Size = new System.Drawing.Size(806, 341);
            this.fpsKNTab.TabIndex = 0;
            this.fpsKNTab.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsKNTab_Change);
            this.fpsKNTab.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsKNTab_EnterCell);
            // 
            // fpsKNTab_Sheet1
            // 
            this.fpsKNTab_Sheet1.Reset();
            this.fpsKNTab_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsKNTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsKNTab_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin6", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsKNTab_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsKNTab_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsKNTab_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsKNTab_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsKNTab_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsKNTab_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsKNTab_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsKNTab_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsKNTab_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsKNTab_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsKNTab_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsKNTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // _frmKNTable_Toolbars_Dock_Area_Left
            // 
            this._frmKNTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmKNTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmKNTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmKNTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmKNTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmKNTable_Toolbars_Dock_Area_Left.Name = "_frmKNTable_Toolbars_Dock_Area_Left";
            this._frmKNTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 341);
            this._frmKNTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmKNTable_Toolbars_Dock_Area_Right
            // 
            this._frmKNTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmKNTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmKNTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmKNTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmKNTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(806, 26);
            this._frmKNTable_Toolbars_Dock_Area_Right.Name = "_frmKNTable_Toolbars_Dock_Area_Right";
            this._frmKNTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 341);
            this._frmKNTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmKNTable_Toolbars_Dock_Area_Top
            // 
            this._frmKNTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmKNTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmKNTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmKNTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmKNTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmKNTable_Toolbars_Dock_Area_Top.Name = "_frmKNTable_Toolbars_Dock_Area_Top";
            this._frmKNTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(806, 26);
            this._frmKNTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmKNTable_Toolbars_Dock_Area_Bottom
            // 
            this._frmKNTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmKNTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmKNTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmKNTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmKNTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 367);
            this._frmKNTable_Toolbars_Dock_Area_Bottom.Name = "_frmKNTable_Toolbars_Dock_Area_Bottom";
            this._frmKNTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(806, 0);
            this._frmKNTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmKNTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 367);
            this.Controls.Add(this.frmKNTable_Fill_Panel);
            this.Controls.Add(this._frmKNTable_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmKNTable_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmKNTable_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmKNTable_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "frmKNTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "KN Table";
            this.Load += new System.EventHandler(this.frmKNTable_Load);
            this.Enter += new System.EventHandler(this.frmKNTable_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKNTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.frmKNTable_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpsKNTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsKNTab_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel frmKNTable_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNTable_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNTable_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNTable_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNTable_Toolbars_Dock_Area_Bottom;
        private FarPoint.Win.Spread.FpSpread fpsKNTab;
        private FarPoint.Win.Spread.SheetView fpsKNTab_Sheet1;
    }
}
