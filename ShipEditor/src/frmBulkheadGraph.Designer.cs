namespace ShipEditor
{
    partial class frmBulkheadGraph
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlGraph;
        private System.Windows.Forms.RadioButton rbtSF;
        private System.Windows.Forms.RadioButton rbtBM;
        private System.Windows.Forms.RadioButton rbtTM;
        private System.Windows.Forms.GroupBox groupBox;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel frmBulkheadGraph_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadGraph_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadGraph_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadGraph_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBulkheadGraph_Toolbars_Dock_Area_Bottom;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbBlkHead");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.rbtSF = new System.Windows.Forms.RadioButton();
            this.rbtBM = new System.Windows.Forms.RadioButton();
            this.rbtTM = new System.Windows.Forms.RadioButton();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.frmBulkheadGraph_Fill_Panel = new System.Windows.Forms.Panel();
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.groupBox.SuspendLayout();
            this.frmBulkheadGraph_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGraph
            // 
            this.pnlGraph.AutoScroll = true;
            this.pnlGraph.BackColor = System.Drawing.Color.White;
            this.pnlGraph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(899, 511);
            this.pnlGraph.TabIndex = 22;
            this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
            // 
            // rbtSF
            // 
            this.rbtSF.AutoSize = true;
            this.rbtSF.Checked = true;
            this.rbtSF.Location = new System.Drawing.Point(6, 20);
            this.rbtSF.Name = "rbtSF";
            this.rbtSF.Size = new System.Drawing.Size(46, 16);
            this.rbtSF.TabIndex = 19;
            this.rbtSF.TabStop = true;
            this.rbtSF.Text = "S.F.";
            this.rbtSF.UseVisualStyleBackColor = true;
            this.rbtSF.CheckedChanged += new System.EventHandler(this.rbtSF_CheckedChanged);
            // 
            // rbtBM
            // 
            this.rbtBM.AutoSize = true;
            this.rbtBM.Location = new System.Drawing.Point(6, 42);
            this.rbtBM.Name = "rbtBM";
            this.rbtBM.Size = new System.Drawing.Size(50, 16);
            this.rbtBM.TabIndex = 20;
            this.rbtBM.Text = "B.M.";
            this.rbtBM.UseVisualStyleBackColor = true;
            this.rbtBM.CheckedChanged += new System.EventHandler(this.rbtBM_CheckedChanged);
            // 
            // rbtTM
            // 
            this.rbtTM.AutoSize = true;
            this.rbtTM.Location = new System.Drawing.Point(6, 64);
            this.rbtTM.Name = "rbtTM";
            this.rbtTM.Size = new System.Drawing.Size(50, 16);
            this.rbtTM.TabIndex = 21;
            this.rbtTM.Text = "T.M.";
            this.rbtTM.UseVisualStyleBackColor = true;
            this.rbtTM.CheckedChanged += new System.EventHandler(this.rbtTM_CheckedChanged);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.rbtTM);
            this.groupBox.Controls.Add(this.rbtBM);
            this.groupBox.Controls.Add(this.rbtSF);
            this.groupBox.Location = new System.Drawing.Point(922, 23);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(78, 89);
            this.groupBox.TabIndex = 23;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Tables";
            // 
            // frmBulkheadGraph_Fill_Panel
            // 
            this.frmBulkheadGraph_Fill_Panel.Controls.Add(this.groupBox);
            this.frmBulkheadGraph_Fill_Panel.Controls.Add(this.pnlGraph);
            this.frmBulkheadGraph_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmBulkheadGraph_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmBulkheadGraph_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmBulkheadGraph_Fill_Panel.Name = "frmBulkheadGraph_Fill_Panel";
            this.frmBulkheadGraph_Fill_Panel.Size = new System.Drawing.Size(1028, 511);
            this.frmBulkheadGraph_Fill_Panel.TabIndex = 0;
            // 
            // _frmBulkheadGraph_Toolbars_Dock_Area_Left
            // 
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.Name = "_frmBulkheadGraph_Toolbars_Dock_Area_Left";
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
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
            appearance4.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.MenuSettings.Appearance = appearance4;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            ultraToolbar1.Text = "utbBlkHead";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            appearance6.Image = global::ShipEditor.Properties.Resources.refresh1;
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool9.SharedPropsInternal.Caption = "Refresh";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _frmBulkheadGraph_Toolbars_Dock_Area_Right
            // 
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1028, 26);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.Name = "_frmBulkheadGraph_Toolbars_Dock_Area_Right";
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBulkheadGraph_Toolbars_Dock_Area_Top
            // 
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.Name = "_frmBulkheadGraph_Toolbars_Dock_Area_Top";
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1028, 26);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBulkheadGraph_Toolbars_Dock_Area_Bottom
            // 
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 537);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.Name = "_frmBulkheadGraph_Toolbars_Dock_Area_Bottom";
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1028, 0);
            this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmBulkheadGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1028, 537);
            this.Controls.Add(this.frmBulkheadGraph_Fill_Panel);
            this.Controls.Add(this._frmBulkheadGraph_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBulkheadGraph_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBulkheadGraph_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBulkheadGraph_Toolbars_Dock_Area_Bottom);
            this.Name = "frmBulkheadGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Bulkhead Graph";
            this.Resize += new System.EventHandler(this.frmBulkheadGraph_Resize);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.frmBulkheadGraph_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
