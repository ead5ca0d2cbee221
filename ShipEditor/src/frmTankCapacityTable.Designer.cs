using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ShipEditor
{
	partial class frmTankCapacityTable : Form
	{
		#region Windows 폼 디자이너에서 생성한 코드
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		Panel frmTankCapacityTable_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityTable_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityTable_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityTable_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityTable_Toolbars_Dock_Area_Bottom;
		private SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinTree.UltraTree utreeTnkCap;
		FarPoint.Win.Spread.FpSpread fpsTnkCapTab;
		FarPoint.Win.Spread.SheetView fpsTnkCapTab_Sheet1;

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
            Infragistics.Win.UltraWinToolbars.UltraToolbar utmTnkCapTab = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utmTnkCapTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMain = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnInsert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCheckData = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.UltraWinToolbars.ButtonTool Graph1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAuto = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAuto");
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnMain = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMain");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnInsert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDel");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNew");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnCheckData = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCheckData");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool boolBtnAuto = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAuto");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTankCapacityTable));
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frmTankCapacityTable_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.utreeTnkCap = new Infragistics.Win.UltraWinTree.UltraTree();
            this.fpsTnkCapTab = new FarPoint.Win.Spread.FpSpread();
            this.fpsTnkCapTab_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.frmTankCapacityTable_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utreeTnkCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnkCapTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnkCapTab_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            appearance4.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance4;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utmTnkCapTab.DockedColumn = 0;
            utmTnkCapTab.DockedRow = 0;
            utmTnkCapTab.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnMain,
            btnNew,
            btnAdd,
            btnInsert,
            btnDel,
            btnCheckData,
            Graph1,
            btnAuto});
            utmTnkCapTab.Text = "utmTnkCapTab";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utmTnkCapTab});
            appearance5.Image = global::ShipEditor.Properties.Resources.Searchicon;
            boolBtnMain.SharedProps.AppearancesSmall.Appearance = appearance5;
            boolBtnMain.SharedProps.Caption = "Main";
            appearance6.Image = global::ShipEditor.Properties.Resources.add;
            boolBtnAdd.SharedProps.AppearancesSmall.Appearance = appearance6;
            boolBtnAdd.SharedProps.Caption = "Add";
            appearance7.Image = global::ShipEditor.Properties.Resources.insert16;
            boolBtnInsert.SharedProps.AppearancesSmall.Appearance = appearance7;
            boolBtnInsert.SharedProps.Caption = "Insert";
            appearance2.Image = global::ShipEditor.Properties.Resources.del_copy;
            boolBtnDel.SharedProps.AppearancesSmall.Appearance = appearance2;
            boolBtnDel.SharedProps.Caption = "Del";
            appearance1.Image = global::ShipEditor.Properties.Resources.close_select;
            boolBtnClose.SharedProps.AppearancesSmall.Appearance = appearance1;
            boolBtnClose.SharedProps.Caption = "Close";
            appearance3.Image = global::ShipEditor.Properties.Resources.New;
            boolBtnNew.SharedProps.AppearancesSmall.Appearance = appearance3;
            boolBtnNew.SharedProps.Caption = "New";
            appearance8.Image = global::ShipEditor.Properties.Resources.sort16;
            boolGraph.SharedProps.AppearancesSmall.Appearance = appearance8;
            boolGraph.SharedProps.Caption = "Graph";
            appearance9.Image = global::ShipEditor.Properties.Resources.Check;
            boolBtnCheckData.SharedProps.AppearancesSmall.Appearance = appearance9;
            boolBtnCheckData.SharedProps.Caption = "CheckData";
            appearance10.Image = global::ShipEditor.Properties.Resources.calculator;
            boolBtnAuto.SharedProps.AppearancesSmall.Appearance = appearance10;
            boolBtnAuto.SharedProps.Caption = "Auto";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            boolBtnMain,
            boolBtnAdd,
            boolBtnInsert,
            boolBtnDel,
            boolBtnClose,
            boolBtnNew,
            boolGraph,
            boolBtnCheckData,
            boolBtnAuto});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // frmTankCapacityTable_Fill_Panel
            // 
            this.frmTankCapacityTable_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frmTankCapacityTable_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmTankCapacityTable_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmTankCapacityTable_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmTankCapacityTable_Fill_Panel.Name = "frmTankCapacityTable_Fill_Panel";
            this.frmTankCapacityTable_Fill_Panel.Size = new System.Drawing.Size(1092, 466);
            this.frmTankCapacityTable_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.utreeTnkCap);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.fpsTnkCapTab);
            this.splitContainer1.Size = new System.Drawing.Size(1092, 466);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 1;
            // 
            // utreeTnkCap
            // 
            this.utreeTnkCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utreeTnkCap.HideSelection = false;
            this.utreeTnkCap.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.utreeTnkCap.Location = new System.Drawing.Point(0, 0);
            this.utreeTnkCap.Name = "utreeTnkCap";
            this.utreeTnkCap.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Key = "Main";
            ultraTreeNode1.Text = "Tank Capacity Plan";
            this.utreeTnkCap.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.utreeTnkCap.Size = new System.Drawing.Size(181, 466);
            this.utreeTnkCap.TabIndex = 0;
            this.utreeTnkCap.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.utreeTnkCap_AfterActivate);
            // 
            // fpsTnkCapTab
            // 
            this.fpsTnkCapTab.AccessibleDescription = "";
            this.fpsTnkCapTab.BackColor = System.Drawing.SystemColors.Control;
            this.fpsTnkCapTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsTnkCapTab.EditModeReplace = true;
            this.fpsTnkCapTab.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsTnkCapTab.Location = new System.Drawing.Point(0, 0);
            this.fpsTnkCapTab.Name = "fpsTnkCapTab";
            this.fpsTnkCapTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsTnkCapTab.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            this.fpsTnkCapTab.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsTnkCapTab_Sheet1});
            this.fpsTnkCapTab.Size = new System.Drawing.Size(907, 466);
            this.fpsTnkCapTab.TabIndex = 1;
            this.fpsTnkCapTab.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fpsTnkCapTab_KeyUp);
            this.fpsTnkCapTab.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsTnkCapTab_Change);
            this.fpsTnkCapTab.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsTnkCapTab_EnterCell);
            // 
            // fpsTnkCapTab_Sheet1
            // 
            this.fpsTnkCapTab_Sheet1.Reset();
            this.fpsTnkCapTab_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsTnkCapTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            fpsTnkCapTab_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin6", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsTnkCapTab_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsTnkCapTab_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsTnkCapTab_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsTnkCapTab_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsTnkCapTab_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsTnkCapTab_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsTnkCapTab_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsTnkCapTab_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsTnkCapTab_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsTnkCapTab_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsTnkCapTab_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.fpsTnkCapTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // _frmTankCapacityTable_Toolbars_Dock_Area_Left
            // 
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.Name = "_frmTankCapacityTable_Toolbars_Dock_Area_Left";
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 466);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmTankCapacityTable_Toolbars_Dock_Area_Right
            // 
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1092, 26);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.Name = "_frmTankCapacityTable_Toolbars_Dock_Area_Right";
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 466);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmTankCapacityTable_Toolbars_Dock_Area_Top
            // 
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.Name = "_frmTankCapacityTable_Toolbars_Dock_Area_Top";
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1092, 26);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmTankCapacityTable_Toolbars_Dock_Area_Bottom
            // 
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 492);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.Name = "_frmTankCapacityTable_Toolbars_Dock_Area_Bottom";
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1092, 0);
            this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmTankCapacityTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 492);
            this.Controls.Add(this.frmTankCapacityTable_Fill_Panel);
            this.Controls.Add(this._frmTankCapacityTable_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmTankCapacityTable_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmTankCapacityTable_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmTankCapacityTable_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTankCapacityTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tank Capacity Table";
            this.Enter += new System.EventHandler(this.frmTankCapacityTable_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTankCapacityTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.frmTankCapacityTable_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utreeTnkCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnkCapTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsTnkCapTab_Sheet1)).EndInit();
            this.ResumeLayout(false);

		}
	}
	#endregion
}
