/*
 * Serves as the MDI parent window. It has three docked toolbars (menu, buttons and a read-only
 * info bar), and every click goes through utbmMain_ToolClick. That handler checks getUSBLock
 * again, then acts on the tool key: it opens or saves a file through the shared Program.gFileRW,
 * prints, or shows one window per form type through CheckLoadForm. sCbfFolder records where the
 * last file was read, so a later FileSave writes back to that folder. The info-bar text boxes are
 * filled after a successful read or by setVesselInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTabControl;

using CbfEditor.Classes;
namespace CbfEditor
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		// Members
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.TextBox tbxVslCode;
		private System.Windows.Forms.TextBox tbxPOL;
		private System.Windows.Forms.TextBox tbxFile;
		private System.Windows.Forms.TextBox tbxRoute;
		/// <summary>
		/// This stays empty until a FileOpen succeeds. Path.Combine("", name) returns name
		/// unchanged, so a save made before any load uses tbxFile.Text as it stands.
		/// </summary>
		private string sCbfFolder = "";

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar utbMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Edit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Window = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.UltraToolbar utbToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool LoadVsl = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadVsl");
			Infragistics.Win.UltraWinToolbars.ButtonTool FileOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
			Infragistics.Win.UltraWinToolbars.ButtonTool FileSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintCBF = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCBF");
			Infragistics.Win.UltraWinToolbars.ButtonTool CBFdetail = new Infragistics.Win.UltraWinToolbars.ButtonTool("CBFdetail");
			Infragistics.Win.UltraWinToolbars.ButtonTool SlotAllocation = new Infragistics.Win.UltraWinToolbars.ButtonTool("SlotAllocation");
			Infragistics.Win.UltraWinToolbars.ButtonTool PortRotation = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortRotation");
			Infragistics.Win.UltraWinToolbars.ButtonTool Cut = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool Paste = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.UltraToolbar utbInfo = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbInfo");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool VesselCode = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("VesselCode");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool cRoute = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cRoute");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool FileName = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("File Name");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool POL = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("POL");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool File2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool LoadVsl2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadVsl");
			Infragistics.Win.UltraWinToolbars.ButtonTool FileOpen2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
			Infragistics.Win.UltraWinToolbars.ButtonTool FileSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAs");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintCBF2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCBF");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool Exit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Edit2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool General = new Infragistics.Win.UltraWinToolbars.ButtonTool("General");
			Infragistics.Win.UltraWinToolbars.ButtonTool CBFdetail2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CBFdetail");
			Infragistics.Win.UltraWinToolbars.ButtonTool Remark = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remark");
			Infragistics.Win.UltraWinToolbars.ButtonTool SlotAllocation2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SlotAllocation");
			Infragistics.Win.UltraWinToolbars.ButtonTool PortRotation2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortRotation");
			Infragistics.Win.UltraWinToolbars.ButtonTool Configuration = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuration");
			Infragistics.Win.UltraWinToolbars.ButtonTool Cut2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool Copy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool Paste2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Window2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Help2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool LoadVsl3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadVsl");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool FileOpen3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool FileSave3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreview3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreview");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintCBF3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCBF");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveAs2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAs");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintSetup2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool Exit2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.ButtonTool CBFdetail3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CBFdetail");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool SlotAllocation3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SlotAllocation");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool PortRotation3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortRotation");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Cut3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Copy3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Paste3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool General2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("General");
			Infragistics.Win.UltraWinToolbars.ButtonTool Remark2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remark");
			Infragistics.Win.UltraWinToolbars.ButtonTool Configuration2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuration");
			Infragistics.Win.UltraWinToolbars.ButtonTool Vsl = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vsl");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool VesselCode2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("VesselCode");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool Route = new Infragistics.Win.UltraWinToolbars.ButtonTool("Route");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool cRoute2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cRoute");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool FileName2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("File Name");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool POL2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("POL");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			this._frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tbxVslCode = new System.Windows.Forms.TextBox();
			this.tbxRoute = new System.Windows.Forms.TextBox();
			this.tbxFile = new System.Windows.Forms.TextBox();
			this.tbxPOL = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.utbmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// _frmMain_Toolbars_Dock_Area_Left
			// 
			this._frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._frmMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 69);
			this._frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
			this._frmMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 567);
			this._frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMain;
			// 
			// utbmMain
			// 
			this.utbmMain.DesignerFlags = 1;
			this.utbmMain.DockWithinContainer = this;
			this.utbmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			utbMenu.DockedColumn = 0;
			utbMenu.DockedRow = 0;
			utbMenu.IsMainMenuBar = true;
			utbMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																																																													 File,
																																																													 Edit,
																																																													 Window,
																																																													 Help});
			utbMenu.Text = "utbMenu";
			utbToolbar.DockedColumn = 0;
			utbToolbar.DockedRow = 1;
			PrintPreview.InstanceProps.IsFirstInGroup = true;
			CBFdetail.InstanceProps.IsFirstInGroup = true;
			Cut.InstanceProps.IsFirstInGroup = true;
			utbToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																																																														LoadVsl,
																																																														FileOpen,
																																																														FileSave,
																																																														PrintPreview,
																																																														PrintCBF,
																																																														CBFdetail,
																																																														SlotAllocation,
																																																														PortRotation,
																																																														Cut,
																																																														Copy,
																																																														Paste});
			utbToolbar.Text = "utbToolbar";
			utbInfo.DockedColumn = 0;
			utbInfo.DockedRow = 2;
			VesselCode.ControlName = "tbxVslCode";
			VesselCode.InstanceProps.Width = 90;
			cRoute.ControlName = "tbxRoute";
			FileName.ControlName = "tbxFile";
			FileName.InstanceProps.Width = 225;
			POL.ControlName = "tbxPOL";
			utbInfo.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																																																														 VesselCode,
																																																														 cRoute,
																																																														 FileName,
																																																														 POL});
			utbInfo.Text = "utbInfo";
			this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																																														 utbMenu,
																																														 utbToolbar,
																																														 utbInfo});
			File2.SharedProps.Caption = "&File";
			PrintPreview2.InstanceProps.IsFirstInGroup = true;
			Exit.InstanceProps.IsFirstInGroup = true;
			File2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																					LoadVsl2,
																					FileOpen2,
																					FileSave2,
																					SaveAs,
																					PrintPreview2,
																					PrintCBF2,
																					PrintSetup,
																					Exit});
			Edit2.SharedProps.Caption = "&Edit";
			SlotAllocation2.InstanceProps.IsFirstInGroup = true;
			Cut2.InstanceProps.IsFirstInGroup = true;
			Edit2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																					General,
																					CBFdetail2,
																					Remark,
																					SlotAllocation2,
																					PortRotation2,
																					Configuration,
																					Cut2,
																					Copy2,
																					Paste2});
			Window2.SharedProps.Caption = "&Window";
			Help2.SharedProps.Caption = "&Help";
			appearance1.Image = global::CbfEditor.Properties.Resources.Equipment_02;
			LoadVsl3.SharedProps.AppearancesSmall.Appearance = appearance1;
			LoadVsl3.SharedProps.Caption = "Vessel";
			appearance2.Image = global::CbfEditor.Properties.Resources.Standard_31;
			FileOpen3.SharedProps.AppearancesSmall.Appearance = appearance2;
			FileOpen3.SharedProps.Caption = "Load CBF File";
			appearance3.Image = global::CbfEditor.Properties.Resources.Standard_04;
			FileSave3.SharedProps.AppearancesSmall.Appearance = appearance3;
			FileSave3.SharedProps.Caption = "Save CBF File";
			appearance4.Image = global::CbfEditor.Properties.Resources.Standard_02;
			PrintPreview3.SharedProps.AppearancesSmall.Appearance = appearance4;
			PrintPreview3.SharedProps.Caption = "Print Preview";
			appearance5.Image = global::CbfEditor.Properties.Resources.Standard_14;
			PrintCBF3.SharedProps.AppearancesSmall.Appearance = appearance5;
			PrintCBF3.SharedProps.Caption = "Print Current CBF";
			SaveAs2.SharedProps.Caption = "Save As";
			PrintSetup2.SharedProps.Caption = "Print Setup";
			Exit2.SharedProps.Caption = "Exit";
			appearance6.Image = global::CbfEditor.Properties.Resources.CFS_16;
			CBFdetail3.SharedProps.AppearancesSmall.Appearance = appearance6;
			CBFdetail3.SharedProps.Caption = "CBF Detail";
			appearance7.Image = global::CbfEditor.Properties.Resources.Yard_05;
			SlotAllocation3.SharedProps.AppearancesSmall.Appearance = appearance7;
			SlotAllocation3.SharedProps.Caption = "Slot Allocation";
			appearance8.Image = global::CbfEditor.Properties.Resources.Document_13;
			PortRotation3.SharedProps.AppearancesSmall.Appearance = appearance8;
			PortRotation3.SharedProps.Caption = "Port Rotation";
			appearance9.Image = global::CbfEditor.Properties.Resources.Standard_15;
			Cut3.SharedProps.AppearancesSmall.Appearance = appearance9;
			Cut3.SharedProps.Caption = "Cut";
			appearance10.Image = global::CbfEditor.Properties.Resources.Standard_16;
			Copy3.SharedProps.AppearancesSmall.Appearance = appearance10;
			Copy3.SharedProps.Caption = "Copy";
			appearance11.Image = global::CbfEditor.Properties.Resources.Standard_17;
			Paste3.SharedProps.AppearancesSmall.Appearance = appearance11;
			Paste3.SharedProps.Caption = "Paste";
			General2.SharedProps.Caption = "General";
			Remark2.SharedProps.Caption = "Remark";
			Configuration2.SharedProps.Caption = "Configuration";
			Vsl.SharedProps.Caption = "Vsl";
			VesselCode2.ControlName = "tbxVslCode";
			appearance12.Image = global::CbfEditor.Properties.Resources.Equipment_03;
			VesselCode2.SharedProps.AppearancesSmall.Appearance = appearance12;
			VesselCode2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			VesselCode2.SharedProps.Width = 90;
			Route.SharedProps.Caption = "Route";
			cRoute2.ControlName = "tbxRoute";
			appearance13.Image = global::CbfEditor.Properties.Resources.Document_14;
			cRoute2.SharedProps.AppearancesSmall.Appearance = appearance13;
			cRoute2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			FileName2.ControlName = "tbxFile";
			appearance14.Image = global::CbfEditor.Properties.Resources.Standard_311;
			FileName2.SharedProps.AppearancesSmall.Appearance = appearance14;
			FileName2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			FileName2.SharedProps.Width = 225;
			POL2.ControlName = "tbxPOL";
			appearance15.Image = global::CbfEditor.Properties.Resources.ShipPlan_28;
			POL2.SharedProps.AppearancesSmall.Appearance = appearance15;
			POL2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																															File2,
																															Edit2,
																															Window2,
																															Help2,
																															LoadVsl3,
																															FileOpen3,
																															FileSave3,
																															PrintPreview3,
																															PrintCBF3,
																															SaveAs2,
																															PrintSetup2,
																															Exit2,
																															CBFdetail3,
																															SlotAllocation3,
																															PortRotation3,
																															Cut3,
																															Copy3,
																															Paste3,
																															General2,
																															Remark2,
																															Configuration2,
																															Vsl,
																															VesselCode2,
																															Route,
																															cRoute2,
																															FileName2,
																															POL2});
			this.utbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMain_ToolClick);
			// 
			// _frmMain_Toolbars_Dock_Area_Right
			// 
			this._frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._frmMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1002, 69);
			this._frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
			this._frmMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 567);
			this._frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMain;
			// 
			// _frmMain_Toolbars_Dock_Area_Top
			// 
			this._frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._frmMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
			this._frmMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1002, 69);
			this._frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMain;
			// 
			// _frmMain_Toolbars_Dock_Area_Bottom
			// 
			this._frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 636);
			this._frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
			this._frmMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1002, 0);
			this._frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMain;
			// 
			// tbxVslCode
			// 
			this.tbxVslCode.Location = new System.Drawing.Point(33, 107);
			this.tbxVslCode.Name = "tbxVslCode";
			this.tbxVslCode.ReadOnly = true;
			this.tbxVslCode.Size = new System.Drawing.Size(69, 21);
			this.tbxVslCode.TabIndex = 5;
			// 
			// tbxRoute
			// 
			this.tbxRoute.Location = new System.Drawing.Point(108, 107);
			this.tbxRoute.Name = "tbxRoute";
			this.tbxRoute.ReadOnly = true;
			this.tbxRoute.Size = new System.Drawing.Size(69, 21);
			this.tbxRoute.TabIndex = 5;
			// 
			// tbxFile
			// 
			this.tbxFile.Location = new System.Drawing.Point(183, 107);
			this.tbxFile.Name = "tbxFile";
			this.tbxFile.ReadOnly = true;
			this.tbxFile.Size = new System.Drawing.Size(204, 21);
			this.tbxFile.TabIndex = 5;
			// 
			// tbxPOL
			// 
			this.tbxPOL.Location = new System.Drawing.Point(318, 80);
			this.tbxPOL.Name = "tbxPOL";
			this.tbxPOL.ReadOnly = true;
			this.tbxPOL.Size = new System.Drawing.Size(69, 21);
			this.tbxPOL.TabIndex = 5;
			this.tbxPOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1002, 636);
			this.Controls.Add(this.tbxPOL);
			this.Controls.Add(this.tbxFile);
			this.Controls.Add(this.tbxRoute);
			this.Controls.Add(this.tbxVslCode);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Bottom);
			this.IsMdiContainer = true;
			this.Name = "frmMain";
			this.Text = "CBF Editor";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.utbmMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// InitializeComponent creates this container and gives it to the toolbar manager, so
		/// Dispose releases the toolbars through it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Constructor
		#region FormMain
		public frmMain()
		{
			InitializeComponent();
			// The Icon constructor throws if the file at ICON_CBF_EDITOR_PATH cannot be read, so
			// the form fails to construct.
			Icon = new System.Drawing.Icon(Program.ICON_CBF_EDITOR_PATH);

		}	
		#endregion FormMain

		// From Load Event
		#region FormLoad
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Each time the form loads, the weight grouping is reset to the five-group mode.
			Program.WggMode = Program.WgtCls.Wgg_5;
		}	
		#endregion FormLoad

		// ToolBar Event
		#region utbmMain_ToolClick
		private void utbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// A new lock object is created on every click.
			USBLock oLock = new USBLock();

			// Every toolbar and menu click, including Exit and Print Setup, checks for the USB key
			// again first; without it, no action runs.
			if (!oLock.getUSBLock())
				MessageBox.Show("USB Lock not Found");
			else
			{
				switch (e.Tool.Key)
				{
					case "LoadVsl":
						CheckLoadForm<frmOpen>();
						break;

					case "FileOpen":
					{
						// Opening a file needs a loaded vessel, so this does nothing until
						// gGeneral exists and has a non-blank VCode.
						if (Program.gGeneral == null)
							break;

						if (Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
						{
							OpenFileDialog ofile = new OpenFileDialog();
                            // The dialog starts in the vessel's own folder, Program.filePath +
                            // "\Data\" + VCode.
                            ofile.InitialDirectory = Program.filePath + "\\Data\\" + Program.gGeneral.VCode + "\\";
							// The filter pattern is *.*, so every file is listed, whatever the
							// label says.
							ofile.Filter = "CBF Files (*.cbf)|*.*";
							ofile.FilterIndex = 1;

							if (ofile.ShowDialog() == DialogResult.OK)
							{
								int strLength = ofile.FileName.Length;

								if (strLength > 0 && !ofile.FileName.Trim().Equals(""))
								{
									if (Program.gFileRW == null)
										Program.gFileRW = new FileReadWrite();

									// The toolbar fields are refreshed only after a successful
									// read. The vessel code box is not touched here.
									if (Program.gFileRW.FileRead(ofile.FileName))
									{
										tbxFile.Text = ofile.SafeFileName;
										// The folder is kept apart from the name because tbxFile
										// shows only SafeFileName, without the path.
										sCbfFolder = System.IO.Path.GetDirectoryName(ofile.FileName);
										tbxRoute.Text = Program.gGeneral.RouteCode;
										tbxPOL.Text = Program.gGeneral.POL;
										// In the Color overload, 0 selects BackColor. A POL that
										// is not in PortCode gets a gray background and black
										// text.
										tbxPOL.BackColor = Function.PortColor(Program.gGeneral.POL, 0, Color.Gray);
										tbxPOL.ForeColor = Function.PortColor(Program.gGeneral.POL, 1, Color.Black);
									}
								}
							}
						}
				
						break;
					}

					case "FileSave":
						Cursor.Current = Cursors.WaitCursor;
				
						if (Program.filePath.Trim() == "")
						{
							break;
						}
				
						// All three file actions share one FileReadWrite, which is created by
						// whichever of them runs first.
						if (Program.gFileRW == null)
							Program.gFileRW = new FileReadWrite();
				
						// The target path is the folder the file was loaded from with the name
						// shown in tbxFile (after Save As, tbxFile holds the full path).
						if (Program.gFileRW.FileWrite(System.IO.Path.Combine(sCbfFolder, tbxFile.Text), Program.filePath))
							MessageBox.Show("Save File OK.");

						Cursor.Current = Cursors.Default;
						break;

					case "SaveAs":
					{
						Cursor.Current = Cursors.WaitCursor;
					
						SaveFileDialog ofile = new SaveFileDialog();
						string szName = "";
						string szPath = "";

						ofile.Title = "Save File As";
						ofile.Filter = "CBF Files (*.cbf)|*.*";
					
						// This reads gGeneral.VCode with no null check, so Save As needs a loaded
						// vessel.
						ofile.FileName = Program.gGeneral.VCode;

						if (ofile.ShowDialog() == DialogResult.OK)
						{
							szName = ofile.FileName;
							// szName is the full path the user chose. szPath is the dialog's
							// InitialDirectory, not the folder of that path. FileSave passes
							// Program.filePath in this position instead.
							szPath = ofile.InitialDirectory;

							// setCBFdata is called before the write so the details window can set
							// its data first.
							if (Program.gFrmCBFdetails != null)
								Program.gFrmCBFdetails.setCBFdata();

							if (Program.gFileRW == null)
								Program.gFileRW = new FileReadWrite();

							if (Program.gFileRW.FileWrite(szName, szPath))
							{
								// tbxFile now holds a rooted path, so a later FileSave's
								// Path.Combine(sCbfFolder, tbxFile.Text) returns that path and
								// ignores sCbfFolder.
								tbxFile.Text = ofile.FileName;
								MessageBox.Show("Save File OK.");
							}
						}
					
						Cursor.Current = Cursors.Default;
						break;
					}

					case "PrintPreview":
						{
							// One print object is created on first use and then reused by later
							// previews.
							if (Program.gPrint == null)
							{
								Program.gPrint = new PrintCBF();
							}
							Program.gPrint.PrintFile(true, false);
							break;
						}


					case "PrintCBF":
						CheckLoadForm<frmPrint>();
						break;

					case "PrintSetup":
					{
						PrintDialog pdPrintSetup = new PrintDialog();
						// The dialog opens with the last accepted settings, and new settings are
						// stored only when the user confirms with OK.
						if (Program.gPrinterSettings != null)
							pdPrintSetup.PrinterSettings = Program.gPrinterSettings;
						if (pdPrintSetup.ShowDialog() == DialogResult.OK)
							Program.gPrinterSettings = pdPrintSetup.PrinterSettings;
						break;
					}

					case "Exit":
						// This is the form Application.Run was given, so closing it ends the
						// program.
						Close();
						break;

					case "General":
						CheckLoadForm<frmGeneral>();
						break;

					case "CBFdetail":
						CheckLoadForm<frmCBFdetails>();
						break;

					case "Remark":
						CheckLoadForm<frmRemarks>();
						break;

					case "SlotAllocation":
						CheckLoadForm<frmSlotAllocation>();
						break;

					case "PortRotation":
						CheckLoadForm<frmPortRotation>();
						break;

					case "Configuration":
						CheckLoadForm<frmConfig>();
						break;

					case "Cut":
						break;

					case "Copy":
						break;

					case "Paste":
						break;
				}
			}
		}
		#endregion utbmMain_ToolClick

		// Load Form
		#region CheckLoadForm<TForm>()
		public static Form CheckLoadForm<TForm>()
			where TForm : Form, new()
		{
			return CheckLoadForm<TForm>(true);
		}

		/// <summary>
		/// Only one window of each type is kept: the first open form of type TForm is returned, and
		/// brought forward only when blnShow is true. Otherwise a new instance is made as an MDI
		/// child of Program.gFrmMain, and it is shown only when blnShow is true.
		/// </summary>
		public static Form CheckLoadForm<TForm>(bool blnShow)
			where TForm : Form, new()
		{
			foreach (Form ofrmCheck in Application.OpenForms)
			{
				// The is test also matches forms derived from TForm, and forms that are not MDI
				// children.
				if (ofrmCheck is TForm)
				{
					if (blnShow)
					{
						ofrmCheck.BringToFront();
						ofrmCheck.WindowState = FormWindowState.Normal;
						ofrmCheck.Focus();
					}

					return ofrmCheck;
				}
			}

			TForm ofrm = new TForm();
			ofrm.MdiParent = Program.gFrmMain;

			if (blnShow)
				ofrm.Show();

			return ofrm;
		}	
		#endregion CheckLoadForm<TForm>()

		#region closeMDIChildren()
		public void closeMDIChildren()
		{
			// MdiChildren returns an array, so disposing forms inside the loop does not change the
			// sequence being looped over.
			foreach (Form oForm in MdiChildren)
			{
				oForm.Dispose();
			}		
		}
		#endregion closeMDIChildren()

		/// <summary>
		/// This reads Program.gGeneral without a null check, so callers must set it first. Unlike
		/// FileOpen, it also fills the vessel code box.
		/// </summary>
		public void setVesselInfo()
		{
			tbxVslCode.Text = Program.gGeneral.VCode;
			tbxRoute.Text = Program.gGeneral.RouteCode;
			tbxPOL.Text = Program.gGeneral.POL;
			// Colors are set only for a non-blank POL. A blank POL keeps the earlier colors.
			if (tbxPOL.Text.Trim() != "")
			{
				// The default background here is LightGray, whereas FileOpen uses Gray for a port
				// that is not found.
				tbxPOL.BackColor = Function.PortColor(Program.gGeneral.POL, 0, Color.LightGray);
				tbxPOL.ForeColor = Function.PortColor(Program.gGeneral.POL, 1, Color.Black);
			}
		}
	}
}
