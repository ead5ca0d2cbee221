namespace StowagePlanner
{
    partial class frmStowage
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

        #region 윈도우 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStowage));
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("dmode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("vmode");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbStowage");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Default","dmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Draw","dmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Erase","dmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("100%", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("200%", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("400%", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("800%", "");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("View Rate");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Wegith");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Job","vmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("All","vmode");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("View Rate");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Default","dmode");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Wegith");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Draw","dmode");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Erase","dmode");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("All","vmode");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Job","vmode");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("100%", "");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("200%", "");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("400%", "");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("800%", "");
            this.pnlStwage = new System.Windows.Forms.Panel();
            this.txtWgt = new System.Windows.Forms.TextBox();
            this.cboViewRate = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._frmStowage_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmStowage = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmStowage_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmStowage_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmStowage_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlStwage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmStowage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlStwage
            // 
            this.pnlStwage.AutoScroll = true;
            this.pnlStwage.BackColor = System.Drawing.Color.White;
            this.pnlStwage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStwage.Controls.Add(this.txtWgt);
            this.pnlStwage.Controls.Add(this.cboViewRate);
            this.pnlStwage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStwage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStwage.Location = new System.Drawing.Point(0, 26);
            this.pnlStwage.Name = "pnlStwage";
            this.pnlStwage.Size = new System.Drawing.Size(1025, 443);
            this.pnlStwage.TabIndex = 0;
            // 
            // txtWgt
            // 
            this.txtWgt.Location = new System.Drawing.Point(668, 179);
            this.txtWgt.Name = "txtWgt";
            this.txtWgt.Size = new System.Drawing.Size(92, 21);
            this.txtWgt.TabIndex = 7;
            // 
            // cboViewRate
            // 
            this.cboViewRate.FormattingEnabled = true;
            this.cboViewRate.Items.AddRange(new object[] {
            "50%",
            "75%",
            "100%",
            "125%",
            "150%",
            "175%",
            "200%"});
            this.cboViewRate.Location = new System.Drawing.Point(484, 211);
            this.cboViewRate.Name = "cboViewRate";
            this.cboViewRate.Size = new System.Drawing.Size(53, 21);
            this.cboViewRate.TabIndex = 6;
            this.cboViewRate.SelectedIndexChanged += new System.EventHandler(this.cboViewRate_SelectedIndexChanged);
            this.cboViewRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboViewRate_KeyUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "BG.png");
            this.imageList1.Images.SetKeyName(1, "BUTTON_50.gif");
            this.imageList1.Images.SetKeyName(2, "BUTTON_60.gif");
            this.imageList1.Images.SetKeyName(3, "BUTTON_70.gif");
            this.imageList1.Images.SetKeyName(4, "BUTTON_80.gif");
            this.imageList1.Images.SetKeyName(5, "BUTTON_90.gif");
            this.imageList1.Images.SetKeyName(6, "BUTTON_100.gif");
            this.imageList1.Images.SetKeyName(7, "BUTTON_110.gif");
            this.imageList1.Images.SetKeyName(8, "BUTTON_120.gif");
            this.imageList1.Images.SetKeyName(9, "BUTTON_130.gif");
            this.imageList1.Images.SetKeyName(10, "BUTTON_140.gif");
            this.imageList1.Images.SetKeyName(11, "Document_01.png");
            this.imageList1.Images.SetKeyName(12, "Equipment_02.png");
            this.imageList1.Images.SetKeyName(13, "Equipment_05.png");
            this.imageList1.Images.SetKeyName(14, "Equipment_021.png");
            this.imageList1.Images.SetKeyName(15, "Logo.png");
            this.imageList1.Images.SetKeyName(16, "Property_06.png");
            this.imageList1.Images.SetKeyName(17, "Property_07.png");
            this.imageList1.Images.SetKeyName(18, "Property_09.png");
            this.imageList1.Images.SetKeyName(19, "Property_10.png");
            this.imageList1.Images.SetKeyName(20, "Select.bmp");
            this.imageList1.Images.SetKeyName(21, "ShipPlan.ico");
            this.imageList1.Images.SetKeyName(22, "ShipPlan_01.png");
            this.imageList1.Images.SetKeyName(23, "ShipPlan_02.png");
            this.imageList1.Images.SetKeyName(24, "ShipPlan_03.png");
            this.imageList1.Images.SetKeyName(25, "ShipPlan_04.png");
            this.imageList1.Images.SetKeyName(26, "ShipPlan_05.png");
            this.imageList1.Images.SetKeyName(27, "ShipPlan_06.png");
            this.imageList1.Images.SetKeyName(28, "ShipPlan_07.png");
            this.imageList1.Images.SetKeyName(29, "ShipPlan_08.png");
            this.imageList1.Images.SetKeyName(30, "ShipPlan_09.png");
            this.imageList1.Images.SetKeyName(31, "ShipPlan_10.png");
            this.imageList1.Images.SetKeyName(32, "ShipPlan_11.png");
            this.imageList1.Images.SetKeyName(33, "ShipPlan_12.png");
            this.imageList1.Images.SetKeyName(34, "ShipPlan_13.png");
            this.imageList1.Images.SetKeyName(35, "ShipPlan_14.png");
            this.imageList1.Images.SetKeyName(36, "ShipPlan_15.png");
            this.imageList1.Images.SetKeyName(37, "ShipPlan_16.png");
            this.imageList1.Images.SetKeyName(38, "ShipPlan_17.png");
            this.imageList1.Images.SetKeyName(39, "ShipPlan_18.png");
            this.imageList1.Images.SetKeyName(40, "ShipPlan_19.png");
            this.imageList1.Images.SetKeyName(41, "ShipPlan_20.png");
            this.imageList1.Images.SetKeyName(42, "ShipPlan_21.png");
            this.imageList1.Images.SetKeyName(43, "ShipPlan_22.png");
            this.imageList1.Images.SetKeyName(44, "ShipPlan_23.png");
            this.imageList1.Images.SetKeyName(45, "ShipPlan_24.png");
            this.imageList1.Images.SetKeyName(46, "ShipPlan_25.png");
            this.imageList1.Images.SetKeyName(47, "ShipPlan_26.png");
            this.imageList1.Images.SetKeyName(48, "ShipPlan_27.png");
            this.imageList1.Images.SetKeyName(49, "ShipPlan_28.png");
            this.imageList1.Images.SetKeyName(50, "ShipPlan_29.png");
            this.imageList1.Images.SetKeyName(51, "ShipPlan_30.png");
            this.imageList1.Images.SetKeyName(52, "ShipPlan_31.png");
            this.imageList1.Images.SetKeyName(53, "ShipPlan_32.png");
            this.imageList1.Images.SetKeyName(54, "ShipPlan_33.png");
            this.imageList1.Images.SetKeyName(55, "ShipPlan_34.png");
            this.imageList1.Images.SetKeyName(56, "ShipPlan_35.png");
            this.imageList1.Images.SetKeyName(57, "ShipPlan_36.png");
            this.imageList1.Images.SetKeyName(58, "ShipPlan_37.png");
            this.imageList1.Images.SetKeyName(59, "ShipPlan_38.png");
            this.imageList1.Images.SetKeyName(60, "ShipPlan_39.png");
            this.imageList1.Images.SetKeyName(61, "ShipPlan_40.png");
            this.imageList1.Images.SetKeyName(62, "ShipPlan_41.png");
            this.imageList1.Images.SetKeyName(63, "ShipPlan_42.png");
            this.imageList1.Images.SetKeyName(64, "ShipPlan_43.png");
            this.imageList1.Images.SetKeyName(65, "ShipPlan_44.png");
            this.imageList1.Images.SetKeyName(66, "ShipPlan_45.png");
            this.imageList1.Images.SetKeyName(67, "ShipPlan_46.png");
            this.imageList1.Images.SetKeyName(68, "ShipPlan_47.png");
            this.imageList1.Images.SetKeyName(69, "ShipPlan_48.png");
            this.imageList1.Images.SetKeyName(70, "ShipPlan_49.png");
            this.imageList1.Images.SetKeyName(71, "ShipPlan_50.png");
            this.imageList1.Images.SetKeyName(72, "ShipPlan_51.png");
            this.imageList1.Images.SetKeyName(73, "ShipPlan_52.png");
            this.imageList1.Images.SetKeyName(74, "Spread_01.png");
            this.imageList1.Images.SetKeyName(75, "Standard_02.png");
            this.imageList1.Images.SetKeyName(76, "Standard_03.png");
            this.imageList1.Images.SetKeyName(77, "Standard_08.png");
            this.imageList1.Images.SetKeyName(78, "Standard_09.png");
            this.imageList1.Images.SetKeyName(79, "Standard_10.png");
            this.imageList1.Images.SetKeyName(80, "Standard_11.png");
            this.imageList1.Images.SetKeyName(81, "Standard_13.png");
            this.imageList1.Images.SetKeyName(82, "Standard_14.png");
            this.imageList1.Images.SetKeyName(83, "Standard_28.png");
            this.imageList1.Images.SetKeyName(84, "Standard_29.png");
            this.imageList1.Images.SetKeyName(85, "Standard_30.png");
            this.imageList1.Images.SetKeyName(86, "Standard_31.png");
            this.imageList1.Images.SetKeyName(87, "Standard_32.png");
            this.imageList1.Images.SetKeyName(88, "Standard_33.png");
            this.imageList1.Images.SetKeyName(89, "Standard_34.png");
            this.imageList1.Images.SetKeyName(90, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(91, "Top_BG.png");
            this.imageList1.Images.SetKeyName(92, "Top_BG_02.png");
            this.imageList1.Images.SetKeyName(93, "Yard_04.png");
            // 
            // _frmStowage_Toolbars_Dock_Area_Left
            // 
            this._frmStowage_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmStowage_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmStowage_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmStowage_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmStowage_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmStowage_Toolbars_Dock_Area_Left.Name = "_frmStowage_Toolbars_Dock_Area_Left";
            this._frmStowage_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 443);
            this._frmStowage_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmStowage;
            // 
            // utmStowage
            // 
            appearance18.FontData.Name = "Tahoma";
            this.utmStowage.Appearance = appearance18;
            this.utmStowage.DesignerFlags = 1;
            this.utmStowage.DockWithinContainer = this;
            this.utmStowage.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmStowage.ImageListSmall = this.imageList1;
            this.utmStowage.LockToolbars = true;
            this.utmStowage.MdiMergeable = false;
            optionSet1.AllowAllUp = false;
            optionSet2.AllowAllUp = false;
            this.utmStowage.OptionSets.AddRange(new Infragistics.Win.UltraWinToolbars.OptionSet[] {
            optionSet1,
            optionSet2});
            this.utmStowage.ShowFullMenusDelay = 500;
            this.utmStowage.ShowQuickCustomizeButton = false;
            this.utmStowage.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            stateButtonTool1.Checked = true;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool5.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.ControlName = "cboViewRate";
            controlContainerTool2.ControlName = "txtWgt";
            stateButtonTool13.Checked = true;
            stateButtonTool13.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool5,
            stateButtonTool7,
            stateButtonTool9,
            stateButtonTool10,
            labelTool1,
            controlContainerTool1,
            labelTool2,
            controlContainerTool2,
            stateButtonTool13,
            stateButtonTool15});
            appearance58.ImageBackground = global::StowagePlanner.Properties.Resources.Top_BG;
            ultraToolbar1.Settings.Appearance = appearance58;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "utbStowage";
            this.utmStowage.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            labelTool3.SharedProps.Caption = "View Rate";
            labelTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool3.ControlName = "cboViewRate";
            controlContainerTool3.SharedProps.Caption = "ControlContainerTool1";
            stateButtonTool16.Checked = true;
            stateButtonTool16.OptionSetKey = "dmode";
            appearance59.Image = "Select.bmp";
            stateButtonTool16.SharedProps.AppearancesSmall.Appearance = appearance59;
            stateButtonTool16.SharedProps.Caption = "Default Cursor";
            labelTool4.SharedProps.Caption = "Weight";
            labelTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool4.ControlName = "txtWgt";
            controlContainerTool4.SharedProps.Caption = "ControlContainerTool2";
            stateButtonTool17.OptionSetKey = "dmode";
            appearance60.Image = 39;
            stateButtonTool17.SharedProps.AppearancesSmall.Appearance = appearance60;
            stateButtonTool17.SharedProps.Caption = "Draw";
            stateButtonTool18.OptionSetKey = "dmode";
            appearance61.Image = 40;
            stateButtonTool18.SharedProps.AppearancesSmall.Appearance = appearance61;
            stateButtonTool18.SharedProps.Caption = "Erase";
            stateButtonTool19.OptionSetKey = "vmode";
            appearance62.Image = 28;
            stateButtonTool19.SharedProps.AppearancesSmall.Appearance = appearance62;
            stateButtonTool19.SharedProps.Caption = "All";
            stateButtonTool20.Checked = true;
            stateButtonTool20.OptionSetKey = "vmode";
            appearance63.Image = 29;
            stateButtonTool20.SharedProps.AppearancesSmall.Appearance = appearance63;
            stateButtonTool20.SharedProps.Caption = "Job";
            appearance64.Image = 65;
            stateButtonTool21.SharedProps.AppearancesSmall.Appearance = appearance64;
            stateButtonTool21.SharedProps.Caption = "100%";
            appearance65.Image = 64;
            stateButtonTool22.SharedProps.AppearancesSmall.Appearance = appearance65;
            stateButtonTool22.SharedProps.Caption = "200%";
            appearance66.Image = 63;
            stateButtonTool23.SharedProps.AppearancesSmall.Appearance = appearance66;
            stateButtonTool23.SharedProps.Caption = "400%";
            stateButtonTool24.SharedProps.Caption = "800%";
            this.utmStowage.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            controlContainerTool3,
            stateButtonTool16,
            labelTool4,
            controlContainerTool4,
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            stateButtonTool21,
            stateButtonTool22,
            stateButtonTool23,
            stateButtonTool24});
            this.utmStowage.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmStowage_ToolClick);
            // 
            // _frmStowage_Toolbars_Dock_Area_Right
            // 
            this._frmStowage_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmStowage_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmStowage_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmStowage_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmStowage_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1025, 26);
            this._frmStowage_Toolbars_Dock_Area_Right.Name = "_frmStowage_Toolbars_Dock_Area_Right";
            this._frmStowage_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 443);
            this._frmStowage_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmStowage;
            // 
            // _frmStowage_Toolbars_Dock_Area_Top
            // 
            this._frmStowage_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmStowage_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmStowage_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmStowage_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmStowage_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmStowage_Toolbars_Dock_Area_Top.Name = "_frmStowage_Toolbars_Dock_Area_Top";
            this._frmStowage_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1025, 26);
            this._frmStowage_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmStowage;
            // 
            // _frmStowage_Toolbars_Dock_Area_Bottom
            // 
            this._frmStowage_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmStowage_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmStowage_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmStowage_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmStowage_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 469);
            this._frmStowage_Toolbars_Dock_Area_Bottom.Name = "_frmStowage_Toolbars_Dock_Area_Bottom";
            this._frmStowage_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1025, 0);
            this._frmStowage_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmStowage;
            // 
            // frmStowage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 469);
            this.Controls.Add(this.pnlStwage);
            this.Controls.Add(this._frmStowage_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmStowage_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmStowage_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmStowage_Toolbars_Dock_Area_Bottom);
            this.Name = "frmStowage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "General Plan";
            this.Load += new System.EventHandler(this.frmStowage_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStowage_FormClosed);
            this.pnlStwage.ResumeLayout(false);
            this.pnlStwage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmStowage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboViewRate;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmStowage;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmStowage_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmStowage_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmStowage_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmStowage_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.Panel pnlStwage;
        public System.Windows.Forms.TextBox txtWgt;
    }
}
