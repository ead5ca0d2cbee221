/*
 * Shows every bay's tier VCG values in one grid and writes edits back into the shared Program.gBay
 * data. Each row is a bay and each column a tier: hold tiers (hTierInf) come first, then deck
 * tiers (dTierInf) from column iHMaxTiers on. The constructor fills the grid first and only then
 * hooks the data-model Changed event, and the grid's Change event also writes values back. The
 * toolbar can check that VCGs rise tier by tier, listing the results in the shared error window,
 * or open the VCG graph window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace ShipEditor
{
    public partial class frmVCGTable : Form
    {
        public frmVCGTable()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
            // The grid is filled before the model handler is attached, so putting the stored
            // values in place does not fire model_DataModelChanged and write them straight back.
            frmVCGDisp();

            FarPoint.Win.Spread.Model.BaseSheetDataModel thisModel = (FarPoint.Win.Spread.Model.BaseSheetDataModel)fpsVCG.ActiveSheet.Models.Data;
            thisModel.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(this.model_DataModelChanged);
            
    }
        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
            // Skips notices with a negative row or column, which do not refer to a single data
            // cell.
            if (e.Row >= 0 && e.Column >= 0)
            {
                // Maps the column to a tier array. For example, with iHMaxTiers = 4, column 2 is
                // hTierInf[2] and column 6 is dTierInf[2]. An emptied cell is stored as 0.
                if (e.Column < Program.gShip.iHMaxTiers)
                {
                    Program.gBay[e.Row].hTierInf[e.Column].fVcg = float.Parse(fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text);
                }
                else
                {
                    Program.gBay[e.Row].dTierInf[e.Column - Program.gShip.iHMaxTiers].fVcg =
                        float.Parse(fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text);
                }
            }
        }

        private void frmVCGDisp()
        {
            int i, j;
            int iBays = Program.gShip.iNoBays;
            int iMaxTiers = Program.gShip.iDMaxTiers;
            int iMaxTiers2 = Program.gShip.iHMaxTiers;

            FarPoint.Win.Spread.CellType.NumberCellType cs = new FarPoint.Win.Spread.CellType.NumberCellType();
            cs.DecimalPlaces = 3;

            fpsVCG.Sheets[0].SheetCorner.Cells[0, 0].Text = "Bay No.";
            // iMaxTiers holds the deck tier count (iDMaxTiers) and iMaxTiers2 holds the hold tier
            // count (iHMaxTiers), so the column count covers both blocks.
            fpsVCG.Sheets[0].Columns.Count = iMaxTiers + iMaxTiers2;
            fpsVCG.Sheets[0].Rows.Count = Program.gShip.iNoBays;
            // The header labels come from bay 0's tier numbers. fpsVCG_EnterCell replaces them
            // with the labels of whichever bay row is entered.
            for (i = 0; i < Program.gShip.iHMaxTiers; i++)
                fpsVCG.Sheets[0].ColumnHeader.Cells[0, i].Text = Program.gBay[0].hTierInf[i].sNo;

            for (i = 0; i < Program.gShip.iDMaxTiers; i++)
                fpsVCG.Sheets[0].ColumnHeader.Cells[0, i + Program.gShip.iHMaxTiers].Text = Program.gBay[0].dTierInf[i].sNo;

            fpsVCG.Sheets[0].SheetCorner.Rows[0].Height = 30;

            for (i = 0; i < iMaxTiers + iMaxTiers2; i++)
            {
                fpsVCG.Sheets[0].Cells[0, i].Column.Width = 60;
                // Every tier column shares one number cell type, so values show with three decimal
                // places.
                fpsVCG.Sheets[0].Columns[i].CellType = cs;
                fpsVCG.Sheets[0].Columns[i].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            }
            for (i = 0; i < 4; i++)
                fpsVCG.Sheets[0].Columns[i].Locked = false;

            for (i = 0; i < iBays; i++)
                fpsVCG.Sheets[0].RowHeader.Cells[i, 0].Text = Program.gBay[i].sBayNo;

            // Hold tiers fill columns 0 to iMaxTiers2 - 1. Deck tiers follow, shifted right by
            // iMaxTiers2.
            for (i = 0; i < iBays; i++)
                for (j = 0; j < iMaxTiers2; j++)
                {
                    fpsVCG.Sheets[0].Cells[i, j].Text = Program.gBay[i].hTierInf[j].fVcg.ToString();
                }

            for (i = 0; i < iBays; i++)
                for (j = 0; j < iMaxTiers; j++)
                {
                    fpsVCG.Sheets[0].Cells[i, iMaxTiers2 + j].Text = Program.gBay[i].dTierInf[j].fVcg.ToString();
                }

        }

        private void fpsVCG_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            // Uses the same column-to-tier mapping and empty-as-0 rule as model_DataModelChanged,
            // but without its check for negative indices.
            if (e.Column < Program.gShip.iHMaxTiers)
            {
                Program.gBay[e.Row].hTierInf[e.Column].fVcg = float.Parse(fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text);
            }
            else
            {
                Program.gBay[e.Row].dTierInf[e.Column - Program.gShip.iHMaxTiers].fVcg = 
                    float.Parse(fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsVCG.Sheets[0].Cells[e.Row, e.Column].Text);
            }
        }

        private void fpsVCG_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            // Relabels the column headers with the tier numbers of the bay row being entered, so
            // the headers follow the current row.
            for (int i = 0; i < Program.gShip.iHMaxTiers; i++)
                fpsVCG.Sheets[0].ColumnHeader.Cells[0, i].Text = Program.gBay[e.Row].hTierInf[i].sNo;

            for (int i = 0; i < Program.gShip.iDMaxTiers; i++)
                fpsVCG.Sheets[0].ColumnHeader.Cells[0, i + Program.gShip.iHMaxTiers].Text = Program.gBay[e.Row].dTierInf[i].sNo;

        }

        private void utmVCGTable_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "btnCheckData":
                    // The error list is cleared before chkVCG runs, so its count check only sees
                    // this run's findings.
                    Program.arrErrWin.Clear();
                    // A new error window is made only if none exists or the old one is hidden. A
                    // visible one is reused.
                    if (Program.frmErWin == null || Program.frmErWin.Visible == false)
                    {
                        Program.frmErWin = new frmErrorWindow() ;
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }
                    chkVCG();
                    Program.frmErWin.Focus();
                    // The window is refreshed after chkVCG has filled arrErrWin, so it shows the
                    // new entries.
                    Program.frmErWin.Refresh();
                    break;

                case "btnGraph":
                    // The graph needs a nonzero LOA; otherwise an error box is shown and no window
                    // opens.
                    if (Program.gShip.fLoa != 0)
                    {
                        // If a graph window exists and is visible it is only focused. If none
                        // exists, or it is hidden, a fresh one replaces it.
                        if (Program.frmVCGG == null)
                        {
                            
                            Program.frmVCGG = new frmVCGGraph();
                            Program.frmVCGG.MdiParent = Program.frm;
                            Program.frmVCGG.Left = 0;
                            Program.frmVCGG.Top = 0;
                            Program.frmVCGG.Show();
                        }
                        else if (Program.frmVCGG.Visible == false)
                        {
                            Program.frmVCGG = new frmVCGGraph();
                            Program.frmVCGG.MdiParent = Program.frm;
                            Program.frmVCGG.Left = 0;
                            Program.frmVCGG.Top = 0;
                            Program.frmVCGG.Show();
                        }
                        Program.frmVCGG.Focus();
                    }
                    else
                    {
                        string Message = "";
                        Message = "#LOA ";
                        MessageBox.Show(Message + " information is not exist.", "VCG Graph Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        private void chkVCG()
        {
            int i;

            string sTemp;

            for (i = 0; i < Program.gShip.iNoBays; i++)
            {
                sTemp = "";

                // Flags a bay when any tier's VCG is lower than the tier before it. For example,
                // deck VCGs 10, 12, 11 fail at j = 2. These loops use each array's Length rather
                // than the ship's maximum tier counts.
                for (int j = 1; j < Program.gBay[i].dTierInf.Length; j++)
                {
                    if (Program.gBay[i].dTierInf[j].fVcg < Program.gBay[i].dTierInf[j - 1].fVcg)
                        sTemp = " VCG";
                }

                for (int j = 1; j < Program.gBay[i].hTierInf.Length; j++)
                {
                    if (Program.gBay[i].hTierInf[j].fVcg < Program.gBay[i].hTierInf[j - 1].fVcg)
                        sTemp = " VCG";
                }

                // Both loops set the same text, so a bay adds at most one "bay No. = (..) VCG
                // Error" line, however many tiers fail.
                if (sTemp != "")
                {
                    sTemp = "bay No. = (" + Program.gBay[i].sBayNo.Trim() + ")" + sTemp + " Error";
                    Program.arrErrWin.Add(sTemp);
                }
            }

            // If no bay failed, two lines, "VCG Check" and "O.K.", are added instead, so the
            // window is never left empty.
            if (Program.arrErrWin.Count == 0)
            {
                sTemp = "VCG Check";
                Program.arrErrWin.Add(sTemp);

                sTemp = "O.K.";
                Program.arrErrWin.Add(sTemp);
            }

        }

        private void frmVCGTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form also disposes the shared error window, but only while it is
            // visible.
            if (Program.frmErWin != null && Program.frmErWin.Visible == true)
            {
                Program.frmErWin.Dispose();
            }
        }
    }
}
