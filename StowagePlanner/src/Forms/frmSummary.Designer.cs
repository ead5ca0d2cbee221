namespace StowagePlanner.Forms
{
    partial class frmSummary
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("smode");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbSum");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("All", "smode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Deck", "smode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Hold", "smode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("All", "smode");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummary));
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Deck", "smode");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Hold", "smode");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.fpsSum = new FarPoint.Win.Spread.FpSpread();
            this.fpsSum_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this._frmSummary_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbSum = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmSummary_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmSummary_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmSummary_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.fpsSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsSum_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbSum)).BeginInit();
            this.SuspendLayout();
            // 
            // fpsSum
            // 
            this.fpsSum.AccessibleDescription = "";
            this.fpsSum.BackColor = System.Drawing.Color.DodgerBlue;
            this.fpsSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsSum.EnableCrossSheetReference = false;
            this.fpsSum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpsSum.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpsSum.Location = new System.Drawing.Point(0, 26);
            this.fpsSum.Name = "fpsSum";
            this.fpsSum.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsSum_Sheet1});
            this.fpsSum.Size = new System.Drawing.Size(594, 478);
            this.fpsSum.TabIndex = 0;
            this.fpsSum.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpsSum_Sheet1
            // 
            this.fpsSum_Sheet1.Reset();
            this.fpsSum_Sheet1.SheetName = "Sheet1";
            // 
            // _frmSummary_Toolbars_Dock_Area_Left
            // 
            this._frmSummary_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSummary_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmSummary_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmSummary_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSummary_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmSummary_Toolbars_Dock_Area_Left.Name = "_frmSummary_Toolbars_Dock_Area_Left";
            this._frmSummary_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 478);
            this._frmSummary_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbSum;
            // 
            // utbSum
            // 
            this.utbSum.DesignerFlags = 1;
            this.utbSum.DockWithinContainer = this;
            this.utbSum.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbSum.LockToolbars = true;
            this.utbSum.MdiMergeable = false;
            optionSet1.AllowAllUp = false;
            this.utbSum.OptionSets.Add(optionSet1);
            this.utbSum.ShowFullMenusDelay = 500;
            this.utbSum.ShowQuickCustomizeButton = false;
            this.utbSum.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            stateButtonTool1.Checked = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3});
            ultraToolbar1.Text = "utbSum";
            this.utbSum.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            stateButtonTool4.Checked = true;
            stateButtonTool4.OptionSetKey = "smode";
            appearance11.Image = resources.GetObject("appearance11.Image");
            stateButtonTool4.SharedProps.AppearancesSmall.Appearance = appearance11;
            stateButtonTool4.SharedProps.Caption = "All";
            stateButtonTool4.SharedProps.CustomizerCaption = "All";
            stateButtonTool5.OptionSetKey = "smode";
            appearance12.Image = resources.GetObject("appearance12.Image");
            stateButtonTool5.SharedProps.AppearancesSmall.Appearance = appearance12;
            stateButtonTool5.SharedProps.Caption = "Deck";
            stateButtonTool5.SharedProps.CustomizerCaption = "Deck";
            stateButtonTool6.OptionSetKey = "smode";
            appearance13.Image = resources.GetObject("appearance13.Image");
            stateButtonTool6.SharedProps.AppearancesSmall.Appearance = appearance13;
            stateButtonTool6.SharedProps.Caption = "Hold";
            stateButtonTool6.SharedProps.CustomizerCaption = "Hold";
            this.utbSum.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6});
            this.utbSum.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbSum_ToolClick);
            // 
            // _frmSummary_Toolbars_Dock_Area_Right
            // 
            this._frmSummary_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSummary_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmSummary_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmSummary_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSummary_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(594, 26);
            this._frmSummary_Toolbars_Dock_Area_Right.Name = "_frmSummary_Toolbars_Dock_Area_Right";
            this._frmSummary_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 478);
            this._frmSummary_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbSum;
            // 
            // _frmSummary_Toolbars_Dock_Area_Top
            // 
            this._frmSummary_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSummary_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmSummary_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmSummary_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSummary_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmSummary_Toolbars_Dock_Area_Top.Name = "_frmSummary_Toolbars_Dock_Area_Top";
            this._frmSummary_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(594, 26);
            this._frmSummary_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbSum;
            // 
            // _frmSummary_Toolbars_Dock_Area_Bottom
            // 
            this._frmSummary_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSummary_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmSummary_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmSummary_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSummary_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 504);
            this._frmSummary_Toolbars_Dock_Area_Bottom.Name = "_frmSummary_Toolbars_Dock_Area_Bottom";
            this._frmSummary_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(594, 0);
            this._frmSummary_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbSum;
            // 
            // frmSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 504);
            this.Controls.Add(this.fpsSum);
            this.Controls.Add(this._frmSummary_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmSummary_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmSummary_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmSummary_Toolbars_Dock_Area_Bottom);
            this.Name = "frmSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Container Summary for Stability";
            this.Load += new System.EventHandler(this.frmSummary_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSummary_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsSum_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbSum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread fpsSum;
        private FarPoint.Win.Spread.SheetView fpsSum_Sheet1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbSum;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSummary_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSummary_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSummary_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSummary_Toolbars_Dock_Area_Bottom;
    }
}
