using System;
using System.Windows.Forms;

namespace ShipEditor
{
	public partial class frmTankCapacityTable : Form
	{
		/// <summary>
		/// This is the row last entered in the sheet, and the target of Insert and Delete. It is
		/// reset to 0 whenever another tree node is activated.
		/// </summary>
		private int preRNo;

		/// <summary>
		/// Index into gTank of the tank shown in a tank view. It keeps its value after switching
		/// back to the main view.
		/// </summary>
		public int cNo;
		/// <summary>
		/// Key of the active tree node. "Main" means the tank list; any other value is a
		/// "chdTankCap" key for one tank's level table.
		/// </summary>
		public string selTreeKey = "Main";
		//**********************************************
		//	**Tank Capacity Plan**
		//This is a MANUAL INPUT interface
		//Use can select Add, Insert, Del or Edit limited.
		//**********************************************
		public frmTankCapacityTable()
		{
			InitializeComponent();
			frmTnkCapDisp();
			nodeAdd();

			// Attached only after the first fill and tree build, so loading does not write every
			// cell back into gTank. Later refills do pass through this handler and store the
			// parsed text again.
			FarPoint.Win.Spread.Model.BaseSheetDataModel sheetDataModel = (FarPoint.Win.Spread.Model.BaseSheetDataModel) this.fpsTnkCapTab.ActiveSheet.Models.Data;
			sheetDataModel.Changed 	+= new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(this.model_DataModelChanged);
			
		}
		private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
		{
			// Negative indices come with changes that do not name a single cell; only single-cell
			// edits are stored.
			if(e.Row >= 0 && e.Column >= 0)
			{
				// In the main view, a sheet row is a tank index and column c is one TankInfo
				// field. In a tank view, the row is a level index into the arrays of gTank[cNo]. A
				// blank cell is stored as 0.
				if (selTreeKey == "Main")
				{
					switch(e.Column)
					{
						case 0 :
							Program.gTank[e.Row].tankNo = int.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 1 :
							Program.gTank[e.Row].sTkname = this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text;
							// Tree node texts are the tank names, so the tree is rebuilt after a
							// rename.
							nodeAdd();
							break;
						case 2 :
							Program.gTank[e.Row].sTkType = this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text;
							break;
						case 3 :
							Program.gTank[e.Row].fCapacity = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 4 :
							Program.gTank[e.Row].fDensity = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 5 :
							Program.gTank[e.Row].fAfFrame = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 6 :
							Program.gTank[e.Row].fFrFrame = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 7 :
							Program.gTank[e.Row].iNoTkVol = int.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							// A new level count resizes all six level arrays to match.
							// Array.Resize keeps the leading values and fills new slots with zero.
							// For example, going from 5 to 8 keeps five rows and adds three zeros,
							// and going from 5 to 3 drops the last two. Math.Max stops a negative
							// count from reaching Array.Resize, which throws on it.
							Array.Resize(ref Program.gTank[e.Row].fLevel, Math.Max(Program.gTank[e.Row].iNoTkVol, 0));
							Array.Resize(ref Program.gTank[e.Row].fVolume, Math.Max(Program.gTank[e.Row].iNoTkVol, 0));
							Array.Resize(ref Program.gTank[e.Row].fLcg, Math.Max(Program.gTank[e.Row].iNoTkVol, 0));
							Array.Resize(ref Program.gTank[e.Row].fVcg, Math.Max(Program.gTank[e.Row].iNoTkVol, 0));
							Array.Resize(ref Program.gTank[e.Row].fTcg, Math.Max(Program.gTank[e.Row].iNoTkVol, 0));
							Array.Resize(ref Program.gTank[e.Row].fFsm, Math.Max(Program.gTank[e.Row].iNoTkVol, 0));
							break;
						case 8 :
							Program.gTank[e.Row].fMidBtm = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 9 :
							Program.gTank[e.Row].fMidTop = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 10 :
							Program.gTank[e.Row].fMidPrt = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 11 :
							Program.gTank[e.Row].fMidStb = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 12 :
							Program.gTank[e.Row].fMxLcg = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 13 :
							Program.gTank[e.Row].fMxVcg = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 14 :
							Program.gTank[e.Row].fMxTcg = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 15 :
							Program.gTank[e.Row].fMxFsm = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
					}
				}
				else
				{
					switch(e.Column)
					{
						case 0 :
							Program.gTank[cNo].fLevel[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 1 :
							Program.gTank[cNo].fVolume[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 2 :
							Program.gTank[cNo].fLcg[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 3 :
							Program.gTank[cNo].fVcg[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 4 :
							Program.gTank[cNo].fTcg[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
						case 5 :
							Program.gTank[cNo].fFsm[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
							break;
					}
				}
				
				// The graph is redrawn for cNo, the tank last picked in the tree, even when the
				// edit was made in the main view.
				if(Program.frmtankcapacitygraph != null)
				{
					Program.frmtankcapacitygraph.chdFrmSpaceDisp2(cNo);
					Program.frmtankcapacitygraph.Refresh();
				}
			}
		}
		private void frmTnkCapDisp()
		{
			FarPoint.Win.Spread.CellType.TextCellType txtCellType = new FarPoint.Win.Spread.CellType.TextCellType();

			FarPoint.Win.Spread.CellType.NumberCellType numCellType3Dec = new FarPoint.Win.Spread.CellType.NumberCellType();
			numCellType3Dec.DecimalPlaces = 3;	
			FarPoint.Win.Spread.CellType.NumberCellType numCellType0Dec = new FarPoint.Win.Spread.CellType.NumberCellType();
			numCellType0Dec.DecimalPlaces = 0;

			// Tank type is picked from a fixed list. With Editable false, only these codes can be
			// entered, and typing a single letter selects the matching item.
			FarPoint.Win.Spread.CellType.ComboBoxCellType cbType = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
			cbType.Items = new string[] { "BMT", "FOT", "DOT", "LOT", "FWT", "ETC"};
			cbType.AutoSearch = FarPoint.Win.AutoSearch.SingleCharacter;
			cbType.Editable = false;
			cbType.MaxDrop = 6;

			// The taller corner row makes room for the two-line headers split by "\n".
			this.fpsTnkCapTab.Sheets[0].SheetCorner.Rows[0].Height = 30;
			// The sixteen columns follow the order of the TankInfo fields written below.
			// model_DataModelChanged, fpsTnkCapTab_Change and fpsTnkCapTab_KeyUp read them back by
			// column index, so moving a column means changing all four places.
			this.fpsTnkCapTab.Sheets[0].Columns.Count = 16;
			this.fpsTnkCapTab.Sheets[0].Rows.Count = Program.gShip.iNoTanks;

			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,0].Text = "Tank\nNo.";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,1].Text = "Tank Name";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,2].Text = "Tank\nType";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,3].Text = "Capacity";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,4].Text = "Density";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,5].Text = "After\nFrame";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,6].Text = "Fore\nFrame";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,7].Text = "No.\nTank Vol";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,8].Text = "Mid\nBottom";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,9].Text = "Mid\nTop";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,10].Text = "Mid\nPort";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,11].Text = "Mid\nS-Board";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,12].Text = "Max\nLcg";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,13].Text = "Max\nVcg";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,14].Text = "Max\nTcg";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,15].Text = "Max\nFsm";
			this.fpsTnkCapTab.Sheets[0].Columns[0].CellType = numCellType0Dec;
			this.fpsTnkCapTab.Sheets[0].Columns[0].Width = 40f;
            // Columns 2 to 14 get width 50, and columns 3 to 6 and 8 to 14 also get three
            // decimals. Column 2 becomes a combo box below, and column 7 holds the whole-number
            // level count.
            for(int c=2; c<15; c++)
            {
                this.fpsTnkCapTab.Sheets[0].Columns[c].Width = 50f;
                if(c>2 && c != 7)
                {
                    this.fpsTnkCapTab.Sheets[0].Columns[c].CellType = numCellType3Dec;
                }
            }
            this.fpsTnkCapTab.Sheets[0].Columns[15].Width = 50f;
			this.fpsTnkCapTab.Sheets[0].Columns[1].Width = 150f;
			this.fpsTnkCapTab.Sheets[0].Columns[1].CellType = txtCellType;
			this.fpsTnkCapTab.Sheets[0].Columns[2].CellType = cbType;
			this.fpsTnkCapTab.Sheets[0].Columns[15].Width = 50f;
				
			for(int i=0; i<Program.gShip.iNoTanks; i++)
			{
				this.fpsTnkCapTab.Sheets[0].Cells[i, 0].Text = Program.gTank[i].tankNo.ToString();
				// Names are shown trimmed, but an edited name is stored exactly as typed.
				this.fpsTnkCapTab.Sheets[0].Cells[i, 1].Text = Program.gTank[i].sTkname.Trim();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 2].Text = Program.gTank[i].sTkType;	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 3].Text = Program.gTank[i].fCapacity.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 4].Text = Program.gTank[i].fDensity.ToString();
				this.fpsTnkCapTab.Sheets[0].Cells[i, 5].Text = Program.gTank[i].fAfFrame.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 6].Text = Program.gTank[i].fFrFrame.ToString();
				this.fpsTnkCapTab.Sheets[0].Cells[i, 7].Text = Program.gTank[i].iNoTkVol.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 8].Text = Program.gTank[i].fMidBtm.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 9].Text = Program.gTank[i].fMidTop.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 10].Text = Program.gTank[i].fMidPrt.ToString();
				this.fpsTnkCapTab.Sheets[0].Cells[i, 11].Text = Program.gTank[i].fMidStb.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 12].Text = Program.gTank[i].fMxLcg.ToString();
				this.fpsTnkCapTab.Sheets[0].Cells[i, 13].Text = Program.gTank[i].fMxVcg.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 14].Text = Program.gTank[i].fMxTcg.ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 15].Text = Program.gTank[i].fMxFsm.ToString();	
			}
		}
		private void chdFrmTnkCapDisp(int tnkNo)
		{
			FarPoint.Win.Spread.CellType.NumberCellType numCellType3Dec = new FarPoint.Win.Spread.CellType.NumberCellType();
			numCellType3Dec.DecimalPlaces = 3;

			// The same sheet is reused. The 16 main columns shrink to the six level columns, and
			// the rows become the levels of this tank.
			this.fpsTnkCapTab.Sheets[0].Columns.Count = 6;

			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,0].Text = "Level";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,1].Text = "Volume";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,2].Text = "LCG(m)";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,3].Text = "VCG(m)";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,4].Text = "TCG(m)";
			this.fpsTnkCapTab.Sheets[0].ColumnHeader.Cells[0,5].Text = "FSM";
			for(int c=0; c<6; c++)
			{
				this.fpsTnkCapTab.Sheets[0].Columns[c].CellType = numCellType3Dec;
				this.fpsTnkCapTab.Sheets[0].Columns[c].Width = 80f;
			}

			// The row count follows iNoTkVol, which can be smaller than the array length after a
			// delete. Only the first iNoTkVol entries are shown.
			this.fpsTnkCapTab.Sheets[0].Rows.Count = Program.gTank[tnkNo].iNoTkVol;
			for(int i=0; i<Program.gTank[tnkNo].iNoTkVol; i++)
			{
				this.fpsTnkCapTab.Sheets[0].Cells[i, 0].Text = Program.gTank[tnkNo].fLevel[i].ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 1].Text = Program.gTank[tnkNo].fVolume[i].ToString();
				this.fpsTnkCapTab.Sheets[0].Cells[i, 2].Text = Program.gTank[tnkNo].fLcg[i].ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 3].Text = Program.gTank[tnkNo].fVcg[i].ToString();
				this.fpsTnkCapTab.Sheets[0].Cells[i, 4].Text = Program.gTank[tnkNo].fTcg[i].ToString();	
				this.fpsTnkCapTab.Sheets[0].Cells[i, 5].Text = Program.gTank[tnkNo].fFsm[i].ToString();	
			}
		}
		//Tank 개수 변경하기 
		private void clickNewTank(int iNoTnk)
		{
			// Every existing tank and its level table is dropped, and each new tank gets five zero
			// levels. A count of 0 leaves an empty table.
			Program.gShip.iNoTanks = iNoTnk;
			Program.gTank = new ShipEditor.Classes.TankInfo[Program.gShip.iNoTanks];

			for(int i=0; i<Program.gShip.iNoTanks; i++)
			{
				Program.gTank[i] = new ShipEditor.Classes.TankInfo();
				// Names are numbered from 0, such as "New Tank0" and "New Tank1", so the tree can
				// tell them apart.
				Program.gTank[i].sTkname = "New Tank" + i.ToString();
				Program.gTank[i].iNoTkVol = 5;
				Program.gTank[i].fLevel = new float[Program.gTank[i].iNoTkVol];
				Program.gTank[i].fVolume = new float[Program.gTank[i].iNoTkVol];
				Program.gTank[i].fLcg = new float[Program.gTank[i].iNoTkVol];
				Program.gTank[i].fVcg = new float[Program.gTank[i].iNoTkVol];
				Program.gTank[i].fTcg = new float[Program.gTank[i].iNoTkVol];
				Program.gTank[i].fFsm = new float[Program.gTank[i].iNoTkVol];
			}
			nodeAdd();
			frmTnkCapDisp();
			if(Program.frmtankcapacitygraph != null)
			{
				Program.frmtankcapacitygraph.nodeAdd();
				Program.frmtankcapacitygraph.Refresh();
			}
		}
		//Tank 개수 변경하기 Level변경 
		private void clickNewChdTank(float fStart, float fEnd, float fInterval)
		{
			// The level count comes from the range, computed in decimal so the remainder test sees
			// the values as typed. The float-to-decimal conversion keeps about seven significant
			// digits, so 1.0 % 0.1 comes out as exactly 0. An exact fit gets one row per step plus
			// the start row; otherwise one extra row is added for the end level. Start 0, end 10,
			// interval 2 gives 6 rows, while interval 3 gives 5. A start equal to the end gives 1
			// row. The caller has already rejected intervals of zero or less, which would make the
			// remainder throw.
			if(((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
			{
				Program.gTank[cNo].iNoTkVol = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
			}
			else
			{
				Program.gTank[cNo].iNoTkVol = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
			}
			// New arrays replace the old ones, so every volume, centre and FSM value of this tank
			// is lost, not only the levels.
			Program.gTank[cNo].fLevel = new float[Program.gTank[cNo].iNoTkVol];
			Program.gTank[cNo].fVolume = new float[Program.gTank[cNo].iNoTkVol];
			Program.gTank[cNo].fLcg = new float[Program.gTank[cNo].iNoTkVol];
			Program.gTank[cNo].fVcg = new float[Program.gTank[cNo].iNoTkVol];
			Program.gTank[cNo].fTcg = new float[Program.gTank[cNo].iNoTkVol];
			Program.gTank[cNo].fFsm = new float[Program.gTank[cNo].iNoTkVol];
            for(int i=0; i<Program.gTank[cNo].iNoTkVol; i++)
			{
                Program.gTank[cNo].fLevel[i] = (float)fStart + (float)fInterval*i;
            }
            // The last level is always the end level, so an uneven range ends with a short step.
            // For example, start 0, end 10, interval 3 gives 0, 3, 6, 9, 10. All other columns
            // start at zero.
            Program.gTank[cNo].fLevel[Program.gTank[cNo].iNoTkVol-1] = (float)fEnd;
			chdFrmTnkCapDisp(cNo);
			if(Program.frmtankcapacitygraph != null)
			{
				Program.frmtankcapacitygraph.chdFrmSpaceDisp2(cNo);
				Program.frmtankcapacitygraph.Refresh();
			}
		}
		//Row를 추가하면 Rows 자체가 하나 늘어난다.
		private void clickAdd()
		{
            System.Collections.ArrayList arrTank = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLevel = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVolume = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrTcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrFsm = new System.Collections.ArrayList();

			arrTank.Clear();
			arrLevel.Clear();
			arrVolume.Clear();
			arrLcg.Clear();
			arrVcg.Clear();
			arrTcg.Clear();
			arrFsm.Clear();

			// A null selTreeKey is treated as the main view.
			if(selTreeKey == "Main" || selTreeKey == null)
			{
				for(int i=0; i<Program.gShip.iNoTanks; i++)
				{
					arrTank.Add(Program.gTank[i]);
				}

				// In the main view, the tank array is rebuilt one slot longer. The old TankInfo
				// objects are carried over by reference, and a blank tank with five zero levels is
				// appended last. The five-level default matches clickNewTank and clickInsert.
				Program.gShip.iNoTanks = Program.gShip.iNoTanks + 1;
				Program.gTank = new ShipEditor.Classes.TankInfo[Program.gShip.iNoTanks];

				for(int j=0; j<Program.gShip.iNoTanks-1; j++)
				{
					Program.gTank[j] = (ShipEditor.Classes.TankInfo)arrTank[j];
				}

				Program.gTank[Program.gShip.iNoTanks-1] = new ShipEditor.Classes.TankInfo() ;
				Program.gTank[Program.gShip.iNoTanks-1].sTkname = "New Tank";
				Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol = 5;
                Program.gTank[Program.gShip.iNoTanks-1].fLevel = new float[Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol];
				Program.gTank[Program.gShip.iNoTanks-1].fVolume = new float[Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol];
				Program.gTank[Program.gShip.iNoTanks-1].fLcg = new float[Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol];
				Program.gTank[Program.gShip.iNoTanks-1].fVcg = new float[Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol];
				Program.gTank[Program.gShip.iNoTanks-1].fTcg = new float[Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol];
				Program.gTank[Program.gShip.iNoTanks-1].fFsm = new float[Program.gTank[Program.gShip.iNoTanks-1].iNoTkVol];
				nodeAdd();
				frmTnkCapDisp();
				if(Program.frmtankcapacitygraph != null)
				{
					Program.frmtankcapacitygraph.nodeAdd();
					Program.frmtankcapacitygraph.Refresh();
				}
			}
			else
			{
				for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
				{
					arrLevel.Add(Program.gTank[cNo].fLevel[j]);
					arrVolume.Add(Program.gTank[cNo].fVolume[j]);
					arrLcg.Add(Program.gTank[cNo].fLcg[j]);
					arrVcg.Add(Program.gTank[cNo].fVcg[j]);
					arrTcg.Add(Program.gTank[cNo].fTcg[j]);
					arrFsm.Add(Program.gTank[cNo].fFsm[j]);
				}

				// In a tank view, the six arrays are rebuilt one slot longer. The old values are
				// copied in order, and a zero row is appended at the end.
				Program.gTank[cNo].iNoTkVol = Program.gTank[cNo].iNoTkVol + 1;
				Program.gTank[cNo].fLevel = new float[Program.gTank[cNo].iNoTkVol];
				Program.gTank[cNo].fVolume = new float[Program.gTank[cNo].iNoTkVol];
				Program.gTank[cNo].fLcg = new float[Program.gTank[cNo].iNoTkVol];
				Program.gTank[cNo].fVcg = new float[Program.gTank[cNo].iNoTkVol];
				Program.gTank[cNo].fTcg = new float[Program.gTank[cNo].iNoTkVol];
				Program.gTank[cNo].fFsm = new float[Program.gTank[cNo].iNoTkVol];

				for(int j=0; j<Program.gTank[cNo].iNoTkVol-1; j++)
				{
					Program.gTank[cNo].fLevel[j] = (float) arrLevel[j];
					Program.gTank[cNo].fVolume[j] = (float) arrVolume[j];
					Program.gTank[cNo].fLcg[j] = (float) arrLcg[j];
					Program.gTank[cNo].fVcg[j] = (float) arrVcg[j];
					Program.gTank[cNo].fTcg[j] = (float) arrTcg[j];
					Program.gTank[cNo].fFsm[j] = (float) arrFsm[j];
				}
				Program.gTank[cNo].fLevel[Program.gTank[cNo].iNoTkVol-1] = (float)0;
				Program.gTank[cNo].fVolume[Program.gTank[cNo].iNoTkVol-1] = (float)0;
				Program.gTank[cNo].fLcg[Program.gTank[cNo].iNoTkVol-1] = (float)0;
				Program.gTank[cNo].fVcg[Program.gTank[cNo].iNoTkVol-1] = (float)0;
				Program.gTank[cNo].fTcg[Program.gTank[cNo].iNoTkVol-1] = (float)0;
				Program.gTank[cNo].fFsm[Program.gTank[cNo].iNoTkVol-1] = (float)0;

				chdFrmTnkCapDisp(cNo);
				if(Program.frmtankcapacitygraph != null)
				{
					Program.frmtankcapacitygraph.chdFrmSpaceDisp2(cNo);
					Program.frmtankcapacitygraph.Refresh();
				}
			}
		}
		private void clickDel()
		{
			System.Collections.ArrayList arrTank = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLevel = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVolume = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrTcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrFsm = new System.Collections.ArrayList();

			arrTank.Clear();
			arrLevel.Clear();
			arrVolume.Clear();
			arrLcg.Clear();
			arrVcg.Clear();
			arrTcg.Clear();
			arrFsm.Clear();

			// After the last row is deleted, the remembered row equals the row count. It is pulled
			// back onto the new last row, so a second delete hits a real row.
			if(preRNo == this.fpsTnkCapTab.Sheets[0].Rows.Count)
			{
				preRNo--;
			}
			// Nothing happens on an empty table or when no row has been entered.
			if(preRNo > -1 && this.fpsTnkCapTab.Sheets[0].Rows.Count > 0 )
			{
				if(selTreeKey == "Main" || selTreeKey == null)
				{
					for(int i=0; i<Program.gShip.iNoTanks; i++)
					{
						arrTank.Add(Program.gTank[i]);
					}
					arrTank.RemoveAt(preRNo);
					// gTank keeps its length. Tanks after the deleted one shift down one place,
					// and only the first iNoTanks entries are used from here on. frmTnkCapRefresh
					// later trims the array to that count.
					Program.gShip.iNoTanks = Program.gShip.iNoTanks - 1;

					for(int j=0; j<Program.gShip.iNoTanks; j++)
					{
						Program.gTank[j] = (ShipEditor.Classes.TankInfo)arrTank[j];
					}
					nodeAdd();
					frmTnkCapDisp();
					if(Program.frmtankcapacitygraph != null)
					{
						Program.frmtankcapacitygraph.nodeAdd();
						Program.frmtankcapacitygraph.Refresh();
					}
				}
				else
				{
					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						arrLevel.Add(Program.gTank[cNo].fLevel[j]);
						arrVolume.Add(Program.gTank[cNo].fVolume[j]);
						arrLcg.Add(Program.gTank[cNo].fLcg[j]);
						arrVcg.Add(Program.gTank[cNo].fVcg[j]);
						arrTcg.Add(Program.gTank[cNo].fTcg[j]);
						arrFsm.Add(Program.gTank[cNo].fFsm[j]);
					}
					arrLevel.RemoveAt(preRNo);
					arrVolume.RemoveAt(preRNo);
					arrLcg.RemoveAt(preRNo);
					arrVcg.RemoveAt(preRNo);
					arrTcg.RemoveAt(preRNo);
					arrFsm.RemoveAt(preRNo);

					// The tank view works the same way: the arrays keep their length, and only the
					// first iNoTkVol entries count.
					Program.gTank[cNo].iNoTkVol = Program.gTank[cNo].iNoTkVol - 1;

					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						Program.gTank[cNo].fLevel[j] = (float) arrLevel[j];
						Program.gTank[cNo].fVolume[j] = (float) arrVolume[j];
						Program.gTank[cNo].fLcg[j] = (float) arrLcg[j];
						Program.gTank[cNo].fVcg[j] = (float) arrVcg[j];
						Program.gTank[cNo].fTcg[j] = (float) arrTcg[j];
						Program.gTank[cNo].fFsm[j] = (float) arrFsm[j];
					}
					chdFrmTnkCapDisp(cNo);
					if(Program.frmtankcapacitygraph != null)
					{
						Program.frmtankcapacitygraph.chdFrmSpaceDisp2(cNo);
						Program.frmtankcapacitygraph.Refresh();
					}
				}
			}
		}
		private void clickInsert()
		{
			System.Collections.ArrayList arrTank = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLevel = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVolume = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrTcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrFsm = new System.Collections.ArrayList();

			arrTank.Clear();
			arrLevel.Clear();
			arrVolume.Clear();
			arrLcg.Clear();
			arrVcg.Clear();
			arrTcg.Clear();
			arrFsm.Clear();

			// At least one row is needed, because preRNo must name an existing position. An empty
			// table is grown with Add instead.
			if(this.fpsTnkCapTab.Sheets[0].Rows.Count > 0)
			{
				if(selTreeKey == "Main" || selTreeKey == null)
				{
					for(int i=0; i<Program.gShip.iNoTanks; i++)
					{
						arrTank.Add(Program.gTank[i]);
					}

					// The blank tank goes in before the entered row, pushing that row and every
					// row after it down one place.
					arrTank.Insert(preRNo, new ShipEditor.Classes.TankInfo());

					Program.gShip.iNoTanks = Program.gShip.iNoTanks + 1;
					Program.gTank = new ShipEditor.Classes.TankInfo[Program.gShip.iNoTanks];

					for(int j=0; j<Program.gShip.iNoTanks; j++)
					{
						Program.gTank[j] = (ShipEditor.Classes.TankInfo)arrTank[j];
					}

					// The inserted tank gets the same defaults as a tank made by Add.
					Program.gTank[preRNo].sTkname = "New Tank";
					Program.gTank[preRNo].iNoTkVol = 5;
					Program.gTank[preRNo].fLevel = new float[Program.gTank[preRNo].iNoTkVol];
					Program.gTank[preRNo].fVolume = new float[Program.gTank[preRNo].iNoTkVol];
					Program.gTank[preRNo].fLcg = new float[Program.gTank[preRNo].iNoTkVol];
					Program.gTank[preRNo].fVcg = new float[Program.gTank[preRNo].iNoTkVol];
					Program.gTank[preRNo].fTcg = new float[Program.gTank[preRNo].iNoTkVol];
					Program.gTank[preRNo].fFsm = new float[Program.gTank[preRNo].iNoTkVol];
					nodeAdd();
					frmTnkCapDisp();
					if(Program.frmtankcapacitygraph != null)
					{
						Program.frmtankcapacitygraph.nodeAdd();
						Program.frmtankcapacitygraph.Refresh();
					}

				}
				else
				{
					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						arrLevel.Add(Program.gTank[cNo].fLevel[j]);
						arrVolume.Add(Program.gTank[cNo].fVolume[j]);
						arrLcg.Add(Program.gTank[cNo].fLcg[j]);
						arrVcg.Add(Program.gTank[cNo].fVcg[j]);
						arrTcg.Add(Program.gTank[cNo].fTcg[j]);
						arrFsm.Add(Program.gTank[cNo].fFsm[j]);
					}
					
					// A zero row goes in before the entered row in each of the six arrays, so they
					// stay aligned.
					arrLevel.Insert(preRNo, (float)0);
					arrVolume.Insert(preRNo, (float)0);
					arrLcg.Insert(preRNo, (float)0);
					arrVcg.Insert(preRNo, (float)0);
					arrTcg.Insert(preRNo, (float)0);
					arrFsm.Insert(preRNo, (float)0);

					Program.gTank[cNo].iNoTkVol = Program.gTank[cNo].iNoTkVol + 1;
					Program.gTank[cNo].fLevel = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fVolume = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fLcg = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fVcg = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fTcg = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fFsm = new float[Program.gTank[cNo].iNoTkVol];

					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						Program.gTank[cNo].fLevel[j] = (float) arrLevel[j];
						Program.gTank[cNo].fVolume[j] = (float) arrVolume[j];
						Program.gTank[cNo].fLcg[j] = (float) arrLcg[j];
						Program.gTank[cNo].fVcg[j] = (float) arrVcg[j];
						Program.gTank[cNo].fTcg[j] = (float) arrTcg[j];
						Program.gTank[cNo].fFsm[j] = (float) arrFsm[j];
					}

					chdFrmTnkCapDisp(cNo);
					if(Program.frmtankcapacitygraph != null)
					{
						Program.frmtankcapacitygraph.chdFrmSpaceDisp2(cNo);
						Program.frmtankcapacitygraph.Refresh();
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds the tree under "Main" from gTank. Each tank gets one child node, keyed
		/// "chdTankCap" plus its index and showing the trimmed name. The keys are positional, so
		/// any add, insert or delete must call this to keep keys and indices in step.
		/// </summary>
		private void nodeAdd()
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode nodeRoot = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			nodeRoot = this.utreeTnkCap.GetNodeByKey("Main");
			nodeRoot.Expanded = true;

			string nodeKey = "chdTankCap";
			if(nodeRoot.Nodes.Count > 0)
			{
				// Nodes are removed from the end so the indices still to be removed stay valid.
				for ( int idx = nodeRoot.Nodes.Count-1; idx > -1; idx--)
				{
					nodeRoot.Nodes.RemoveAt( idx );
				}
			}
			for(int idx=0; idx<Program.gShip.iNoTanks; idx++)
			{
				nodeRoot.Nodes.Add(nodeKey+idx.ToString(), Program.gTank[idx].sTkname.Trim());
			}
		}

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch(e.Tool.Key)
			{
				case "btnNew" :
					if(this.selTreeKey == "Main")
					{
						string valStrTnkCap = "New Tank Capacity Table";
						int valNoTnk = 0;
						if(tnkCapInputBox(valStrTnkCap, ref valNoTnk) == DialogResult.OK)
						{
							DialogResult result = MessageBox.Show("Are you sure to new setting?",valStrTnkCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if(result == DialogResult.Yes)
							{
								// tnkCapInputBox returns -1 for text that is not a whole number,
								// so only parse failures and negative counts land in the else
								// branch. A count of 0 is accepted.
								if(valNoTnk >=0)
								{
									clickNewTank(valNoTnk);
								}
								else
								{
									MessageBox.Show("Total count has to over zero.", "Number Value Error!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
						}
					}
					else
					{
						string valStrTnkChdCap = "New Tank Table";
						float valTnkStart = 0;
						float valTnkEnd = 0;
						float valTnkInterval = 0;
						if(tnkChdTnkInputBox(valStrTnkChdCap, ref valTnkStart, ref valTnkEnd, ref valTnkInterval) == DialogResult.OK)
						{
							DialogResult result = MessageBox.Show("Are you sure to new setting?",valStrTnkChdCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if(result == DialogResult.Yes)
							{
								// An interval of zero or less is rejected before clickNewChdTank,
								// because its remainder and division by the interval need a
								// positive value. A start equal to the end is allowed and gives
								// one level.
								if(valTnkInterval <= 0)
								{
									MessageBox.Show("Interval Level accept only positive number.", "Interval Level Error!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								else if(valTnkEnd < valTnkStart)
								{
									MessageBox.Show("End Level is over than Start Level.", "End Level & Start Level Error!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								else
								{
									clickNewChdTank(valTnkStart, valTnkEnd, valTnkInterval);
								}
							}
						}
					}
					break;
				case "btnMain" :
					// selTreeKey is reset before refilling, so the Changed handler routes the
					// refill writes to tank fields instead of level arrays.
					selTreeKey = "Main";
					frmTnkCapDisp();
					utreeTnkCap.ActiveNode = utreeTnkCap.GetNodeByKey("Main");
					utreeTnkCap.GetNodeByKey("Main").Selected = true;
					break;
				case "btnAdd" :
					clickAdd();
					break;
				case "btnInsert" :
					clickInsert();
					break;
				case "btnDel" :
					DialogResult result1 = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete",MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result1 == DialogResult.Yes)
					{
						clickDel();
					}
					break;
				case "btnClose" :
					if(Program.frmTnkCapPln.Visible == true)
					{
						Program.frmTnkCapPln.Dispose();
					}
					break;
				case "btnAuto" :
					if(this.selTreeKey == "Main")
					{
						// Max values are derived from the level tables only in the main view, and
						// the refill then shows them.
						funcAuto();
						frmTnkCapDisp();
					}
					break;
				case "btnCheckData" :
					// The error list is cleared first, so the window shows only the results of
					// this check.
					Program.arrErrWin.Clear();
					// A hidden error window is replaced with a new one rather than reused.
					if (Program.frmErWin == null || Program.frmErWin.Visible == false)
					{
						Program.frmErWin = new frmErrorWindow();
						Program.frmErWin.MdiParent = Program.frm;
						Program.frmErWin.Left = 0;
						Program.frmErWin.Top = 0;
						Program.frmErWin.Show();
					}
					// In the main view every tank is checked; in a tank view only the tank shown
					// is checked.
					if(Program.frmTnkCapPln.selTreeKey == "Main")
					{
						chkAllData();
					}
					else
					{
						chkTankData(Program.frmTnkCapPln.cNo);
					}
					Program.frmErWin.Focus();
					Program.frmErWin.Refresh();
					break;
				case "Graph" :
					// A graph form that is no longer visible is replaced by a new one rather than
					// shown again.
					if(Program.frmtankcapacitygraph == null)
					{
						Program.frmtankcapacitygraph = new frmTankCapacityGraph();
						Program.frmtankcapacitygraph.Left = 0;
						Program.frmtankcapacitygraph.Top = 0;
						Program.frmtankcapacitygraph.MdiParent = Program.frm;
						Program.frmtankcapacitygraph.Show();
					}
					else
					{
						if(Program.frmtankcapacitygraph.Visible == false)
						{
							Program.frmtankcapacitygraph = new frmTankCapacityGraph();
							Program.frmtankcapacitygraph.Left = 0;
							Program.frmtankcapacitygraph.Top = 0;
							Program.frmtankcapacitygraph.MdiParent = Program.frm;
							Program.frmtankcapacitygraph.Show();
						}
					}
					break;

			}
		}

		private void utreeTnkCap_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			// selTreeKey and cNo are set before the table is refilled. Filling cells raises
			// model_DataModelChanged, which picks the target tank and fields from these two
			// values. preRNo is reset because the old row may not exist in the new table.
			selTreeKey = e.TreeNode.Key;
			preRNo = 0;
			if(e.TreeNode.Key != "Main")
			{
				// Child keys are "chdTankCap" plus the tank index, as built in nodeAdd. The 10
				// skipped characters are that prefix, so "chdTankCap3" selects gTank[3]. If the
				// prefix changes in one place, the other must change to match.
				cNo =  int.Parse(e.TreeNode.Key.Substring(10));
			}
			switch (e.TreeNode.Key)
			{
				case "Main":
					frmTnkCapDisp();
					break;
				default :
					chdFrmTnkCapDisp(cNo);
					break;
			}
		}

		private void fpsTnkCapTab_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
		{
			// The row last entered becomes the target of Insert and Delete.
			preRNo = e.Row;
		}

		private void fpsTnkCapTab_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
		{
			// Uses the same column mapping as model_DataModelChanged, except that column 7 here
			// sets only the count.
			if (selTreeKey == "Main")
			{
				switch(e.Column)
				{
					case 0 :
						Program.gTank[e.Row].tankNo = int.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 1 :
						Program.gTank[e.Row].sTkname = this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text;
						nodeAdd();
						break;
					case 2 :
						Program.gTank[e.Row].sTkType = this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text;
						break;
					case 3 :
						Program.gTank[e.Row].fCapacity = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 4 :
						Program.gTank[e.Row].fDensity = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 5 :
						Program.gTank[e.Row].fAfFrame = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 6 :
						Program.gTank[e.Row].fFrFrame = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 7 :
						Program.gTank[e.Row].iNoTkVol = int.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 8 :
						Program.gTank[e.Row].fMidBtm = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 9 :
						Program.gTank[e.Row].fMidTop = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 10 :
						Program.gTank[e.Row].fMidPrt = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 11 :
						Program.gTank[e.Row].fMidStb = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 12 :
						Program.gTank[e.Row].fMxLcg = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 13 :
						Program.gTank[e.Row].fMxVcg = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 14 :
						Program.gTank[e.Row].fMxTcg = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 15 :
						Program.gTank[e.Row].fMxFsm = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
				}
			}
			else
			{
				switch(e.Column)
				{
					case 0 :
						Program.gTank[cNo].fLevel[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 1 :
						Program.gTank[cNo].fVolume[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 2 :
						Program.gTank[cNo].fLcg[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 3 :
						Program.gTank[cNo].fVcg[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 4 :
						Program.gTank[cNo].fTcg[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
					case 5 :
						Program.gTank[cNo].fFsm[e.Row] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[e.Row, e.Column].Text);
						break;
				}
			}
			if(Program.frmtankcapacitygraph != null)
			{
				Program.frmtankcapacitygraph.chdFrmSpaceDisp2(cNo);
				Program.frmtankcapacitygraph.Refresh();
			}
		}

		//This is a MANUAL INPUT interface
		public static DialogResult tnkCapInputBox(string tnkCapTitle, ref int valNoTnk)
		{
			Form form = new Form();
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Button buttonOk = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();

			form.Text = tnkCapTitle;
			label.Text = "Number of Tank:";
			textBox.Text = "0";
			buttonOk.Text = "OK";
			buttonCancel.Text = "Cancel";
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;

			label.SetBounds(9, 20, 100, 20); 
			textBox.SetBounds(130, 20, 200, 20); 
			buttonOk.SetBounds(175, 55, 75, 23); 
			buttonCancel.SetBounds(255, 55, 75, 23);

			label.AutoSize = false;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			form.ClientSize = new System.Drawing.Size(340, 85);
			form.Controls.AddRange(new System.Windows.Forms.Control[] {label, textBox, buttonOk, buttonCancel});
			// The form is narrowed to 300: label.Right is 109, so Math.Max(300, 119) gives 300.
			// The right-anchored controls follow the edge, so the text box shrinks from 200 to 160
			// wide and both buttons move 40 pixels left.
			form.ClientSize = new System.Drawing.Size(System.Math.Max(300, label.Right + 10), form.ClientSize.Height); 
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.AcceptButton = buttonOk;
			form.CancelButton = buttonCancel;

			DialogResult dialogResult = form.ShowDialog();
			// Text that is not a whole number comes back as -1 so the caller rejects it. The text
			// is parsed on Cancel too, but the value is only used after OK.
			if(!int.TryParse(textBox.Text, out valNoTnk))
			{
				valNoTnk = -1;
			}

			return dialogResult;
		}
		public static DialogResult tnkChdTnkInputBox(string tnkChdTitle, ref float valStart, ref float valEnd, ref float valInterval)
		{
			Form form = new Form();
			System.Windows.Forms.Label labelStr = new System.Windows.Forms.Label();
			System.Windows.Forms.Label labelEnd = new System.Windows.Forms.Label();
			System.Windows.Forms.Label labelInterval = new System.Windows.Forms.Label();
			System.Windows.Forms.TextBox textBoxStr = new System.Windows.Forms.TextBox();
			System.Windows.Forms.TextBox textBoxEnd = new System.Windows.Forms.TextBox();
			System.Windows.Forms.TextBox textBoxInterval = new System.Windows.Forms.TextBox();
			System.Windows.Forms.Button buttonOk = new System.Windows.Forms.Button();
			System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();

			form.Text = tnkChdTitle;
			labelStr.Text = "Start Level :";
			labelEnd.Text = "End Level :";
			labelInterval.Text = "Interval Level :";
			textBoxStr.Text = "0";
			textBoxEnd.Text = "0";
			textBoxInterval.Text = "0";
			buttonOk.Text = "OK";
			buttonCancel.Text = "Cancel";
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;

			labelStr.SetBounds(9, 20, 100, 20); 
			labelEnd.SetBounds(9, 50, 100, 20);
			labelInterval.SetBounds(9, 80, 100, 20);
			textBoxStr.SetBounds(130, 20, 200, 20); 
			textBoxEnd.SetBounds(130, 50, 200, 20); 
			textBoxInterval.SetBounds(130, 80, 200, 20); 
			buttonOk.SetBounds(175, 110, 75, 23); 
			buttonCancel.SetBounds(255, 110, 75, 23);

			labelStr.AutoSize = false;
			labelEnd.AutoSize = false;
			labelInterval.AutoSize = false;
			labelStr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			labelInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			textBoxStr.Anchor = textBoxStr.Anchor | AnchorStyles.Right;
			textBoxEnd.Anchor = textBoxEnd.Anchor | AnchorStyles.Right;
			textBoxInterval.Anchor = textBoxEnd.Anchor | AnchorStyles.Right;
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			form.ClientSize = new System.Drawing.Size(340, 135);
			form.Controls.AddRange(new System.Windows.Forms.Control[] {labelStr, labelEnd, labelInterval, textBoxStr, textBoxEnd, textBoxInterval, buttonOk, buttonCancel});
			// The same narrowing applies here: labelStr.Right is 109, so the width becomes 300 and
			// the right-anchored controls move 40 pixels left.
			form.ClientSize = new System.Drawing.Size(System.Math.Max(300, labelStr.Right + 10), form.ClientSize.Height); 
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.AcceptButton = buttonOk;
			form.CancelButton = buttonCancel;

			DialogResult dialogResult = form.ShowDialog();
			// A field that does not parse comes back as 0. An interval of 0 is then rejected by
			// the caller.
			float.TryParse(textBoxStr.Text, out valStart);
			float.TryParse(textBoxEnd.Text, out valEnd);
			float.TryParse(textBoxInterval.Text, out valInterval);
			
			return dialogResult;
		}
		//Open 후 Active를 시켰을 때 Refresh
		private void frmTnkCapRefresh()
		{
			System.Collections.ArrayList arrTank = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLevel = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVolume = new System.Collections.ArrayList();
			System.Collections.ArrayList arrLcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrVcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrTcg = new System.Collections.ArrayList();
			System.Collections.ArrayList arrFsm = new System.Collections.ArrayList();

			arrTank.Clear();
			arrLevel.Clear();
			arrVolume.Clear();
			arrLcg.Clear();
			arrVcg.Clear();
			arrTcg.Clear();
			arrFsm.Clear();

			// Copies into new arrays sized exactly to the current counts, so arrays left longer by
			// a delete are trimmed, then refills the view. It is skipped when the sheet has no
			// rows.
			if(this.fpsTnkCapTab.Sheets[0].Rows.Count > 0)
			{
				if(selTreeKey == "Main" || selTreeKey == null)
				{
					for(int i=0; i<Program.gShip.iNoTanks; i++)
					{
						arrTank.Add(Program.gTank[i]);
					}
						
					Program.gTank = new ShipEditor.Classes.TankInfo[Program.gShip.iNoTanks];

					for(int j=0; j<Program.gShip.iNoTanks; j++)
					{
						Program.gTank[j] = (ShipEditor.Classes.TankInfo)arrTank[j];
					}
					nodeAdd();
					frmTnkCapDisp();
					if(Program.frmtankcapacitygraph != null)
					{
						Program.frmtankcapacitygraph.nodeAdd();
						Program.frmtankcapacitygraph.Refresh();
					}

				}
				else
				{
					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						arrLevel.Add(Program.gTank[cNo].fLevel[j]);
						arrVolume.Add(Program.gTank[cNo].fVolume[j]);
						arrLcg.Add(Program.gTank[cNo].fLcg[j]);
						arrVcg.Add(Program.gTank[cNo].fVcg[j]);
						arrTcg.Add(Program.gTank[cNo].fTcg[j]);
						arrFsm.Add(Program.gTank[cNo].fFsm[j]);
					}

					Program.gTank[cNo].fLevel = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fVolume = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fLcg = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fVcg = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fTcg = new float[Program.gTank[cNo].iNoTkVol];
					Program.gTank[cNo].fFsm = new float[Program.gTank[cNo].iNoTkVol];

					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						Program.gTank[cNo].fLevel[j] = (float) arrLevel[j];
						Program.gTank[cNo].fVolume[j] = (float) arrVolume[j];
						Program.gTank[cNo].fLcg[j] = (float) arrLcg[j];
						Program.gTank[cNo].fVcg[j] = (float) arrVcg[j];
						Program.gTank[cNo].fTcg[j] = (float) arrTcg[j];
						Program.gTank[cNo].fFsm[j] = (float) arrFsm[j];
					}

					chdFrmTnkCapDisp(cNo);
				}
			}
		}

		/// <summary>
		/// Runs each time the form is entered, so counts changed elsewhere are brought back into
		/// line with the arrays.
		/// </summary>
		private void frmTankCapacityTable_Enter(object sender, System.EventArgs e)
		{
			frmTnkCapRefresh();
		}

		//이상 유무 Check
		private void chkTankData(int selNo)
		{
			string chkString = "";

			// The first pass only decides whether the tank has any error; the text built here is
			// replaced by the tank header line. Level, volume and VCG must not fall from one row
			// to the next. LCG, TCG and FSM are not checked.
			for(int j=1; j<Program.gTank[selNo].iNoTkVol; j++)
			{
				if(Program.gTank[selNo].fLevel[j] < Program.gTank[selNo].fLevel[j-1])
				{
					chkString = "  Level ";
				}
				if(Program.gTank[selNo].fVolume[j] < Program.gTank[selNo].fVolume[j-1])
				{
					chkString = chkString + " Volume#";
				}
				if(Program.gTank[selNo].fVcg[j] < Program.gTank[selNo].fVcg[j-1])
				{
					chkString = chkString + "  VCG ";
				}
			}
			if(chkString != "")
			{
				// Tanks are numbered from 1 in messages.
				chkString = "#" + (selNo+1).ToString() + ": Tank Name = (" + Program.gTank[selNo].sTkname.Trim()+ ") Error";
				Program.arrErrWin.Add(chkString);
			}
			// The second pass adds one line per faulty row, numbered from 1. Row 1 is never
			// reported, because it has no row before it to compare with.
			for(int j=1; j<Program.gTank[selNo].iNoTkVol; j++)
			{
				chkString = "";
				if(Program.gTank[selNo].fLevel[j] < Program.gTank[selNo].fLevel[j-1])
				{
					chkString = "  Level#";
				}
				if(Program.gTank[selNo].fVolume[j] < Program.gTank[selNo].fVolume[j-1])
				{
					chkString = chkString + " Volume#";
				}
				if(Program.gTank[selNo].fVcg[j] < Program.gTank[selNo].fVcg[j-1])
				{
					chkString = chkString + " VCG";
				}
				if(chkString != "")
				{
					chkString = (j+1).ToString() + ": Level=" + Program.gTank[selNo].fLevel[j].ToString() + " Volume=" + Program.gTank[selNo].fVolume[j].ToString() + " VCG=" + Program.gTank[selNo].fVcg[j].ToString() + chkString + " Error";
					Program.arrErrWin.Add(chkString);
				}
			}
			// "O.K." is added only in a tank view, and only when the list is still empty.
			// chkAllData runs in the main view, so it adds no per-tank O.K. lines.
			if(selTreeKey !="Main" && Program.arrErrWin.Count == 0)
			{
				chkString = "#" + (selNo+1).ToString() + ": Tank Name = (" + Program.gTank[selNo].sTkname.Trim()+ ") Check";
				Program.arrErrWin.Add(chkString);
				chkString = "O.K.";
				Program.arrErrWin.Add(chkString);									
			}
		}
		private void chkAllData()
		{
			string chkString;
			bool boolAfFlag, boolFrFlag;

			for(int i=0; i<Program.gShip.iNoTanks; i++)
			{
				chkString = "";
				// An aft frame greater than the fore frame is an error.
				if(Program.gTank[i].fAfFrame > Program.gTank[i].fFrFrame)
				{
					chkString = "  Frame No#";
				}
				boolAfFlag = false;
				boolFrFlag = false;
				// Both frames must match a frame number in gFrame exactly, compared with float
				// equality. The search stops once both are found.
				for(int j=0; j<Program.gShip.iNoFrame; j++)
				{
					if(Program.gTank[i].fAfFrame == Program.gFrame[j].fFmNo)
					{
						boolAfFlag = true;
					}
					if(Program.gTank[i].fFrFrame == Program.gFrame[j].fFmNo)
					{
						boolFrFlag = true;
					}
					if(boolAfFlag&&boolFrFlag)
					{
						break;
					}
				}
				if(boolAfFlag == false)
				{
					chkString = chkString + " Not Exist Af Fr#";
				}
				if(boolFrFlag == false)
				{
					chkString = chkString + " Not Exist Fr Fr";
				}
				if(chkString != "")
				{
					chkString = (i+1).ToString() + ": Tank Name= (" + Program.gTank[i].sTkname.Trim() + chkString +") Error";
					Program.arrErrWin.Add(chkString);
				}
			}

			// Level checks for every tank follow the frame checks, so their lines come after the
			// frame lines.
			for(int i=0; i<Program.gShip.iNoTanks; i++)
			{
				chkTankData(i);
			}
			// The O.K. lines appear only when neither pass added a line.
			if(Program.arrErrWin.Count == 0)
			{
				chkString = "Tank Capacity Table";
				Program.arrErrWin.Add(chkString);
				chkString = "O.K.";
				Program.arrErrWin.Add(chkString);
			}
		}

		private void frmTankCapacityTable_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The error window is closed along with this form.
			if (Program.frmErWin != null && Program.frmErWin.Visible == true)
			{
				Program.frmErWin.Dispose();
			}
		}

		//Tank 최대값 자동계산
		private void funcAuto()
		{
			// Sets each tank's max LCG, VCG, TCG and FSM to the largest value in its level rows.
			// The maxima start at 0, so a tank whose values are all negative, or that has no rows,
			// gets 0. For example, LCGs of -2, 1.5 and 0.8 give 1.5.
			int iNoTank = Program.gShip.iNoTanks;
			int iTnkVol = 0;
			float fMaxLcg, fMaxVcg, fMaxTcg,fMaxFsm;

			for(int i=0; i<iNoTank; i++)
			{
				iTnkVol = Program.gTank[i].iNoTkVol;
				fMaxLcg = 0;
				fMaxVcg = 0;
				fMaxTcg = 0;
				fMaxFsm = 0;
				for(int j=0; j<iTnkVol; j++)
				{
					if(Program.gTank[i].fLcg[j] >= fMaxLcg)
					{
						fMaxLcg = Program.gTank[i].fLcg[j];
					}
					if(Program.gTank[i].fVcg[j] >= fMaxVcg)
					{
						fMaxVcg = Program.gTank[i].fVcg[j];
					}
					if(Program.gTank[i].fTcg[j] >= fMaxTcg)
					{
						fMaxTcg = Program.gTank[i].fTcg[j];
					}
					if(Program.gTank[i].fFsm[j] >= fMaxFsm)
					{
						fMaxFsm = Program.gTank[i].fFsm[j];
					}
				}
				Program.gTank[i].fMxLcg = fMaxLcg;
				Program.gTank[i].fMxVcg = fMaxVcg;
				Program.gTank[i].fMxTcg = fMaxTcg;
				Program.gTank[i].fMxFsm = fMaxFsm;
			}
		}

		private void fpsTnkCapTab_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// After a paste, the whole sheet is read back into gTank, because one paste can change
			// many cells. In the main view only columns 0 to 11 are read, so the max columns 12 to
			// 15 keep their stored values. Blank main-view cells are taken as 0.
			if(e.Control &&  e.KeyCode == Keys.V)
			{
				if(selTreeKey == "Main")
				{
					for(int i=0; i<Program.gShip.iNoTanks; i++)
					{
						Program.gTank[i].tankNo = int.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 0].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 0].Text);
						Program.gTank[i].sTkname = this.fpsTnkCapTab.Sheets[0].Cells[i, 1].Text;
						Program.gTank[i].sTkType = this.fpsTnkCapTab.Sheets[0].Cells[i, 2].Text;
						Program.gTank[i].fCapacity = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 3].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 3].Text);
						Program.gTank[i].fDensity = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 4].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 4].Text);
						Program.gTank[i].fAfFrame = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 5].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 5].Text);
						Program.gTank[i].fFrFrame = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 6].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 6].Text);
						Program.gTank[i].iNoTkVol = int.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 7].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 7].Text);
						Program.gTank[i].fMidBtm = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 8].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 8].Text);
						Program.gTank[i].fMidTop = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 9].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 9].Text);
						Program.gTank[i].fMidPrt = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 10].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 10].Text);
						Program.gTank[i].fMidStb = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[i, 11].Text == ""?"0":this.fpsTnkCapTab.Sheets[0].Cells[i, 11].Text);
					}
				}
				else
				{
					// In a tank view a blank cell is not turned into 0, and float.Parse throws on
					// it.
					for(int j=0; j<Program.gTank[cNo].iNoTkVol; j++)
					{
						Program.gTank[cNo].fLevel[j] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[j, 0].Text);
						Program.gTank[cNo].fVolume[j] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[j, 1].Text);
						Program.gTank[cNo].fLcg[j] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[j, 2].Text);
						Program.gTank[cNo].fVcg[j] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[j, 3].Text);
						Program.gTank[cNo].fTcg[j] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[j, 4].Text);
						Program.gTank[cNo].fFsm[j] = float.Parse(this.fpsTnkCapTab.Sheets[0].Cells[j, 5].Text);
					}
				}
			}
		}
	}
}
