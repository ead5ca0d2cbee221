/*
 * Hosts the application's MDI window. An Infragistics toolbar manager supplies the menus and
 * buttons, and its ToolClick handler checks the USB lock and then maps each tool key to a handler.
 * Screen handlers open one child form per screen kind and reuse the field that holds it while
 * this.Contains still finds that form. Book and supplement handlers build an HTML path under
 * imdgPath and open it in a viewer form. The txtUNNO box on the IMDG toolbar is the shared cursor
 * into Program.cIMDGClass: the First, Back, Next and Last buttons and the snapping in
 * ModifiedChanged only write its Text, and TextChanged then loads the matching entry into the code
 * list form if that form is open.
 */
using System;
using System.IO;
using System.Data.OleDb;

namespace ImdgEditor
{
	/// <summary>
	/// MDI container for every screen. Each screen kind is kept in one field so that only one
	/// instance of it is open at a time.
	/// </summary>
	public class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resolved once, when Main is constructed, against the working directory at that moment.
		/// The path ends in a separator, so page paths are appended to it directly.
		/// </summary>
		string imdgPath=System.IO.Path.GetFullPath(@"..\\..\\..\\Imdg\\");
		
		/// <summary>
		/// Each field is null until its screen is first opened and is not cleared when the child
		/// closes, so callers test this.Contains instead of comparing with null.
		/// </summary>
		public IMDG.frmIMDGDB						g_fIMDGDB						;
		public Books.frmVolume1						g_fVolume1						;
		public Books.frmVolume2						g_fVolume2						;
		public IMDG.frmSubstance					g_fSubstance					;
		public IMDG.frmSegregation					g_fSegregation					;
		public IMDG.frmTableofSegregation			g_fTableofSegregation			;
		public IMDG.frmSegregationBulkMaterial		g_fSegregationBulkMaterial		;
		public IMDG.frmMixedStowage					g_fMixedStowage					;
		public IMDG.frmDangerousGoods				g_fDangerousGoods				;
		public IMDG.frmStowageSegregationCheck		g_fStowageSegregation			;
		public Edit.frmFindIMDG						g_fFindIMDG						;
		
		/// <summary>
		/// Public so other screens can share them; within Main only InsertEventLog reads Con.
		/// </summary>
		public OleDbConnection Con;
		public OleDbDataAdapter Adap;
		public System.Data.DataTable dtIMDG;
		public System.Data.DataTable dtSegregation;
		public System.Data.DataTable dtStowageCategory;
		public System.Data.DataTable dtMixedStowage;
		public System.Data.DataTable dtImage;
		public System.Data.DataTable dtPasteErrors;

		private System.ComponentModel.IContainer components;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Holds the current UN number as text, at most 4 characters. It is placed on the IMDG
		/// toolbar through the ControlContainerTool whose ControlName is "txtUNNO", so renaming the
		/// control breaks that link.
		/// </summary>
		private System.Windows.Forms.TextBox txtUNNO;

		public Main()
		{
			InitializeComponent();
		}

		/// <summary>
		/// components owns the toolbar manager, which is created with this.components, so disposing
		/// it also disposes the toolbars.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Each tool is declared twice: once as an instance on a toolbar or menu and once as a root
		/// tool in the manager's Tools list with the same key. Captions, images, Enabled and
		/// Visible are set on the root tools through SharedProps. The keys given here are the
		/// strings the ToolClick switch matches.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Files");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IMDG");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Books");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ButtonBar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find IMDG Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Advanced Find IMDG Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Code List Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Substance, material or article Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dangerous Goods Declaration Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stowage, Segregation Check Button");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Tables Button");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Vol1");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Vol2 Button");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SP Button");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("IMDG Toolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Button");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Unno ");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find IMDG Code Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("First Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Next Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Last Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update Button");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Button");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Files");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find IMDG");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Advanced Find IMDG");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowListTool1");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About..");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find IMDG");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Advanced Find IMDG");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("IMDG");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Code List");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Substance, material or article");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stowage  Segregation check");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Segregation Table");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Table of Segregation of freight containers on board container ships");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Segregation Between Bulk and DG");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Permitted mixed stowage for goods of class 1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dangerous Goods Declaration");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Books");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Content");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("1. General Provisions, efinitions and Training");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("2. Classification");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("3. Dangerous Goods List and Limited Quantities Exceptions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("4. Packing and Tank Provisions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("5. Consignment Procedures");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("6. Construction and Testing of Packagings, Intermediate Bulk Containers (IBCs), Large Packagings, Portable Tanks and Road Tank Vehicles");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("7. Provisions Concerning Transport Operations");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A - List of Generic and N.O.S. Proper Shipping Names");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("B - Glossary of Terms");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Supplement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Code List");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Substance, material or article");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stowage  Segregation check");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Segregation Table");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Table of Segregation of freight containers on board container ships");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Segregation Between Bulk and DG");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Permitted mixed stowage for goods of class 1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dangerous Goods Declaration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Content");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("1. General Provisions, efinitions and Training");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("2. Classification");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("3. Dangerous Goods List and Limited Quantities Exceptions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("4. Packing and Tank Provisions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("5. Consignment Procedures");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("6. Construction and Testing of Packagings, Intermediate Bulk Containers (IBCs), Large Packagings, Portable Tanks and Road Tank Vehicles");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("7. Provisions Concerning Transport Operations");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A - List of Generic and N.O.S. Proper Shipping Names");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("B - Glossary of Terms");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Supplement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Emergency Procedures");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Medical First Aid Guide");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reporting Procedures");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Packing CTUs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Use of Pesticides");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuclear Fuels, ...(INF Code)");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appendix");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Emergency Procedures");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Medical First Aid Guide");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reporting Procedures");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Packing CTUs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Use of Pesticides");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuclear Fuels, ...(INF Code)");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appendix");
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowListTool1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About..");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Button");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Button");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Button");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Button");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find IMDG Button");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Advanced Find IMDG Button");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Code List Button");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Substance, material or article Button");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stowage, Segregation Check Button");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dangerous Goods Declaration Button");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Vol2 Button");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SP Button");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Tables Button");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool8 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Vol1");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Button");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Button");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find IMDG Code Button");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("First Button");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back Button");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Next Button");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Last Button");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update Button");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Button");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Unno ");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Main_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Main_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Main_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Main_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.txtUNNO = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.MdiMergeable = false;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingLocation = new System.Drawing.Point(742, 99);
			ultraToolbar1.FloatingSize = new System.Drawing.Size(115, 80);
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool1,
				popupMenuTool2,
				popupMenuTool3,
				popupMenuTool4,
				popupMenuTool5,
				popupMenuTool6});
			ultraToolbar1.Text = "MainMenu";
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingLocation = new System.Drawing.Point(494, 302);
			ultraToolbar2.FloatingSize = new System.Drawing.Size(344, 42);
			buttonTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			buttonTool7.InstanceProps.IsFirstInGroup = true;
			popupControlContainerTool2.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				buttonTool3,
				buttonTool4,
				buttonTool5,
				buttonTool6,
				buttonTool7,
				buttonTool8,
				buttonTool9,
				buttonTool10,
				popupControlContainerTool1,
				popupControlContainerTool2,
				popupControlContainerTool3,
				popupControlContainerTool4});
			ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Text = "ButtonBar";
			ultraToolbar3.DockedColumn = 0;
			ultraToolbar3.DockedRow = 2;
			ultraToolbar3.FloatingLocation = new System.Drawing.Point(174, 224);
			ultraToolbar3.FloatingSize = new System.Drawing.Size(254, 64);
			controlContainerTool1.ControlName = "txtUNNO";
			controlContainerTool1.InstanceProps.IsFirstInGroup = true;
			controlContainerTool1.InstanceProps.Width = 100;
			ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool11,
				buttonTool12,
				controlContainerTool1,
				buttonTool13,
				buttonTool14,
				buttonTool15,
				buttonTool16,
				buttonTool17,
				buttonTool18,
				buttonTool19});
			ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar3.Text = "IMDG Toolbar";
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
				ultraToolbar1,
				ultraToolbar2,
				ultraToolbar3});
			popupMenuTool7.SharedProps.Caption = "Files";
			buttonTool21.InstanceProps.IsFirstInGroup = true;
			buttonTool23.InstanceProps.IsFirstInGroup = true;
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool20,
				buttonTool21,
				buttonTool22,
				buttonTool23});
			popupMenuTool8.SharedProps.Caption = "Edit";
			buttonTool27.InstanceProps.IsFirstInGroup = true;
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool24,
				buttonTool25,
				buttonTool26,
				buttonTool27,
				buttonTool28});
			popupMenuTool9.SharedProps.Caption = "Window";
			popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				mdiWindowListTool1});
			popupMenuTool10.SharedProps.Caption = "Help";
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool29});
			buttonTool30.SharedProps.Caption = "Open";
			buttonTool31.SharedProps.Caption = "Print Preview";
			buttonTool32.SharedProps.Caption = "Print";
			buttonTool33.SharedProps.Caption = "Exit";
			buttonTool34.SharedProps.Caption = "Cut";
			buttonTool34.SharedProps.Visible = false;
			buttonTool35.SharedProps.Caption = "Copy";
			buttonTool35.SharedProps.Visible = false;
			buttonTool36.SharedProps.Caption = "Paste";
			buttonTool36.SharedProps.Visible = false;
			buttonTool37.SharedProps.Caption = "Find IMDG";
			buttonTool38.SharedProps.Caption = "Advanced Find IMDG";
			buttonTool38.SharedProps.Visible = false;
			popupMenuTool11.SharedProps.Caption = "IMDG";
			buttonTool42.InstanceProps.IsFirstInGroup = true;
			buttonTool46.InstanceProps.IsFirstInGroup = true;
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool39,
				buttonTool40,
				buttonTool41,
				buttonTool42,
				buttonTool43,
				buttonTool44,
				buttonTool45,
				buttonTool46});
			popupMenuTool12.SharedProps.Caption = "Books";
			buttonTool55.InstanceProps.IsFirstInGroup = true;
			popupMenuTool13.InstanceProps.IsFirstInGroup = true;
			popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool47,
				buttonTool48,
				buttonTool49,
				buttonTool50,
				buttonTool51,
				buttonTool52,
				buttonTool53,
				buttonTool54,
				buttonTool55,
				buttonTool56,
				popupMenuTool13});
			buttonTool57.SharedProps.Caption = "IMDG Code List";
			buttonTool58.SharedProps.Caption = "Substance, material or article";
			buttonTool59.SharedProps.Caption = "Stowage & Segregation check";
			buttonTool59.SharedProps.Visible = false;
			buttonTool60.SharedProps.Caption = "Segregation Table";
			buttonTool61.SharedProps.Caption = "Table of Segregation of freight containers on board container ships";
			buttonTool62.SharedProps.Caption = "Segregation Between Bulk and DG";
			buttonTool63.SharedProps.Caption = "Permitted mixed stowage for goods of class 1";
			buttonTool63.SharedProps.Visible = false;
			buttonTool64.SharedProps.Caption = "Dangerous Goods Declaration";
			buttonTool64.SharedProps.Visible = false;
			buttonTool65.SharedProps.Caption = "Content";
			buttonTool66.SharedProps.Caption = "1. General Provisions, efinitions and Training";
			buttonTool67.SharedProps.Caption = "2. Classification";
			buttonTool68.SharedProps.Caption = "3. Dangerous Goods List and Limited Quantities Exceptions";
			buttonTool69.SharedProps.Caption = "4. Packing and Tank Provisions";
			buttonTool70.SharedProps.Caption = "5. Consignment Procedures";
			buttonTool71.SharedProps.Caption = "6. Construction and Testing of Packagings, Intermediate Bulk Containers (IBCs), Large Packagings, Portable Tanks and Road Tank Vehicles";
			buttonTool72.SharedProps.Caption = "7. Provisions Concerning Transport Operations";
			buttonTool73.SharedProps.Caption = "A - List of Generic and N.O.S. Proper Shipping Names";
			buttonTool74.SharedProps.Caption = "B - Glossary of Terms";
			popupMenuTool14.SharedProps.Caption = "Supplement";
			popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool75,
				buttonTool76,
				buttonTool77,
				buttonTool78,
				buttonTool79,
				buttonTool80,
				buttonTool81});
			buttonTool82.SharedProps.Caption = "Emergency Procedures";
			buttonTool83.SharedProps.Caption = "Medical First Aid Guide";
			buttonTool84.SharedProps.Caption = "Reporting Procedures";
			buttonTool85.SharedProps.Caption = "Packing CTUs";
			buttonTool86.SharedProps.Caption = "Use of Pesticides";
			buttonTool87.SharedProps.Caption = "Nuclear Fuels, ...(INF Code)";
			buttonTool88.SharedProps.Caption = "Appendix";
			mdiWindowListTool2.SharedProps.Caption = "MDIWindowListTool1";
			buttonTool89.SharedProps.Caption = "About..";
			appearance1.Image = ImdgEditor.Properties.Resources.Standard_14;
			buttonTool90.SharedProps.AppearancesSmall.Appearance = appearance1;
			buttonTool90.SharedProps.Caption = "Print Button";
			appearance2.Image = ImdgEditor.Properties.Resources.Cut_IMDG;
			buttonTool91.SharedProps.AppearancesSmall.Appearance = appearance2;
			buttonTool91.SharedProps.Caption = "Cut Button";
			buttonTool91.SharedProps.Visible = false;
			appearance3.Image = ImdgEditor.Properties.Resources.Copy_IMDG;
			buttonTool92.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonTool92.SharedProps.Caption = "Copy Button";
			buttonTool92.SharedProps.Visible = false;
			appearance4.Image = ImdgEditor.Properties.Resources.Paste_IMDG;
			buttonTool93.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonTool93.SharedProps.Caption = "Paste Button";
			buttonTool93.SharedProps.Visible = false;
			appearance5.Image = ImdgEditor.Properties.Resources.Standard_02;
			buttonTool94.SharedProps.AppearancesSmall.Appearance = appearance5;
			buttonTool94.SharedProps.Caption = "Find IMDG Button";
			appearance6.Image = ImdgEditor.Properties.Resources.Standard_12;
			buttonTool95.SharedProps.AppearancesSmall.Appearance = appearance6;
			buttonTool95.SharedProps.Caption = "Advanced Find IMDG Button";
			buttonTool95.SharedProps.Visible = false;
			appearance7.Image = ImdgEditor.Properties.Resources.Document_19;
			buttonTool96.SharedProps.AppearancesSmall.Appearance = appearance7;
			buttonTool96.SharedProps.Caption = "IMDG Code List Button";
			appearance8.Image = ImdgEditor.Properties.Resources.Substance_IMDG;
			buttonTool97.SharedProps.AppearancesSmall.Appearance = appearance8;
			buttonTool97.SharedProps.Caption = "Substance, material or article Button";
			buttonTool97.SharedProps.Visible = false;
			appearance9.Image = ImdgEditor.Properties.Resources.Standard_08;
			buttonTool98.SharedProps.AppearancesSmall.Appearance = appearance9;
			buttonTool98.SharedProps.Caption = "Stowage, Segregation Check Button";
			buttonTool98.SharedProps.Visible = false;
			appearance10.Image = ImdgEditor.Properties.Resources.Document_20;
			buttonTool99.SharedProps.AppearancesSmall.Appearance = appearance10;
			buttonTool99.SharedProps.Caption = "Dangerous Goods Declaration Button";
			buttonTool99.SharedProps.Visible = false;
			appearance11.Image = ImdgEditor.Properties.Resources.Vol2_IMDG;
			popupControlContainerTool5.SharedProps.AppearancesSmall.Appearance = appearance11;
			popupControlContainerTool5.SharedProps.Caption = "Vol2 Button";
			popupControlContainerTool5.SharedProps.Visible = false;
			appearance12.Image = ImdgEditor.Properties.Resources.Special_IMDG;
			popupControlContainerTool6.SharedProps.AppearancesSmall.Appearance = appearance12;
			popupControlContainerTool6.SharedProps.Caption = "SP Button";
			popupControlContainerTool6.SharedProps.Visible = false;
			appearance13.Image = ImdgEditor.Properties.Resources.Tables_IMDG;
			popupControlContainerTool7.SharedProps.AppearancesSmall.Appearance = appearance13;
			popupControlContainerTool7.SharedProps.Caption = "Tables Button";
			popupControlContainerTool7.SharedProps.Visible = false;
			appearance14.Image = ImdgEditor.Properties.Resources.Vol1_IMDG;
			popupControlContainerTool8.SharedProps.AppearancesSmall.Appearance = appearance14;
			popupControlContainerTool8.SharedProps.Caption = "Vol1";
			popupControlContainerTool8.SharedProps.Visible = false;
			appearance15.Image = ImdgEditor.Properties.Resources.New_IMDG;
			buttonTool100.SharedProps.AppearancesSmall.Appearance = appearance15;
			buttonTool100.SharedProps.Caption = "New Button";
			buttonTool100.SharedProps.Enabled = false;
			buttonTool100.SharedProps.Visible = false;
			appearance16.Image = ImdgEditor.Properties.Resources.Add_IMDG;
			buttonTool101.SharedProps.AppearancesSmall.Appearance = appearance16;
			buttonTool101.SharedProps.Caption = "Add Button";
			buttonTool101.SharedProps.Enabled = false;
			buttonTool101.SharedProps.Visible = false;
			appearance17.Image = ImdgEditor.Properties.Resources.Standard_19;
			buttonTool102.SharedProps.AppearancesSmall.Appearance = appearance17;
			buttonTool102.SharedProps.Caption = "Find IMDG Code Button";
			appearance18.Image = ImdgEditor.Properties.Resources._9;
			buttonTool103.SharedProps.AppearancesSmall.Appearance = appearance18;
			buttonTool103.SharedProps.Caption = "First Button";
			appearance19.Image = ImdgEditor.Properties.Resources._10;
			buttonTool104.SharedProps.AppearancesSmall.Appearance = appearance19;
			buttonTool104.SharedProps.Caption = "Back Button";
			appearance20.Image = ImdgEditor.Properties.Resources._11;
			buttonTool105.SharedProps.AppearancesSmall.Appearance = appearance20;
			buttonTool105.SharedProps.Caption = "Next Button";
			appearance21.Image = ImdgEditor.Properties.Resources._12;
			buttonTool106.SharedProps.AppearancesSmall.Appearance = appearance21;
			buttonTool106.SharedProps.Caption = "Last Button";
			appearance22.Image = ImdgEditor.Properties.Resources.Update_IMDG;
			buttonTool107.SharedProps.AppearancesSmall.Appearance = appearance22;
			buttonTool107.SharedProps.Caption = "Update Button";
			buttonTool107.SharedProps.Enabled = false;
			buttonTool107.SharedProps.Visible = false;
			appearance23.Image = ImdgEditor.Properties.Resources.Remove_IMDG;
			buttonTool108.SharedProps.AppearancesSmall.Appearance = appearance23;
			buttonTool108.SharedProps.Caption = "Remove Button";
			buttonTool108.SharedProps.Enabled = false;
			buttonTool108.SharedProps.Visible = false;
			controlContainerTool2.ControlName = "txtUNNO";
			appearance24.BorderColor = System.Drawing.Color.Black;
			controlContainerTool2.SharedProps.AppearancesLarge.Appearance = appearance24;
			appearance25.BorderColor = System.Drawing.Color.Black;
			controlContainerTool2.SharedProps.AppearancesLarge.AppearanceOnMenu = appearance25;
			appearance26.BorderColor = System.Drawing.Color.Black;
			controlContainerTool2.SharedProps.AppearancesLarge.HotTrackAppearanceOnToolbar = appearance26;
			appearance27.BorderColor = System.Drawing.Color.Black;
			controlContainerTool2.SharedProps.AppearancesSmall.Appearance = appearance27;
			controlContainerTool2.SharedProps.Caption = "Unno ";
			controlContainerTool2.SharedProps.Width = 100;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool7,
				popupMenuTool8,
				popupMenuTool9,
				popupMenuTool10,
				buttonTool30,
				buttonTool31,
				buttonTool32,
				buttonTool33,
				buttonTool34,
				buttonTool35,
				buttonTool36,
				buttonTool37,
				buttonTool38,
				popupMenuTool11,
				popupMenuTool12,
				buttonTool57,
				buttonTool58,
				buttonTool59,
				buttonTool60,
				buttonTool61,
				buttonTool62,
				buttonTool63,
				buttonTool64,
				buttonTool65,
				buttonTool66,
				buttonTool67,
				buttonTool68,
				buttonTool69,
				buttonTool70,
				buttonTool71,
				buttonTool72,
				buttonTool73,
				buttonTool74,
				popupMenuTool14,
				buttonTool82,
				buttonTool83,
				buttonTool84,
				buttonTool85,
				buttonTool86,
				buttonTool87,
				buttonTool88,
				mdiWindowListTool2,
				buttonTool89,
				buttonTool90,
				buttonTool91,
				buttonTool92,
				buttonTool93,
				buttonTool94,
				buttonTool95,
				buttonTool96,
				buttonTool97,
				buttonTool98,
				buttonTool99,
				popupControlContainerTool5,
				popupControlContainerTool6,
				popupControlContainerTool7,
				popupControlContainerTool8,
				buttonTool100,
				buttonTool101,
				buttonTool102,
				buttonTool103,
				buttonTool104,
				buttonTool105,
				buttonTool106,
				buttonTool107,
				buttonTool108,
				controlContainerTool2});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _Main_Toolbars_Dock_Area_Left
			// 
			this._Main_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Main_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._Main_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Main_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Main_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 74);
			this._Main_Toolbars_Dock_Area_Left.Name = "_Main_Toolbars_Dock_Area_Left";
			this._Main_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
			this._Main_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Main_Toolbars_Dock_Area_Right
			// 
			this._Main_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Main_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._Main_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Main_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Main_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1108, 74);
			this._Main_Toolbars_Dock_Area_Right.Name = "_Main_Toolbars_Dock_Area_Right";
			this._Main_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
			this._Main_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Main_Toolbars_Dock_Area_Top
			// 
			this._Main_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Main_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._Main_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Main_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Main_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Main_Toolbars_Dock_Area_Top.Name = "_Main_Toolbars_Dock_Area_Top";
			this._Main_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1108, 74);
			this._Main_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Main_Toolbars_Dock_Area_Bottom
			// 
			this._Main_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Main_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._Main_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Main_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Main_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 585);
			this._Main_Toolbars_Dock_Area_Bottom.Name = "_Main_Toolbars_Dock_Area_Bottom";
			this._Main_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1108, 0);
			this._Main_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// txtUNNO
			// 
			this.txtUNNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtUNNO.Location = new System.Drawing.Point(52, 127);
			this.txtUNNO.MaxLength = 4;
			this.txtUNNO.Name = "txtUNNO";
			this.txtUNNO.Size = new System.Drawing.Size(100, 21);
			this.txtUNNO.TabIndex = 5;
			this.txtUNNO.TextChanged += new System.EventHandler(this.txtUNNO_TextChanged);
			this.txtUNNO.ModifiedChanged += new System.EventHandler(this.txtUNNO_ModifiedChanged);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1108, 585);
			this.Controls.Add(this.txtUNNO);
			this.Controls.Add(this._Main_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Main_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Main_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._Main_Toolbars_Dock_Area_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "Main";
			this.Text = "IMDG Database";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Main_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Events
		/// <summary>
		/// Every tool click checks the USB key before dispatching, so nothing runs without the key,
		/// Exit included.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			
			// A new lock object is created on every click, so the check runs again each time and
			// its result is not kept.
			ImdgEditor.Class.USBLock ObjUSB = new ImdgEditor.Class.USBLock();
			if(!ObjUSB.getUSBLock())
			{
				System.Windows.Forms.MessageBox.Show("USB Lock not Found");
				return;
			}
			// Each case string must equal the tool's Key character for character, not its caption.
			// For example, "Stowage  Segregation check" has two spaces while its caption uses "&".
			// A menu item and its toolbar button have different keys but call the same action.
			switch(e.Tool.Key)
			{
				// Keys with no case, such as the popup menu keys, "Vol1", "Tables Button" and
				// "Unno ", match nothing, so after the lock check such a click does nothing.
				case "Open":
					Open();
					break;
				case "Print Preview":
					PrintPreview();
					break;
				case "Print":
					Print();
					break;
				// Closing the MDI parent also closes every child form it holds.
				case "Exit":
					Close();
					break;
				case "Cut":
					Cut();
					break;
				case "Copy":
					Copy();
					break;
				case "Paste":
					Paste();
					break;
				case "Find IMDG":
					FindIMDG();
					break;
				case "Advanced Find IMDG":
					AdvancedFindIMDG();
					break;	
				// The code list item shares Open with the "Open" menu item, so both reach the same
				// single code list window.
				case "IMDG Code List":
					Open();
					break;
				case "Substance, material or article":
					Substance();
					break;
				case "Stowage  Segregation check":
					StowageSegregation();
					break;
				case "Segregation Table":
					SegregationTable();
					break;
				case "Table of Segregation of freight containers on board container ships":
					TableofSegregation();
					break;
				case "Segregation Between Bulk and DG":
					SegregationBetweenBulkandDG();
					break;
				case "Permitted mixed stowage for goods of class 1":
					PermittedMixedStowage();
					break;
				case "Dangerous Goods Declaration":
					DangerousGoods();
					break;
				case "Content":
					BookContent();
					break;
				case "1. General Provisions, efinitions and Training":
					BookGeneralProvisions();
					break;
				case "2. Classification":
					BookClassification();
					break;
				case "3. Dangerous Goods List and Limited Quantities Exceptions":
					BookDangerousGoodsList();
					break;
				case "4. Packing and Tank Provisions":
					BookPackingandTank();
					break;
				case "5. Consignment Procedures":
					BookConsignmentProcedures();
					break;
				case "6. Construction and Testing of Packagings, Intermediate Bulk Containers (IBCs), Large Packagings, Portable Tanks and Road Tank Vehicles":
					BookConstructionandTesting();
					break;
				case "7. Provisions Concerning Transport Operations":
					BookProvisionsConcerningTransport();
					break;
				case "A - List of Generic and N.O.S. Proper Shipping Names":
					BookListofGeneric();
					break;
				case "B - Glossary of Terms":
					BookGlossaryofTerms();
					break;
				case "Emergency Procedures":
					BookEmergencyProcedures();
					break;
				case "Medical First Aid Guide":
					BookMedicalFirstAidGuide();
					break;
				case "Reporting Procedures":
					BookReportingProcedures();
					break;
				case "Packing CTUs":
					BookPackingCTUs();
					break;
				case "Use of Pesticides":
					BookUseofPesticides();
					break;
				case "Nuclear Fuels, ...(INF Code)":
					BookNuclearFuels();
					break;
				case "Appendix":
					Appendix();
					break;
				case "About..":
					About();
					break;
				// Toolbar keys repeat the menu keys with a " Button" suffix and route to the same
				// actions.
				case "Print Button":
					Print();
					break;
				case "Cut Button":
					Cut();
					break;
				case "Copy Button":
					Copy();
					break;
				case "Paste Button":
					Paste();
					break;
				case "Find IMDG Button":
					FindIMDG();
					break;
				case "Advanced Find IMDG Button":
					AdvancedFindIMDG();
					break;	
				case "IMDG Code List Button":
					Open();
					break;
				case "Substance, material or article Button":
					Substance();
					break;
				case "Stowage, Segregation Check Button":
					StowageSegregation();
					break;
				case "Dangerous Goods Declaration Button":
					DangerousGoods();
					break;
				case "New Button":
					New();
					break;
				case "Add Button":
					Add();
					break;
				case "Find IMDG Code Button":
					FindIMDGCode();
					break;
				case "First Button":
					FirstButton();
					break;
				case "Back Button":
					BackButton();
					break;
				case "Next Button":
					NextButton();
					break;
				case "Last Button":
					LastButton();
					break;
				case "Update Button":
					UpdateButton();
					break;
				case "Remove Button":
					RemoveButton();
					break;
			}
		}
		#endregion
		#region Function
		private void RemoveButton( )
		{
		}
		private void UpdateButton( )
		{
		}
		private void LastButton( )
		{
			// Indexes the last element, so an empty Program.cIMDGClass throws here.
			txtUNNO.Text=Program.cIMDGClass[Program.cIMDGClass.Length-1].sUNNO;
		}
		/// <summary>
		/// Worked example with entries 1001, 1005 and 1010: text "1005" gives index 1, and Next
		/// sets "1010".
		/// </summary>
		private void NextButton( )
		{
			// Does nothing on an empty or non-numeric box. The numeric comparison stops Next at the last
			// entry, so the +1 index stays in range.
			short sCurunno;
			if(!Int16.TryParse(txtUNNO.Text, out sCurunno))
			{
				return;
			}
			int iCurunno=sCurunno;
			// The last entry is parsed as a number, so the test compares numbers rather than
			// strings: 999 is below 1010 even though "999" sorts after "1010" as text.
			int iLastunno=Convert.ToInt16(Program.cIMDGClass[(Program.cIMDGClass.Length-1)].sUNNO);
			if(iCurunno<iLastunno)
			{
				txtUNNO.Text=Program.cIMDGClass[GetIMDGIndexfromTextBox(txtUNNO.Text)+1].sUNNO;
			}
		}
		private void BackButton( )
		{
			// Mirrors NextButton. The comparison with the first entry keeps the -1 index from
			// going below zero.
			short sCurunno;
			if(!Int16.TryParse(txtUNNO.Text, out sCurunno))
			{
				return;
			}
			int iCurunno=sCurunno;
			int iFirstunno=Convert.ToInt16(Program.cIMDGClass[0].sUNNO);
			if(iCurunno>iFirstunno)
			{
				// With the same entries, text "1010" gives index 2, and Back sets "1005".
				txtUNNO.Text=Program.cIMDGClass[GetIMDGIndexfromTextBox(txtUNNO.Text)-1].sUNNO;
			}
		}
		private void FirstButton( )
		{
			// Like LastButton, this indexes the list without a length check. Setting Text raises
			// TextChanged, which loads the entry only while the code list window is open.
			txtUNNO.Text=Program.cIMDGClass[0].sUNNO;
		}
		private void FindIMDGCode( )
		{
		}
		private void Add( )
		{
		}
		private void New( )
		{
		}
		private void About( )
		{
		}
		private void Appendix( )
		{
			// Page paths are relative to imdgPath and use backslash separators. Nothing checks
			// that the file exists before the viewer is opened.
			string strUri=imdgPath +@"Supplement\Appendix\Appendix.htm";
			LinkSupplement(strUri);
		}
		private void BookNuclearFuels( )
		{
			string strUri=imdgPath +@"Supplement\INF code.htm";
			LinkSupplement(strUri);
		}
		private void BookUseofPesticides( )
		{
			string strUri=imdgPath +@"Supplement\pesticides\pesticides' use.htm";
			LinkSupplement(strUri);
		}
		private void BookPackingCTUs( )
		{
			string strUri=imdgPath +@"Supplement\CTUS\packing ctus.htm";
			LinkSupplement(strUri);
		}
		private void BookReportingProcedures( )
		{
			string strUri=imdgPath +@"Supplement\reporting procedures.htm";
			LinkSupplement(strUri);
		}
		private void BookMedicalFirstAidGuide( )
		{
			string strUri=imdgPath +@"Supplement\MFAG\mfag_contents_.htm";
			LinkSupplement(strUri);
		}
		private void BookEmergencyProcedures( )
		{
			string strUri=imdgPath +@"Supplement\EMS\ems_contents_.htm";
			LinkSupplement(strUri);
		}
		private void BookGlossaryofTerms( )
		{
			// Both Volume 2 appendices go through LinkVolume2, so opening one replaces whichever
			// Volume 2 page is showing.
			string strUri=imdgPath +@"Volume 2\Appendix B\Appendix B_contents.htm";
			LinkVolume2(strUri);
		}
		private void BookListofGeneric( )
		{
			string strUri=imdgPath +@"Volume 2\Appendix A\Appendix A_contents.htm";
			LinkVolume2(strUri);
		}
		private void BookProvisionsConcerningTransport( )
		{
			string strUri=imdgPath +@"Volume 1\Vol1_7.1_.htm";
			LinkVolume1(strUri);
		}
		private void BookConstructionandTesting( )
		{
			string strUri=imdgPath +@"Volume 1\Vol1_6.1_.htm";
			LinkVolume1(strUri);
		}
		private void BookConsignmentProcedures( )
		{
			string strUri=imdgPath +@"Volume 1\Vol1_5.1_.htm";
			LinkVolume1(strUri);
		}
		private void BookPackingandTank( )
		{
			string strUri=imdgPath +@"Volume 1\Vol1_4.1_.htm";
			LinkVolume1(strUri);
		}
		private void BookDangerousGoodsList( )
		{
			string strUri=imdgPath +@"Volume 1\Vol1_3.1_.htm";
			LinkVolume1(strUri);
		}
		private void BookClassification( )
		{
			// Chapters 1 and 3 to 7 open the page named "Vol1_<chapter>.1_.htm". Classification is
			// the one chapter that opens "Vol1_2.0_.htm".
			string strUri=imdgPath +@"Volume 1\Vol1_2.0_.htm";
			LinkVolume1(strUri);
		}
		private void BookGeneralProvisions( )
		{
			string strUri=imdgPath+@"Volume 1\Vol1_1.1_.htm";
			LinkVolume1(strUri);
		}
		private void BookContent( )
		{
			string strUri=imdgPath +@"Volume 1\Vol1_contents_.htm";
			LinkVolume1(strUri);
		}
		private void LinkVolume1(string uri)
		{
			// Contains is false before the first open and after the child window closes. Either
			// way a new form is created.
			if(!this.Contains(g_fVolume1))
			{
				g_fVolume1=new Books.frmVolume1(uri);
				g_fVolume1.MdiParent=this;
				g_fVolume1.Show();
			}
			else
			{
				// The page is given only through the constructor, so an open volume window is
				// disposed and rebuilt. This keeps a single Volume 1 window showing the latest
				// page.
				g_fVolume1.Dispose();
				g_fVolume1=new Books.frmVolume1(uri);
				g_fVolume1.MdiParent=this;
				g_fVolume1.Show();
			}
		}
		/// <summary>
		/// Follows the same dispose-and-rebuild steps as LinkVolume1, but it tracks g_fVolume2 and
		/// builds frmVolume2.
		/// </summary>
		private void LinkVolume2(string uri)
		{
			if(!this.Contains(g_fVolume2))
			{
				g_fVolume2=new Books.frmVolume2(uri);
				g_fVolume2.MdiParent=this;
				g_fVolume2.Show();
			}
			else
			{
				g_fVolume2.Dispose();
				g_fVolume2=new Books.frmVolume2(uri);
				g_fVolume2.MdiParent=this;
				g_fVolume2.Show();
			}
		}
		private void LinkSupplement(string uri)
		{
			// No field tracks supplement windows, so each click opens another one.
			Books.frmSupplement fSupplement=new Books.frmSupplement(uri);
			fSupplement.MdiParent=this;
			fSupplement.Show();
		}
		private void DangerousGoods( )
		{
			// Single-instance pattern shared by the screens below: create and parent the form if
			// it is not a live child, otherwise bring the open one to the front.
			if(!this.Contains(g_fDangerousGoods))
			{
				g_fDangerousGoods=new IMDG.frmDangerousGoods();
				g_fDangerousGoods.MdiParent=this;
				g_fDangerousGoods.Show();
			}
			else
			{
				g_fDangerousGoods.Activate();
			}
		}
		private void PermittedMixedStowage( )
		{
			if(!this.Contains(g_fMixedStowage))
			{
				g_fMixedStowage=new IMDG.frmMixedStowage();
				g_fMixedStowage.MdiParent=this;
				g_fMixedStowage.Show();
			}
			else
			{
				g_fMixedStowage.Activate();
			}
		}
		private void SegregationBetweenBulkandDG( )
		{
			if(!this.Contains(g_fSegregationBulkMaterial))
			{
				g_fSegregationBulkMaterial=new IMDG.frmSegregationBulkMaterial();
				g_fSegregationBulkMaterial.MdiParent=this;
				g_fSegregationBulkMaterial.Show();
			}
			else
			{
				g_fSegregationBulkMaterial.Activate();
			}
		}
		private void TableofSegregation( )
		{
			if(!this.Contains(g_fTableofSegregation))
			{
				g_fTableofSegregation=new IMDG.frmTableofSegregation();
				g_fTableofSegregation.MdiParent=this;
				g_fTableofSegregation.Show();
			}
			else
			{
				g_fTableofSegregation.Activate();
			}
		}
		private void SegregationTable( )
		{
			if(!this.Contains(g_fSegregation))
			{
				g_fSegregation=new IMDG.frmSegregation();
				g_fSegregation.MdiParent=this;
				g_fSegregation.Show();
			}
			else
			{
				g_fSegregation.Activate();
			}
		}
		private void StowageSegregation( )
		{
			if(!this.Contains(g_fStowageSegregation))
			{
				g_fStowageSegregation=new IMDG.frmStowageSegregationCheck();
				g_fStowageSegregation.MdiParent=this;
				g_fStowageSegregation.Show();
			}
			else
			{
				g_fStowageSegregation.Activate();
			}
		}
		private void Substance( )
		{
			if(!this.Contains(g_fSubstance))
			{
				g_fSubstance=new IMDG.frmSubstance();
				g_fSubstance.MdiParent=this;
				g_fSubstance.Show();
			}
			else
			{
				g_fSubstance.Activate();
			}

		}
		private void AdvancedFindIMDG( )
		{
		}
		/// <summary>
		/// Follows the same single-instance steps as the screens above. Contains is called here
		/// without "this".
		/// </summary>
		private void FindIMDG( )
		{
			if(!Contains(g_fFindIMDG))
			{
				g_fFindIMDG=new Edit.frmFindIMDG();
				g_fFindIMDG.MdiParent=this;
				g_fFindIMDG.Show();
			}
			else
			{
				g_fFindIMDG.Activate();
			}
		}
		private void Paste( )
		{
		}
		private void Copy( )
		{
		}
		private void Cut( )
		{
		}
		private void Print( )
		{
		}
		private void PrintPreview( )
		{
		}
		private void Open( )
		{
			if(!this.Contains(g_fIMDGDB))
			{
				// Index 2 is "IMDG Toolbar" only because of the order in the Toolbars.AddRange
				// call.
				ultraToolbarsManager1.Toolbars[2].Visible=true;
				// Guards index 0 on an empty list. Text is set before g_fIMDGDB exists, so
				// TextChanged does not pass this entry to the new form.
				if(Program.cIMDGClass.Length>0)
				{
					txtUNNO.Text=Program.cIMDGClass[0].sUNNO;
				}

				g_fIMDGDB=new IMDG.frmIMDGDB();
				g_fIMDGDB.MdiParent=this;
				g_fIMDGDB.Show();
			}
			else
			{
				// Activating a code list window that is already open leaves txtUNNO as it was, so
				// the entry on screen does not change.
				g_fIMDGDB.Activate();
			}

		}
		#endregion
		#region Insert Log 
		/// <summary>
		/// The command is bound to Con inside the try. Any exception is reported in a message box
		/// and is not passed on to the caller.
		/// </summary>
		private void InsertEventLog(string [] str)
		{
			try
			{
				OleDbCommand cmd=new OleDbCommand();
				cmd.Connection=this.Con;
			}
			catch(Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show(Ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// Program.cIMDGClass must be non-null by the time Main loads, because Open reads its
		/// Length. Opening the code list here means it is already showing at startup.
		/// </summary>
		private void Main_Load(object sender, System.EventArgs e)
		{
			ultraToolbarsManager1.Toolbars[2].Visible=true;
			Open();
		}

		private void txtUNNO_TextChanged(object sender, System.EventArgs e)
		{
			if(this.Contains(g_fIMDGDB))
			{
				// Only runs while the code list window is open. Text that cannot be parsed gives
				// -1 and leaves the shown entry unchanged.
				int iClass=GetIMDGIndexfromTextBox(txtUNNO.Text);
				if(iClass>-1)
				{
					// The index comes from the same lookup used for snapping, so text that falls
					// between two entries shows the next higher one. With entries 1001, 1005 and
					// 1010, "1003" shows 1005.
					g_fIMDGDB.SetIMDGData(Program.cIMDGClass[iClass]);
				}
			}

		}
		/// <summary>
		/// Returns the index of the first entry whose UN number is at least the given one. This
		/// assumes Program.cIMDGClass is sorted ascending. With entries 1001, 1005 and 1010, "1003"
		/// gives 1, "2000" gives 2, and "abc" gives -1.
		/// </summary>
		int GetIMDGIndexfromTextBox(string p_sUnno)
		{
			// -1 is the result for unparsable input and for an empty list. Callers treat any
			// negative value as "leave things as they are".
			int iCurrent=-1;
			try
			{
				// A TextBox capped at 4 characters holds at most 9999, which fits Int16. Empty or
				// non-numeric text throws and ends in the catch, giving -1.
				int iRawUNCur=Convert.ToInt16(p_sUnno);
				for(int i=0;i<Program.cIMDGClass.Length;i++)
				{
					// Each entry's UN number is parsed as well, so a non-numeric entry also ends
					// in the catch and gives -1, even when the typed text is valid.
					int iRaw=Convert.ToInt16(Program.cIMDGClass[i].sUNNO);
					if(iRawUNCur<=iRaw)
					{
						iCurrent=i;
						break;
					}
				}
				// A number above every entry falls back to the last index. With an empty list this
				// gives -1.
				if(iCurrent<0)
				{
					iCurrent=Program.cIMDGClass.Length-1;
				}
			}
			catch(Exception )
			{
				// Format and overflow errors from either parse are absorbed here, so this method
				// never throws to its callers.
				iCurrent=-1;
			}

			return iCurrent;

		}

		/// <summary>
		/// Snaps a typed UN number to the nearest entry at or above it. Setting Text then raises
		/// TextChanged, which loads that entry.
		/// </summary>
		private void txtUNNO_ModifiedChanged(object sender, System.EventArgs e)
		{
			int iClass=GetIMDGIndexfromTextBox(txtUNNO.Text);
			if(iClass>-1)
			{
				// With entries 1001, 1005 and 1010, typed "1003" becomes "1005", and "2000"
				// becomes "1010" through the fallback to the last index.
				txtUNNO.Text=Program.cIMDGClass[iClass].sUNNO;
			}
		}
	}
}
