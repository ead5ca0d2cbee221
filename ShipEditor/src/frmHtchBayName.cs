/*
 * Lets the user edit a vessel's hatches and bays in a five-column grid (hatch, bay, hold, size,
 * user number) and write the result back to the shared Program data. The constructor builds
 * template row and tier labels from the ship's deck and hold maxima. setInit then clones the
 * global bays and hatches into two working lists and fills the grid. The Insert, Add and Minus
 * buttons go to a bay or hatch routine, chosen by the mode radio buttons. Each routine edits the
 * working lists, renumbers the bays and hatches that follow, redraws the whole grid from alBayinfo
 * and reselects currentSelection. Update writes back through setCheckUpdate and setUpdata, and
 * Refresh drops unsaved edits by reloading.
 */
using System;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using ShipEditor.Classes;

namespace ShipEditor{
	/// <summary>
	/// Grid editor for the bay and hatch layout; everything it shows comes from alBayinfo, and the
	/// grid is fully rewritten after each structural edit.
	/// </summary>
	public class frmHtchBayName : Form{
		/// <summary>
		/// Template deck row labels built once in the constructor; every bay this window creates
		/// takes its deck row entries from Clone of these.
		/// </summary>
		private DeckRowInfo[]					dRowinf;
		/// <summary>
		/// Template hold row labels, with iNoHRows+1 entries, which is one more than the hold cell
		/// arrays have rows.
		/// </summary>
		private HoldRowInfo[]					hrowinf;
        /// <summary>
        /// Template deck tier labels (82, 84, ...), handed to new bays through Clone.
        /// </summary>
        private TierInfo[]                      dTierinf;
        /// <summary>
        /// Template hold tier labels (00, 02, ...), handed to new bays through Clone.
        /// </summary>
        private TierInfo[]                      hTierinf;
		/// <summary>
		/// Working copies edited by this window. Only setUpdata writes them to the shared vessel
		/// data.
		/// </summary>
		private ArrayList						alBayinfo=new ArrayList();
		/// <summary>
		/// Working hatch list, indexed by hatch number minus one; inserts and deletes add or remove
		/// at that index so positions keep matching the renumbered bays.
		/// </summary>
		private ArrayList						alHatchInfo=new ArrayList();
		/// <summary>
		/// Deck and hold dimensions taken from the ship at construction; they size the cell and
		/// label arrays of every bay built here.
		/// </summary>
		private int								iNoDRows;
		private int								iNoDTiers;
		private int								iNoHRows;
		private int								iNoHTiers;
		/// <summary>
		/// Index of the selected grid row. Every insert, append and delete works from it and sets
		/// it to the row to show afterwards.
		/// </summary>
		private int								currentSelection=0;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmHatchBayName;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHtchBayName_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHtchBayName_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHtchBayName_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHtchBayName_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.RadioButton rdoHatch;
		private System.Windows.Forms.RadioButton rdoBay;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private System.Windows.Forms.TextBox txtHatchNumber;
		private FarPoint.Win.Spread.FpSpread fpsHtchBayName;
		private FarPoint.Win.Spread.SheetView fpsHtchBayName_Sheet1;
		private System.Windows.Forms.Label lblDisp;

		//-------------------------
		//Constructor 
		//-------------------------
		public frmHtchBayName(){
			InitializeComponent();
			this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
			this.Text="Hatch/Bay Name - "+Program.gShip.sVCode;
			// The deck counts come straight from the ship's maxima, with no extra row.
			iNoDRows=Program.gShip.iDMaxRows;
			iNoDTiers=Program.gShip.iDMaxTiers;
			// Hold rows count one more than the ship's maximum. Row info gets one more entry again
			// (iNoHRows+1), while hold cell arrays use iNoHRows. New bays below are sized the same
			// way.
			iNoHRows=(Program.gShip.iHMaxRows)+1;
			iNoHTiers=Program.gShip.iHMaxTiers;
			// Template arrays are sized here and filled by the loops below before setInit runs.
			dRowinf=new DeckRowInfo[iNoDRows];
			hrowinf=new HoldRowInfo[iNoHRows+1];
			dTierinf=new TierInfo[iNoDTiers];
			hTierinf=new TierInfo[iNoHTiers];
			for(int i=0; i<iNoDRows; i++){
				dRowinf[i]=new DeckRowInfo();
					// Deck rows are numbered from the outside in, even numbers first, then odd.
					// Four rows give 04, 02, 01, 03. Five give 04, 02, 00, 01, 03, with 00 for the
					// middle row.
					if(iNoDRows%2==0){
						if(i<(iNoDRows/2)){
							// Left half: counts down by two from the row count, e.g. 4 rows give
							// 04 then 02.
							dRowinf[i].sNo=string.Format("{0:00}",(iNoDRows-(i*2)));
						}
						else{
							// Right half: odd numbers counting up, e.g. with 4 rows i=2 gives 01
							// and i=3 gives 03.
							dRowinf[i].sNo=string.Format("{0:00}",((i*2)+1-iNoDRows));
						}
					}
					else{
						if(i<iNoDRows/2){
							// Odd count, left of middle: e.g. 5 rows give 04 at i=0 and 02 at i=1.
							dRowinf[i].sNo=string.Format("{0:00}",((iNoDRows-(2*i)-1)));
						}
						else if(i>iNoDRows/2){
							// Odd count, right of middle: e.g. 5 rows give 01 at i=3 and 03 at
							// i=4.
							dRowinf[i].sNo =string.Format("{0:00}",(i*2-iNoDRows));
						}
						else{
							dRowinf[i].sNo="00";				
						}
					}
			}

			for(int i=0; i<iNoDTiers; i++){
                dTierinf[i] = new TierInfo();
				// Deck tiers start at 82 and step by two: 82, 84, 86.
				dTierinf[i].sNo=string.Format("{0:00}",(80+((i+1)*2)));
			}
			// Hold rows follow the same outside-in scheme, but the halfway split is taken from the
			// deck row count.
			for(int i=0; i<iNoHRows+1; i++){
				hrowinf[i]=new HoldRowInfo();
				if(iNoHRows%2==0){
					if(i<iNoDRows/2){
						// Left entries start at iNoHRows+2 and step down by two; e.g. with
						// iNoHRows 4 and four deck rows, i=0 and i=1 give 06 and 04.
						hrowinf[i].sNo=string.Format("{0:00}",(iNoHRows+2-(i*2)));
					}
					else{
						hrowinf[i].sNo =string.Format("{0:00}",((i*2)-1-iNoHRows));
					}
				}
				else{
					if(i<iNoDRows/2){
						hrowinf[i].sNo=string.Format("{0:00}",(iNoHRows+2-(2*i)-1));
					}
					else if(i>iNoDRows/2){
						hrowinf[i].sNo=string.Format("{0:00}",(i*2-iNoHRows));
					}
					else{
						hrowinf[i].sNo="00";
					}
				}
			}
			for(int i=0; i<iNoHTiers; i++){
                hTierinf[i] = new TierInfo();
                // Hold tiers start at 00 and step by two: 00, 02, 04.
                hTierinf[i].sNo = string.Format("{0:00}", (i * 2));
			}
			// Loads the working lists and fills the grid, which must already exist, so this comes
			// after InitializeComponent.
			setInit();
			fpsHtchBayName.FocusRenderer = new FarPoint.Win.Spread.SolidFocusIndicatorRenderer(System.Drawing.Color.Black, 2);
		}
		
		/// <summary>
		/// Works on clones of the global bays and hatches, so edits stay local until Update.
		/// Refresh discards them by reloading.
		/// </summary>
		public void setInit(){
			// Clearing first makes repeat calls from Refresh rebuild the lists from the globals
			// instead of appending to them.
			alBayinfo.Clear();
			alHatchInfo.Clear();
			for(int i=0; i<Program.gShip.iNoBays; i++){
				alBayinfo.Add(((BayInfo)Program.gBay[i].Clone()));
			}

			for(int i=0; i<Program.gShip.iNoHatches; i++){
				alHatchInfo.Add(((HatchInfo)Program.gHatch[i].Clone()));
			}

			// The row count follows the ship's bay count and replaces the designer's 50 rows.
			fpsHtchBayName_Sheet1.RowCount=Program.gShip.iNoBays;
			for(int i=0; i<alBayinfo.Count; i++){
				fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
				fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
				fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
				// Size is stored as "2" or "4" and shown as "20" or "40".
				fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
                // This load trims the user number; the redraws after insert, append and delete
                // write it untrimmed.
                fpsHtchBayName_Sheet1.Cells[i, 4].Text = ((BayInfo)alBayinfo[i]).sUserNo.Trim();
			}
			fpsHtchBayName.Focus();
		}

		private void utmHatchBayName_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e){
			switch(e.Tool.Key){
				case "btnClose":
					// Closes the window without writing the working lists back, so unsaved edits
					// are lost.
					Dispose();
					break;
				case "btnUpdate":
					// The check runs first. When it fails, nothing is written back.
					if(setCheckUpdate()==true){
						// The success message appears before setUpdata runs, so it is shown even
						// though the write-back has not happened yet.
						MessageBox.Show("Update Success!!");
						setUpdata();
					}
					break;
				case "btnRefresh":
					lblDisp.Text="Refresh";
					// The active cell moves to the first row before reloading, so it stays inside
					// the grid if the reload leaves fewer rows.
					fpsHtchBayName_Sheet1.SetActiveCell(0, 0);
					fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
					setInit();
					break;
				case "btnInsert":
					setInsert();
					break;
				case "btnAdd":
					setAppend();
					break;
				case "btnMinus":
					setDelete();
					break;
			}
		}

		/// <summary>
		/// Only hatches with exactly two bays are checked, and both of those bays must be 20 feet;
		/// a 40 among them blocks the Update. Hatches with one or three bays pass. An offending
		/// hatch is listed once per 40-foot bay. An empty hatch or bay list passes.
		/// </summary>
		public bool setCheckUpdate(){
			// Tlist collects the list indexes of one hatch's bays, stored as strings; Allist
			// collects the indexes of offending 40-foot bays across all hatches.
			ArrayList Tlist=new ArrayList();
			ArrayList Allist=new ArrayList();
			int TCount=0;
			string ErrorHatchNo="";
			bool Checkcomp=false;

			if((alHatchInfo.Count!=0)&&(alBayinfo.Count!=0)){
				// Hatch numbers checked are 01 up to the hatch list count, derived from the loop
				// index rather than read from the hatch entries.
				for(int i=0; i<alHatchInfo.Count; i++){
					for(int j=0; j<alBayinfo.Count; j++){
						// Hatch numbers are matched as two-digit text, so hatch i+1 must be stored
						// as "01", "02" and so on.
						if(string.Format("{0:00}", i+1)==((BayInfo)alBayinfo[j]).sHatchNo){
							TCount++;
							// The index is stored as text and parsed back when the sizes are read
							// below.
							Tlist.Add(j.ToString());
						}
					}
					// For any count other than two, the gathered indexes are dropped and the hatch
					// passes unchecked.
					if(TCount!=2){
						TCount=0;
						Tlist.Clear();
					}
					else{
						for(int j=0; j<2; j++){
							// Example: hatch 02 with bays 05 (size "2") and 06 (size "4") adds the
							// index of 06, so the check fails and names hatch 02.
							if(((BayInfo)alBayinfo[int.Parse(Tlist[j].ToString())]).sSize=="4"){
								Allist.Add(Tlist[j].ToString());
							}
						}
						TCount=0;
						Tlist.Clear();
					}
				}	

				if(Allist.Count==0){
					Checkcomp=true;
				}
				else{
					for(int i=0; i<Allist.Count; i++){
						if(i==0){
							// The message lists hatch numbers in bay order; a pair of 40-foot bays
							// in hatch 02 gives "02,02".
							ErrorHatchNo=((BayInfo)alBayinfo[int.Parse(Allist[0].ToString())]).sHatchNo;
						}
						else{
							ErrorHatchNo=ErrorHatchNo+","+((BayInfo)alBayinfo[int.Parse(Allist[i].ToString())]).sHatchNo;
						}
					}
					Checkcomp=false;
					MessageBox.Show("Update Error!! Check "+ErrorHatchNo+" Hatch");
				}
			}
			else{
				// Either list being empty counts as a pass, so an empty layout can always be
				// written back.
				Checkcomp=true;
			}
			return Checkcomp;
		}
		
		public void setUpdata(){
			// The global arrays get clones, so later edits in this window do not reach the shared
			// data until the next Update.
			Program.gBay=new BayInfo[alBayinfo.Count];
			// The ship's counts are set from the working lists, so the globals and counts stay the
			// same length.
			Program.gShip.iNoBays=alBayinfo.Count;
			for(int i=0; i<alBayinfo.Count; i++){
				Program.gBay[i]=((BayInfo)((BayInfo)alBayinfo[i]).Clone());
			}
			// DataSave writes one IMDG record pair per bay, so the table follows the new bay count;
			// records past the old count start with 30 empty codes, as the wizard makes them.
			IMDGInfo[,] imdg=new IMDGInfo[2, alBayinfo.Count];
			// Old records are matched by position, not by bay number: record i of the old table
			// stays at index i whatever bay now sits there.
			for(int n=0; n<2; n++) for(int i=0; i<alBayinfo.Count; i++)
				imdg[n, i]=(Program.gImgdInfo!=null && i<Program.gImgdInfo.GetLength(1)) ? Program.gImgdInfo[n, i] : new IMDGInfo{ iNoImdg=30, imdgCode=new string[30].Select(x=>"").ToArray() };
			Program.gImgdInfo=imdg;

			// The hatch array is replaced whole, so hatches added or removed in this window take
			// effect here.
			Program.gShip.iNoHatches=alHatchInfo.Count;
			Program.gHatch=new HatchInfo[alHatchInfo.Count];
			for(int i=0; i<alHatchInfo.Count; i++){
				Program.gHatch[i]=((HatchInfo)((HatchInfo)alHatchInfo[i]).Clone());
			}

			// Only views that exist and are visible are redrawn; others pick up the new globals
			// when they next draw.
			if(Program.frmvessel!=null && Program.frmvessel.Visible){
				Program.frmvessel.refreshView();
			}

			if(Program.frmside!=null && Program.frmside.Visible){
				Program.frmside.refreshForm();
			}
			if(Program.frmhatch!=null && Program.frmhatch.Visible){
				Program.frmhatch.hatchViewRefresh();
			}

			// Hold numbers typed into the grid live only in the sheet, so they are copied into the
			// global bays here, after the other views were refreshed. Insert, append and delete
			// redraw the grid from alBayinfo, which replaces typed hold numbers.
			for(int i=0; i<alBayinfo.Count; i++){
				// Grid row i is read as bay i, which holds because every edit redraws the grid in
				// alBayinfo order.
				Program.gBay[i].sHoldNo=fpsHtchBayName_Sheet1.Cells[i, 2].Text;
			}
		}

		/// <summary>
		/// The number box shows the clicked row's bay number in Bay mode and its hatch number in
		/// Hatch mode.
		/// </summary>
		private void fpsHtchBayName_CellClick(object sender, CellClickEventArgs e){
			// The clicked row becomes the anchor for the next insert or delete.
			currentSelection=e.Row;
			if(this.rdoBay.Checked==true){
				// Column 1 holds the bay number and column 0 the hatch number.
				this.txtHatchNumber.Text=fpsHtchBayName_Sheet1.Cells[currentSelection, 1].Text;
			}

			if(this.rdoHatch.Checked==true){
				this.txtHatchNumber.Text=fpsHtchBayName_Sheet1.Cells[currentSelection, 0].Text;
			}

			// The Size column stays in edit mode while it is clicked.
			if(e.Column==3){
				fpsHtchBayName.EditModePermanent=true;
			}
			else{
				fpsHtchBayName.EditModePermanent=false;
			}
		}	

		private void setInsert(){
			if(rdoBay.Checked==true){
				bayInsert();
			}
			if(rdoHatch.Checked==true){
				hatchInsert();
			}
			fpsHtchBayName.Focus();
		}

		public void bayInsert(){
			// The selected row's hatch decides where the new bay goes and how it is numbered.
			string TemSelHatchno=fpsHtchBayName_Sheet1.Cells[currentSelection, 0].Text;

			// The new bay's arrays are sized from the ship counts, its labels come from Clone of
			// the templates, and its cells are new empty CellInfo objects.
			BayInfo baTemp=new BayInfo();
			baTemp.dRowInf=new DeckRowInfo[iNoDRows];
			baTemp.dTierInf=new TierInfo[iNoDTiers];
			baTemp.hRowInf=new HoldRowInfo[iNoHRows+1];
			baTemp.hTierInf=new TierInfo[iNoHTiers];
			baTemp.dCell=new CellInfo[iNoDRows, iNoDTiers];
			baTemp.hCell=new CellInfo[iNoHRows, iNoHTiers];


			for(int i=0; i<iNoDRows; i++){
				baTemp.dRowInf[i]=(DeckRowInfo)dRowinf[i].Clone();
				for(int j=0; j<iNoDTiers; j++){
					baTemp.dCell[i, j]=new CellInfo();
				}
			}
			for(int i=0; i<iNoDTiers; i++){
				baTemp.dTierInf[i]=(TierInfo)dTierinf[i].Clone();
			}
			for(int i=0; i<iNoHRows; i++){
				for(int j=0; j<iNoHTiers; j++){
					baTemp.hCell[i, j]=new CellInfo();
				}
			}
			for(int i=0; i<iNoHRows+1; i++){
				baTemp.hRowInf[i]=(HoldRowInfo)hrowinf[i].Clone();
			}
			for(int j=0; j<iNoHTiers; j++){
				baTemp.hTierInf[j]=(TierInfo)hTierinf[j].Clone();
			}
			// SelCount is the number of bays the selected hatch already has and picks one of the
			// branches below.
			int SelCount=0;
			int SelIndexnum=0;
			ArrayList TemSizeList=new ArrayList();
			// SelIndexnum ends on the last bay of the selected hatch, and TemSizeList holds that
			// hatch's sizes in list order.
			for(int i=0; i<alBayinfo.Count; i++){
				if(TemSelHatchno==((BayInfo)alBayinfo[i]).sHatchNo){
					SelCount=SelCount+1;
					TemSizeList.Add(((BayInfo)alBayinfo[i]).sSize);
					SelIndexnum=i;
				}
			}
			// A hatch holds at most three bays, so a full hatch is refused.
			if(SelCount==3){
				// Nothing is added here, but the grid is still redrawn and the selection reapplied
				// below.
				lblDisp.Text="Can't Insert Bay";
			}
			else if(SelCount==2){
				// Two bays of one size, e.g. 20-foot 01 and 03: a 40-foot bay 02 goes between
				// them.
				if(TemSizeList[0].ToString()==TemSizeList[1].ToString()){
					// The new bay takes the last bay's number minus one and goes in at the last
					// bay's index, so it lands between the two.
					baTemp.sBayNo=(int.Parse(((BayInfo)alBayinfo[SelIndexnum]).sBayNo)-1).ToString("00");
					baTemp.sHatchNo=TemSelHatchno;
					baTemp.sSize="4";
					baTemp.sUserNo="";
					baTemp.sHoldNo="";
					alBayinfo.Insert(SelIndexnum, baTemp);
					lblDisp.Text="Insert Bay No."+baTemp.sBayNo;
					currentSelection=SelIndexnum;
				}
				else if((TemSizeList[0].ToString()=="2")&&(TemSizeList[1].ToString()=="4")){
					baTemp.sBayNo=(int.Parse(((BayInfo)alBayinfo[SelIndexnum]).sBayNo)+1).ToString("00");
					baTemp.sHatchNo=TemSelHatchno;
					baTemp.sSize="2";
					baTemp.sUserNo="";
					baTemp.sHoldNo="";
					alBayinfo.Insert(SelIndexnum+1, baTemp);
					lblDisp.Text="Insert Bay No."+baTemp.sBayNo;
					currentSelection=SelIndexnum+1;
				}
				else{
					baTemp.sBayNo=(int.Parse(((BayInfo)alBayinfo[SelIndexnum]).sBayNo)-2).ToString("00");
					baTemp.sHatchNo=TemSelHatchno;
					baTemp.sSize="2";
					baTemp.sUserNo="";
					baTemp.sHoldNo="";
					alBayinfo.Insert(SelIndexnum-1, baTemp);
					lblDisp.Text="Insert Bay No."+baTemp.sBayNo;
					currentSelection=SelIndexnum-1;
				}
			}
			else{
				// A single 20-foot bay 01 gets a 40-foot bay 02 after it. A single 40-foot bay 02
				// gets a 20-foot bay 01 in front. Other bays keep their numbers.
				if(TemSizeList[0].ToString()=="2"){
					// The selected row is the hatch's only bay, so currentSelection and that bay's
					// index are the same here.
					baTemp.sBayNo=(int.Parse(((BayInfo)alBayinfo[currentSelection]).sBayNo)+1).ToString("00");
					baTemp.sHatchNo=TemSelHatchno;
					baTemp.sSize="4";
					baTemp.sUserNo="";
					baTemp.sHoldNo="";
					alBayinfo.Insert(currentSelection+1, baTemp);
					lblDisp.Text="Insert Bay No."+baTemp.sBayNo;
					currentSelection=currentSelection+1;
				}
				else{
					baTemp.sBayNo=(int.Parse(((BayInfo)alBayinfo[currentSelection]).sBayNo)-1).ToString("00");
					baTemp.sHatchNo=TemSelHatchno;
					baTemp.sSize="2";
					// Inserting at the selected index pushes the 40 down one row, so the selection
					// now points at the new 20-foot bay.
					alBayinfo.Insert(currentSelection, baTemp);
					lblDisp.Text="Insert Bay No."+baTemp.sBayNo;
				}
			}
			// The grid is resized and then rewritten from the list, so rows shifted by the insert
			// are redrawn.
			fpsHtchBayName_Sheet1.RowCount=alBayinfo.Count;

			for(int i=0; i<alBayinfo.Count; i++){
				fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
				fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
				fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
				fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
				fpsHtchBayName_Sheet1.Cells[i, 4].Text=((BayInfo)alBayinfo[i]).sUserNo;	
			}
			// Reselects the row chosen above and scrolls it into view.
			fpsHtchBayName_Sheet1.SetActiveCell(currentSelection, 0);
			fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
		}

		//-------------------------
		//hatch 추가
		//-------------------------
		public void hatchInsert(){
			// The new hatch entry has no covers; its hatch number is only its position in the
			// list.
			HatchInfo htTemp=new HatchInfo();
			BayInfo[] baTemp=new BayInfo[3];
			// The selected row's hatch number is the number the new hatch takes; it must parse as
			// an integer.
			string SelHatchno=fpsHtchBayName_Sheet1.Cells[currentSelection, 0].Text;
			string beforeBayno="";
			int afterFirstbayno=0;
			int afterBayno=0;
			// The hatch list is indexed by hatch number minus one, so hatch "03" sits at index 2.
			// The new hatch takes the selected number and the old one moves up.
			int temselHatchno=int.Parse(SelHatchno)-1;

			// A new hatch starts with no covers and an empty, non-null cover array.
			htTemp.iNoCovers=0;
			htTemp.Cover=new HatchCover[htTemp.iNoCovers];

			// Inserting at that index shifts every later hatch entry up one place, matching the
			// hatch renumbering of the bays below.
			alHatchInfo.Insert(temselHatchno, htTemp);
			lblDisp.Text="Insert Hatch No."+SelHatchno;
			
			// Finds the first bay of the selected hatch and the bay number just before it. This
			// relies on a hatch's bays sitting next to each other in the list.
			for(int i=0; i<alBayinfo.Count; i++){
				if(SelHatchno==((BayInfo)alBayinfo[i]).sHatchNo){
					// A selected hatch that starts on the first row has no bay before it; "00" is
					// then used as the previous bay number, giving a start at 01.
					if((i-1)>=0){
						beforeBayno=((BayInfo)alBayinfo[i-1]).sBayNo;
						afterFirstbayno=i;
						break;
					}
					else{
						beforeBayno="00";
						afterFirstbayno=0;
						break;
					}
				}
			}

			// The new hatch starts on the next free odd number. After a 20-foot bay 03 it starts
			// at 05 (+2). After a 40-foot bay 02, which covers 01 and 03, it also starts at 05
			// (+3). With no bay before it, it starts at 01.
			afterBayno=int.Parse(beforeBayno);

			if(afterBayno!=0){
				if((afterBayno%2)==0){
					afterBayno=int.Parse(beforeBayno)+3;
				}
				else{
					afterBayno=int.Parse(beforeBayno)+2;
				}
			}
			else{
				afterBayno=1;
			}
			
			// A new hatch always gets three bays sized 20, 40, 20 with consecutive numbers, e.g.
			// 05, 06, 07.
			for(int i=0; i<baTemp.Length; i++){
				baTemp[i]=new BayInfo();
				baTemp[i].sHatchNo=SelHatchno;
				baTemp[i].sBayNo=(afterBayno+i).ToString("00");
				baTemp[i].sUserNo="";
				baTemp[i].sHoldNo="";
				if((i+1)%2!=0){
					baTemp[i].sSize="2";
				}
				else{
					baTemp[i].sSize="4";
				}
				// Each of the three bays gets its own arrays, sized from the ship counts and
				// filled from the templates in the same way as in bayInsert.
				baTemp[i].dCell=new CellInfo[iNoDRows, iNoDTiers];
				baTemp[i].dRowInf=new DeckRowInfo[iNoDRows];
                baTemp[i].dTierInf = new TierInfo[iNoDTiers];
				for(int j=0; j<iNoDRows; j++){
					baTemp[i].dRowInf[j]=(DeckRowInfo)dRowinf[j].Clone();
					for(int k=0; k<iNoDTiers; k++){
						baTemp[i].dCell[j, k]=new CellInfo();
					}
				}
				for(int j=0; j<iNoDTiers; j++){
					baTemp[i].dTierInf[j]=(TierInfo)dTierinf[j].Clone();
				}
				baTemp[i].hCell=new CellInfo[iNoHRows, iNoHTiers];
				baTemp[i].hRowInf=new HoldRowInfo[iNoHRows+1];
				baTemp[i].hTierInf=new TierInfo[iNoHTiers];
				for(int j=0; j<iNoHRows; j++){
					for(int k=0; k<iNoHTiers; k++){
						baTemp[i].hCell[j, k]=new CellInfo();
					}
				}
				for(int j=0; j<iNoHRows+1; j++){
					baTemp[i].hRowInf[j]=(HoldRowInfo)hrowinf[j].Clone();
				}
				for(int k=0; k<iNoHTiers; k++){
					baTemp[i].hTierInf[k]=(TierInfo)hTierinf[k].Clone();
				}
			}
			// Existing bays are renumbered before the new ones go in, so this loop touches only
			// the selected hatch and those after it. Each moves up one hatch and four bay numbers:
			// a hatch that started at 05 now starts at 09, after the new 05, 06, 07.
			for(int i=afterFirstbayno; i<alBayinfo.Count; i++){
				((BayInfo)alBayinfo[i]).sBayNo=(int.Parse(((BayInfo)alBayinfo[i]).sBayNo)+4).ToString("00");
				((BayInfo)alBayinfo[i]).sHatchNo=(int.Parse(((BayInfo)alBayinfo[i]).sHatchNo)+1).ToString("00");
			}
			// Inserting one at a time at rising indexes keeps the new bays in 20, 40, 20 order,
			// just ahead of the renumbered old hatch.
			for(int i=afterFirstbayno; i<afterFirstbayno+baTemp.Length; i++){
				alBayinfo.Insert(i, baTemp[i-afterFirstbayno]);
			}
			fpsHtchBayName_Sheet1.RowCount=alBayinfo.Count;

			for(int i=0; i<alBayinfo.Count; i++){
				fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
				fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
				fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
				fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
				fpsHtchBayName_Sheet1.Cells[i, 4].Text=((BayInfo)alBayinfo[i]).sUserNo;	
			}
			// currentSelection is not changed, so it now falls on the new bay at the same position
			// within the hatch, for a hatch of up to three bays.
			fpsHtchBayName_Sheet1.SetActiveCell(currentSelection, 0);
			fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
		}

		//-------------------------
		//bay 와 hatch 의 추가 버튼 클릭
		//-------------------------
		private void setAppend(){
			if(rdoBay.Checked==true){
				appendBay();
			}
			if(rdoHatch.Checked==true){
				appendHatch();
			}
			fpsHtchBayName.Focus();
		}

		//-------------------------
		//bay append method
		//-------------------------
		public void appendBay(){
			// Made in every call but only added to the hatch list in the branches where the new
			// bay opens a new hatch.
			HatchInfo htTemp=new HatchInfo();
			BayInfo baTemp=new BayInfo();
			// The new bay is derived from the last grid row, so the grid must have at least one
			// row.
			string temHatchtemno=fpsHtchBayName_Sheet1.Cells[fpsHtchBayName_Sheet1.RowCount-1, 0].Text;
			string temBaytemno=fpsHtchBayName_Sheet1.Cells[fpsHtchBayName_Sheet1.RowCount-1, 1].Text;

			ArrayList temList=new ArrayList();
			int temallindex=0;

			htTemp.iNoCovers=0;
			htTemp.Cover=new HatchCover[htTemp.iNoCovers];

			// temallindex counts the bays of the last row's hatch, and temList keeps their sizes
			// in list order.
			for(int i=0; i<alBayinfo.Count; i++){
				if(temHatchtemno==((BayInfo)alBayinfo[i]).sHatchNo){
					temList.Add(((BayInfo)alBayinfo[i]).sSize);
					temallindex++;
				}
			}
			baTemp.dRowInf=new DeckRowInfo[iNoDRows];
            baTemp.dTierInf = new TierInfo[iNoDTiers];
			baTemp.hRowInf=new HoldRowInfo[iNoHRows+1];
			baTemp.hTierInf=new TierInfo[iNoHTiers];
			baTemp.dCell=new CellInfo[iNoDRows, iNoDTiers];
			baTemp.hCell=new CellInfo[iNoHRows, iNoHTiers];
			for(int i=0; i<iNoDRows; i++){
				baTemp.dRowInf[i]=(DeckRowInfo)dRowinf[i].Clone();
				for(int j=0; j<iNoDTiers; j++){
					baTemp.dCell[i, j]=new CellInfo();
				}
            }
                
			for(int i=0; i<iNoDTiers; i++){
				baTemp.dTierInf[i]=(TierInfo)dTierinf[i].Clone();
			}
			for(int i=0; i<iNoHRows+1; i++){
				baTemp.hRowInf[i]=(HoldRowInfo)hrowinf[i].Clone();
			}
			// Hold cells are filled one tier at a time here, covering the same rows and tiers as
			// the other builders.
			for(int i=0; i<iNoHTiers; i++){
				baTemp.hTierInf[i]=(TierInfo)hTierinf[i].Clone();
				for(int j=0; j<iNoHRows; j++){
					baTemp.hCell[j, i]=new CellInfo();
				}
			}
			
			// The last hatch is full, so the new 20-foot bay opens the next hatch two numbers on.
			// After 03 in hatch 01 comes 05 in hatch 02, and an empty hatch entry is added.
			if(temallindex==3){
				alHatchInfo.Add(htTemp);
				baTemp.sBayNo=(int.Parse(temBaytemno)+2).ToString("00");
				baTemp.sSize="2";
				baTemp.sHatchNo=(int.Parse(temHatchtemno)+1).ToString("00");
				alBayinfo.Add(baTemp);
				lblDisp.Text="Append Bay No."+baTemp.sBayNo;
			}
			else if(temallindex==2){
				// 20 then 40, e.g. 01, 02: a 20-foot 03 completes the hatch.
				if((temList[0].ToString()=="2")&&(temList[1].ToString()=="4")){
					baTemp.sBayNo=(int.Parse(temBaytemno)+1).ToString("00");
					baTemp.sSize="2";
					baTemp.sHatchNo=int.Parse(temHatchtemno).ToString("00");
					alBayinfo.Add(baTemp);
					lblDisp.Text="Append Bay No."+baTemp.sBayNo;
				}
				else if((temList[0].ToString()=="4")&&(temList[1].ToString()=="2")){
					alHatchInfo.Add(htTemp);
					baTemp.sBayNo=(int.Parse(temBaytemno)+2).ToString("00");
					baTemp.sSize="2";
					baTemp.sHatchNo=(int.Parse(temHatchtemno)+1).ToString("00");
					alBayinfo.Add(baTemp);
					lblDisp.Text="Append Bay No."+baTemp.sBayNo;
				}
				else if(temList[0].ToString()==temList[1].ToString()){
					baTemp.sBayNo=(int.Parse(temBaytemno)-1).ToString("00");
					baTemp.sSize="4";
					baTemp.sHatchNo=int.Parse(temHatchtemno).ToString("00");
					alBayinfo.Add(baTemp);
					lblDisp.Text="Append Bay No."+baTemp.sBayNo;
				}
			}
			else{
				// A single bay gets the next number: 20-foot 01 is followed by 40-foot 02, and
				// 40-foot 02 by 20-foot 03.
				if(temList[0].ToString()=="2"){
					baTemp.sBayNo=(int.Parse(temBaytemno)+1).ToString("00");
					baTemp.sSize="4";
					baTemp.sHatchNo=int.Parse(temHatchtemno).ToString("00");
					alBayinfo.Add(baTemp);
					lblDisp.Text="Append Bay No."+baTemp.sBayNo;
				}
				else{
					baTemp.sBayNo=(int.Parse(temBaytemno)+1).ToString("00");
					baTemp.sSize="2";
					baTemp.sHatchNo=int.Parse(temHatchtemno).ToString("00");
					alBayinfo.Add(baTemp);
					lblDisp.Text="Append Bay No."+baTemp.sBayNo;
				}
			}
		
			// Appending always selects the new last row.
			fpsHtchBayName_Sheet1.RowCount=alBayinfo.Count;
			currentSelection=fpsHtchBayName_Sheet1.RowCount-1;
			for(int i=0; i<alBayinfo.Count; i++){
				fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
				fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
				fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
				fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
				fpsHtchBayName_Sheet1.Cells[i, 4].Text=((BayInfo)alBayinfo[i]).sUserNo;	
			}
			fpsHtchBayName_Sheet1.SetActiveCell(currentSelection, 0);
			fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
		}
		
		//-------------------------
		//hatch append method
		//-------------------------
		public void appendHatch(){
			HatchInfo htTemp=new HatchInfo();
			BayInfo[] baTemp=new BayInfo[3];
			// The new hatch is numbered from the grid's last row, so the grid must have at least
			// one row.
			string temHatchtemno=fpsHtchBayName_Sheet1.Cells[fpsHtchBayName_Sheet1.RowCount-1, 0].Text;
			string temBaytemno=fpsHtchBayName_Sheet1.Cells[fpsHtchBayName_Sheet1.RowCount-1, 1].Text;
			// The Size column can be edited in the grid, so this reads the shown text; any value
			// other than "40" takes the +2 branch.
			string temSizenotemno=fpsHtchBayName_Sheet1.Cells[fpsHtchBayName_Sheet1.RowCount-1, 3].Text;

			htTemp.iNoCovers=0;
			htTemp.Cover=new HatchCover[htTemp.iNoCovers];

			for(int i=0; i<baTemp.Length; i++){
				baTemp[i]=new BayInfo();
				// The new hatch starts on the next free odd bay. After a 20-foot 03 it is 05 (+2);
				// after a 40-foot 02 it is also 05 (+3). Either way the new bays are 05, 06, 07.
				if(temSizenotemno=="40"){
					baTemp[i].sBayNo=(int.Parse(temBaytemno)+i+3).ToString("00");
				}
				else{
					baTemp[i].sBayNo=(int.Parse(temBaytemno)+i+2).ToString("00");
				}
				// All three bays share the next hatch number after the last row's hatch.
				baTemp[i].sHatchNo=(int.Parse(temHatchtemno)+1).ToString("00");
				baTemp[i].sUserNo="";
				baTemp[i].sHoldNo="";
				if((i+1)%2!=0){
					baTemp[i].sSize="2";
				}
				else{
					baTemp[i].sSize="4";
				}
				baTemp[i].dCell=new CellInfo[iNoDRows, iNoDTiers];
				baTemp[i].dRowInf=new DeckRowInfo[iNoDRows];
				baTemp[i].dTierInf=new TierInfo[iNoDTiers];
				for(int j=0; j<iNoDRows; j++){
					baTemp[i].dRowInf[j]=(DeckRowInfo)dRowinf[j].Clone();
					for(int k=0; k<iNoDTiers; k++){
						baTemp[i].dCell[j, k]=new CellInfo();
					}
				}
				for(int j=0; j<iNoDTiers; j++){
					baTemp[i].dTierInf[j]=(TierInfo)dTierinf[j].Clone();
				}
				baTemp[i].hCell=new CellInfo[iNoHRows, iNoHTiers];
				baTemp[i].hRowInf=new HoldRowInfo[iNoHRows+1];
				baTemp[i].hTierInf=new TierInfo[iNoHTiers];
				// The extra hold row entry at index iNoHRows is set apart from the loop below,
				// which covers only the rows that also have cells.
				baTemp[i].hRowInf[iNoHRows]=(HoldRowInfo)hrowinf[iNoHRows].Clone();
				for(int j=0; j<iNoHRows; j++){
					baTemp[i].hRowInf[j]=(HoldRowInfo)hrowinf[j].Clone();
					for(int k=0; k<iNoHTiers; k++){
						baTemp[i].hCell[j, k]=new CellInfo();
					}
				}
				for(int j=0; j<iNoHTiers; j++){
					baTemp[i].hTierInf[j]=(TierInfo)hTierinf[j].Clone();
				}
			}
			for(int i=0; i<baTemp.Length; i++){
				alBayinfo.Add(baTemp[i]);
			}
			// The hatch entry is added at the end, matching its number, which is one past the last
			// hatch.
			alHatchInfo.Add(htTemp);

			lblDisp.Text="Append Hatch No."+baTemp[0].sHatchNo;
			fpsHtchBayName_Sheet1.RowCount=alBayinfo.Count;
			currentSelection=fpsHtchBayName_Sheet1.RowCount-1;
			for(int i=0; i<alBayinfo.Count; i++){
				fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
				fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
				fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
				fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
				fpsHtchBayName_Sheet1.Cells[i, 4].Text=((BayInfo)alBayinfo[i]).sUserNo;	
			}
			fpsHtchBayName_Sheet1.SetActiveCell(currentSelection, 0);
			fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
		}
		
		//-------------------------
		//bay와 hatch의 삭제 버튼 클릭
		//-------------------------
		private void setDelete(){
			if(rdoBay.Checked==true){
				deleteBay();
			}
			if(rdoHatch.Checked==true){
				deleteHatch();
			}
			fpsHtchBayName.Focus();
		}

		//-------------------------
		//bay 의 delete method
		//-------------------------
		public void deleteBay(){
			// The hatch and size of the selected row decide how the bays that follow are
			// renumbered.
			string strTemSelHatchno=fpsHtchBayName_Sheet1.Cells[currentSelection, 0].Text;
			// Despite its name, this reads column 3, the Size text, as "20" or "40".
			string strTemSelHoldno=fpsHtchBayName_Sheet1.Cells[currentSelection, 3].Text;
			ArrayList alTemSelList=new ArrayList();
			int iTemSelCount=0;
			bool boolInn=false;

			// The whole removal and redraw is skipped when the grid has no rows.
			if(fpsHtchBayName_Sheet1.RowCount>0){
				alTemSelList.Clear();
				for(int i=0; i<alBayinfo.Count; i++){
					if(strTemSelHatchno==((BayInfo)alBayinfo[i]).sHatchNo){
						alTemSelList.Add(((BayInfo)alBayinfo[i]).sSize);
						iTemSelCount++;
					}
				}
				// In a three-bay hatch the remaining bays keep their numbers.
				if(iTemSelCount==3){
					// Only the selected row is removed; hatch entries and the numbers of other
					// bays are left as they are.
					lblDisp.Text="Delete Bay No."+((BayInfo)alBayinfo[currentSelection]).sBayNo;
					alBayinfo.RemoveAt(currentSelection);
				}
				else if(iTemSelCount==2){
					// In a two-bay hatch, removing the 40 moves every later bay down two: a
					// following 05 becomes 03.
					if(strTemSelHoldno=="40"){
						lblDisp.Text="Delete Bay No."+((BayInfo)alBayinfo[currentSelection]).sBayNo;
						alBayinfo.RemoveAt(currentSelection);

						for(int i=currentSelection; i<alBayinfo.Count; i++){
							((BayInfo)alBayinfo[i]).sBayNo=(int.Parse(((BayInfo)alBayinfo[i]).sBayNo)-2).ToString("00");
						}
					}
					else{
						boolInn=false;
						for(int i=0; i<alTemSelList.Count; i++){
							if(alTemSelList[i].ToString()=="4"){
								boolInn=true;
							}
						}
						// When a 40 remains in the hatch, removing a 20 leaves the later numbers
						// unchanged.
						if(boolInn==true){
							lblDisp.Text="Delete Bay No."+((BayInfo)alBayinfo[currentSelection]).sBayNo;
							alBayinfo.RemoveAt(currentSelection);
						}
						else{
							lblDisp.Text="Delete Bay No."+((BayInfo)alBayinfo[currentSelection]).sBayNo;
							alBayinfo.RemoveAt(currentSelection);
							// When the hatch held two 20-foot bays, later bays move down one
							// 20-foot slot (-2).
							for(int i=currentSelection; i<alBayinfo.Count; i++){
								((BayInfo)alBayinfo[i]).sBayNo=(int.Parse(((BayInfo)alBayinfo[i]).sBayNo)-2).ToString("00");
							}
						}
					}
				}
				else{
					// A lone 40-foot bay spans four bay numbers, so later bays drop by four (09
					// becomes 05); a lone 20 drops them by two.
					if(strTemSelHoldno=="40"){
						lblDisp.Text="Delete Bay No."+((BayInfo)alBayinfo[currentSelection]).sBayNo;
						alBayinfo.RemoveAt(currentSelection);
						// The hatch entry is found by position: hatch "03" is removed at index 2.
						alHatchInfo.RemoveAt(int.Parse(strTemSelHatchno)-1);
						// The hatch loses its only bay, so it is removed from the hatch list and
						// every later bay moves down one hatch number.
						for(int i=currentSelection; i<alBayinfo.Count; i++){
							((BayInfo)alBayinfo[i]).sBayNo=(int.Parse(((BayInfo)alBayinfo[i]).sBayNo)-4).ToString("00");
							((BayInfo)alBayinfo[i]).sHatchNo=(int.Parse(((BayInfo)alBayinfo[i]).sHatchNo)-1).ToString("00");
						}
					}
					else{
						lblDisp.Text="Delete Bay No."+((BayInfo)alBayinfo[currentSelection]).sBayNo;
						alBayinfo.RemoveAt(currentSelection);
						alHatchInfo.RemoveAt(int.Parse(strTemSelHatchno)-1);
						// A lone 20-foot bay frees two numbers, so later bays move down two and
						// one hatch: hatch 03 bay 07 becomes hatch 02 bay 05.
						for(int i=currentSelection; i<alBayinfo.Count; i++){
							((BayInfo)alBayinfo[i]).sBayNo=(int.Parse(((BayInfo)alBayinfo[i]).sBayNo)-2).ToString("00");
							((BayInfo)alBayinfo[i]).sHatchNo=(int.Parse(((BayInfo)alBayinfo[i]).sHatchNo)-1).ToString("00");
						}
					}
				}

				// RowCount still holds the old count here, so this tests whether the removed row
				// was the last. The selection then moves up one. This must run before RowCount
				// shrinks.
				if(currentSelection==fpsHtchBayName_Sheet1.RowCount-1){
					currentSelection=fpsHtchBayName_Sheet1.RowCount-2;
				}

				// The grid shrinks to the new list length before it is rewritten.
				fpsHtchBayName_Sheet1.RowCount=alBayinfo.Count;


				for(int i=0; i<alBayinfo.Count; i++){
					fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
					fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
					fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
					fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
					fpsHtchBayName_Sheet1.Cells[i, 4].Text=((BayInfo)alBayinfo[i]).sUserNo;	
				}
			}
			// This runs even when no row was removed, so the current selection is shown again.
			fpsHtchBayName_Sheet1.SetActiveCell(currentSelection, 0);
			fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
		}

		//-------------------------
		//hatch delete
		//-------------------------
		public void deleteHatch(){
			// The hatch to delete is the selected row's hatch, whatever its bay.
			string temHatchno=fpsHtchBayName_Sheet1.Cells[currentSelection, 0].Text;
			int iHatchBayCount=0;
			int iFirstBayIdx=0;
			// The first matching row is where the block of bays removed below begins.
			for(int i=0; i<alBayinfo.Count; i++){
				if(temHatchno==((BayInfo)alBayinfo[i]).sHatchNo){
					iFirstBayIdx=i;
					break;
				}
			}
			// Counts every bay of the hatch, so one to three rows are removed together.
			for(int i=0; i<alBayinfo.Count; i++){
				if(temHatchno==((BayInfo)alBayinfo[i]).sHatchNo){
					iHatchBayCount=iHatchBayCount+1;
				}
			}
			// The label is set before the removal, while the selected row still exists.
			lblDisp.Text="Delete Hatch No."+((BayInfo)alBayinfo[currentSelection]).sHatchNo;
			// Removes the hatch's bays as one block from its first row, so they must be next to
			// each other in the list.
			alBayinfo.RemoveRange(iFirstBayIdx, iHatchBayCount);
			// Its hatch entry goes at index number minus one, which keeps the hatch list aligned
			// with the renumbered bays.
			alHatchInfo.RemoveAt(int.Parse(temHatchno)-1);
			// Later bays move down one hatch and four bay numbers, the span of a 20/40/20 hatch:
			// 09 becomes 05.
			for(int i=iFirstBayIdx; i<alBayinfo.Count; i++){
				((BayInfo)alBayinfo[i]).sHatchNo=(int.Parse(((BayInfo)alBayinfo[i]).sHatchNo)-1).ToString("00");
				((BayInfo)alBayinfo[i]).sBayNo=(int.Parse(((BayInfo)alBayinfo[i]).sBayNo)-4).ToString("00");
			}
			// The grid still shows the old rows here, so this tests whether the removed hatch was
			// the last one. If so, the selection moves to the new last row.
			if(fpsHtchBayName_Sheet1.Cells[currentSelection, 0].Text==fpsHtchBayName_Sheet1.Cells[fpsHtchBayName_Sheet1.RowCount-1, 0].Text){
				// If a hatch in the middle was removed, currentSelection stays the same and now
				// points at a bay of the following hatch.
				currentSelection=alBayinfo.Count-1;
			}
			// The grid is shrunk only after the last-hatch test above, which needs the old rows.
			fpsHtchBayName_Sheet1.RowCount=alBayinfo.Count;

			for(int i=0; i<alBayinfo.Count; i++){
				fpsHtchBayName_Sheet1.Cells[i, 0].Text=((BayInfo)alBayinfo[i]).sHatchNo;
				fpsHtchBayName_Sheet1.Cells[i, 1].Text=((BayInfo)alBayinfo[i]).sBayNo;
				fpsHtchBayName_Sheet1.Cells[i, 2].Text=((BayInfo)alBayinfo[i]).sHoldNo;
				fpsHtchBayName_Sheet1.Cells[i, 3].Text=((BayInfo)alBayinfo[i]).sSize+"0";
				fpsHtchBayName_Sheet1.Cells[i, 4].Text=((BayInfo)alBayinfo[i]).sUserNo;	
			}
			fpsHtchBayName_Sheet1.SetActiveCell(currentSelection, 0);
			fpsHtchBayName.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
		}

		private void fpsHtchBayName_EnterCell(object sender, EnterCellEventArgs e){
			// Moving between cells by keyboard updates the selection and the number box in the
			// same way a click does.
			currentSelection=e.Row;
			if(this.rdoBay.Checked==true){
				this.txtHatchNumber.Text=fpsHtchBayName_Sheet1.Cells[e.Row,1].Text;
			}

			if(this.rdoHatch.Checked==true){
				this.txtHatchNumber.Text=fpsHtchBayName_Sheet1.Cells[e.Row,0].Text;
			}

			// Entering the Size column turns permanent edit mode off, the opposite of what
			// CellClick does for that column.
			if(e.Column==3){
				fpsHtchBayName.EditModePermanent=false;
			}
		}
		
		private void rdoBay_CheckedChanged(object sender, System.EventArgs e){
			// CheckedChanged fires on both check and uncheck, so a mode switch runs this handler
			// and the Hatch one.
			txtHatchNumber.Text=fpsHtchBayName_Sheet1.Cells[currentSelection,1].Text;
			fpsHtchBayName.Focus();
		}

		private void rdoHatch_CheckedChanged(object sender, System.EventArgs e){
			txtHatchNumber.Text=fpsHtchBayName_Sheet1.Cells[currentSelection,0].Text;
			fpsHtchBayName.Focus();
		}

		/// <summary>
		/// Disposes the designer's component container, which holds the toolbar manager and image
		/// list, and then the form itself.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer10 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer10 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer13 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer13 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer14 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer14 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer15 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer15 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer16 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer16 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer17 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer17 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer18 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer18 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer19 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer19 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer20 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer20 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer21 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer21 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer22 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer22 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer23 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer23 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer24 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer24 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer25 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer25 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer26 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer26 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer27 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer27 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer28 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer28 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer29 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer29 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer30 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer30 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer31 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer31 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer32 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer32 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer33 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer33 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer34 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer34 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer35 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer35 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer36 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer36 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer37 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer37 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer38 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
			FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer38 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHtchBayName));
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar utbHatchBayName = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbHatchBayName");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUpdate");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMinus");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnUpdate = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUpdate");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnInsert = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnInsert");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAdd");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnMinus = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMinus");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			FarPoint.Win.Spread.NamedStyle columnHeaderDefaultStyle = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
			FarPoint.Win.Spread.NamedStyle enhancedRowHeaderDefaultStyle = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
			FarPoint.Win.Spread.NamedStyle enhancedCornerDefaultStyle = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
			FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
			FarPoint.Win.Spread.NamedStyle dataAreaDefaultStyle = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
			FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
			FarPoint.Win.ComplexBorder complexBorder1 = new FarPoint.Win.ComplexBorder(new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None));
			FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this._frmHtchBayName_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utmHatchBayName = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmHtchBayName_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmHtchBayName_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.rdoHatch = new System.Windows.Forms.RadioButton();
			this.rdoBay = new System.Windows.Forms.RadioButton();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtHatchNumber = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblDisp = new System.Windows.Forms.Label();
			this.fpsHtchBayName = new FarPoint.Win.Spread.FpSpread();
			this.fpsHtchBayName_Sheet1 = new FarPoint.Win.Spread.SheetView();
			((System.ComponentModel.ISupportInitialize)(this.utmHatchBayName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fpsHtchBayName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fpsHtchBayName_Sheet1)).BeginInit();
			this.SuspendLayout();
			// 
			// enhancedColumnHeaderRenderer1
			// 
			enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
			enhancedColumnHeaderRenderer1.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer1
			// 
			enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
			enhancedRowHeaderRenderer1.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer2
			// 
			enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
			enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer2.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer2
			// 
			enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
			enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer2.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer3
			// 
			enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
			enhancedColumnHeaderRenderer3.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer3
			// 
			enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
			enhancedRowHeaderRenderer3.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer4
			// 
			enhancedColumnHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
			enhancedColumnHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer4.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer4
			// 
			enhancedRowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer4.Name = "enhancedRowHeaderRenderer4";
			enhancedRowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer4.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer5
			// 
			enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
			enhancedColumnHeaderRenderer5.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer5
			// 
			enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
			enhancedRowHeaderRenderer5.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer8
			// 
			enhancedColumnHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer8.Name = "enhancedColumnHeaderRenderer8";
			enhancedColumnHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer8.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer8
			// 
			enhancedRowHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer8.Name = "enhancedRowHeaderRenderer8";
			enhancedRowHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer8.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer7
			// 
			enhancedColumnHeaderRenderer7.Name = "enhancedColumnHeaderRenderer7";
			enhancedColumnHeaderRenderer7.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer7
			// 
			enhancedRowHeaderRenderer7.Name = "enhancedRowHeaderRenderer7";
			enhancedRowHeaderRenderer7.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer6
			// 
			enhancedColumnHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
			enhancedColumnHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer6.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer6
			// 
			enhancedRowHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer6.Name = "enhancedRowHeaderRenderer6";
			enhancedRowHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer6.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer9
			// 
			enhancedColumnHeaderRenderer9.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer9.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer9.Name = "enhancedColumnHeaderRenderer9";
			enhancedColumnHeaderRenderer9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer9.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer9
			// 
			enhancedRowHeaderRenderer9.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer9.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer9.Name = "enhancedRowHeaderRenderer9";
			enhancedRowHeaderRenderer9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer9.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer10
			// 
			enhancedColumnHeaderRenderer10.Name = "enhancedColumnHeaderRenderer10";
			enhancedColumnHeaderRenderer10.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer10
			// 
			enhancedRowHeaderRenderer10.Name = "enhancedRowHeaderRenderer10";
			enhancedRowHeaderRenderer10.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer11
			// 
			enhancedColumnHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer11.Name = "enhancedColumnHeaderRenderer11";
			enhancedColumnHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer11.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer11
			// 
			enhancedRowHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer11.Name = "enhancedRowHeaderRenderer11";
			enhancedRowHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer11.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer12
			// 
			enhancedColumnHeaderRenderer12.Name = "enhancedColumnHeaderRenderer12";
			enhancedColumnHeaderRenderer12.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer12
			// 
			enhancedRowHeaderRenderer12.Name = "enhancedRowHeaderRenderer12";
			enhancedRowHeaderRenderer12.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer13
			// 
			enhancedColumnHeaderRenderer13.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer13.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer13.Name = "enhancedColumnHeaderRenderer13";
			enhancedColumnHeaderRenderer13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer13.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer13
			// 
			enhancedRowHeaderRenderer13.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer13.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer13.Name = "enhancedRowHeaderRenderer13";
			enhancedRowHeaderRenderer13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer13.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer14
			// 
			enhancedColumnHeaderRenderer14.Name = "enhancedColumnHeaderRenderer14";
			enhancedColumnHeaderRenderer14.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer14
			// 
			enhancedRowHeaderRenderer14.Name = "enhancedRowHeaderRenderer14";
			enhancedRowHeaderRenderer14.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer15
			// 
			enhancedColumnHeaderRenderer15.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer15.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer15.Name = "enhancedColumnHeaderRenderer15";
			enhancedColumnHeaderRenderer15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer15.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer15
			// 
			enhancedRowHeaderRenderer15.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer15.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer15.Name = "enhancedRowHeaderRenderer15";
			enhancedRowHeaderRenderer15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer15.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer16
			// 
			enhancedColumnHeaderRenderer16.Name = "enhancedColumnHeaderRenderer16";
			enhancedColumnHeaderRenderer16.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer16
			// 
			enhancedRowHeaderRenderer16.Name = "enhancedRowHeaderRenderer16";
			enhancedRowHeaderRenderer16.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer17
			// 
			enhancedColumnHeaderRenderer17.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer17.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer17.Name = "enhancedColumnHeaderRenderer17";
			enhancedColumnHeaderRenderer17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer17.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer17
			// 
			enhancedRowHeaderRenderer17.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer17.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer17.Name = "enhancedRowHeaderRenderer17";
			enhancedRowHeaderRenderer17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer17.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer18
			// 
			enhancedColumnHeaderRenderer18.Name = "enhancedColumnHeaderRenderer18";
			enhancedColumnHeaderRenderer18.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer18
			// 
			enhancedRowHeaderRenderer18.Name = "enhancedRowHeaderRenderer18";
			enhancedRowHeaderRenderer18.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer19
			// 
			enhancedColumnHeaderRenderer19.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer19.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer19.Name = "enhancedColumnHeaderRenderer19";
			enhancedColumnHeaderRenderer19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer19.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer19
			// 
			enhancedRowHeaderRenderer19.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer19.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer19.Name = "enhancedRowHeaderRenderer19";
			enhancedRowHeaderRenderer19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer19.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer20
			// 
			enhancedColumnHeaderRenderer20.Name = "enhancedColumnHeaderRenderer20";
			enhancedColumnHeaderRenderer20.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer20
			// 
			enhancedRowHeaderRenderer20.Name = "enhancedRowHeaderRenderer20";
			enhancedRowHeaderRenderer20.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer21
			// 
			enhancedColumnHeaderRenderer21.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer21.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer21.Name = "enhancedColumnHeaderRenderer21";
			enhancedColumnHeaderRenderer21.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer21.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer21
			// 
			enhancedRowHeaderRenderer21.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer21.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer21.Name = "enhancedRowHeaderRenderer21";
			enhancedRowHeaderRenderer21.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer21.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer22
			// 
			enhancedColumnHeaderRenderer22.Name = "enhancedColumnHeaderRenderer22";
			enhancedColumnHeaderRenderer22.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer22
			// 
			enhancedRowHeaderRenderer22.Name = "enhancedRowHeaderRenderer22";
			enhancedRowHeaderRenderer22.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer23
			// 
			enhancedColumnHeaderRenderer23.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer23.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer23.Name = "enhancedColumnHeaderRenderer23";
			enhancedColumnHeaderRenderer23.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer23.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer23
			// 
			enhancedRowHeaderRenderer23.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer23.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer23.Name = "enhancedRowHeaderRenderer23";
			enhancedRowHeaderRenderer23.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer23.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer24
			// 
			enhancedColumnHeaderRenderer24.Name = "enhancedColumnHeaderRenderer24";
			enhancedColumnHeaderRenderer24.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer24
			// 
			enhancedRowHeaderRenderer24.Name = "enhancedRowHeaderRenderer24";
			enhancedRowHeaderRenderer24.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer25
			// 
			enhancedColumnHeaderRenderer25.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer25.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer25.Name = "enhancedColumnHeaderRenderer25";
			enhancedColumnHeaderRenderer25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer25.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer25
			// 
			enhancedRowHeaderRenderer25.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer25.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer25.Name = "enhancedRowHeaderRenderer25";
			enhancedRowHeaderRenderer25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer25.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer26
			// 
			enhancedColumnHeaderRenderer26.Name = "enhancedColumnHeaderRenderer26";
			enhancedColumnHeaderRenderer26.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer26
			// 
			enhancedRowHeaderRenderer26.Name = "enhancedRowHeaderRenderer26";
			enhancedRowHeaderRenderer26.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer27
			// 
			enhancedColumnHeaderRenderer27.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer27.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer27.Name = "enhancedColumnHeaderRenderer27";
			enhancedColumnHeaderRenderer27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer27.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer27
			// 
			enhancedRowHeaderRenderer27.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer27.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer27.Name = "enhancedRowHeaderRenderer27";
			enhancedRowHeaderRenderer27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer27.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer28
			// 
			enhancedColumnHeaderRenderer28.Name = "enhancedColumnHeaderRenderer28";
			enhancedColumnHeaderRenderer28.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer28
			// 
			enhancedRowHeaderRenderer28.Name = "enhancedRowHeaderRenderer28";
			enhancedRowHeaderRenderer28.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer29
			// 
			enhancedColumnHeaderRenderer29.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer29.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer29.Name = "enhancedColumnHeaderRenderer29";
			enhancedColumnHeaderRenderer29.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer29.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer29
			// 
			enhancedRowHeaderRenderer29.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer29.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer29.Name = "enhancedRowHeaderRenderer29";
			enhancedRowHeaderRenderer29.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer29.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer30
			// 
			enhancedColumnHeaderRenderer30.Name = "enhancedColumnHeaderRenderer30";
			enhancedColumnHeaderRenderer30.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer30
			// 
			enhancedRowHeaderRenderer30.Name = "enhancedRowHeaderRenderer30";
			enhancedRowHeaderRenderer30.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer31
			// 
			enhancedColumnHeaderRenderer31.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer31.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer31.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer31.Name = "enhancedColumnHeaderRenderer31";
			enhancedColumnHeaderRenderer31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer31.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer31
			// 
			enhancedRowHeaderRenderer31.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer31.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer31.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer31.Name = "enhancedRowHeaderRenderer31";
			enhancedRowHeaderRenderer31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer31.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer32
			// 
			enhancedColumnHeaderRenderer32.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer32.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer32.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer32.Name = "enhancedColumnHeaderRenderer32";
			enhancedColumnHeaderRenderer32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer32.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer32
			// 
			enhancedRowHeaderRenderer32.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer32.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer32.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer32.Name = "enhancedRowHeaderRenderer32";
			enhancedRowHeaderRenderer32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer32.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer33
			// 
			enhancedColumnHeaderRenderer33.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer33.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer33.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer33.Name = "enhancedColumnHeaderRenderer33";
			enhancedColumnHeaderRenderer33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer33.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer33
			// 
			enhancedRowHeaderRenderer33.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer33.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer33.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer33.Name = "enhancedRowHeaderRenderer33";
			enhancedRowHeaderRenderer33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer33.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer34
			// 
			enhancedColumnHeaderRenderer34.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer34.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer34.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer34.Name = "enhancedColumnHeaderRenderer34";
			enhancedColumnHeaderRenderer34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer34.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer34
			// 
			enhancedRowHeaderRenderer34.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer34.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer34.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer34.Name = "enhancedRowHeaderRenderer34";
			enhancedRowHeaderRenderer34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer34.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer35
			// 
			enhancedColumnHeaderRenderer35.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer35.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer35.Name = "enhancedColumnHeaderRenderer35";
			enhancedColumnHeaderRenderer35.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer35.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer35
			// 
			enhancedRowHeaderRenderer35.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer35.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer35.Name = "enhancedRowHeaderRenderer35";
			enhancedRowHeaderRenderer35.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer35.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer36
			// 
			enhancedColumnHeaderRenderer36.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer36.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer36.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer36.Name = "enhancedColumnHeaderRenderer36";
			enhancedColumnHeaderRenderer36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer36.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer36
			// 
			enhancedRowHeaderRenderer36.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer36.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer36.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer36.Name = "enhancedRowHeaderRenderer36";
			enhancedRowHeaderRenderer36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer36.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer37
			// 
			enhancedColumnHeaderRenderer37.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer37.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer37.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer37.Name = "enhancedColumnHeaderRenderer37";
			enhancedColumnHeaderRenderer37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer37.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer37
			// 
			enhancedRowHeaderRenderer37.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer37.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer37.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer37.Name = "enhancedRowHeaderRenderer37";
			enhancedRowHeaderRenderer37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer37.TextRotationAngle = 0;
			// 
			// enhancedColumnHeaderRenderer38
			// 
			enhancedColumnHeaderRenderer38.BackColor = System.Drawing.SystemColors.Control;
			enhancedColumnHeaderRenderer38.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedColumnHeaderRenderer38.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedColumnHeaderRenderer38.Name = "enhancedColumnHeaderRenderer38";
			enhancedColumnHeaderRenderer38.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedColumnHeaderRenderer38.TextRotationAngle = 0;
			// 
			// enhancedRowHeaderRenderer38
			// 
			enhancedRowHeaderRenderer38.BackColor = System.Drawing.SystemColors.Control;
			enhancedRowHeaderRenderer38.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			enhancedRowHeaderRenderer38.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderRenderer38.Name = "enhancedRowHeaderRenderer38";
			enhancedRowHeaderRenderer38.RightToLeft = System.Windows.Forms.RightToLeft.No;
			enhancedRowHeaderRenderer38.TextRotationAngle = 0;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "add.png");
			this.imageList1.Images.SetKeyName(1, "alert_message.png");
			this.imageList1.Images.SetKeyName(2, "back.png");
			this.imageList1.Images.SetKeyName(3, "BarBackGround.png");
			this.imageList1.Images.SetKeyName(4, "Baysize.png");
			this.imageList1.Images.SetKeyName(5, "Baysize_disabled.png");
			this.imageList1.Images.SetKeyName(6, "Baysize_down.png");
			this.imageList1.Images.SetKeyName(7, "Baysize_over.png");
			this.imageList1.Images.SetKeyName(8, "Bigdel.png");
			this.imageList1.Images.SetKeyName(9, "Calendar.ico");
			this.imageList1.Images.SetKeyName(10, "cancel.png");
			this.imageList1.Images.SetKeyName(11, "CellGuideClear.ico");
			this.imageList1.Images.SetKeyName(12, "close.png");
			this.imageList1.Images.SetKeyName(13, "close_hot.png");
			this.imageList1.Images.SetKeyName(14, "close_select.png");
			this.imageList1.Images.SetKeyName(15, "Config.ico");
			this.imageList1.Images.SetKeyName(16, "copy.png");
			this.imageList1.Images.SetKeyName(17, "CopyNewMenu.png");
			this.imageList1.Images.SetKeyName(18, "CopyNewMenu_disabled.png");
			this.imageList1.Images.SetKeyName(19, "CopyNewMenu_down.png");
			this.imageList1.Images.SetKeyName(20, "CopyNewMenu_over.png");
			this.imageList1.Images.SetKeyName(21, "cover.png");
			this.imageList1.Images.SetKeyName(22, "decrease.png");
			this.imageList1.Images.SetKeyName(23, "decrease_hot.png");
			this.imageList1.Images.SetKeyName(24, "decrease_Select.png");
			this.imageList1.Images.SetKeyName(25, "Define.ico");
			this.imageList1.Images.SetKeyName(26, "del copy.png");
			this.imageList1.Images.SetKeyName(27, "DeleteMenu.png");
			this.imageList1.Images.SetKeyName(28, "DeleteMenu_disabled.png");
			this.imageList1.Images.SetKeyName(29, "DeleteMenu_down.png");
			this.imageList1.Images.SetKeyName(30, "DeleteMenu_over.png");
			this.imageList1.Images.SetKeyName(31, "down.png");
			this.imageList1.Images.SetKeyName(32, "Drawicon.png");
			this.imageList1.Images.SetKeyName(33, "Erase.png");
			this.imageList1.Images.SetKeyName(34, "finish.png");
			this.imageList1.Images.SetKeyName(35, "Fixnum.png");
			this.imageList1.Images.SetKeyName(36, "General.png");
			this.imageList1.Images.SetKeyName(37, "General_disabled.png");
			this.imageList1.Images.SetKeyName(38, "General_down.png");
			this.imageList1.Images.SetKeyName(39, "General_over.png");
			this.imageList1.Images.SetKeyName(40, "GeneralPart.png");
			this.imageList1.Images.SetKeyName(41, "GeneralPart_disabled.png");
			this.imageList1.Images.SetKeyName(42, "GeneralPart_down.png");
			this.imageList1.Images.SetKeyName(43, "GeneralPart_over.png");
			this.imageList1.Images.SetKeyName(44, "guide.png");
			this.imageList1.Images.SetKeyName(45, "HatchCoverClear1.ico");
			this.imageList1.Images.SetKeyName(46, "HatchInfo.png");
			this.imageList1.Images.SetKeyName(47, "HatchInfo_disable.png");
			this.imageList1.Images.SetKeyName(48, "HatchInfo_down.png");
			this.imageList1.Images.SetKeyName(49, "HatchInfo_over.png");
			this.imageList1.Images.SetKeyName(50, "HatchView.png");
			this.imageList1.Images.SetKeyName(51, "HatchView_disabled.png");
			this.imageList1.Images.SetKeyName(52, "HatchView_down.png");
			this.imageList1.Images.SetKeyName(53, "HatchView_over.png");
			this.imageList1.Images.SetKeyName(54, "HeaderTitle.png");
			this.imageList1.Images.SetKeyName(55, "HelpMenu.png");
			this.imageList1.Images.SetKeyName(56, "HelpMenu_down.png");
			this.imageList1.Images.SetKeyName(57, "HelpMenu_over.png");
			this.imageList1.Images.SetKeyName(58, "insert16.png");
			this.imageList1.Images.SetKeyName(59, "insert.png");
			this.imageList1.Images.SetKeyName(60, "left.png");
			this.imageList1.Images.SetKeyName(61, "LoginBtn.png");
			this.imageList1.Images.SetKeyName(62, "LoginSkin.png");
			this.imageList1.Images.SetKeyName(63, "maximize.png");
			this.imageList1.Images.SetKeyName(64, "maximize_hot.png");
			this.imageList1.Images.SetKeyName(65, "maximize_select.png");
			this.imageList1.Images.SetKeyName(66, "minimize.png");
			this.imageList1.Images.SetKeyName(67, "minimize_hot.png");
			this.imageList1.Images.SetKeyName(68, "minimize_select.png");
			this.imageList1.Images.SetKeyName(69, "MouseCursor.png");
			this.imageList1.Images.SetKeyName(70, "NewMenu.png");
			this.imageList1.Images.SetKeyName(71, "NewMenu_disabled.png");
			this.imageList1.Images.SetKeyName(72, "NewMenu_down.png");
			this.imageList1.Images.SetKeyName(73, "NewMenu_over.png");
			this.imageList1.Images.SetKeyName(74, "Next.png");
			this.imageList1.Images.SetKeyName(75, "open copy.png");
			this.imageList1.Images.SetKeyName(76, "open.png");
			this.imageList1.Images.SetKeyName(77, "OpenData.png");
			this.imageList1.Images.SetKeyName(78, "OpenData_down.png");
			this.imageList1.Images.SetKeyName(79, "OpenData_over.png");
			this.imageList1.Images.SetKeyName(80, "OpenMenu.png");
			this.imageList1.Images.SetKeyName(81, "OpenMenu_disabled.png");
			this.imageList1.Images.SetKeyName(82, "OpenMenu_down.png");
			this.imageList1.Images.SetKeyName(83, "OpenMenu_over.png");
			this.imageList1.Images.SetKeyName(84, "Paste.png");
			this.imageList1.Images.SetKeyName(85, "PortSide.ico");
			this.imageList1.Images.SetKeyName(86, "PrintPreview.ico");
			this.imageList1.Images.SetKeyName(87, "refresh.png");
			this.imageList1.Images.SetKeyName(88, "resize.png");
			this.imageList1.Images.SetKeyName(89, "resizeCursor.png");
			this.imageList1.Images.SetKeyName(90, "right.png");
			this.imageList1.Images.SetKeyName(91, "Rowmove.png");
			this.imageList1.Images.SetKeyName(92, "save16.png");
			this.imageList1.Images.SetKeyName(93, "save.png");
			this.imageList1.Images.SetKeyName(94, "SaveAsMenu.png");
			this.imageList1.Images.SetKeyName(95, "SaveAsMenu_disabled.png");
			this.imageList1.Images.SetKeyName(96, "SaveAsMenu_down.png");
			this.imageList1.Images.SetKeyName(97, "SaveAsMenu_over.png");
			this.imageList1.Images.SetKeyName(98, "SaveMenu.png");
			this.imageList1.Images.SetKeyName(99, "SaveMenu_disabled.png");
			this.imageList1.Images.SetKeyName(100, "SaveMenu_down.png");
			this.imageList1.Images.SetKeyName(101, "SaveMenu_over.png");
			this.imageList1.Images.SetKeyName(102, "Scale.ico");
			this.imageList1.Images.SetKeyName(103, "Searchicon.png");
			this.imageList1.Images.SetKeyName(104, "SequenceList.png");
			this.imageList1.Images.SetKeyName(105, "SequenceList_down.png");
			this.imageList1.Images.SetKeyName(106, "SequenceList_over.png");
			this.imageList1.Images.SetKeyName(107, "SideView.png");
			this.imageList1.Images.SetKeyName(108, "SideView_disabled.png");
			this.imageList1.Images.SetKeyName(109, "SideView_down.png");
			this.imageList1.Images.SetKeyName(110, "SideView_over.png");
			this.imageList1.Images.SetKeyName(111, "Smallcopy.png");
			this.imageList1.Images.SetKeyName(112, "SmallRefresh.png");
			this.imageList1.Images.SetKeyName(113, "Snap.png");
			this.imageList1.Images.SetKeyName(114, "sort16.png");
			this.imageList1.Images.SetKeyName(115, "stackingweight.png");
			this.imageList1.Images.SetKeyName(116, "stackingweight_disable.png");
			this.imageList1.Images.SetKeyName(117, "stackingweight_down.png");
			this.imageList1.Images.SetKeyName(118, "stackingweight_over.png");
			this.imageList1.Images.SetKeyName(119, "Starboard.ico");
			this.imageList1.Images.SetKeyName(120, "structure.png");
			this.imageList1.Images.SetKeyName(121, "SubBack_Menu.png");
			this.imageList1.Images.SetKeyName(122, "tableexplorer.ico");
			this.imageList1.Images.SetKeyName(123, "Top_BG.jpg");
			this.imageList1.Images.SetKeyName(124, "up.png");
			this.imageList1.Images.SetKeyName(125, "Update16.png");
			this.imageList1.Images.SetKeyName(126, "Update.png");
			this.imageList1.Images.SetKeyName(127, "Upload.ico");
			this.imageList1.Images.SetKeyName(128, "user.png");
			this.imageList1.Images.SetKeyName(129, "VessProf(16).ico");
			this.imageList1.Images.SetKeyName(130, "window_remove16.png");
			this.imageList1.Images.SetKeyName(131, "window_remove.png");
			this.imageList1.Images.SetKeyName(132, "YardBackground.png");
			// 
			// _frmHtchBayName_Toolbars_Dock_Area_Left
			// 
			this._frmHtchBayName_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmHtchBayName_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmHtchBayName_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmHtchBayName_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmHtchBayName_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._frmHtchBayName_Toolbars_Dock_Area_Left.Name = "_frmHtchBayName_Toolbars_Dock_Area_Left";
			this._frmHtchBayName_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 747);
			this._frmHtchBayName_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmHatchBayName;
			// 
			// utmHatchBayName
			// 
			appearance9.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
			this.utmHatchBayName.Appearance = appearance9;
			this.utmHatchBayName.DesignerFlags = 1;
			this.utmHatchBayName.DockWithinContainer = this;
			this.utmHatchBayName.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utmHatchBayName.ImageListSmall = this.imageList1;
			this.utmHatchBayName.LockToolbars = true;
			this.utmHatchBayName.MdiMergeable = false;
			this.utmHatchBayName.ShowFullMenusDelay = 500;
			this.utmHatchBayName.ShowQuickCustomizeButton = false;
			this.utmHatchBayName.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.VisualStudio2005;
			utbHatchBayName.DockedColumn = 0;
			utbHatchBayName.DockedRow = 0;
			utbHatchBayName.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
			utbHatchBayName.Text = "utbHatchBayName";
			this.utmHatchBayName.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbHatchBayName});
			appearance2.Image = 130;
			btnClose.SharedProps.AppearancesSmall.Appearance = appearance2;
			btnClose.SharedProps.Caption = "Close";
			appearance1.Image = 125;
			btnUpdate.SharedProps.AppearancesSmall.Appearance = appearance1;
			btnUpdate.SharedProps.Caption = "Update";
			appearance6.Image = 87;
			btnRefresh.SharedProps.AppearancesSmall.Appearance = appearance6;
			btnRefresh.SharedProps.Caption = "Refresh";
			appearance5.Image = global::ShipEditor.Properties.Resources.insert16;
			btnInsert.SharedProps.AppearancesSmall.Appearance = appearance5;
			btnInsert.SharedProps.Caption = "Insert";
			appearance3.Image = 0;
			btnAdd.SharedProps.AppearancesSmall.Appearance = appearance3;
			btnAdd.SharedProps.Caption = "Add";
			appearance4.Image = 26;
			btnMinus.SharedProps.AppearancesSmall.Appearance = appearance4;
			btnMinus.SharedProps.Caption = "Minus";
			this.utmHatchBayName.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnClose,
            btnUpdate,
            btnRefresh,
            btnInsert,
            btnAdd,
            btnMinus});
			this.utmHatchBayName.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmHatchBayName_ToolClick);
			// 
			// _frmHtchBayName_Toolbars_Dock_Area_Right
			// 
			this._frmHtchBayName_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmHtchBayName_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmHtchBayName_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmHtchBayName_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmHtchBayName_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(381, 26);
			this._frmHtchBayName_Toolbars_Dock_Area_Right.Name = "_frmHtchBayName_Toolbars_Dock_Area_Right";
			this._frmHtchBayName_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 747);
			this._frmHtchBayName_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmHatchBayName;
			// 
			// _frmHtchBayName_Toolbars_Dock_Area_Top
			// 
			this._frmHtchBayName_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmHtchBayName_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmHtchBayName_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmHtchBayName_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmHtchBayName_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmHtchBayName_Toolbars_Dock_Area_Top.Name = "_frmHtchBayName_Toolbars_Dock_Area_Top";
			this._frmHtchBayName_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(381, 26);
			this._frmHtchBayName_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmHatchBayName;
			// 
			// _frmHtchBayName_Toolbars_Dock_Area_Bottom
			// 
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 773);
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.Name = "_frmHtchBayName_Toolbars_Dock_Area_Bottom";
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(381, 0);
			this._frmHtchBayName_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmHatchBayName;
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.Controls.Add(this.ultraGroupBox2);
			this.ultraGroupBox3.Controls.Add(this.ultraGroupBox4);
			this.ultraGroupBox3.Location = new System.Drawing.Point(3, 3);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(375, 65);
			this.ultraGroupBox3.TabIndex = 22;
			// 
			// ultraGroupBox2
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.FontData.Name = "Tahoma";
			this.ultraGroupBox2.Appearance = appearance7;
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
			this.ultraGroupBox2.Controls.Add(this.rdoHatch);
			this.ultraGroupBox2.Controls.Add(this.rdoBay);
			this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraGroupBox2.HeaderAppearance = appearance8;
			this.ultraGroupBox2.Location = new System.Drawing.Point(177, 9);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(194, 52);
			this.ultraGroupBox2.TabIndex = 20;
			this.ultraGroupBox2.Text = "Select Mode";
			// 
			// rdoHatch
			// 
			this.rdoHatch.AutoSize = true;
			this.rdoHatch.BackColor = System.Drawing.Color.Transparent;
			this.rdoHatch.Checked = true;
			this.rdoHatch.Location = new System.Drawing.Point(80, 22);
			this.rdoHatch.Name = "rdoHatch";
			this.rdoHatch.Size = new System.Drawing.Size(53, 17);
			this.rdoHatch.TabIndex = 23;
			this.rdoHatch.TabStop = true;
			this.rdoHatch.Text = "Hatch";
			this.rdoHatch.UseVisualStyleBackColor = false;
			this.rdoHatch.CheckedChanged += new System.EventHandler(this.rdoHatch_CheckedChanged);
			// 
			// rdoBay
			// 
			this.rdoBay.AutoSize = true;
			this.rdoBay.BackColor = System.Drawing.Color.Transparent;
			this.rdoBay.Location = new System.Drawing.Point(6, 22);
			this.rdoBay.Name = "rdoBay";
			this.rdoBay.Size = new System.Drawing.Size(43, 17);
			this.rdoBay.TabIndex = 22;
			this.rdoBay.Text = "Bay";
			this.rdoBay.UseVisualStyleBackColor = false;
			this.rdoBay.CheckedChanged += new System.EventHandler(this.rdoBay_CheckedChanged);
			// 
			// ultraGroupBox4
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.FontData.Name = "Tahoma";
			this.ultraGroupBox4.Appearance = appearance10;
			this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
			this.ultraGroupBox4.Controls.Add(this.txtHatchNumber);
			this.ultraGroupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGroupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraGroupBox4.HeaderAppearance = appearance11;
			this.ultraGroupBox4.Location = new System.Drawing.Point(7, 9);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(164, 52);
			this.ultraGroupBox4.TabIndex = 19;
			this.ultraGroupBox4.Text = "Hatch/Bay Number";
			// 
			// txtHatchNumber
			// 
			this.txtHatchNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtHatchNumber.BackColor = System.Drawing.Color.White;
			this.txtHatchNumber.Location = new System.Drawing.Point(28, 22);
			this.txtHatchNumber.Name = "txtHatchNumber";
			this.txtHatchNumber.Size = new System.Drawing.Size(109, 21);
			this.txtHatchNumber.TabIndex = 4;
			this.txtHatchNumber.Text = "01";
			this.txtHatchNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblDisp, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox3, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 26);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(381, 109);
			this.tableLayoutPanel1.TabIndex = 16;
			// 
			// lblDisp
			// 
			this.lblDisp.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblDisp.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDisp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblDisp.Location = new System.Drawing.Point(3, 71);
			this.lblDisp.Name = "lblDisp";
			this.lblDisp.Size = new System.Drawing.Size(375, 35);
			this.lblDisp.TabIndex = 27;
			this.lblDisp.Text = "Before Behavior";
			this.lblDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fpsHtchBayName
			// 
			this.fpsHtchBayName.AccessibleDescription = "fpsHtchBayName, Sheet1, Row 0, Column 0, ";
			this.fpsHtchBayName.BackColor = System.Drawing.SystemColors.Control;
			this.fpsHtchBayName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fpsHtchBayName.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.fpsHtchBayName.Location = new System.Drawing.Point(0, 135);
			this.fpsHtchBayName.Name = "fpsHtchBayName";
			columnHeaderDefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
			columnHeaderDefaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			columnHeaderDefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			columnHeaderDefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			columnHeaderDefaultStyle.Renderer = enhancedColumnHeaderRenderer38;
			columnHeaderDefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			enhancedRowHeaderDefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
			enhancedRowHeaderDefaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedRowHeaderDefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			enhancedRowHeaderDefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			enhancedRowHeaderDefaultStyle.Renderer = enhancedRowHeaderRenderer38;
			enhancedRowHeaderDefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			enhancedCornerDefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
			enhancedCornerDefaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			enhancedCornerDefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			enhancedCornerDefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			enhancedCornerDefaultStyle.Renderer = enhancedCornerRenderer;
			enhancedCornerDefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			dataAreaDefaultStyle.BackColor = System.Drawing.SystemColors.Window;
			dataAreaDefaultStyle.CellType = generalCellType1;
			dataAreaDefaultStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataAreaDefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			dataAreaDefaultStyle.Renderer = generalCellType1;
			this.fpsHtchBayName.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            columnHeaderDefaultStyle,
            enhancedRowHeaderDefaultStyle,
            enhancedCornerDefaultStyle,
            dataAreaDefaultStyle});
			this.fpsHtchBayName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fpsHtchBayName.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
			this.fpsHtchBayName.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Columns;
			this.fpsHtchBayName.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsHtchBayName_Sheet1});
			this.fpsHtchBayName.Size = new System.Drawing.Size(381, 638);
			this.fpsHtchBayName.TabIndex = 27;
			this.fpsHtchBayName.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.fpsHtchBayName.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsHtchBayName_CellClick);
			this.fpsHtchBayName.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.fpsHtchBayName_EnterCell);
			// 
			// fpsHtchBayName_Sheet1
			// 
			this.fpsHtchBayName_Sheet1.Reset();
			this.fpsHtchBayName_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this.fpsHtchBayName_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.fpsHtchBayName_Sheet1.ColumnCount = 5;
			this.fpsHtchBayName_Sheet1.RowCount = 50;
			this.fpsHtchBayName_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin1", System.Drawing.SystemColors.Control, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, FarPoint.Win.Spread.GridLines.Both, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Azure, false, false, false, true, true, "ColumnHeaderEnhanced", "RowHeaderEnhanced", "DataAreaDefault", "CornerEnhanced");
			this.fpsHtchBayName_Sheet1.Cells.Get(1, 0).Border = complexBorder1;
			this.fpsHtchBayName_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Hatch No.";
			this.fpsHtchBayName_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Bay No.";
			this.fpsHtchBayName_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Hold No.";
			this.fpsHtchBayName_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Size";
			this.fpsHtchBayName_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "User No.";
			this.fpsHtchBayName_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
			this.fpsHtchBayName_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpsHtchBayName_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
			this.fpsHtchBayName_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
			textCellType1.StringTrim = System.Drawing.StringTrimming.Word;
			this.fpsHtchBayName_Sheet1.Columns.Get(0).CellType = textCellType1;
			this.fpsHtchBayName_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(0).Label = "Hatch No.";
			this.fpsHtchBayName_Sheet1.Columns.Get(0).Locked = true;
			this.fpsHtchBayName_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(0).Width = 70F;
			textCellType2.StringTrim = System.Drawing.StringTrimming.Word;
			this.fpsHtchBayName_Sheet1.Columns.Get(1).CellType = textCellType2;
			this.fpsHtchBayName_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(1).Label = "Bay No.";
			this.fpsHtchBayName_Sheet1.Columns.Get(1).Locked = true;
			this.fpsHtchBayName_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(1).Width = 71F;
			textCellType3.StringTrim = System.Drawing.StringTrimming.Word;
			this.fpsHtchBayName_Sheet1.Columns.Get(2).CellType = textCellType3;
			this.fpsHtchBayName_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(2).Label = "Hold No.";
			this.fpsHtchBayName_Sheet1.Columns.Get(2).Locked = false;
			this.fpsHtchBayName_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(2).Width = 72F;
			textCellType4.StringTrim = System.Drawing.StringTrimming.Word;
			this.fpsHtchBayName_Sheet1.Columns.Get(3).CellType = textCellType4;
			this.fpsHtchBayName_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(3).Label = "Size";
			this.fpsHtchBayName_Sheet1.Columns.Get(3).Locked = false;
			this.fpsHtchBayName_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpsHtchBayName_Sheet1.Columns.Get(3).Width = 75F;
			this.fpsHtchBayName_Sheet1.Columns.Get(4).CellType = textCellType5;
			this.fpsHtchBayName_Sheet1.Columns.Get(4).Label = "User No.";
			this.fpsHtchBayName_Sheet1.Columns.Get(4).Width = 72F;
			this.fpsHtchBayName_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
			this.fpsHtchBayName_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpsHtchBayName_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
			this.fpsHtchBayName_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpsHtchBayName_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
			this.fpsHtchBayName_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
			this.fpsHtchBayName_Sheet1.RowHeader.Visible = false;
			this.fpsHtchBayName_Sheet1.Rows.Get(0).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(1).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(2).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(3).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(4).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(5).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(6).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(7).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(8).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(9).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(10).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(11).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(12).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(13).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(14).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(15).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(16).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(17).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(18).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(19).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(20).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(21).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(22).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(23).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(24).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(25).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(26).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(27).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(28).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(29).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(30).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(31).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(32).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(33).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(34).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(35).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(36).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(37).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(38).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(39).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(40).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(41).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(42).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(43).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(44).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(45).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(46).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(47).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(48).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.Rows.Get(49).Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.fpsHtchBayName_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// frmHtchBayName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 773);
			this.Controls.Add(this.fpsHtchBayName);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this._frmHtchBayName_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmHtchBayName_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmHtchBayName_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmHtchBayName_Toolbars_Dock_Area_Bottom);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHtchBayName";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Hatch Bay Name";
			((System.ComponentModel.ISupportInitialize)(this.utmHatchBayName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ultraGroupBox4.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fpsHtchBayName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpsHtchBayName_Sheet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
