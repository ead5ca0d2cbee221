namespace ShipEditor
{
    partial class frmVessel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVessel));
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("hmode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("syncromode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet3 = new Infragistics.Win.UltraWinToolbars.OptionSet("dmode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet4 = new Infragistics.Win.UltraWinToolbars.OptionSet("cellmode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet5 = new Infragistics.Win.UltraWinToolbars.OptionSet("viewtypemode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet6 = new Infragistics.Win.UltraWinToolbars.OptionSet("mode2040");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbHatchView");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnView", "dmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDM", "dmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnEM", "dmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnHDM", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHCvrType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDSlot", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDReefer", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDHigh", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDSGuide", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDEmpty", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDAcross", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDTwin", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDDg", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtn45", "cellmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnMovingHRows", "cellmode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRight");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnSyncHatch", "syncromode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnSyncBay", "syncromode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtn20", "mode2040");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtn40", "mode2040");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rtNumber");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool2");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool3");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool4");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool5");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool6");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool7");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool8");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnAllBay", "viewtypemode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnJobBay", "viewtypemode");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnView", "dmode");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDM", "dmode");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnEM", "dmode");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnHDM", "");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHCvrType");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool25 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDSlot", "cellmode");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool26 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDReefer", "cellmode");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool27 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDHigh", "cellmode");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool28 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDSGuide", "cellmode");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool29 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDEmpty", "cellmode");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool30 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDAcross", "cellmode");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool31 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDTwin", "cellmode");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool32 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDDg", "cellmode");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool33 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnMovingHRows", "cellmode");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLeft");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRight");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool34 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnSyncHatch", "syncromode");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool35 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnSyncBay", "syncromode");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool9 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool10 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool3");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool2");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool11 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool4");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool12 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool5");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool13 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool6");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool14 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool7");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool15 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool8");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("rtNumber");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool36 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnAllBay", "viewtypemode");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool37 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnJobBay", "viewtypemode");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool38 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtn20", "mode2040");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool39 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtn40", "mode2040");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool40 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtn45", "cellmode");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlVessel = new System.Windows.Forms.Panel();
            this.chkHoldNo = new System.Windows.Forms.CheckBox();
            this.chkDeckNo = new System.Windows.Forms.CheckBox();
            this.chkDeck = new System.Windows.Forms.CheckBox();
            this.chkHold = new System.Windows.Forms.CheckBox();
            this.chkHatch = new System.Windows.Forms.CheckBox();
            this.cboSRate = new System.Windows.Forms.ComboBox();
            this.cboViewRate = new System.Windows.Forms.ComboBox();
            this._frmVessel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmVS = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmVessel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmVessel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmVessel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlVessel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmVS)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "20feet(16).ico");
            this.imageList1.Images.SetKeyName(1, "40feet(16).ico");
            this.imageList1.Images.SetKeyName(2, "간단히보기.ico");
            this.imageList1.Images.SetKeyName(3, "눈금자.ico");
            this.imageList1.Images.SetKeyName(4, "도착.ico");
            this.imageList1.Images.SetKeyName(5, "돋보기(16).ico");
            this.imageList1.Images.SetKeyName(6, "빈거.ico");
            this.imageList1.Images.SetKeyName(7, "사본 - First(16).ico");
            this.imageList1.Images.SetKeyName(8, "사본 - StatusCntr(Blue).ico");
            this.imageList1.Images.SetKeyName(9, "실제크기.ico");
            this.imageList1.Images.SetKeyName(10, "아이콘보기.ico");
            this.imageList1.Images.SetKeyName(11, "오른쪽으로.ico");
            this.imageList1.Images.SetKeyName(12, "자세히보기.ico");
            this.imageList1.Images.SetKeyName(13, "중복1.ico");
            this.imageList1.Images.SetKeyName(14, "중복.ico");
            this.imageList1.Images.SetKeyName(15, "찾기01.ico");
            this.imageList1.Images.SetKeyName(16, "축소.ico");
            this.imageList1.Images.SetKeyName(17, "출발.ico");
            this.imageList1.Images.SetKeyName(18, "취소(16).ico");
            this.imageList1.Images.SetKeyName(19, "화살표.ico");
            this.imageList1.Images.SetKeyName(20, "확대.ico");
            this.imageList1.Images.SetKeyName(21, "across16.ico");
            this.imageList1.Images.SetKeyName(22, "ActualSize(16).ico");
            this.imageList1.Images.SetKeyName(23, "ActualSize.ico");
            this.imageList1.Images.SetKeyName(24, "AddGC.ico");
            this.imageList1.Images.SetKeyName(25, "AddVessel.ico");
            this.imageList1.Images.SetKeyName(26, "AlphabetN(16).ico");
            this.imageList1.Images.SetKeyName(27, "AlphabetS(16).ico");
            this.imageList1.Images.SetKeyName(28, "ARW05LT.ICO");
            this.imageList1.Images.SetKeyName(29, "ARW05RT.ICO");
            this.imageList1.Images.SetKeyName(30, "Assign(16).ico");
            this.imageList1.Images.SetKeyName(31, "Assign.ico");
            this.imageList1.Images.SetKeyName(32, "AutoShrink(16).ico");
            this.imageList1.Images.SetKeyName(33, "basicclose.ico");
            this.imageList1.Images.SetKeyName(34, "basicopen.ico");
            this.imageList1.Images.SetKeyName(35, "bay2.ico");
            this.imageList1.Images.SetKeyName(36, "Bay.ico");
            this.imageList1.Images.SetKeyName(37, "bayclose.ico");
            this.imageList1.Images.SetKeyName(38, "bayopen.ico");
            this.imageList1.Images.SetKeyName(39, "Berth(16).ico");
            this.imageList1.Images.SetKeyName(40, "Berth(32).ico");
            this.imageList1.Images.SetKeyName(41, "Berth.ico");
            this.imageList1.Images.SetKeyName(42, "BerthMode(16).ico");
            this.imageList1.Images.SetKeyName(43, "BerthMode(32).ico");
            this.imageList1.Images.SetKeyName(44, "BerthPlan(16).ico");
            this.imageList1.Images.SetKeyName(45, "Bitt(16).ico");
            this.imageList1.Images.SetKeyName(46, "Bitt(32).ico");
            this.imageList1.Images.SetKeyName(47, "Block01.ico");
            this.imageList1.Images.SetKeyName(48, "Block02.ico");
            this.imageList1.Images.SetKeyName(49, "Block03.ico");
            this.imageList1.Images.SetKeyName(50, "Block04.ico");
            this.imageList1.Images.SetKeyName(51, "Block(16)01.ico");
            this.imageList1.Images.SetKeyName(52, "Block(16)02.ico");
            this.imageList1.Images.SetKeyName(53, "Block(16)03.ico");
            this.imageList1.Images.SetKeyName(54, "Block(16).ico");
            this.imageList1.Images.SetKeyName(55, "Block.ico");
            this.imageList1.Images.SetKeyName(56, "BreakTime(16).ico");
            this.imageList1.Images.SetKeyName(57, "Calc.ico");
            this.imageList1.Images.SetKeyName(58, "cargo(16).ico");
            this.imageList1.Images.SetKeyName(59, "cargo(32).ico");
            this.imageList1.Images.SetKeyName(60, "Cascade(16).ico");
            this.imageList1.Images.SetKeyName(61, "cellclose.ico");
            this.imageList1.Images.SetKeyName(62, "CellDisplay(16).ico");
            this.imageList1.Images.SetKeyName(63, "CellDisplay(32).ico");
            this.imageList1.Images.SetKeyName(64, "cellguide16.ico");
            this.imageList1.Images.SetKeyName(65, "cellguide.ico");
            this.imageList1.Images.SetKeyName(66, "cellopen.ico");
            this.imageList1.Images.SetKeyName(67, "ch.ico");
            this.imageList1.Images.SetKeyName(68, "Check(16).ico");
            this.imageList1.Images.SetKeyName(69, "Checked(13x14).ico");
            this.imageList1.Images.SetKeyName(70, "Clear(16).ico");
            this.imageList1.Images.SetKeyName(71, "close.ico");
            this.imageList1.Images.SetKeyName(72, "collapse.ico");
            this.imageList1.Images.SetKeyName(73, "Containe.ico");
            this.imageList1.Images.SetKeyName(74, "Container(16Blue).ico");
            this.imageList1.Images.SetKeyName(75, "Container(16Red).ico");
            this.imageList1.Images.SetKeyName(76, "Container(16Sky).ico");
            this.imageList1.Images.SetKeyName(77, "Container(16White).ico");
            this.imageList1.Images.SetKeyName(78, "Container(16Yellow).ico");
            this.imageList1.Images.SetKeyName(79, "Container(32Blue).ico");
            this.imageList1.Images.SetKeyName(80, "Container(32Red).ico");
            this.imageList1.Images.SetKeyName(81, "Container(32Sky).ico");
            this.imageList1.Images.SetKeyName(82, "Container(32White).ico");
            this.imageList1.Images.SetKeyName(83, "Container(32Yellow).ico");
            this.imageList1.Images.SetKeyName(84, "ContainerSize(16).ico");
            this.imageList1.Images.SetKeyName(85, "ContainerSize(32).ico");
            this.imageList1.Images.SetKeyName(86, "copy.ico");
            this.imageList1.Images.SetKeyName(87, "COREL.ICO");
            this.imageList1.Images.SetKeyName(88, "Crane(16).ico");
            this.imageList1.Images.SetKeyName(89, "Crane.ico");
            this.imageList1.Images.SetKeyName(90, "CreateCall(16).ico");
            this.imageList1.Images.SetKeyName(91, "CreateGroup(16).ico");
            this.imageList1.Images.SetKeyName(92, "danger16.ico");
            this.imageList1.Images.SetKeyName(93, "default2.ico");
            this.imageList1.Images.SetKeyName(94, "default16.ico");
            this.imageList1.Images.SetKeyName(95, "default.ico");
            this.imageList1.Images.SetKeyName(96, "DelayTime(16).ico");
            this.imageList1.Images.SetKeyName(97, "Delete01(16).ico");
            this.imageList1.Images.SetKeyName(98, "Delete01.ico");
            this.imageList1.Images.SetKeyName(99, "Delete(16).ico");
            this.imageList1.Images.SetKeyName(100, "Delete.ico");
            this.imageList1.Images.SetKeyName(101, "Delivery(16).ico");
            this.imageList1.Images.SetKeyName(102, "Delivery(32).ico");
            this.imageList1.Images.SetKeyName(103, "depth.ico");
            this.imageList1.Images.SetKeyName(104, "Dimension(16).ico");
            this.imageList1.Images.SetKeyName(105, "Discharging(16).ico");
            this.imageList1.Images.SetKeyName(106, "Discharging(32).ico");
            this.imageList1.Images.SetKeyName(107, "DischargingColor(16).ico");
            this.imageList1.Images.SetKeyName(108, "DischargingColor(32).ico");
            this.imageList1.Images.SetKeyName(109, "Display(Quantity)(16).ico");
            this.imageList1.Images.SetKeyName(110, "Display(Sequence)(16).ico");
            this.imageList1.Images.SetKeyName(111, "Distance(16).ico");
            this.imageList1.Images.SetKeyName(112, "Distance.ico");
            this.imageList1.Images.SetKeyName(113, "down.bmp");
            this.imageList1.Images.SetKeyName(114, "DragSelect(16).ico");
            this.imageList1.Images.SetKeyName(115, "draw16.ico");
            this.imageList1.Images.SetKeyName(116, "Edit(16).ico");
            this.imageList1.Images.SetKeyName(117, "EDIT.ICO");
            this.imageList1.Images.SetKeyName(118, "empty16.ico");
            this.imageList1.Images.SetKeyName(119, "EmptyContainer(16).ico");
            this.imageList1.Images.SetKeyName(120, "Enlarge(16).ico");
            this.imageList1.Images.SetKeyName(121, "Enter1.ico");
            this.imageList1.Images.SetKeyName(122, "Enter2.ico");
            this.imageList1.Images.SetKeyName(123, "Enter.ico");
            this.imageList1.Images.SetKeyName(124, "eraser16.ico");
            this.imageList1.Images.SetKeyName(125, "Eraser(16).ico");
            this.imageList1.Images.SetKeyName(126, "Eraser.ico");
            this.imageList1.Images.SetKeyName(127, "Exclamation1.ico");
            this.imageList1.Images.SetKeyName(128, "Exclamation.ico");
            this.imageList1.Images.SetKeyName(129, "expand.ico");
            this.imageList1.Images.SetKeyName(130, "export2.ico");
            this.imageList1.Images.SetKeyName(131, "export3.ico");
            this.imageList1.Images.SetKeyName(132, "export.ico");
            this.imageList1.Images.SetKeyName(133, "Extand(16).ico");
            this.imageList1.Images.SetKeyName(134, "fillno16.ico");
            this.imageList1.Images.SetKeyName(135, "Find01(16).ico");
            this.imageList1.Images.SetKeyName(136, "Find(16).ico");
            this.imageList1.Images.SetKeyName(137, "Find(32).ico");
            this.imageList1.Images.SetKeyName(138, "First(16).ico");
            this.imageList1.Images.SetKeyName(139, "FrontView(16).ico");
            this.imageList1.Images.SetKeyName(140, "FrontView(32).ico");
            this.imageList1.Images.SetKeyName(141, "FrontViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(142, "FrontViewColor(16).ico");
            this.imageList1.Images.SetKeyName(143, "FrontViewColor(32).ico");
            this.imageList1.Images.SetKeyName(144, "FullContainer(16).ico");
            this.imageList1.Images.SetKeyName(145, "FullEmpty(16).ico");
            this.imageList1.Images.SetKeyName(146, "GC(16).ico");
            this.imageList1.Images.SetKeyName(147, "GC(32).ico");
            this.imageList1.Images.SetKeyName(148, "GC(Gray16).ico");
            this.imageList1.Images.SetKeyName(149, "GC(Gray32).ico");
            this.imageList1.Images.SetKeyName(150, "GCAssign(16).ico");
            this.imageList1.Images.SetKeyName(151, "GCMode(16).ico");
            this.imageList1.Images.SetKeyName(152, "GCMove(16).ico");
            this.imageList1.Images.SetKeyName(153, "GraphicSummary.ico");
            this.imageList1.Images.SetKeyName(154, "Group(16).ico");
            this.imageList1.Images.SetKeyName(155, "Hatch02(16).ico");
            this.imageList1.Images.SetKeyName(156, "Hatch02(32).ico");
            this.imageList1.Images.SetKeyName(157, "Hatch02Color(16).ico");
            this.imageList1.Images.SetKeyName(158, "Hatch02Color(32).ico");
            this.imageList1.Images.SetKeyName(159, "hatch16.ico");
            this.imageList1.Images.SetKeyName(160, "Hatch(16).ico");
            this.imageList1.Images.SetKeyName(161, "Hatch(32).ico");
            this.imageList1.Images.SetKeyName(162, "hatchclose.ico");
            this.imageList1.Images.SetKeyName(163, "HatchColor(16).ico");
            this.imageList1.Images.SetKeyName(164, "HatchColor(32).ico");
            this.imageList1.Images.SetKeyName(165, "hatchopen16.ico");
            this.imageList1.Images.SetKeyName(166, "hatchopen.ico");
            this.imageList1.Images.SetKeyName(167, "HatchSelect(16).ico");
            this.imageList1.Images.SetKeyName(168, "hatchworkclose.ico");
            this.imageList1.Images.SetKeyName(169, "hatchworkopen.ico");
            this.imageList1.Images.SetKeyName(170, "hatchzig16.ico");
            this.imageList1.Images.SetKeyName(171, "HBerth(16).ico");
            this.imageList1.Images.SetKeyName(172, "Help(16).ico");
            this.imageList1.Images.SetKeyName(173, "HelpSearch(16).ico");
            this.imageList1.Images.SetKeyName(174, "Hi-Cubic(16).ico");
            this.imageList1.Images.SetKeyName(175, "hide.bmp");
            this.imageList1.Images.SetKeyName(176, "high.ico");
            this.imageList1.Images.SetKeyName(177, "highcubic16.ico");
            this.imageList1.Images.SetKeyName(178, "hole.jpg");
            this.imageList1.Images.SetKeyName(179, "Horizontal(16).ico");
            this.imageList1.Images.SetKeyName(180, "hydroclose.ico");
            this.imageList1.Images.SetKeyName(181, "hydroopen.ico");
            this.imageList1.Images.SetKeyName(182, "IInformation.ico");
            this.imageList1.Images.SetKeyName(183, "IMDG(16).ico");
            this.imageList1.Images.SetKeyName(184, "IMDG(32).ico");
            this.imageList1.Images.SetKeyName(185, "imort.ico");
            this.imageList1.Images.SetKeyName(186, "insert2.ico");
            this.imageList1.Images.SetKeyName(187, "insert.ico");
            this.imageList1.Images.SetKeyName(188, "intro1.jpg");
            this.imageList1.Images.SetKeyName(189, "intro2.jpg");
            this.imageList1.Images.SetKeyName(190, "intro3.jpg");
            this.imageList1.Images.SetKeyName(191, "KEY05.ICO");
            this.imageList1.Images.SetKeyName(192, "key.ico");
            this.imageList1.Images.SetKeyName(193, "Landscape(16).ico");
            this.imageList1.Images.SetKeyName(194, "Landscape(32).ico");
            this.imageList1.Images.SetKeyName(195, "Lane01(16).ico");
            this.imageList1.Images.SetKeyName(196, "Lane(16).ico");
            this.imageList1.Images.SetKeyName(197, "Lane(32).ico");
            this.imageList1.Images.SetKeyName(198, "LaneColor(16).ico");
            this.imageList1.Images.SetKeyName(199, "LaneColor(32).ico");
            this.imageList1.Images.SetKeyName(200, "Last(16).ico");
            this.imageList1.Images.SetKeyName(201, "left16.ico");
            this.imageList1.Images.SetKeyName(202, "Left(16).ico");
            this.imageList1.Images.SetKeyName(203, "Linear01(16).ico");
            this.imageList1.Images.SetKeyName(204, "Linear(16).ico");
            this.imageList1.Images.SetKeyName(205, "listin.ico");
            this.imageList1.Images.SetKeyName(206, "listout.ico");
            this.imageList1.Images.SetKeyName(207, "Loading(16).ico");
            this.imageList1.Images.SetKeyName(208, "Loading(32).ico");
            this.imageList1.Images.SetKeyName(209, "LoadingColor(16).ico");
            this.imageList1.Images.SetKeyName(210, "LoadingColor(32).ico");
            this.imageList1.Images.SetKeyName(211, "Login(16).ico");
            this.imageList1.Images.SetKeyName(212, "Minus(16).ico");
            this.imageList1.Images.SetKeyName(213, "move16.ico");
            this.imageList1.Images.SetKeyName(214, "move.ico");
            this.imageList1.Images.SetKeyName(215, "MoveVss.ico");
            this.imageList1.Images.SetKeyName(216, "MoveVssB.ico");
            this.imageList1.Images.SetKeyName(217, "MoveVssM.ico");
            this.imageList1.Images.SetKeyName(218, "New(16).ico");
            this.imageList1.Images.SetKeyName(219, "new.ico");
            this.imageList1.Images.SetKeyName(220, "NewWorkSpace.ico");
            this.imageList1.Images.SetKeyName(221, "Next(16).ico");
            this.imageList1.Images.SetKeyName(222, "notop.bmp");
            this.imageList1.Images.SetKeyName(223, "ontop.bmp");
            this.imageList1.Images.SetKeyName(224, "Open01Right(16).ico");
            this.imageList1.Images.SetKeyName(225, "open.ico");
            this.imageList1.Images.SetKeyName(226, "OpenLeft(16).ico");
            this.imageList1.Images.SetKeyName(227, "OpenWorkSpace.ico");
            this.imageList1.Images.SetKeyName(228, "OperationCommand(16).ico");
            this.imageList1.Images.SetKeyName(229, "OperationCommand(32).ico");
            this.imageList1.Images.SetKeyName(230, "Operator(16).ico");
            this.imageList1.Images.SetKeyName(231, "Operator(32).ico");
            this.imageList1.Images.SetKeyName(232, "Options(16).ico");
            this.imageList1.Images.SetKeyName(233, "Options(32).ico");
            this.imageList1.Images.SetKeyName(234, "paste.ico");
            this.imageList1.Images.SetKeyName(235, "PBRUSH.ICO");
            this.imageList1.Images.SetKeyName(236, "pen.ico");
            this.imageList1.Images.SetKeyName(237, "PISTON.ICO");
            this.imageList1.Images.SetKeyName(238, "Plus(16).ico");
            this.imageList1.Images.SetKeyName(239, "Port01(16).ico");
            this.imageList1.Images.SetKeyName(240, "Port(16).ico");
            this.imageList1.Images.SetKeyName(241, "Port(32).ico");
            this.imageList1.Images.SetKeyName(242, "PortColor(16).ico");
            this.imageList1.Images.SetKeyName(243, "Portrait(16).ico");
            this.imageList1.Images.SetKeyName(244, "Portrait(32).ico");
            this.imageList1.Images.SetKeyName(245, "Previous(16).ico");
            this.imageList1.Images.SetKeyName(246, "Print(16).ico");
            this.imageList1.Images.SetKeyName(247, "Print(32).ico");
            this.imageList1.Images.SetKeyName(248, "Profile(16).ico");
            this.imageList1.Images.SetKeyName(249, "ProfileProperties(16).ico");
            this.imageList1.Images.SetKeyName(250, "Properties(16).ico");
            this.imageList1.Images.SetKeyName(251, "Properties(32).ico");
            this.imageList1.Images.SetKeyName(252, "rect.ico");
            this.imageList1.Images.SetKeyName(253, "Redo(16).ico");
            this.imageList1.Images.SetKeyName(254, "Reduce(16).ico");
            this.imageList1.Images.SetKeyName(255, "reefer16.ico");
            this.imageList1.Images.SetKeyName(256, "reefer.ico");
            this.imageList1.Images.SetKeyName(257, "Refresh(16).ico");
            this.imageList1.Images.SetKeyName(258, "Refresh.ico");
            this.imageList1.Images.SetKeyName(259, "right16.ico");
            this.imageList1.Images.SetKeyName(260, "right(16).ico");
            this.imageList1.Images.SetKeyName(261, "rollback(16).ico");
            this.imageList1.Images.SetKeyName(262, "Rotate(16).ico");
            this.imageList1.Images.SetKeyName(263, "Route(16).ico");
            this.imageList1.Images.SetKeyName(264, "Route(32).ico");
            this.imageList1.Images.SetKeyName(265, "RouteAdd.ico");
            this.imageList1.Images.SetKeyName(266, "save1.ico");
            this.imageList1.Images.SetKeyName(267, "Save(16).ico");
            this.imageList1.Images.SetKeyName(268, "save.ico");
            this.imageList1.Images.SetKeyName(269, "SaveMulti(16).ico");
            this.imageList1.Images.SetKeyName(270, "SAVER.ICO");
            this.imageList1.Images.SetKeyName(271, "Search(16).ico");
            this.imageList1.Images.SetKeyName(272, "Search(32).ico");
            this.imageList1.Images.SetKeyName(273, "SearchCntr(16).ico");
            this.imageList1.Images.SetKeyName(274, "SearchProfile(16).ico");
            this.imageList1.Images.SetKeyName(275, "SearchYardPlan(16).ico");
            this.imageList1.Images.SetKeyName(276, "Select01.ico");
            this.imageList1.Images.SetKeyName(277, "Select(16).ico");
            this.imageList1.Images.SetKeyName(278, "Select(32).ico");
            this.imageList1.Images.SetKeyName(279, "Select.ico");
            this.imageList1.Images.SetKeyName(280, "SeqAssign(16).ico");
            this.imageList1.Images.SetKeyName(281, "SeqAssign.ico");
            this.imageList1.Images.SetKeyName(282, "ShipBay(16).ico");
            this.imageList1.Images.SetKeyName(283, "ShipBay(32).ico");
            this.imageList1.Images.SetKeyName(284, "ShipBayColor(16).ico");
            this.imageList1.Images.SetKeyName(285, "ShipBayColor(32).ico");
            this.imageList1.Images.SetKeyName(286, "SideView(16).ico");
            this.imageList1.Images.SetKeyName(287, "SideView(32).ico");
            this.imageList1.Images.SetKeyName(288, "SideViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(289, "SideViewColor(16).ico");
            this.imageList1.Images.SetKeyName(290, "SideViewColor(32).ico");
            this.imageList1.Images.SetKeyName(291, "slot16.ico");
            this.imageList1.Images.SetKeyName(292, "Sort(16).ico");
            this.imageList1.Images.SetKeyName(293, "Splash-5.jpg");
            this.imageList1.Images.SetKeyName(294, "Splash.jpg");
            this.imageList1.Images.SetKeyName(295, "stackclose.ico");
            this.imageList1.Images.SetKeyName(296, "stackopen.ico");
            this.imageList1.Images.SetKeyName(297, "StatusCntr(Blue).ico");
            this.imageList1.Images.SetKeyName(298, "StatusCntr(Red).ico");
            this.imageList1.Images.SetKeyName(299, "StatusCntr(Sky).ico");
            this.imageList1.Images.SetKeyName(300, "StatusCntr(Yellow).ico");
            this.imageList1.Images.SetKeyName(301, "structclose.ico");
            this.imageList1.Images.SetKeyName(302, "structopen.ico");
            this.imageList1.Images.SetKeyName(303, "SubSearch(16).ico");
            this.imageList1.Images.SetKeyName(304, "SubSearchCntr(16).ico");
            this.imageList1.Images.SetKeyName(305, "Summation(16).ico");
            this.imageList1.Images.SetKeyName(306, "tableclose.ico");
            this.imageList1.Images.SetKeyName(307, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(308, "tableopen.ico");
            this.imageList1.Images.SetKeyName(309, "tcgclose.ico");
            this.imageList1.Images.SetKeyName(310, "tcgopen.ico");
            this.imageList1.Images.SetKeyName(311, "TerminalPlan(16).ico");
            this.imageList1.Images.SetKeyName(312, "TerminalView(16).ico");
            this.imageList1.Images.SetKeyName(313, "TerminalViewColor(16).ico");
            this.imageList1.Images.SetKeyName(314, "TierView(16).ico");
            this.imageList1.Images.SetKeyName(315, "TierView(32).ico");
            this.imageList1.Images.SetKeyName(316, "TierViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(317, "TierViewColor(16).ico");
            this.imageList1.Images.SetKeyName(318, "TierViewColor(32).ico");
            this.imageList1.Images.SetKeyName(319, "timer16-2.ico");
            this.imageList1.Images.SetKeyName(320, "timer16.ico");
            this.imageList1.Images.SetKeyName(321, "Timer(16).ico");
            this.imageList1.Images.SetKeyName(322, "timer.ico");
            this.imageList1.Images.SetKeyName(323, "TreeExpand(16).ico");
            this.imageList1.Images.SetKeyName(324, "TreeExpand(32).ico");
            this.imageList1.Images.SetKeyName(325, "TreeReduction(16).ico");
            this.imageList1.Images.SetKeyName(326, "TreeReduction(32).ico");
            this.imageList1.Images.SetKeyName(327, "TS(external16).ico");
            this.imageList1.Images.SetKeyName(328, "TS(internal16).ico");
            this.imageList1.Images.SetKeyName(329, "twindeck16.ico");
            this.imageList1.Images.SetKeyName(330, "TwoMode(16).ico");
            this.imageList1.Images.SetKeyName(331, "TwoMode(32).ico");
            this.imageList1.Images.SetKeyName(332, "TwoModeColor(16).ico");
            this.imageList1.Images.SetKeyName(333, "TwoModeColor(32).ico");
            this.imageList1.Images.SetKeyName(334, "Undo(16).ico");
            this.imageList1.Images.SetKeyName(335, "up.bmp");
            this.imageList1.Images.SetKeyName(336, "User01(16).ico");
            this.imageList1.Images.SetKeyName(337, "User(16).ico");
            this.imageList1.Images.SetKeyName(338, "UserHatch(16).ico");
            this.imageList1.Images.SetKeyName(339, "UserHatchRed(16).ico");
            this.imageList1.Images.SetKeyName(340, "UserYard(16).ico");
            this.imageList1.Images.SetKeyName(341, "VBerth(16).ico");
            this.imageList1.Images.SetKeyName(342, "vcgclose.ico");
            this.imageList1.Images.SetKeyName(343, "vcgopen.ico");
            this.imageList1.Images.SetKeyName(344, "Vertical(16).ico");
            this.imageList1.Images.SetKeyName(345, "Vessel01.ico");
            this.imageList1.Images.SetKeyName(346, "Vessel02.ico");
            this.imageList1.Images.SetKeyName(347, "Vessel Fleet.ico");
            this.imageList1.Images.SetKeyName(348, "Vessel(16).ico");
            this.imageList1.Images.SetKeyName(349, "Vessel(32).ico");
            this.imageList1.Images.SetKeyName(350, "vessel.ico");
            this.imageList1.Images.SetKeyName(351, "vesselclose.ico");
            this.imageList1.Images.SetKeyName(352, "VesselDesign(16).ico");
            this.imageList1.Images.SetKeyName(353, "VesselDesign(32).ico");
            this.imageList1.Images.SetKeyName(354, "vesselexplorer.ico");
            this.imageList1.Images.SetKeyName(355, "VesselGroup(16).ico");
            this.imageList1.Images.SetKeyName(356, "VesselGroup(32).ico");
            this.imageList1.Images.SetKeyName(357, "VesselInfo.ico");
            this.imageList1.Images.SetKeyName(358, "vesselopen.ico");
            this.imageList1.Images.SetKeyName(359, "VesselSide(16).ico");
            this.imageList1.Images.SetKeyName(360, "VesselSide(32).ico");
            this.imageList1.Images.SetKeyName(361, "ViewBasicYard(14).ico");
            this.imageList1.Images.SetKeyName(362, "ViewBasicYard(16).ico");
            this.imageList1.Images.SetKeyName(363, "ViewBasicYardBlue(16).ico");
            this.imageList1.Images.SetKeyName(364, "ViewIcon(16).ico");
            this.imageList1.Images.SetKeyName(365, "ViewItem(16).ico");
            this.imageList1.Images.SetKeyName(366, "ViewItem(32).ico");
            this.imageList1.Images.SetKeyName(367, "ViewList(16).ico");
            this.imageList1.Images.SetKeyName(368, "ViewReport(16).ico");
            this.imageList1.Images.SetKeyName(369, "ViewShipAssign(16).ico");
            this.imageList1.Images.SetKeyName(370, "ViewShipTotal(16).ico");
            this.imageList1.Images.SetKeyName(371, "ViewUserYard(14).ico");
            this.imageList1.Images.SetKeyName(372, "ViewUserYard(16).ico");
            this.imageList1.Images.SetKeyName(373, "VitualBlock.ico");
            this.imageList1.Images.SetKeyName(374, "VLane(16).ico");
            this.imageList1.Images.SetKeyName(375, "Voyage(16).ico");
            this.imageList1.Images.SetKeyName(376, "Voyage(32).ico");
            this.imageList1.Images.SetKeyName(377, "Voyage.ico");
            this.imageList1.Images.SetKeyName(378, "WeeklyChart(16).ico");
            this.imageList1.Images.SetKeyName(379, "Weigh(16).ico");
            this.imageList1.Images.SetKeyName(380, "Weight(Heavy16).ico");
            this.imageList1.Images.SetKeyName(381, "Weight(Light16).ico");
            this.imageList1.Images.SetKeyName(382, "Weight(Medium16).ico");
            this.imageList1.Images.SetKeyName(383, "Weight(None16).ico");
            this.imageList1.Images.SetKeyName(384, "WindowClose(16).ico");
            this.imageList1.Images.SetKeyName(385, "Yard Layout(Red).ico");
            this.imageList1.Images.SetKeyName(386, "Yard Layout.ico");
            this.imageList1.Images.SetKeyName(387, "Yard(16)-1.ico");
            this.imageList1.Images.SetKeyName(388, "Yard(16).ico");
            this.imageList1.Images.SetKeyName(389, "Yard(32).ico");
            this.imageList1.Images.SetKeyName(390, "YardBay(16).ico");
            this.imageList1.Images.SetKeyName(391, "YardBay(32).ico");
            this.imageList1.Images.SetKeyName(392, "YardShift(16).ico");
            this.imageList1.Images.SetKeyName(393, "Ybay01(16).ico");
            this.imageList1.Images.SetKeyName(394, "Ybay01(32).ico");
            this.imageList1.Images.SetKeyName(395, "Ybay02(16).ico");
            this.imageList1.Images.SetKeyName(396, "Yn(16).ico");
            this.imageList1.Images.SetKeyName(397, "Yn(32).ico");
            this.imageList1.Images.SetKeyName(398, "YnSn(16).ico");
            this.imageList1.Images.SetKeyName(399, "YnSn(32).ico");
            this.imageList1.Images.SetKeyName(400, "YnSx(16).ico");
            this.imageList1.Images.SetKeyName(401, "YnSx(32).ico");
            this.imageList1.Images.SetKeyName(402, "YnSy(16).ico");
            this.imageList1.Images.SetKeyName(403, "YnSy(32).ico");
            this.imageList1.Images.SetKeyName(404, "Yx(16).ico");
            this.imageList1.Images.SetKeyName(405, "Yx(32).ico");
            this.imageList1.Images.SetKeyName(406, "YxSn(16).ico");
            this.imageList1.Images.SetKeyName(407, "YxSn(32).ico");
            this.imageList1.Images.SetKeyName(408, "YxSx(16).ico");
            this.imageList1.Images.SetKeyName(409, "YxSx(32).ico");
            this.imageList1.Images.SetKeyName(410, "YxSy(16).ico");
            this.imageList1.Images.SetKeyName(411, "YxSy(32).ico");
            this.imageList1.Images.SetKeyName(412, "Yy(16).ico");
            this.imageList1.Images.SetKeyName(413, "Yy(32).ico");
            this.imageList1.Images.SetKeyName(414, "YySn(16).ico");
            this.imageList1.Images.SetKeyName(415, "YySn(32).ico");
            this.imageList1.Images.SetKeyName(416, "YySx(16).ico");
            this.imageList1.Images.SetKeyName(417, "YySx(32).ico");
            this.imageList1.Images.SetKeyName(418, "YySy(16).ico");
            this.imageList1.Images.SetKeyName(419, "YySy(32).ico");
            this.imageList1.Images.SetKeyName(420, "add.png");
            this.imageList1.Images.SetKeyName(421, "alert_message.png");
            this.imageList1.Images.SetKeyName(422, "back.png");
            this.imageList1.Images.SetKeyName(423, "BarBackGround.png");
            this.imageList1.Images.SetKeyName(424, "Baysize.png");
            this.imageList1.Images.SetKeyName(425, "Baysize_disabled.png");
            this.imageList1.Images.SetKeyName(426, "Baysize_down.png");
            this.imageList1.Images.SetKeyName(427, "Baysize_over.png");
            this.imageList1.Images.SetKeyName(428, "BG.png");
            this.imageList1.Images.SetKeyName(429, "Bigdel.png");
            this.imageList1.Images.SetKeyName(430, "Calendar.ico");
            this.imageList1.Images.SetKeyName(431, "cancel.png");
            this.imageList1.Images.SetKeyName(432, "CellGuideClear.ico");
            this.imageList1.Images.SetKeyName(433, "close.png");
            this.imageList1.Images.SetKeyName(434, "close_hot.png");
            this.imageList1.Images.SetKeyName(435, "close_select.png");
            this.imageList1.Images.SetKeyName(436, "Config.ico");
            this.imageList1.Images.SetKeyName(437, "copy.png");
            this.imageList1.Images.SetKeyName(438, "CopyNewMenu.png");
            this.imageList1.Images.SetKeyName(439, "CopyNewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(440, "CopyNewMenu_down.png");
            this.imageList1.Images.SetKeyName(441, "CopyNewMenu_over.png");
            this.imageList1.Images.SetKeyName(442, "cover.png");
            this.imageList1.Images.SetKeyName(443, "decrease.png");
            this.imageList1.Images.SetKeyName(444, "decrease_hot.png");
            this.imageList1.Images.SetKeyName(445, "decrease_Select.png");
            this.imageList1.Images.SetKeyName(446, "Define.ico");
            this.imageList1.Images.SetKeyName(447, "del copy.png");
            this.imageList1.Images.SetKeyName(448, "DeleteMenu.png");
            this.imageList1.Images.SetKeyName(449, "DeleteMenu_disabled.png");
            this.imageList1.Images.SetKeyName(450, "DeleteMenu_down.png");
            this.imageList1.Images.SetKeyName(451, "DeleteMenu_over.png");
            this.imageList1.Images.SetKeyName(452, "down.png");
            this.imageList1.Images.SetKeyName(453, "Drawicon.png");
            this.imageList1.Images.SetKeyName(454, "Erase.png");
            this.imageList1.Images.SetKeyName(455, "finish.png");
            this.imageList1.Images.SetKeyName(456, "Fixnum.png");
            this.imageList1.Images.SetKeyName(457, "General.png");
            this.imageList1.Images.SetKeyName(458, "General_disabled.png");
            this.imageList1.Images.SetKeyName(459, "General_down.png");
            this.imageList1.Images.SetKeyName(460, "General_over.png");
            this.imageList1.Images.SetKeyName(461, "GeneralPart.png");
            this.imageList1.Images.SetKeyName(462, "GeneralPart_disabled.png");
            this.imageList1.Images.SetKeyName(463, "GeneralPart_down.png");
            this.imageList1.Images.SetKeyName(464, "GeneralPart_over.png");
            this.imageList1.Images.SetKeyName(465, "guide.png");
            this.imageList1.Images.SetKeyName(466, "HatchCoverClear1.ico");
            this.imageList1.Images.SetKeyName(467, "HatchInfo.png");
            this.imageList1.Images.SetKeyName(468, "HatchInfo_disable.png");
            this.imageList1.Images.SetKeyName(469, "HatchInfo_down.png");
            this.imageList1.Images.SetKeyName(470, "HatchInfo_over.png");
            this.imageList1.Images.SetKeyName(471, "HatchView.png");
            this.imageList1.Images.SetKeyName(472, "HatchView_disabled.png");
            this.imageList1.Images.SetKeyName(473, "HatchView_down.png");
            this.imageList1.Images.SetKeyName(474, "HatchView_over.png");
            this.imageList1.Images.SetKeyName(475, "HeaderTitle.png");
            this.imageList1.Images.SetKeyName(476, "HelpMenu.png");
            this.imageList1.Images.SetKeyName(477, "HelpMenu_down.png");
            this.imageList1.Images.SetKeyName(478, "HelpMenu_over.png");
            this.imageList1.Images.SetKeyName(479, "insert16.png");
            this.imageList1.Images.SetKeyName(480, "insert.png");
            this.imageList1.Images.SetKeyName(481, "left.png");
            this.imageList1.Images.SetKeyName(482, "LoginBtn.png");
            this.imageList1.Images.SetKeyName(483, "LoginSkin.png");
            this.imageList1.Images.SetKeyName(484, "Logo.png");
            this.imageList1.Images.SetKeyName(485, "maximize.png");
            this.imageList1.Images.SetKeyName(486, "maximize_hot.png");
            this.imageList1.Images.SetKeyName(487, "maximize_select.png");
            this.imageList1.Images.SetKeyName(488, "minimize.png");
            this.imageList1.Images.SetKeyName(489, "minimize_hot.png");
            this.imageList1.Images.SetKeyName(490, "minimize_select.png");
            this.imageList1.Images.SetKeyName(491, "MouseCursor.png");
            this.imageList1.Images.SetKeyName(492, "NewMenu.png");
            this.imageList1.Images.SetKeyName(493, "NewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(494, "NewMenu_down.png");
            this.imageList1.Images.SetKeyName(495, "NewMenu_over.png");
            this.imageList1.Images.SetKeyName(496, "Next.png");
            this.imageList1.Images.SetKeyName(497, "open copy.png");
            this.imageList1.Images.SetKeyName(498, "open.png");
            this.imageList1.Images.SetKeyName(499, "OpenData.png");
            this.imageList1.Images.SetKeyName(500, "OpenData_down.png");
            this.imageList1.Images.SetKeyName(501, "OpenData_over.png");
            this.imageList1.Images.SetKeyName(502, "OpenMenu.png");
            this.imageList1.Images.SetKeyName(503, "OpenMenu_disabled.png");
            this.imageList1.Images.SetKeyName(504, "OpenMenu_down.png");
            this.imageList1.Images.SetKeyName(505, "OpenMenu_over.png");
            this.imageList1.Images.SetKeyName(506, "Paste.png");
            this.imageList1.Images.SetKeyName(507, "PortSide.ico");
            this.imageList1.Images.SetKeyName(508, "PrintPreview.ico");
            this.imageList1.Images.SetKeyName(509, "refresh.png");
            this.imageList1.Images.SetKeyName(510, "resize.png");
            this.imageList1.Images.SetKeyName(511, "resizeCursor.png");
            this.imageList1.Images.SetKeyName(512, "right.png");
            this.imageList1.Images.SetKeyName(513, "Rowmove.png");
            this.imageList1.Images.SetKeyName(514, "save16.png");
            this.imageList1.Images.SetKeyName(515, "save.png");
            this.imageList1.Images.SetKeyName(516, "SaveAsMenu.png");
            this.imageList1.Images.SetKeyName(517, "SaveAsMenu_disabled.png");
            this.imageList1.Images.SetKeyName(518, "SaveAsMenu_down.png");
            this.imageList1.Images.SetKeyName(519, "SaveAsMenu_over.png");
            this.imageList1.Images.SetKeyName(520, "SaveMenu.png");
            this.imageList1.Images.SetKeyName(521, "SaveMenu_disabled.png");
            this.imageList1.Images.SetKeyName(522, "SaveMenu_down.png");
            this.imageList1.Images.SetKeyName(523, "SaveMenu_over.png");
            this.imageList1.Images.SetKeyName(524, "Scale.ico");
            this.imageList1.Images.SetKeyName(525, "Searchicon.png");
            this.imageList1.Images.SetKeyName(526, "SequenceList.png");
            this.imageList1.Images.SetKeyName(527, "SequenceList_down.png");
            this.imageList1.Images.SetKeyName(528, "SequenceList_over.png");
            this.imageList1.Images.SetKeyName(529, "ShipPlan_02.png");
            this.imageList1.Images.SetKeyName(530, "ShipPlan_08.png");
            this.imageList1.Images.SetKeyName(531, "ShipPlan_09.png");
            this.imageList1.Images.SetKeyName(532, "SideView.png");
            this.imageList1.Images.SetKeyName(533, "SideView_disabled.png");
            this.imageList1.Images.SetKeyName(534, "SideView_down.png");
            this.imageList1.Images.SetKeyName(535, "SideView_over.png");
            this.imageList1.Images.SetKeyName(536, "Smallcopy.png");
            this.imageList1.Images.SetKeyName(537, "SmallRefresh.png");
            this.imageList1.Images.SetKeyName(538, "Snap.png");
            this.imageList1.Images.SetKeyName(539, "sort16.png");
            this.imageList1.Images.SetKeyName(540, "stackingweight.png");
            this.imageList1.Images.SetKeyName(541, "stackingweight_disable.png");
            this.imageList1.Images.SetKeyName(542, "stackingweight_down.png");
            this.imageList1.Images.SetKeyName(543, "stackingweight_over.png");
            this.imageList1.Images.SetKeyName(544, "Starboard.ico");
            this.imageList1.Images.SetKeyName(545, "structure.png");
            this.imageList1.Images.SetKeyName(546, "SubBack_Menu.png");
            this.imageList1.Images.SetKeyName(547, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(548, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(549, "up.png");
            this.imageList1.Images.SetKeyName(550, "Update16.png");
            this.imageList1.Images.SetKeyName(551, "Update.png");
            this.imageList1.Images.SetKeyName(552, "Upload.ico");
            this.imageList1.Images.SetKeyName(553, "user.png");
            this.imageList1.Images.SetKeyName(554, "VessProf(16).ico");
            this.imageList1.Images.SetKeyName(555, "window_remove16.png");
            this.imageList1.Images.SetKeyName(556, "window_remove.png");
            this.imageList1.Images.SetKeyName(557, "YardBackground.png");
            this.imageList1.Images.SetKeyName(558, "YardBackground.png");
            this.imageList1.Images.SetKeyName(559, "add.png");
            this.imageList1.Images.SetKeyName(560, "alert_message.png");
            this.imageList1.Images.SetKeyName(561, "back.png");
            this.imageList1.Images.SetKeyName(562, "BarBackGround.png");
            this.imageList1.Images.SetKeyName(563, "Baysize.png");
            this.imageList1.Images.SetKeyName(564, "Baysize_disabled.png");
            this.imageList1.Images.SetKeyName(565, "Baysize_down.png");
            this.imageList1.Images.SetKeyName(566, "Baysize_over.png");
            this.imageList1.Images.SetKeyName(567, "BG.png");
            this.imageList1.Images.SetKeyName(568, "Bigdel.png");
            this.imageList1.Images.SetKeyName(569, "Calendar.ico");
            this.imageList1.Images.SetKeyName(570, "cancel.png");
            this.imageList1.Images.SetKeyName(571, "CellGuideClear.ico");
            this.imageList1.Images.SetKeyName(572, "close.png");
            this.imageList1.Images.SetKeyName(573, "close_hot.png");
            this.imageList1.Images.SetKeyName(574, "close_select.png");
            this.imageList1.Images.SetKeyName(575, "Config.ico");
            this.imageList1.Images.SetKeyName(576, "copy.png");
            this.imageList1.Images.SetKeyName(577, "CopyNewMenu.png");
            this.imageList1.Images.SetKeyName(578, "CopyNewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(579, "CopyNewMenu_down.png");
            this.imageList1.Images.SetKeyName(580, "CopyNewMenu_over.png");
            this.imageList1.Images.SetKeyName(581, "cover.png");
            this.imageList1.Images.SetKeyName(582, "decrease.png");
            this.imageList1.Images.SetKeyName(583, "decrease_hot.png");
            this.imageList1.Images.SetKeyName(584, "decrease_Select.png");
            this.imageList1.Images.SetKeyName(585, "Define.ico");
            this.imageList1.Images.SetKeyName(586, "del copy.png");
            this.imageList1.Images.SetKeyName(587, "DeleteMenu.png");
            this.imageList1.Images.SetKeyName(588, "DeleteMenu_disabled.png");
            this.imageList1.Images.SetKeyName(589, "DeleteMenu_down.png");
            this.imageList1.Images.SetKeyName(590, "DeleteMenu_over.png");
            this.imageList1.Images.SetKeyName(591, "down.png");
            this.imageList1.Images.SetKeyName(592, "Drawicon.png");
            this.imageList1.Images.SetKeyName(593, "Erase.png");
            this.imageList1.Images.SetKeyName(594, "finish.png");
            this.imageList1.Images.SetKeyName(595, "Fixnum.png");
            this.imageList1.Images.SetKeyName(596, "General.png");
            this.imageList1.Images.SetKeyName(597, "General_disabled.png");
            this.imageList1.Images.SetKeyName(598, "General_down.png");
            this.imageList1.Images.SetKeyName(599, "General_over.png");
            this.imageList1.Images.SetKeyName(600, "GeneralPart.png");
            this.imageList1.Images.SetKeyName(601, "GeneralPart_disabled.png");
            this.imageList1.Images.SetKeyName(602, "GeneralPart_down.png");
            this.imageList1.Images.SetKeyName(603, "GeneralPart_over.png");
            this.imageList1.Images.SetKeyName(604, "guide.png");
            this.imageList1.Images.SetKeyName(605, "HatchCoverClear1.ico");
            this.imageList1.Images.SetKeyName(606, "HatchInfo.png");
            this.imageList1.Images.SetKeyName(607, "HatchInfo_disable.png");
            this.imageList1.Images.SetKeyName(608, "HatchInfo_down.png");
            this.imageList1.Images.SetKeyName(609, "HatchInfo_over.png");
            this.imageList1.Images.SetKeyName(610, "HatchView.png");
            this.imageList1.Images.SetKeyName(611, "HatchView_disabled.png");
            this.imageList1.Images.SetKeyName(612, "HatchView_down.png");
            this.imageList1.Images.SetKeyName(613, "HatchView_over.png");
            this.imageList1.Images.SetKeyName(614, "HeaderTitle.png");
            this.imageList1.Images.SetKeyName(615, "HelpMenu.png");
            this.imageList1.Images.SetKeyName(616, "HelpMenu_down.png");
            this.imageList1.Images.SetKeyName(617, "HelpMenu_over.png");
            this.imageList1.Images.SetKeyName(618, "insert16.png");
            this.imageList1.Images.SetKeyName(619, "insert.png");
            this.imageList1.Images.SetKeyName(620, "left.png");
            this.imageList1.Images.SetKeyName(621, "LoginBtn.png");
            this.imageList1.Images.SetKeyName(622, "LoginSkin.png");
            this.imageList1.Images.SetKeyName(623, "Logo.png");
            this.imageList1.Images.SetKeyName(624, "maximize.png");
            this.imageList1.Images.SetKeyName(625, "maximize_hot.png");
            this.imageList1.Images.SetKeyName(626, "maximize_select.png");
            this.imageList1.Images.SetKeyName(627, "minimize.png");
            this.imageList1.Images.SetKeyName(628, "minimize_hot.png");
            this.imageList1.Images.SetKeyName(629, "minimize_select.png");
            this.imageList1.Images.SetKeyName(630, "MouseCursor.png");
            this.imageList1.Images.SetKeyName(631, "NewMenu.png");
            this.imageList1.Images.SetKeyName(632, "NewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(633, "NewMenu_down.png");
            this.imageList1.Images.SetKeyName(634, "NewMenu_over.png");
            this.imageList1.Images.SetKeyName(635, "Next.png");
            this.imageList1.Images.SetKeyName(636, "open copy.png");
            this.imageList1.Images.SetKeyName(637, "open.png");
            this.imageList1.Images.SetKeyName(638, "OpenData.png");
            this.imageList1.Images.SetKeyName(639, "OpenData_down.png");
            this.imageList1.Images.SetKeyName(640, "OpenData_over.png");
            this.imageList1.Images.SetKeyName(641, "OpenMenu.png");
            this.imageList1.Images.SetKeyName(642, "OpenMenu_disabled.png");
            this.imageList1.Images.SetKeyName(643, "OpenMenu_down.png");
            this.imageList1.Images.SetKeyName(644, "OpenMenu_over.png");
            this.imageList1.Images.SetKeyName(645, "Paste.png");
            this.imageList1.Images.SetKeyName(646, "PortSide.ico");
            this.imageList1.Images.SetKeyName(647, "PrintPreview.ico");
            this.imageList1.Images.SetKeyName(648, "Property_06.png");
            this.imageList1.Images.SetKeyName(649, "Property_07.png");
            this.imageList1.Images.SetKeyName(650, "Property_10.png");
            this.imageList1.Images.SetKeyName(651, "refresh.png");
            this.imageList1.Images.SetKeyName(652, "resize.png");
            this.imageList1.Images.SetKeyName(653, "resizeCursor.png");
            this.imageList1.Images.SetKeyName(654, "right.png");
            this.imageList1.Images.SetKeyName(655, "Rowmove.png");
            this.imageList1.Images.SetKeyName(656, "save16.png");
            this.imageList1.Images.SetKeyName(657, "save.png");
            this.imageList1.Images.SetKeyName(658, "SaveAsMenu.png");
            this.imageList1.Images.SetKeyName(659, "SaveAsMenu_disabled.png");
            this.imageList1.Images.SetKeyName(660, "SaveAsMenu_down.png");
            this.imageList1.Images.SetKeyName(661, "SaveAsMenu_over.png");
            this.imageList1.Images.SetKeyName(662, "SaveMenu.png");
            this.imageList1.Images.SetKeyName(663, "SaveMenu_disabled.png");
            this.imageList1.Images.SetKeyName(664, "SaveMenu_down.png");
            this.imageList1.Images.SetKeyName(665, "SaveMenu_over.png");
            this.imageList1.Images.SetKeyName(666, "Scale.ico");
            this.imageList1.Images.SetKeyName(667, "Searchicon.png");
            this.imageList1.Images.SetKeyName(668, "SequenceList.png");
            this.imageList1.Images.SetKeyName(669, "SequenceList_down.png");
            this.imageList1.Images.SetKeyName(670, "SequenceList_over.png");
            this.imageList1.Images.SetKeyName(671, "ShipPlan_02.png");
            this.imageList1.Images.SetKeyName(672, "ShipPlan_08.png");
            this.imageList1.Images.SetKeyName(673, "ShipPlan_09.png");
            this.imageList1.Images.SetKeyName(674, "SideView.png");
            this.imageList1.Images.SetKeyName(675, "SideView_disabled.png");
            this.imageList1.Images.SetKeyName(676, "SideView_down.png");
            this.imageList1.Images.SetKeyName(677, "SideView_over.png");
            this.imageList1.Images.SetKeyName(678, "Smallcopy.png");
            this.imageList1.Images.SetKeyName(679, "SmallRefresh.png");
            this.imageList1.Images.SetKeyName(680, "Snap.png");
            this.imageList1.Images.SetKeyName(681, "sort16.png");
            this.imageList1.Images.SetKeyName(682, "stackingweight.png");
            this.imageList1.Images.SetKeyName(683, "stackingweight_disable.png");
            this.imageList1.Images.SetKeyName(684, "stackingweight_down.png");
            this.imageList1.Images.SetKeyName(685, "stackingweight_over.png");
            this.imageList1.Images.SetKeyName(686, "Starboard.ico");
            this.imageList1.Images.SetKeyName(687, "structure.png");
            this.imageList1.Images.SetKeyName(688, "SubBack_Menu.png");
            this.imageList1.Images.SetKeyName(689, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(690, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(691, "up.png");
            this.imageList1.Images.SetKeyName(692, "Update16.png");
            this.imageList1.Images.SetKeyName(693, "Update.png");
            this.imageList1.Images.SetKeyName(694, "Upload.ico");
            this.imageList1.Images.SetKeyName(695, "user.png");
            this.imageList1.Images.SetKeyName(696, "VessProf(16).ico");
            this.imageList1.Images.SetKeyName(697, "window_remove16.png");
            this.imageList1.Images.SetKeyName(698, "window_remove.png");
            // 
            // pnlVessel
            // 
            this.pnlVessel.AutoScroll = true;
            this.pnlVessel.BackColor = System.Drawing.Color.White;
            this.pnlVessel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlVessel.Controls.Add(this.chkHoldNo);
            this.pnlVessel.Controls.Add(this.chkDeckNo);
            this.pnlVessel.Controls.Add(this.chkDeck);
            this.pnlVessel.Controls.Add(this.chkHold);
            this.pnlVessel.Controls.Add(this.chkHatch);
            this.pnlVessel.Controls.Add(this.cboSRate);
            this.pnlVessel.Controls.Add(this.cboViewRate);
            this.pnlVessel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVessel.Location = new System.Drawing.Point(0, 26);
            this.pnlVessel.Name = "pnlVessel";
            this.pnlVessel.Size = new System.Drawing.Size(1181, 605);
            this.pnlVessel.TabIndex = 0;
            // 
            // chkHoldNo
            // 
            this.chkHoldNo.AutoSize = true;
            this.chkHoldNo.BackgroundImage = global::ShipEditor.Properties.Resources.Top_BG;
            this.chkHoldNo.Location = new System.Drawing.Point(772, 211);
            this.chkHoldNo.Name = "chkHoldNo";
            this.chkHoldNo.Size = new System.Drawing.Size(63, 17);
            this.chkHoldNo.TabIndex = 3;
            this.chkHoldNo.Text = "Hold No";
            this.chkHoldNo.UseVisualStyleBackColor = true;
            this.chkHoldNo.CheckedChanged += new System.EventHandler(this.chkHoldNo_CheckedChanged);
            // 
            // chkDeckNo
            // 
            this.chkDeckNo.AutoSize = true;
            this.chkDeckNo.BackgroundImage = global::ShipEditor.Properties.Resources.Top_BG;
            this.chkDeckNo.Location = new System.Drawing.Point(644, 211);
            this.chkDeckNo.Name = "chkDeckNo";
            this.chkDeckNo.Size = new System.Drawing.Size(69, 17);
            this.chkDeckNo.TabIndex = 1;
            this.chkDeckNo.Text = "Deck No.";
            this.chkDeckNo.UseVisualStyleBackColor = true;
            this.chkDeckNo.CheckedChanged += new System.EventHandler(this.chkDeckNo_CheckedChanged);
            // 
            // chkDeck
            // 
            this.chkDeck.AutoSize = true;
            this.chkDeck.BackgroundImage = global::ShipEditor.Properties.Resources.Top_BG;
            this.chkDeck.Location = new System.Drawing.Point(589, 211);
            this.chkDeck.Name = "chkDeck";
            this.chkDeck.Size = new System.Drawing.Size(49, 17);
            this.chkDeck.TabIndex = 0;
            this.chkDeck.Text = "Deck";
            this.chkDeck.UseVisualStyleBackColor = true;
            this.chkDeck.CheckedChanged += new System.EventHandler(this.chkDeck_CheckedChanged);
            // 
            // chkHold
            // 
            this.chkHold.AutoSize = true;
            this.chkHold.BackgroundImage = global::ShipEditor.Properties.Resources.Top_BG;
            this.chkHold.Location = new System.Drawing.Point(719, 211);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new System.Drawing.Size(47, 17);
            this.chkHold.TabIndex = 2;
            this.chkHold.Text = "Hold";
            this.chkHold.UseVisualStyleBackColor = true;
            this.chkHold.CheckedChanged += new System.EventHandler(this.chkHold_CheckedChanged);
            // 
            // chkHatch
            // 
            this.chkHatch.AutoSize = true;
            this.chkHatch.BackgroundImage = global::ShipEditor.Properties.Resources.Top_BG;
            this.chkHatch.Location = new System.Drawing.Point(841, 211);
            this.chkHatch.Name = "chkHatch";
            this.chkHatch.Size = new System.Drawing.Size(54, 17);
            this.chkHatch.TabIndex = 4;
            this.chkHatch.Text = "Hatch";
            this.chkHatch.UseVisualStyleBackColor = true;
            this.chkHatch.CheckedChanged += new System.EventHandler(this.chkHatch_CheckedChanged);
            // 
            // cboSRate
            // 
            this.cboSRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSRate.FormattingEnabled = true;
            this.cboSRate.Items.AddRange(new object[] {
            "25%",
            "50%",
            "100%"});
            this.cboSRate.Location = new System.Drawing.Point(419, 207);
            this.cboSRate.Name = "cboSRate";
            this.cboSRate.Size = new System.Drawing.Size(53, 21);
            this.cboSRate.TabIndex = 6;
            this.cboSRate.SelectedIndexChanged += new System.EventHandler(this.cboSRate_SelectedIndexChanged);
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
            this.cboViewRate.Location = new System.Drawing.Point(351, 207);
            this.cboViewRate.Name = "cboViewRate";
            this.cboViewRate.Size = new System.Drawing.Size(53, 21);
            this.cboViewRate.TabIndex = 5;
            this.cboViewRate.SelectedIndexChanged += new System.EventHandler(this.cboViewRate_SelectedIndexChanged);
            this.cboViewRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboViewRate_KeyUp);
            // 
            // _frmVessel_Toolbars_Dock_Area_Left
            // 
            this._frmVessel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVessel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmVessel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmVessel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVessel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmVessel_Toolbars_Dock_Area_Left.Name = "_frmVessel_Toolbars_Dock_Area_Left";
            this._frmVessel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 605);
            this._frmVessel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmVS;
            // 
            // utmVS
            // 
            this.utmVS.DesignerFlags = 1;
            this.utmVS.DockWithinContainer = this;
            this.utmVS.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmVS.ImageListSmall = this.imageList1;
            this.utmVS.MdiMergeable = false;
            optionSet1.AllowAllUp = false;
            optionSet2.AllowAllUp = false;
            optionSet3.AllowAllUp = false;
            optionSet4.AllowAllUp = false;
            optionSet5.AllowAllUp = false;
            optionSet6.AllowAllUp = false;
            this.utmVS.OptionSets.Add(optionSet1);
            this.utmVS.OptionSets.Add(optionSet2);
            this.utmVS.OptionSets.Add(optionSet3);
            this.utmVS.OptionSets.Add(optionSet4);
            this.utmVS.OptionSets.Add(optionSet5);
            this.utmVS.OptionSets.Add(optionSet6);
            this.utmVS.ShowFullMenusDelay = 500;
            this.utmVS.ShowQuickCustomizeButton = false;
            this.utmVS.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(218, 212);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(420, 65);
            stateButtonTool4.InstanceProps.IsFirstInGroup = true;
            stateButtonTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            stateButtonTool15.InstanceProps.IsFirstInGroup = true;
            stateButtonTool17.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            labelTool1.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.ControlName = "cboViewRate";
            controlContainerTool1.InstanceProps.Width = 53;
            controlContainerTool2.ControlName = "cboSRate";
            controlContainerTool2.InstanceProps.Width = 53;
            controlContainerTool3.ControlName = "chkDeck";
            controlContainerTool3.InstanceProps.IsFirstInGroup = true;
            controlContainerTool4.ControlName = "chkDeckNo";
            controlContainerTool5.ControlName = "chkHold";
            controlContainerTool6.ControlName = "chkHoldNo";
            controlContainerTool7.ControlName = "chkHatch";
            stateButtonTool19.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4,
            buttonTool1,
            stateButtonTool5,
            stateButtonTool6,
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12,
            stateButtonTool13,
            stateButtonTool14,
            buttonTool2,
            buttonTool3,
            stateButtonTool15,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            buttonTool4,
            labelTool1,
            controlContainerTool1,
            labelTool2,
            controlContainerTool2,
            controlContainerTool3,
            controlContainerTool4,
            controlContainerTool5,
            controlContainerTool6,
            controlContainerTool7,
            stateButtonTool19,
            stateButtonTool20});
            appearance1.FontData.Name = "Tahoma";
            appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            ultraToolbar1.Settings.Appearance = appearance1;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar1.Text = "utbHatchView";
            this.utmVS.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            stateButtonTool21.OptionSetKey = "dmode";
            appearance2.Image = 94;
            stateButtonTool21.SharedProps.AppearancesSmall.Appearance = appearance2;
            stateButtonTool21.SharedProps.Caption = "Default Cursor";
            stateButtonTool21.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            stateButtonTool22.OptionSetKey = "dmode";
            appearance3.Image = "DragSelect(16).ico";
            stateButtonTool22.SharedProps.AppearancesSmall.Appearance = appearance3;
            stateButtonTool22.SharedProps.Caption = "Draw Mode";
            stateButtonTool23.OptionSetKey = "dmode";
            appearance4.Image = "Eraser(16).ico";
            stateButtonTool23.SharedProps.AppearancesSmall.Appearance = appearance4;
            stateButtonTool23.SharedProps.Caption = "Erase Mode";
            appearance5.Image = "hatch16.ico";
            stateButtonTool24.SharedProps.AppearancesSmall.Appearance = appearance5;
            stateButtonTool24.SharedProps.Caption = "Hatch Cover Design Mode";
            appearance6.Image = "hatchopen16.ico";
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool5.SharedProps.Caption = "btnHCvrType";
            stateButtonTool25.OptionSetKey = "cellmode";
            appearance7.Image = "slot16.ico";
            stateButtonTool25.SharedProps.AppearancesSmall.Appearance = appearance7;
            stateButtonTool25.SharedProps.Caption = "Draw Slot Allocation";
            stateButtonTool26.OptionSetKey = "cellmode";
            appearance8.Image = "reefer16.ico";
            stateButtonTool26.SharedProps.AppearancesSmall.Appearance = appearance8;
            stateButtonTool26.SharedProps.Caption = "Reefer Container";
            stateButtonTool27.OptionSetKey = "cellmode";
            appearance9.Image = "highcubic16.ico";
            stateButtonTool27.SharedProps.AppearancesSmall.Appearance = appearance9;
            stateButtonTool27.SharedProps.Caption = "High Cubic Container";
            stateButtonTool28.OptionSetKey = "cellmode";
            appearance10.Image = "cellguide16.ico";
            stateButtonTool28.SharedProps.AppearancesSmall.Appearance = appearance10;
            stateButtonTool28.SharedProps.Caption = "Slim Cell Guide";
            stateButtonTool29.OptionSetKey = "cellmode";
            appearance11.Image = "empty16.ico";
            stateButtonTool29.SharedProps.AppearancesSmall.Appearance = appearance11;
            stateButtonTool29.SharedProps.Caption = "Empty Container";
            stateButtonTool30.OptionSetKey = "cellmode";
            appearance12.Image = "across16.ico";
            stateButtonTool30.SharedProps.AppearancesSmall.Appearance = appearance12;
            stateButtonTool30.SharedProps.Caption = "Across Container";
            stateButtonTool31.OptionSetKey = "cellmode";
            appearance13.Image = "twindeck16.ico";
            stateButtonTool31.SharedProps.AppearancesSmall.Appearance = appearance13;
            stateButtonTool31.SharedProps.Caption = "Remark Twin Deck";
            stateButtonTool32.OptionSetKey = "cellmode";
            appearance14.Image = "danger16.ico";
            stateButtonTool32.SharedProps.AppearancesSmall.Appearance = appearance14;
            stateButtonTool32.SharedProps.Caption = "Restrict Danger Cargo Area";
            stateButtonTool33.OptionSetKey = "cellmode";
            appearance15.Image = "move16.ico";
            stateButtonTool33.SharedProps.AppearancesSmall.Appearance = appearance15;
            stateButtonTool33.SharedProps.Caption = "Moving Hold Rows";
            appearance16.Image = "left16.ico";
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool6.SharedProps.Caption = "Move Hold Row to Left Direction";
            buttonTool6.SharedProps.Enabled = false;
            appearance17.Image = "right16.ico";
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonTool7.SharedProps.Caption = "Move Hold Row to Right Direction";
            buttonTool7.SharedProps.Enabled = false;
            appearance18.Image = 20;
            labelTool3.SharedProps.AppearancesSmall.Appearance = appearance18;
            labelTool3.SharedProps.Caption = "View Rate        ";
            labelTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool8.ControlName = "cboViewRate";
            controlContainerTool8.SharedProps.Caption = "ControlContainerTool1";
            controlContainerTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool8.SharedProps.Width = 53;
            stateButtonTool34.OptionSetKey = "syncromode";
            appearance19.Image = 163;
            stateButtonTool34.SharedProps.AppearancesSmall.Appearance = appearance19;
            stateButtonTool34.SharedProps.Caption = "Sync Hatch";
            stateButtonTool35.OptionSetKey = "syncromode";
            appearance20.Image = 284;
            stateButtonTool35.SharedProps.AppearancesSmall.Appearance = appearance20;
            stateButtonTool35.SharedProps.Caption = "Sync Bay";
            controlContainerTool9.SharedProps.Caption = "ControlContainerTool2";
            controlContainerTool10.ControlName = "cboSRate";
            controlContainerTool10.SharedProps.Caption = "ControlContainerTool3";
            controlContainerTool10.SharedProps.Width = 53;
            labelTool4.SharedProps.Caption = "Snap Rate";
            labelTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool11.ControlName = "chkDeck";
            controlContainerTool11.SharedProps.Caption = "ControlContainerTool4";
            controlContainerTool12.ControlName = "chkDeckNo";
            controlContainerTool12.SharedProps.Caption = "ControlContainerTool5";
            controlContainerTool13.ControlName = "chkHold";
            controlContainerTool13.SharedProps.Caption = "ControlContainerTool6";
            controlContainerTool14.ControlName = "chkHoldNo";
            controlContainerTool14.SharedProps.Caption = "ControlContainerTool7";
            controlContainerTool15.ControlName = "chkHatch";
            controlContainerTool15.SharedProps.Caption = "ControlContainerTool8";
            appearance21.Image = "collapse.ico";
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool8.SharedProps.Caption = "Row / Tier Number";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            stateButtonTool36.OptionSetKey = "viewtypemode";
            appearance22.Image = 529;
            stateButtonTool36.SharedProps.AppearancesSmall.Appearance = appearance22;
            stateButtonTool36.SharedProps.Caption = "sBtnAllBay";
            stateButtonTool37.OptionSetKey = "viewtypemode";
            appearance23.Image = 530;
            stateButtonTool37.SharedProps.AppearancesSmall.Appearance = appearance23;
            stateButtonTool37.SharedProps.Caption = "sBtnJobBay";
            stateButtonTool38.OptionSetKey = "mode2040";
            appearance24.Image = 648;
            stateButtonTool38.SharedProps.AppearancesSmall.Appearance = appearance24;
            stateButtonTool38.SharedProps.Caption = "20\' Bay";
            stateButtonTool38.SharedProps.Enabled = false;
            stateButtonTool39.OptionSetKey = "mode2040";
            appearance25.Image = 649;
            stateButtonTool39.SharedProps.AppearancesSmall.Appearance = appearance25;
            stateButtonTool39.SharedProps.Caption = "40\' Bay";
            stateButtonTool39.SharedProps.Enabled = false;
            stateButtonTool40.OptionSetKey = "cellmode";
            appearance26.Image = 650;
            stateButtonTool40.SharedProps.AppearancesSmall.Appearance = appearance26;
            stateButtonTool40.SharedProps.Caption = "45 Feet";
            this.utmVS.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool21,
            stateButtonTool22,
            stateButtonTool23,
            stateButtonTool24,
            buttonTool5,
            stateButtonTool25,
            stateButtonTool26,
            stateButtonTool27,
            stateButtonTool28,
            stateButtonTool29,
            stateButtonTool30,
            stateButtonTool31,
            stateButtonTool32,
            stateButtonTool33,
            buttonTool6,
            buttonTool7,
            labelTool3,
            controlContainerTool8,
            stateButtonTool34,
            stateButtonTool35,
            controlContainerTool9,
            controlContainerTool10,
            labelTool4,
            controlContainerTool11,
            controlContainerTool12,
            controlContainerTool13,
            controlContainerTool14,
            controlContainerTool15,
            buttonTool8,
            stateButtonTool36,
            stateButtonTool37,
            stateButtonTool38,
            stateButtonTool39,
            stateButtonTool40});
            this.utmVS.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmVS_ToolClick);
            // 
            // _frmVessel_Toolbars_Dock_Area_Right
            // 
            this._frmVessel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVessel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmVessel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmVessel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVessel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1181, 26);
            this._frmVessel_Toolbars_Dock_Area_Right.Name = "_frmVessel_Toolbars_Dock_Area_Right";
            this._frmVessel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 605);
            this._frmVessel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmVS;
            // 
            // _frmVessel_Toolbars_Dock_Area_Top
            // 
            this._frmVessel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVessel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmVessel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmVessel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVessel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmVessel_Toolbars_Dock_Area_Top.Name = "_frmVessel_Toolbars_Dock_Area_Top";
            this._frmVessel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1181, 26);
            this._frmVessel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmVS;
            // 
            // _frmVessel_Toolbars_Dock_Area_Bottom
            // 
            this._frmVessel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVessel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmVessel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmVessel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVessel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 631);
            this._frmVessel_Toolbars_Dock_Area_Bottom.Name = "_frmVessel_Toolbars_Dock_Area_Bottom";
            this._frmVessel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1181, 0);
            this._frmVessel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmVS;
            // 
            // frmVessel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 631);
            this.Controls.Add(this.pnlVessel);
            this.Controls.Add(this._frmVessel_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmVessel_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmVessel_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmVessel_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmVessel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Vessel Structure";
            this.Enter += new System.EventHandler(this.frmVessel_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVessel_FormClosed);
            this.pnlVessel.ResumeLayout(false);
            this.pnlVessel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmVS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmVS;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox cboSRate;
        private System.Windows.Forms.ComboBox cboViewRate;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVessel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVessel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVessel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVessel_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.CheckBox chkHold;
        private System.Windows.Forms.CheckBox chkHatch;
        private System.Windows.Forms.CheckBox chkDeckNo;
        private System.Windows.Forms.CheckBox chkDeck;
        private System.Windows.Forms.CheckBox chkHoldNo;
        public System.Windows.Forms.Panel pnlVessel;
    }
}
