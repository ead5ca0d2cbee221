using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using FarPoint.Win.Spread;
using Infragistics.Shared;
using Infragistics.Win;
using System.Drawing.Design;
using System.ComponentModel;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinTree;
using System.Drawing;


namespace ShipEditor
{
    partial class frmFrameSpaceTable: System.Windows.Forms.Form
    {
        #region Infragistics Windows Form Designer generated code

        private IContainer components;

        private Panel frmFrameSpaceTable_Fill_Panel;
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _frmFrameSpaceTable_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmFrameSpaceTable_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmFrameSpaceTable_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmFrameSpaceTable_Toolbars_Dock_Area_Bottom;
        private SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;

        //NOTE: The following procedure is required by the Infragistics Windows Form Designer.
        //It can be modified using the Infragistics Windows Form Designer.
        //Do not modify it using the code editor.
        private FpSpread fpsFrmSpcTab;
        private SheetView fpsFrmSpcTab_Sheet1;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrameSpaceTable));
            this.frmFrameSpaceTable_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.fpsFrmSpcTab = new FarPoint.Win.Spread.FpSpread();
            this.fpsFrmSpcTab_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.frmFrameSpaceTable_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsFrmSpcTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsFrmSpcTab_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // frmFrameSpaceTable_Fill_Panel
            // 
            this.frmFrameSpaceTable_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frmFrameSpaceTable_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmFrameSpaceTable_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmFrameSpaceTable_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmFrameSpaceTable_Fill_Panel.Name = "frmFrameSpaceTable_Fill_Panel";
            this.frmFrameSpaceTable_Fill_Panel.Size = new System.Drawing.Size(460, 501);
            this.frmFrameSpaceTable_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.fpsFrmSpcTab);
            this.splitContainer1.Size = new System.Drawing.Size(460, 501);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Key = "frmSpace";
            ultraTreeNode1.Text = "Frame Space Table";
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.ultraTree1.Size = new System.Drawing.Size(160, 501);
            this.ultraTree1.TabIndex = 0;
            this.ultraTree1.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterActivate);
            // 
            // fpsFrmSpcTab
            // 
            this.fpsFrmSpcTab.AccessibleDescription = "fpsFrmSpcTab, Sheet1";
            this.fpsFrmSpcTab.BackColor = System.Drawing.SystemColors.Control;
            this.fpsFrmSpcTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsFrmSpcTab.EditModeReplace = true;
            this.fpsFrmSpcTab.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsFrmSpcTab.Location = new System.Drawing.Point(0, 0);
            this.fpsFrmSpcTab.Name = "fpsFrmSpcTab";
            this.fpsFrmSpcTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsFrmSpcTab.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.WhenMouseIsOver;
            this.fpsFrmSpcTab.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsFrmSpcTab_Sheet1});
            this.fpsFrmSpcTab.Size = new System.Drawing.Size(297, 501);
            this.fpsFrmSpcTab.TabIndex = 1;
            this.fpsFrmSpcTab.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpsFrmSpcTab.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpsFrmSpcTab_Change);
            this.fpsFrmSpcTab.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsFrmSpcTab_EnterCell);
            // 
            // fpsFrmSpcTab_Sheet1
            // 
            this.fpsFrmSpcTab_Sheet1.Reset();
            this.fpsFrmSpcTab_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsFrmSpcTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsFrmSpcTab_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin6", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
            this.fpsFrmSpcTab_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsFrmSpcTab_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsFrmSpcTab_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.fpsFrmSpcTab_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsFrmSpcTab_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsFrmSpcTab_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsFrmSpcTab_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsFrmSpcTab_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpsFrmSpcTab_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpsFrmSpcTab_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsFrmSpcTab_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsFrmSpcTab_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ultraToolbarsManager1
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance1;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            UltraToolbar utmInsert = new UltraToolbar("utmInsert");
            ButtonTool btnMainView = new ButtonTool("btnMainView");
            ButtonTool btnNew = new ButtonTool("btnNew");

            ButtonTool btnAdd = new ButtonTool("btnAdd");
            ButtonTool btnInsert = new ButtonTool("btnInsert");
            ButtonTool btnDel = new ButtonTool("btnDel");
            ButtonTool btnCheckData = new ButtonTool("btnCheckData");
            ButtonTool btnOther = new ButtonTool("Graph");

            ButtonTool btnAdd1 = new ButtonTool("btnAdd");
            Infragistics.Win.Appearance _btn1 = new Infragistics.Win.Appearance();
            ButtonTool btnInsert1 = new ButtonTool("btnInsert");
            Infragistics.Win.Appearance _btn2 = new Infragistics.Win.Appearance();
            ButtonTool btnDel1 = new ButtonTool("btnDel");
            Infragistics.Win.Appearance _btn3 = new Infragistics.Win.Appearance();
            ButtonTool btnClose1 = new ButtonTool("btnClose");
            Infragistics.Win.Appearance _btn4 = new Infragistics.Win.Appearance();

            ButtonTool btnMainView1 = new ButtonTool("btnMainView");
            Infragistics.Win.Appearance btnMainView1_App = new Infragistics.Win.Appearance();
            ButtonTool btnNew1 = new ButtonTool("btnNew");
            Infragistics.Win.Appearance btnNew1_App = new Infragistics.Win.Appearance();
            ButtonTool btnCheckData1 = new ButtonTool("btnCheckData");
            Infragistics.Win.Appearance btnCheckData1_App = new Infragistics.Win.Appearance();
            ButtonTool btnOther1 = new ButtonTool("Graph");
            Infragistics.Win.Appearance btnOther1_App = new Infragistics.Win.Appearance();

            _btn1.Image = global::ShipEditor.Properties.Resources.add;
            btnAdd1.SharedProps.AppearancesSmall.Appearance = _btn1;
            btnAdd1.SharedProps.Caption = "Add";
            _btn2.Image = global::ShipEditor.Properties.Resources.insert16;
            btnInsert1.SharedProps.AppearancesSmall.Appearance = _btn2;
            btnInsert1.SharedProps.Caption = "Insert";
            _btn3.Image = global::ShipEditor.Properties.Resources.del_copy;
            btnDel1.SharedProps.AppearancesSmall.Appearance = _btn3;
            btnDel1.SharedProps.Caption = "Del";

            _btn4.Image = global::ShipEditor.Properties.Resources.close_select;
            btnClose1.SharedProps.AppearancesSmall.Appearance = _btn4;
            btnClose1.SharedProps.Caption = "Close";


            btnMainView1_App.Image = global::ShipEditor.Properties.Resources.Searchicon;
            btnMainView1.SharedProps.AppearancesSmall.Appearance = btnMainView1_App;
            btnMainView1.SharedProps.Caption = "MainView";
            btnNew1_App.Image = global::ShipEditor.Properties.Resources.New;
            btnNew1.SharedProps.AppearancesSmall.Appearance = btnNew1_App;
            btnNew1.SharedProps.Caption = "New";
            btnCheckData1_App.Image = global::ShipEditor.Properties.Resources.Check;
            btnCheckData1.SharedProps.AppearancesSmall.Appearance = btnCheckData1_App;
            btnCheckData1.SharedProps.Caption = "CheckData";
            btnOther1_App.Image = global::ShipEditor.Properties.Resources.sort16;
            btnOther1.SharedProps.AppearancesSmall.Appearance = btnOther1_App;
            btnOther1.SharedProps.Caption = "Graph";

            // utmInsert
            utmInsert.DockedColumn = 0;
            utmInsert.DockedRow = 0;
            utmInsert.NonInheritedTools.AddRange(new ToolBase[] { btnMainView, btnNew, btnAdd, btnInsert, btnDel, btnCheckData, btnOther });
            utmInsert.Text = "utmInsert";
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { utmInsert });
            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { btnAdd1, btnInsert1, btnDel1, btnClose1, btnMainView1, btnNew1, btnCheckData1, btnOther1});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);

            // 
            // _frmFrameSpaceTable_Toolbars_Dock_Area_Left
            // 
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.Name = "_frmFrameSpaceTable_Toolbars_Dock_Area_Left";
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 501);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmFrameSpaceTable_Toolbars_Dock_Area_Right
            // 
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(460, 26);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.Name = "_frmFrameSpaceTable_Toolbars_Dock_Area_Right";
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 501);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmFrameSpaceTable_Toolbars_Dock_Area_Top
            // 
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.Name = "_frmFrameSpaceTable_Toolbars_Dock_Area_Top";
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(460, 26);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmFrameSpaceTable_Toolbars_Dock_Area_Bottom
            // 
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 527);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.Name = "_frmFrameSpaceTable_Toolbars_Dock_Area_Bottom";
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(460, 0);
            this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmFrameSpaceTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 527);
            this.Controls.Add(this.frmFrameSpaceTable_Fill_Panel);
            this.Controls.Add(this._frmFrameSpaceTable_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmFrameSpaceTable_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmFrameSpaceTable_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmFrameSpaceTable_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFrameSpaceTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Frame Space Table";
            this.Enter += new System.EventHandler(this.frmFrameSpaceTable_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFrameSpaceTable_FormClosed);
            this.frmFrameSpaceTable_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsFrmSpcTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsFrmSpcTab_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }


        #region Base class overrides

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion
    }
}
