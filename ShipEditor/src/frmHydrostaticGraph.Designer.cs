using System.ComponentModel;

namespace ShipEditor
{
    partial class frmHydrostaticGraph
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticGraph_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticGraph_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticGraph_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHydrostaticGraph_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel frmHydrostaticGraph_Fill_Panel;
        private System.Windows.Forms.Panel pnlGraph;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbHydrostaticGraphMenu;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.RadioButton rbtVolume;
        private System.Windows.Forms.RadioButton rbtTPC;
        private System.Windows.Forms.RadioButton rbtMTC;
        private System.Windows.Forms.RadioButton rbtLCF;
        private System.Windows.Forms.RadioButton rbtLCB;
        private System.Windows.Forms.RadioButton rbtKMT;
        private System.Windows.Forms.RadioButton rbtDrft;
        private System.Windows.Forms.RadioButton rbtKB;
        private System.Windows.Forms.RadioButton rbtCB;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbHydrostaticGraph");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.rbtCB = new System.Windows.Forms.RadioButton();
            this.rbtVolume = new System.Windows.Forms.RadioButton();
            this.rbtTPC = new System.Windows.Forms.RadioButton();
            this.rbtMTC = new System.Windows.Forms.RadioButton();
            this.rbtLCF = new System.Windows.Forms.RadioButton();
            this.rbtLCB = new System.Windows.Forms.RadioButton();
            this.rbtKMT = new System.Windows.Forms.RadioButton();
            this.rbtDrft = new System.Windows.Forms.RadioButton();
            this.rbtKB = new System.Windows.Forms.RadioButton();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.frmHydrostaticGraph_Fill_Panel = new System.Windows.Forms.Panel();
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbHydrostaticGraphMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.groupBox.SuspendLayout();
            this.frmHydrostaticGraph_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbHydrostaticGraphMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.rbtCB);
            this.groupBox.Controls.Add(this.rbtVolume);
            this.groupBox.Controls.Add(this.rbtTPC);
            this.groupBox.Controls.Add(this.rbtMTC);
            this.groupBox.Controls.Add(this.rbtLCF);
            this.groupBox.Controls.Add(this.rbtLCB);
            this.groupBox.Controls.Add(this.rbtKMT);
            this.groupBox.Controls.Add(this.rbtDrft);
            this.groupBox.Controls.Add(this.rbtKB);
            this.groupBox.Location = new System.Drawing.Point(662, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(132, 218);
            this.groupBox.TabIndex = 19;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Tables";
            // 
            // rbtCB
            // 
            this.rbtCB.AutoSize = true;
            this.rbtCB.Location = new System.Drawing.Point(7, 198);
            this.rbtCB.Name = "rbtCB";
            this.rbtCB.Size = new System.Drawing.Size(40, 16);
            this.rbtCB.TabIndex = 26;
            this.rbtCB.TabStop = true;
            this.rbtCB.Text = "CB";
            this.rbtCB.UseVisualStyleBackColor = true;
            this.rbtCB.CheckedChanged += new System.EventHandler(this.rbtCB_CheckedChanged);
            // 
            // rbtVolume
            // 
            this.rbtVolume.AutoSize = true;
            this.rbtVolume.Location = new System.Drawing.Point(6, 42);
            this.rbtVolume.Name = "rbtVolume";
            this.rbtVolume.Size = new System.Drawing.Size(66, 16);
            this.rbtVolume.TabIndex = 25;
            this.rbtVolume.TabStop = true;
            this.rbtVolume.Text = "Volume";
            this.rbtVolume.UseVisualStyleBackColor = true;
            this.rbtVolume.CheckedChanged += new System.EventHandler(this.rbtVolume_CheckedChanged);
            // 
            // rbtTPC
            // 
            this.rbtTPC.AutoSize = true;
            this.rbtTPC.Location = new System.Drawing.Point(6, 65);
            this.rbtTPC.Name = "rbtTPC";
            this.rbtTPC.Size = new System.Drawing.Size(48, 16);
            this.rbtTPC.TabIndex = 24;
            this.rbtTPC.TabStop = true;
            this.rbtTPC.Text = "TPC";
            this.rbtTPC.UseVisualStyleBackColor = true;
            this.rbtTPC.CheckedChanged += new System.EventHandler(this.rbtTPC_CheckedChanged);
            // 
            // rbtMTC
            // 
            this.rbtMTC.AutoSize = true;
            this.rbtMTC.Location = new System.Drawing.Point(6, 87);
            this.rbtMTC.Name = "rbtMTC";
            this.rbtMTC.Size = new System.Drawing.Size(51, 16);
            this.rbtMTC.TabIndex = 23;
            this.rbtMTC.TabStop = true;
            this.rbtMTC.Text = "MTC";
            this.rbtMTC.UseVisualStyleBackColor = true;
            this.rbtMTC.CheckedChanged += new System.EventHandler(this.rbtMTC_CheckedChanged);
            // 
            // rbtLCF
            // 
            this.rbtLCF.AutoSize = true;
            this.rbtLCF.Location = new System.Drawing.Point(6, 132);
            this.rbtLCF.Name = "rbtLCF";
            this.rbtLCF.Size = new System.Drawing.Size(46, 16);
            this.rbtLCF.TabIndex = 22;
            this.rbtLCF.TabStop = true;
            this.rbtLCF.Text = "LCF";
            this.rbtLCF.UseVisualStyleBackColor = true;
            this.rbtLCF.CheckedChanged += new System.EventHandler(this.rbtLCF_CheckedChanged);
            // 
            // rbtLCB
            // 
            this.rbtLCB.AutoSize = true;
            this.rbtLCB.Location = new System.Drawing.Point(6, 109);
            this.rbtLCB.Name = "rbtLCB";
            this.rbtLCB.Size = new System.Drawing.Size(47, 16);
            this.rbtLCB.TabIndex = 21;
            this.rbtLCB.TabStop = true;
            this.rbtLCB.Text = "LCB";
            this.rbtLCB.UseVisualStyleBackColor = true;
            this.rbtLCB.CheckedChanged += new System.EventHandler(this.rbtLCB_CheckedChanged);
            // 
            // rbtKMT
            // 
            this.rbtKMT.AutoSize = true;
            this.rbtKMT.Location = new System.Drawing.Point(6, 176);
            this.rbtKMT.Name = "rbtKMT";
            this.rbtKMT.Size = new System.Drawing.Size(50, 16);
            this.rbtKMT.TabIndex = 20;
            this.rbtKMT.TabStop = true;
            this.rbtKMT.Text = "KMT";
            this.rbtKMT.UseVisualStyleBackColor = true;
            this.rbtKMT.CheckedChanged += new System.EventHandler(this.rbtKMT_CheckedChanged);
            // 
            // rbtDrft
            // 
            this.rbtDrft.AutoSize = true;
            this.rbtDrft.Location = new System.Drawing.Point(6, 20);
            this.rbtDrft.Name = "rbtDrft";
            this.rbtDrft.Size = new System.Drawing.Size(119, 16);
            this.rbtDrft.TabIndex = 17;
            this.rbtDrft.TabStop = true;
            this.rbtDrft.Text = "Displacement(kt)";
            this.rbtDrft.UseVisualStyleBackColor = true;
            this.rbtDrft.CheckedChanged += new System.EventHandler(this.rbtDrft_CheckedChanged);
            // 
            // rbtKB
            // 
            this.rbtKB.AutoSize = true;
            this.rbtKB.Location = new System.Drawing.Point(6, 154);
            this.rbtKB.Name = "rbtKB";
            this.rbtKB.Size = new System.Drawing.Size(39, 16);
            this.rbtKB.TabIndex = 18;
            this.rbtKB.TabStop = true;
            this.rbtKB.Text = "KB";
            this.rbtKB.UseVisualStyleBackColor = true;
            this.rbtKB.CheckedChanged += new System.EventHandler(this.rbtKB_CheckedChanged);
            // 
            // pnlGraph
            // 
            this.pnlGraph.AutoScroll = true;
            this.pnlGraph.BackColor = System.Drawing.Color.White;
            this.pnlGraph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(635, 619);
            this.pnlGraph.TabIndex = 18;
            this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHydrostatic_Paint);
            // 
            // frmHydrostaticGraph_Fill_Panel
            // 
            this.frmHydrostaticGraph_Fill_Panel.Controls.Add(this.pnlGraph);
            this.frmHydrostaticGraph_Fill_Panel.Controls.Add(this.groupBox);
            this.frmHydrostaticGraph_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmHydrostaticGraph_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmHydrostaticGraph_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmHydrostaticGraph_Fill_Panel.Name = "frmHydrostaticGraph_Fill_Panel";
            this.frmHydrostaticGraph_Fill_Panel.Size = new System.Drawing.Size(913, 619);
            this.frmHydrostaticGraph_Fill_Panel.TabIndex = 0;
            // 
            // _frmHydrostaticGraph_Toolbars_Dock_Area_Left
            // 
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.Name = "_frmHydrostaticGraph_Toolbars_Dock_Area_Left";
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 619);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbHydrostaticGraphMenu;
            // 
            // utbHydrostaticGraphMenu
            // 
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.utbHydrostaticGraphMenu.Appearance = appearance1;
            this.utbHydrostaticGraphMenu.DesignerFlags = 1;
            this.utbHydrostaticGraphMenu.DockWithinContainer = this;
            this.utbHydrostaticGraphMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbHydrostaticGraphMenu.LockToolbars = true;
            this.utbHydrostaticGraphMenu.MdiMergeable = false;
            this.utbHydrostaticGraphMenu.ShowFullMenusDelay = 500;
            this.utbHydrostaticGraphMenu.ShowQuickCustomizeButton = false;
            this.utbHydrostaticGraphMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolRefresh1});
            ultraToolbar1.Text = "utbHydrostaticGraph";
            this.utbHydrostaticGraphMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance16.Image = global::ShipEditor.Properties.Resources.refresh1;
            buttonToolRefresh.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonToolRefresh.SharedProps.Caption = "Refresh";
            this.utbHydrostaticGraphMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolRefresh});
            this.utbHydrostaticGraphMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbHydrostaticGraphMenu_ToolClick);
            // 
            // _frmHydrostaticGraph_Toolbars_Dock_Area_Right
            // 
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(913, 26);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.Name = "_frmHydrostaticGraph_Toolbars_Dock_Area_Right";
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 619);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbHydrostaticGraphMenu;
            // 
            // _frmHydrostaticGraph_Toolbars_Dock_Area_Top
            // 
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.Name = "_frmHydrostaticGraph_Toolbars_Dock_Area_Top";
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(913, 26);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbHydrostaticGraphMenu;
            // 
            // _frmHydrostaticGraph_Toolbars_Dock_Area_Bottom
            // 
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 645);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.Name = "_frmHydrostaticGraph_Toolbars_Dock_Area_Bottom";
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(913, 0);
            this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbHydrostaticGraphMenu;
            // 
            // frmHydrostaticGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(913, 645);
            this.Controls.Add(this.frmHydrostaticGraph_Fill_Panel);
            this.Controls.Add(this._frmHydrostaticGraph_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmHydrostaticGraph_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmHydrostaticGraph_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmHydrostaticGraph_Toolbars_Dock_Area_Bottom);
            this.Name = "frmHydrostaticGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hydrostatic Graph";
            this.Resize += new System.EventHandler(this.frmGraph_Resize);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.frmHydrostaticGraph_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbHydrostaticGraphMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
