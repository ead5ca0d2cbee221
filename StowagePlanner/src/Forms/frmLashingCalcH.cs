/*
 * Shows the lashing forces for the hold bay picked by Program.gLashing.bayNo as a grid. Each
 * column is a hold row that has a blank slot, and four stacked blocks of tier rows hold
 * compressive, tension, shear and racking force. RefreshForm first runs Format, which picks the
 * rows into ListRows and sizes and labels the sheet. It then runs SetLashingData, which fills the
 * cells from Program.gBay in the same ListRows order and draws a cell red when its matching
 * percent value is above 100. On load the form registers itself in Program.gFrmLashingCalcHold and
 * restores its saved bounds; on close it clears that reference and saves the bounds under the same
 * key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public class frmLashingCalcH : Form
    {
        private FarPoint.Win.Spread.FpSpread fpsLashingCalc;
        private FarPoint.Win.Spread.SheetView fpsLashingCalc_Sheet1;
        /// <summary>
        /// Maps each sheet column index to the hold row index shown in it. Format fills it and
        /// SetLashingData reads it, so Format must run first.
        /// </summary>
        public List<int> ListRows = new List<int>();
        private System.ComponentModel.IContainer components = null;


        public frmLashingCalcH()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            // Runs before the Load event, so the sheet is already filled when the form first
            // appears.
            RefreshForm();
        }

        /// <summary>
        /// Format rebuilds ListRows and the sheet size before SetLashingData reads them; swapping
        /// the calls would write cells using stale row indices and an old sheet size.
        /// </summary>
        public void RefreshForm()
        {
            Format();
            SetLashingData();
        }

        /// <summary>
        /// Formats the value with the given .NET format string, so 12.6 becomes "13" with "0" and
        /// "12.60" with "0.00".
        /// </summary>
        private string ChkValueZero(double p_dValue, string p_sFormat)
        {
            return p_dValue.ToString(p_sFormat);

        }
        private void SetLashingData()
        {
            int iBay = Program.gLashing.bayNo;
            string sFormat = "";

            // Percentage mode shows whole numbers; every other mode shows two decimals.
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage) sFormat ="0";
            else sFormat="0.00";

            for (int i = 0; i < ListRows.Count; i++)
            {
                int iRow  = ListRows[i];

                // Display row jj reads force index HMaxTiers-1-jj, so the top row holds the
                // highest tier. With HMaxTiers 5, jj 0 reads index 4, which matches the tier label
                // 5 that Format writes. A percent of exactly 100 stays dark blue.
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].Cells[jj, i].Text = ChkValueZero(Program.gBay[iBay].HRowInf[iRow].CompressForce(Program.gGeneral.HMaxTiers - 1 - jj),sFormat);
                    if (Program.gBay[iBay].HRowInf[iRow].CompressForce_Percent(Program.gGeneral.HMaxTiers - 1 - jj) > 100) fpsLashingCalc.Sheets[0].Cells[jj, i].ForeColor = Color.Red;
                    else fpsLashingCalc.Sheets[0].Cells[jj, i].ForeColor = Color.DarkBlue ;
                }
                // The tension block starts at sheet row HMaxTiers and keeps the same reversed tier
                // order.
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.HMaxTiers + jj, i].Text = ChkValueZero(Program.gBay[iBay].HRowInf[iRow].TensionForce(Program.gGeneral.HMaxTiers - 1 - jj), sFormat);
                    if (Program.gBay[iBay].HRowInf[iRow].TensionForce_Percent(Program.gGeneral.HMaxTiers - 1 - jj) > 100) fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.HMaxTiers + jj, i].ForeColor = Color.Red;
                    else fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.HMaxTiers + jj, i].ForeColor = Color.DarkBlue;
                }
                // The shear block starts at sheet row 2*HMaxTiers.
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.HMaxTiers + jj, i].Text = ChkValueZero(Program.gBay[iBay].HRowInf[iRow].ShearForce(Program.gGeneral.HMaxTiers - 1 - jj), sFormat);
                    if (Program.gBay[iBay].HRowInf[iRow].ShearForce_Percent(Program.gGeneral.HMaxTiers - 1 - jj) > 100) fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.HMaxTiers + jj, i].ForeColor = Color.Red;
                    else fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.HMaxTiers + jj, i].ForeColor = Color.DarkBlue;
                }
                // The racking block starts at 3*HMaxTiers; with HMaxTiers 5 it fills rows 15 to
                // 19, the last of the 20 rows Format creates.
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.HMaxTiers + jj, i].Text = ChkValueZero(Program.gBay[iBay].HRowInf[iRow].RackForce(Program.gGeneral.HMaxTiers - 1 - jj), sFormat);
                    if (Program.gBay[iBay].HRowInf[iRow].RackForce_Percent(Program.gGeneral.HMaxTiers - 1 - jj) > 100) fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.HMaxTiers + jj, i].ForeColor = Color.Red;
                    else fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.HMaxTiers + jj, i].ForeColor = Color.DarkBlue;
                }
            }
        }

        public void Format()
        {
            // GM and draft are rounded to two decimals for the title only.
            this.Text = "(HOLD) Lashing Calculation : Bay=" + Program.gBay[Program.gLashing.bayNo].BayNo +
                     ", GM=" + Math.Round(Program.gLashing.GoM, 2).ToString() + ", Draft=" + Math.Round(Program.gLashing.df, 2).ToString();
            
            ListRows.Clear();
            // A row is listed when any of its tier cells has a Slot that is blank after trimming.
            // The break ends the tier scan, so each row is added at most once, and rows are added
            // in ascending order.
            for (int jj = 0; jj < Program.gGeneral.HMaxRows; jj++)
            {
                for (int kk = 0; kk < Program.gGeneral.HMaxTiers; kk++)
                {
                    if (Program.gBay[Program.gLashing.bayNo].HCell[jj, kk].Slot.Trim() == "")
                    {
                        ListRows.Add(jj);
                        break;
                    }
                }
            }

            Font TestFont = new Font("Courier New", 7.5f);
            // When no row qualifies, the sheet keeps its previous size and labels, and
            // SetLashingData then writes nothing.
            if (ListRows.Count != 0)
            {
                fpsLashingCalc.Sheets[0].Columns.Count = ListRows.Count;
                int count = 0;
                // Header text comes from the rows of ListRows, so each header labels the row whose
                // data SetLashingData writes in that column.
                foreach (int jj in ListRows)
                {
                    // When No is blank, this header cell keeps whatever text it already had.
                    if (Program.gBay[Program.gLashing.bayNo].HRowInf[jj].No.Trim() != "")
                    {
                        fpsLashingCalc.Sheets[0].ColumnHeader.Cells[0, count].Text = Program.gBay[Program.gLashing.bayNo].HRowInf[jj].No;
                    }
                    fpsLashingCalc.Sheets[0].ColumnHeader.Columns[count].Width = 40;
                    fpsLashingCalc.Sheets[0].ColumnHeader.Columns[count].Font = TestFont;
                    fpsLashingCalc.Sheets[0].Columns[count].Font = TestFont;
                    count = count + 1;
                }
                fpsLashingCalc.Sheets[0].SheetCorner.Cells[0, 0].Text = "Row No.";

                // Four blocks of HMaxTiers rows each, one block per force type, in the order
                // SetLashingData fills them.
                fpsLashingCalc.Sheets[0].Rows.Count = Program.gGeneral.HMaxTiers * 4;
                fpsLashingCalc.Sheets[0].RowHeader.Rows[0].Height = 18;
                for (int jj = 0; jj < fpsLashingCalc.Sheets[0].Rows.Count; jj++)
                {
                    fpsLashingCalc.Sheets[0].Rows[jj].Height = 18;
                }
                // Row header column 0 holds the block label and column 1 holds the tier number.
                fpsLashingCalc.Sheets[0].RowHeader.ColumnCount = 2;
                fpsLashingCalc.Sheets[0].RowHeader.Columns[0].Width = 70;
                fpsLashingCalc.Sheets[0].RowHeader.Columns[1].Width = 30;  

                // Merges row header column 0 across one block, so the label written at the block's
                // first row covers the whole block.
                fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(0, 0, Program.gGeneral.HMaxTiers , 1);
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers ; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Rows[jj].BackColor = Color.White;
                    fpsLashingCalc.Sheets[0].Rows[jj].BackColor = Color.White;
                }
                fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(Program.gGeneral.HMaxTiers, 0, Program.gGeneral.HMaxTiers, 1);
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Rows[Program.gGeneral.HMaxTiers + jj].BackColor = Color.White;
                    fpsLashingCalc.Sheets[0].Rows[Program.gGeneral.HMaxTiers + jj].BackColor = Color.White;
                }
                fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(2 * Program.gGeneral.HMaxTiers, 0, Program.gGeneral.HMaxTiers, 1);
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers ; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Rows[2 * Program.gGeneral.HMaxTiers + jj].BackColor = Color.White;
                    fpsLashingCalc.Sheets[0].Rows[2 * Program.gGeneral.HMaxTiers + jj].BackColor = Color.White;
                }
                fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(3 * Program.gGeneral.HMaxTiers, 0, Program.gGeneral.HMaxTiers, 1);
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Rows[3 * Program.gGeneral.HMaxTiers + jj].BackColor = Color.White;
                    fpsLashingCalc.Sheets[0].Rows[3 * Program.gGeneral.HMaxTiers + jj].BackColor = Color.White;
                }

                // The label goes in the first row of each merged span; writing it to any other row
                // of the span would not show.
                fpsLashingCalc.Sheets[0].RowHeader.Cells[0, 0].Text = "Compressive\r\nForce\r\n(Tier)";
                
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    // Tier labels count down from HMaxTiers to 1, matching the reversed index that
                    // SetLashingData reads.
                    fpsLashingCalc.Sheets[0].RowHeader.Cells[jj, 1].Text = (Program.gGeneral.HMaxTiers-jj).ToString();
                }
                fpsLashingCalc.Sheets[0].RowHeader.Cells[Program.gGeneral.HMaxTiers , 0].Text = "Tension\r\nForce\r\n(Tier)";
                
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Cells[Program.gGeneral.HMaxTiers  + jj, 1].Text = (Program.gGeneral.HMaxTiers - jj).ToString();
                }
                fpsLashingCalc.Sheets[0].RowHeader.Cells[2 * Program.gGeneral.HMaxTiers, 0].Text = "Shear\r\nForce\r\n(Tier)";
                
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Cells[2 * Program.gGeneral.HMaxTiers + jj, 1].Text = (Program.gGeneral.HMaxTiers - jj).ToString();
                }
                fpsLashingCalc.Sheets[0].RowHeader.Cells[3 * Program.gGeneral.HMaxTiers, 0].Text = "Racking\r\nForce\r\n(Tier)";
               
                for (int jj = 0; jj < Program.gGeneral.HMaxTiers; jj++)
                {
                    fpsLashingCalc.Sheets[0].RowHeader.Cells[3 * Program.gGeneral.HMaxTiers + jj, 1].Text = (Program.gGeneral.HMaxTiers - jj).ToString();
                }
                
            }
        }

        private void frmLashingCalcH_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the global reference lets other code see that no hold lashing form is open.
            Program.gFrmLashingCalcHold = null;

            string rgpath = "Windows36";

            // Saves the bounds under the same key that Load reads, so the next open restores this
            // position and size.
            Program.gFunction.setFormSizeLoc(rgpath, this.Left, this.Top, this.Width, this.Height);
        }

        private void frmLashingCalcH_Load(object sender, EventArgs e)
        {
            Program.gFrmLashingCalcHold = this;

            // Load and FormClosed must use the same key for the saved bounds to carry over.
            string rgpath = "Windows36";
            int l = this.Left;
            int t = this.Top;
            int w = this.Width;
            int h = this.Height;
            // The current bounds go in by reference as starting values, and whatever values come
            // back are applied to the form.
            Program.gFunction.getFormSizeLoc(rgpath, ref l, ref t, ref w, ref h);

            this.Location = new System.Drawing.Point(l, t);
            this.Size = new System.Drawing.Size(w, h);
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: one sheet, reset and docked to fill the form. It also wires the Load and
        /// FormClosed handlers that register and unregister the form.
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
            this.fpsLashingCalc.TabIndex = 1;
            this.fpsLashingCalc.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpsLashingCalc_Sheet1
            // 
            this.fpsLashingCalc_Sheet1.Reset();
            this.fpsLashingCalc_Sheet1.SheetName = "Sheet1";
            // 
            // frmLashingCalcH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 389);
            this.Controls.Add(this.fpsLashingCalc);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Location = new System.Drawing.Point(100, 0);
            this.Name = "frmLashingCalcH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lashing Calculation";
            this.Load += new System.EventHandler(this.frmLashingCalcH_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLashingCalcH_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
