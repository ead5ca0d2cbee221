#pragma warning disable 1591

namespace ShipEditor
{
    partial class frmLightShipWeightDistribution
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
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmLgtWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.fpsLgtWgt = new FarPoint.Win.Spread.FpSpread();
            this.fpsLgtWgt_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLgtWgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLgtWgt_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            appearance39.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance39;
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
            buttonTool5});
            ultraToolbar1.Text = "utmLgtWgt";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance40.Image = global::ShipEditor.Properties.Resources.New;
            buttonTool29.SharedProps.AppearancesSmall.Appearance = appearance40;
            buttonTool29.SharedProps.Caption = "New";
            appearance41.Image = global::ShipEditor.Properties.Resources.add;
            buttonTool30.SharedProps.AppearancesSmall.Appearance = appearance41;
            buttonTool30.SharedProps.Caption = "Add";
            appearance42.Image = global::ShipEditor.Properties.Resources.insert16;
            buttonTool31.SharedProps.AppearancesSmall.Appearance = appearance42;
            buttonTool31.SharedProps.Caption = "Insert";
            appearance43.Image = global::ShipEditor.Properties.Resources.del_copy;
            buttonTool32.SharedProps.AppearancesSmall.Appearance = appearance43;
            buttonTool32.SharedProps.Caption = "Del";
            appearance44.Image = global::ShipEditor.Properties.Resources.close_select;
            buttonTool33.SharedProps.AppearancesSmall.Appearance = appearance44;
            buttonTool33.SharedProps.Caption = "Close";
            appearance45.Image = global::ShipEditor.Properties.Resources.Check;
            buttonTool34.SharedProps.AppearancesSmall.Appearance = appearance45;
            buttonTool34.SharedProps.Caption = "CheckData";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick_1);
            // 
            // _frmLightShipWeightDistribution_Toolbars_Dock_Area_Left
            // 
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.Name = "_frmLightShipWeightDistribution_Toolbars_Dock_Area_Left";
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 379);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmLightShipWeightDistribution_Toolbars_Dock_Area_Right
            // 
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(377, 26);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.Name = "_frmLightShipWeightDistribution_Toolbars_Dock_Area_Right";
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 379);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmLightShipWeightDistribution_Toolbars_Dock_Area_Top
            // 
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.Name = "_frmLightShipWeightDistribution_Toolbars_Dock_Area_Top";
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(377, 26);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom
            // 
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 405);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.Name = "_frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom";
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(377, 0);
            this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // fpsLgtWgt
            // 
            this.fpsLgtWgt.AccessibleDescription = "fpsLgtWgt, Sheet1, Row 0, Column 0, ";
            this.fpsLgtWgt.BackColor = System.Drawing.SystemColors.Control;
            this.fpsLgtWgt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsLgtWgt.EditModeReplace = true;
            this.fpsLgtWgt.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsLgtWgt.Location = new System.Drawing.Point(0, 26);
            this.fpsLgtWgt.Name = "fpsLgtWgt";
            this.fpsLgtWgt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsLgtWgt.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpsLgtWgt.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsLgtWgt_Sheet1});
            this.fpsLgtWgt.Size = new System.Drawing.Size(377, 379);
            this.fpsLgtWgt.TabIndex = 4;
            this.fpsLgtWgt.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsLgtWgt_Change);
            this.fpsLgtWgt.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsLgtWgt_EnterCell);
            // 
            // fpsLgtWgt_Sheet1
            // 
            this.fpsLgtWgt_Sheet1.Reset();
            this.fpsLgtWgt_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsLgtWgt_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsLgtWgt_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin1", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsLgtWgt_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsLgtWgt_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsLgtWgt_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsLgtWgt_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsLgtWgt_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsLgtWgt_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsLgtWgt_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsLgtWgt_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsLgtWgt_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsLgtWgt_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsLgtWgt_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsLgtWgt_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmLightShipWeightDistribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 405);
            this.Controls.Add(this.fpsLgtWgt);
            this.Controls.Add(this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "frmLightShipWeightDistribution";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Light Ship Weight Distribution";
            this.Enter += new System.EventHandler(this.frmLightShipWeightDistribution_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLightShipWeightDistribution_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLgtWgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLgtWgt_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLightShipWeightDistribution_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLightShipWeightDistribution_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLightShipWeightDistribution_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmLightShipWeightDistribution_Toolbars_Dock_Area_Bottom;
        private FarPoint.Win.Spread.FpSpread fpsLgtWgt;
        private FarPoint.Win.Spread.SheetView fpsLgtWgt_Sheet1;


    }
}
