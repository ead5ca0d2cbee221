/*
 * Shows one bay's deck lashing results in a spreadsheet grid, with one column per selected bay row
 * and one sheet row per force figure. RefreshForm builds the layout and the list of shown rows in
 * Format, runs the shared lashing calculation, and then SetLashingData fills each cell and colours
 * it red when its percentage is over 100. The bay, GM, draft and results all come from global
 * Program objects. ListRows links Format and SetLashingData: entry k in it is sheet column k.
 * While open, the form is registered in Program.gFrmLashingCalc, and on close it stores its bounds
 * under a fixed key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
	public class frmLashingCalc : System.Windows.Forms.Form
	{
		private FarPoint.Win.Spread.FpSpread fpsLashingCalc;
		private FarPoint.Win.Spread.SheetView fpsLashingCalc_Sheet1;
        /// <summary>
        /// Bay row indices shown as sheet columns, in ascending order; Format clears and rebuilds
        /// the list on every call.
        /// </summary>
        public System.Collections.Generic.List<int> ListRows = new System.Collections.Generic.List<int>();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmLashingCalc()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            // The calculation and grid fill run here in the constructor, before Load restores the
            // saved bounds.
            this.RefreshForm();
		}

        /// <summary>
        /// Order matters: Format rebuilds ListRows and sets the column count that SetLashingData
        /// walks, and SetLashingData reads the results produced by CalcLashing. Calling this again
        /// rebuilds the whole grid.
        /// </summary>
        public void RefreshForm()
        {
            Format();
            Program.gLashing.CalcLashing();
            SetLashingData();
        }

        /// <summary>
        /// Only applies the format string, so a zero value prints as "0" or "0.00" like any other
        /// value.
        /// </summary>
        private string ChkValueZero(double p_dValue, string p_sFormat)
        {
            return p_dValue.ToString(p_sFormat);
        }

        private void SetLashingData()
		{
			int liBayNo = Program.gLashing.bayNo;
			
			// Zero stays 0 and any other LashFA value maps to 1; this index is passed to every
			// force and percentage getter below.
			int liLashFA;
			if (Program.gLashing.LashFA == 0)
				 liLashFA = 0;
			else
				liLashFA = 1;

            // Percentage mode shows whole numbers and other modes show two decimals, so 12.346
            // becomes "12" or "12.35".
            string sLashingFormat = "";
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage)
                sLashingFormat = "0";
            else
                sLashingFormat = "0.00";

            for (int iCol = 0; iCol < this.ListRows.Count; iCol++)
			{
				int liRow = ListRows[iCol];                            

                // Sheet rows 0 to 2 hold S1, S2 and L1. A cell turns red only when its percentage
                // is strictly above 100, so exactly 100 stays dark blue.
                fpsLashingCalc.Sheets[0].Cells[0, iCol].Text = ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].LashForce_S1(liLashFA), sLashingFormat);
                if (Program.gBay[liBayNo].DRowInf[liRow].LashForce_S1_Percent(liLashFA) > 100)
                    fpsLashingCalc.Sheets[0].Cells[0, iCol].ForeColor = System.Drawing.Color.Red;
                else
                    fpsLashingCalc.Sheets[0].Cells[0, iCol].ForeColor = System.Drawing.Color.DarkBlue;

				fpsLashingCalc.Sheets[0].Cells[1, iCol].Text = ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].LashForce_S2(liLashFA), sLashingFormat);
                if (Program.gBay[liBayNo].DRowInf[liRow].LashForce_S2_Percent(liLashFA) > 100)
                    fpsLashingCalc.Sheets[0].Cells[1, iCol].ForeColor = System.Drawing.Color.Red;
                else
                    fpsLashingCalc.Sheets[0].Cells[1, iCol].ForeColor = System.Drawing.Color.DarkBlue;

				fpsLashingCalc.Sheets[0].Cells[2, iCol].Text = ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].LashForce_L1(liLashFA), sLashingFormat);
                if (Program.gBay[liBayNo].DRowInf[liRow].LashForce_L1_Percent(liLashFA) > 100)
                    fpsLashingCalc.Sheets[0].Cells[2, iCol].ForeColor = System.Drawing.Color.Red;
                else
                    fpsLashingCalc.Sheets[0].Cells[2, iCol].ForeColor = System.Drawing.Color.DarkBlue;

                // Tier j goes to sheet row base + DMaxTiers-1-j, which puts the top tier at the
                // top of the block. With DMaxTiers=5 the compressive rows are 3..7, and j=0 lands
                // in row 7, which Format labels 1.
                for(int j=0;j<Program.gGeneral.DMaxTiers;j++)
				{
					fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.DMaxTiers+3-1-j, iCol].Text =
						ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].CompressForce(liLashFA, j), sLashingFormat);
                    if (Program.gBay[liBayNo].DRowInf[liRow].CompressForce_Percent(liLashFA, j) > 100)
                        fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.DarkBlue;
				}
				// The tension, shear and racking blocks follow at bases DMaxTiers+3, 2*DMaxTiers+3
				// and 3*DMaxTiers+3, each with the same tier flip and the same red/blue rule.
				for(int j=0;j<Program.gGeneral.DMaxTiers;j++)
				{
					fpsLashingCalc.Sheets[0].Cells[2*Program.gGeneral.DMaxTiers+3-1-j, iCol].Text = 
						ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].TensionForce(liLashFA, j), sLashingFormat);
                    if (Program.gBay[liBayNo].DRowInf[liRow].TensionForce_Percent(liLashFA, j) > 100)
                        fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.DarkBlue;
				}
				for(int j=0;j<Program.gGeneral.DMaxTiers;j++)
				{
					fpsLashingCalc.Sheets[0].Cells[3*Program.gGeneral.DMaxTiers+3-1-j, iCol].Text = 
						ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].ShearForce(liLashFA, j), sLashingFormat);
                    if (Program.gBay[liBayNo].DRowInf[liRow].ShearForce_Percent(liLashFA, j) > 100)
                        fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.DarkBlue;
				}
				for(int j=0;j<Program.gGeneral.DMaxTiers;j++)
				{
					fpsLashingCalc.Sheets[0].Cells[4*Program.gGeneral.DMaxTiers+3-1-j, iCol].Text = 
						ChkValueZero(Program.gBay[liBayNo].DRowInf[liRow].RackForce(liLashFA, j), sLashingFormat);
                    if (Program.gBay[liBayNo].DRowInf[liRow].RackForce_Percent(liLashFA, j) > 100)
                        fpsLashingCalc.Sheets[0].Cells[4 * Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[4 * Program.gGeneral.DMaxTiers + 3 - 1 - j, iCol].ForeColor = System.Drawing.Color.DarkBlue;
				}
            }
		}

		public void Format()
		{
			this.Text = "(DECK) Lashing Calculation : Bay=" + 
				Program.gBay[Program.gLashing.bayNo].BayNo + ", GM=" + 
				Math.Round(Program.gLashing.GoM, 2) + ", Draft=" + 
                Math.Round(Program.gLashing.df, 2);

            // A row is kept unless both DCell[i,0] and DCell[i,1] have non-blank slots. The inner
            // check against DCell[i,0] stops a row with both slots blank from being added twice.
            ListRows.Clear();
            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                if (Program.gBay[Program.gLashing.bayNo].DCell[i, 0].Slot.Trim() == "")
                {
                    ListRows.Add(i);
                }
                    
                    
                if (Program.gBay[Program.gLashing.bayNo].DCell[i, 1].Slot.Trim() == "")
                {
                    if (Program.gBay[Program.gLashing.bayNo].DCell[i, 0].Slot.Trim() != "")
                    {
                        ListRows.Add(i);

                    }
                }

            }

			System.Drawing.Font lfnt = new System.Drawing.Font("Curier New", 7.5f);

            // The column count equals ListRows.Count. If no row qualifies it is zero and
            // SetLashingData writes nothing.
            fpsLashingCalc.Sheets[0].Columns.Count = ListRows.Count;

			int liCol=0;
			// Column headers are filled by walking ListRows, so each header labels the stack
			// whose data SetLashingData writes in that column. liCol moves forward for every entry.
			foreach (int i in ListRows)
			{
				// Header text is set only when No is non-blank; otherwise no text is assigned to
				// that header here.
				if (Program.gBay[Program.gLashing.bayNo].DRowInf[i].No.Trim() != "")
				{
					fpsLashingCalc.Sheets[0].ColumnHeader.Cells[0, liCol].Text = Program.gBay[Program.gLashing.bayNo].DRowInf[i].No;
				}
				fpsLashingCalc.Sheets[0].ColumnHeader.Columns[liCol].Width = 40;
				fpsLashingCalc.Sheets[0].ColumnHeader.Columns[liCol].Font = lfnt;
				fpsLashingCalc.Sheets[0].Columns[liCol].Font = lfnt;
				liCol++;
			}

			fpsLashingCalc.Sheets[0].SheetCorner.Cells[0, 0].Text = "Row No.";
			// Three lashing rows plus four blocks of DMaxTiers rows, so DMaxTiers=5 gives 23 rows.
			fpsLashingCalc.Sheets[0].Rows.Count = Program.gGeneral.DMaxTiers*4 + 3;
            fpsLashingCalc.Sheets[0].RowHeader.Rows[0].Height = 18;
			for(int i=0;i<fpsLashingCalc.Sheets[0].Rows.Count;i++)
			{
				fpsLashingCalc.Sheets[0].Rows[i].Height = 18;
			}
			// Header column 0 holds the spanned group title, and column 1 holds the S1/S2/L1 or
			// tier label.
			fpsLashingCalc.Sheets[0].RowHeader.ColumnCount = 2;
			fpsLashingCalc.Sheets[0].RowHeader.Columns[0].Width = 70;
			fpsLashingCalc.Sheets[0].RowHeader.Columns[1].Width = 30;
			
			// Each span covers one group's rows in header column 0, starting at the same bases
			// SetLashingData writes to.
			fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(0,0,3,1);
			for(int i=0;i<3;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Rows[i].BackColor = Color.White;
				fpsLashingCalc.Sheets[0].Rows[i].BackColor = Color.White;
			}			

			// The four tier-block spans below each cover DMaxTiers rows, starting at 3,
			// DMaxTiers+3, 2*DMaxTiers+3 and 3*DMaxTiers+3.
			fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(3,0,Program.gGeneral.DMaxTiers,1);
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Rows[3+i].BackColor = Color.White;
				fpsLashingCalc.Sheets[0].Rows[3+i].BackColor = Color.White;
			}			
			
			fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(Program.gGeneral.DMaxTiers+3,0,Program.gGeneral.DMaxTiers,1);
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Rows[Program.gGeneral.DMaxTiers+3+i].BackColor = Color.White;
				fpsLashingCalc.Sheets[0].Rows[Program.gGeneral.DMaxTiers+3+i].BackColor = Color.White;
			}			
			
			fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(2*Program.gGeneral.DMaxTiers+3,0,Program.gGeneral.DMaxTiers,1);
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Rows[2*Program.gGeneral.DMaxTiers+3+i].BackColor = Color.White;
				fpsLashingCalc.Sheets[0].Rows[2*Program.gGeneral.DMaxTiers+3+i].BackColor = Color.White;
			}

            fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(3 * Program.gGeneral.DMaxTiers + 3, 0, Program.gGeneral.DMaxTiers, 1);
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Rows[3 * Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
                fpsLashingCalc.Sheets[0].Rows[3 * Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
            }			
			
			fpsLashingCalc.Sheets[0].RowHeader.Cells[0,0].Text = "Lashing\r\nForce";
			fpsLashingCalc.Sheets[0].RowHeader.Cells[0,1].Text = "S1";
			fpsLashingCalc.Sheets[0].RowHeader.Cells[1,1].Text = "S2";
			fpsLashingCalc.Sheets[0].RowHeader.Cells[2,1].Text = "L1";
			fpsLashingCalc.Sheets[0].RowHeader.Cells[3,0].Text = "Compressive\r\nForce\r\n(Tier)";
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				// Row 3+i is labelled DMaxTiers-i, which matches tier j = DMaxTiers-1-i as written
				// by SetLashingData, so each label is j+1.
				fpsLashingCalc.Sheets[0].RowHeader.Cells[3+i,1].Text = (Program.gGeneral.DMaxTiers-i).ToString(); 
			}
			fpsLashingCalc.Sheets[0].RowHeader.Cells[Program.gGeneral.DMaxTiers+3,0].Text = "Tension\r\nForce\r\n(Tier)";
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Cells[Program.gGeneral.DMaxTiers+3+i,1].Text = (Program.gGeneral.DMaxTiers-i).ToString(); 
			}
			fpsLashingCalc.Sheets[0].RowHeader.Cells[2*Program.gGeneral.DMaxTiers+3,0].Text = "Shear\r\nForce\r\n(Tier)";
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Cells[2*Program.gGeneral.DMaxTiers+3+i,1].Text = (Program.gGeneral.DMaxTiers-i).ToString(); 
			}
			fpsLashingCalc.Sheets[0].RowHeader.Cells[3*Program.gGeneral.DMaxTiers+3,0].Text = "Racking\r\nForce\r\n(Tier)";
			for(int i=0;i<Program.gGeneral.DMaxTiers;i++)
			{
				fpsLashingCalc.Sheets[0].RowHeader.Cells[3*Program.gGeneral.DMaxTiers+3+i,1].Text = (Program.gGeneral.DMaxTiers-i).ToString(); 
			}
		}

		public void frmLashingCalc_Activated(object sender, System.EventArgs e)
		{
		}

		private void frmLashingCalc_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Load sets this global and closing clears it. The key must match the one Load reads,
			// so saved bounds carry over to the next opening.
			Program.gFrmLashingCalc = null;
            string sLashingFormName = "Windows36";
            Program.gFunction.setFormSizeLoc(sLashingFormName, this.Left, this.Top, this.Width, this.Height);
		}

		private void frmLashingCalc_Load(object sender, System.EventArgs e)
		{
			Program.gFrmLashingCalc = this;
            string sLashingFormName = "Windows36";
			int liLeft = this.Left;
			int liTop = this.Top;
			int liWidth = this.Width;
			int liHeight = this.Height;
            // The current bounds are passed by ref, and whatever the call leaves in them is
            // applied. StartPosition is Manual, so the assigned Location is honoured.
            Program.gFunction.getFormSizeLoc(sLashingFormName, ref liLeft, ref liTop, ref liWidth, ref liHeight);
			this.Location = new Point(liLeft, liTop);
			this.Size = new Size(liWidth, liHeight);
            

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, when disposing is true.
			if( disposing )
			{
				if(components != null)
				{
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
		private void InitializeComponent()
		{
            this.fpsLashingCalc = new FarPoint.Win.Spread.FpSpread();
            this.fpsLashingCalc_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // fpsLashingCalc
            // 
            this.fpsLashingCalc.AccessibleDescription = "";
            this.fpsLashingCalc.BackColor = System.Drawing.SystemColors.Control;
            this.fpsLashingCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsLashingCalc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpsLashingCalc.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsLashingCalc.Location = new System.Drawing.Point(0, 0);
            this.fpsLashingCalc.Name = "fpsLashingCalc";
            this.fpsLashingCalc.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsLashingCalc_Sheet1});
            this.fpsLashingCalc.Size = new System.Drawing.Size(545, 389);
            this.fpsLashingCalc.TabIndex = 0;
            this.fpsLashingCalc.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpsLashingCalc_Sheet1
            // 
            this.fpsLashingCalc_Sheet1.Reset();
            this.fpsLashingCalc_Sheet1.SheetName = "Sheet1";
            // 
            // frmLashingCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 389);
            this.Controls.Add(this.fpsLashingCalc);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmLashingCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lashing Calculation";
            this.Load += new System.EventHandler(this.frmLashingCalc_Load);
            this.Activated += new System.EventHandler(this.frmLashingCalc_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLashingCalc_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc_Sheet1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
