/*
 * Shows a grid of container weights with one column per bay and one row per tier, plus extra total
 * and centre-of-gravity rows and columns. On load, InitSpread lays out the headers from
 * Program.gBay and the tier counts in Program.gGeneral. Then setData adds each container's weight
 * from Program.gCntr to the cell whose bay and tier header texts match it. Refresh clears the
 * sheet and runs both steps again in the same order, because setData reads rows and columns that
 * InitSpread creates. The window's bounds are restored on load and saved on close under one shared
 * key, and Print sends the sheet out with a titled header.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using StowagePlanner.Classes;


namespace StowagePlanner.Forms
{
    public partial class frmCargoWeight : Form
    {        
        public frmCargoWeight()
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Returns before touching the grid when no general ship data is loaded, because InitSpread
        /// reads its tier counts.
        /// </summary>
        private void frmCargoWeight_Load(object sender, EventArgs e)
        {
            if (Program.gGeneral == null)
                return;

            Cursor.Current = Cursors.WaitCursor;

            InitSpread();
            setData();

            //폼 사이튼, 위치(화면에 맞게수정)     
            string FormName = "Windows33";

            // The current bounds are passed by reference so getFormSizeLoc can replace them with
            // the ones stored under "Windows33"; FormClosed writes to that same key.
            int FormLeft = this.Left;
            int FormTop = this.Top;
            int FormWidth = this.Width;
            int FormHeigth = this.Height;

            Program.gFunction.getFormSizeLoc(FormName, ref FormLeft, ref FormTop, ref FormWidth, ref FormHeigth);

            this.Location = new System.Drawing.Point(FormLeft, FormTop);
            this.Size = new System.Drawing.Size(FormWidth, FormHeigth);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sizes the sheet to n bay columns plus three summary columns, and n1 tier rows plus four
        /// summary rows; setData uses these counts to find the summary positions.
        /// </summary>
        private void InitSpread()
        {
            int i, k, t;
            int n = Program.gBay.Length;
            int n1 = Program.gGeneral.DMaxTiers + Program.gGeneral.HMaxTiers;

            spsList.DefaultStyle.Font = new Font("Tahoma", 9);
            spsList.DefaultStyle.VerticalAlignment = CellVerticalAlignment.Center;
            spsList.DefaultStyle.HorizontalAlignment = CellHorizontalAlignment.Right;
            spsList.ColumnCount = n + 3;
            spsList.RowCount = n1 + 4;
            spsList.ColumnHeader.RowCount = 2;          
            
            //Bay info
            spsList.ColumnHeader.Cells[0, 0].ColumnSpan = n;
            spsList.ColumnHeader.Cells[0, 0].Text = "BAYS";

            for (i = 0; i < n; i++)
            {
                // Header text is the bay number padded to two digits, and setData compares
                // containers against this exact text, so bay 3 must appear as "03".
                spsList.ColumnHeader.Cells[1, i].Text = Program.gBay[i].BayNo.PadLeft(2,'0');
                spsList.Columns[i].Width = 45;                
            }

            spsList.ColumnHeader.Cells[0, n].RowSpan = 2;
            spsList.ColumnHeader.Cells[0, n].Text = "Total Tier W.T.";
            spsList.ColumnHeader.Cells[0, n].BackColor = Color.Honeydew;
            spsList.Columns[n].BackColor = Color.Honeydew;

            spsList.ColumnHeader.Cells[0, n+1].RowSpan = 2;
            spsList.ColumnHeader.Cells[0, n+1].Text = "V.C.G (K.G.)";
            spsList.ColumnHeader.Cells[0, n+1].BackColor = Color.Honeydew;
            spsList.Columns[n+1].BackColor = Color.Honeydew;

            spsList.ColumnHeader.Cells[0, n + 2].RowSpan = 2;
            spsList.ColumnHeader.Cells[0, n + 2].Text = "V.MNT.";
            spsList.ColumnHeader.Cells[0, n + 2].BackColor = Color.Honeydew;
            spsList.Columns[n + 2].BackColor = Color.Honeydew;

            //Tier info
            spsList.RowHeader.Columns[0].Width = 60;
            for (i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                // Deck tiers are listed top-down in steps of two: with startTierNo 82 and three
                // deck tiers, the rows read 86, 84, 82.
                spsList.RowHeader.Cells[i, 0].Text = Convert.ToString(Program.startTierNo + (Program.gGeneral.DMaxTiers - i - 1) * 2).PadLeft(2,'0');
                spsList.Rows[i].Height = 18;
            }
            for (i = 0; i < Program.gGeneral.HMaxTiers; i++)
            {
                // Hold tiers come below the deck tiers and also descend by two down to 02; with
                // four hold tiers the labels are 08, 06, 04, 02.
                spsList.RowHeader.Cells[Program.gGeneral.DMaxTiers + i, 0].Text = Convert.ToString((Program.gGeneral.HMaxTiers - i) * 2).PadLeft(2, '0');
                spsList.Rows[Program.gGeneral.DMaxTiers + i].Height = 18;
            }

            spsList.SheetCorner.Cells[0, 0].Text = "TIER";            

            spsList.RowHeader.Cells[n1, 0].Text = "Total";
            spsList.RowHeader.Cells[n1, 0].BackColor = Color.Honeydew;
            spsList.Rows[n1].BackColor = Color.Honeydew;

            spsList.RowHeader.Cells[n1 + 1, 0].Text = "L.C.G";
            spsList.RowHeader.Cells[n1 + 1, 0].BackColor = Color.Honeydew;
            spsList.Rows[n1 + 1].BackColor = Color.Honeydew;

            spsList.RowHeader.Cells[n1 + 2, 0].Text = "L.MNT.";
            spsList.RowHeader.Cells[n1 + 2, 0].BackColor = Color.Honeydew;
            spsList.Rows[n1 + 2].BackColor = Color.Honeydew;

            spsList.RowHeader.Cells[n1 + 3, 0].Text = "T.L.MNT.";
            spsList.RowHeader.Cells[n1 + 3, 0].BackColor = Color.Honeydew;
            spsList.Rows[n1 + 3].BackColor = Color.Honeydew;
        }

        /// <summary>
        /// Each container's Bay and Tier strings are compared with the header texts, so its weight
        /// is added only where both match exactly; a container with no matching header is left out
        /// of every total.
        /// </summary>
        private void setData()
        {
            float totColW = 0;
            string currTier, currBay;
         
            for (int c = 0; c < spsList.ColumnCount - 3; c++)
            {
                float colW = 0;

                currBay = spsList.ColumnHeader.Cells[1, c].Text;

                for (int r = 0; r < spsList.RowCount - 4; r++)
                {
                    // rowW is the running weight of one bay-tier cell and is written back to that
                    // cell after every match.
                    float rowW = 0;
                    foreach (Cntr cntr in Program.gCntr)
                    {
                        currTier = spsList.RowHeader.Cells[r, 0].Text;

                        if (cntr.Bay != currBay)
                            continue;
                        if (cntr.Tier != currTier)
                            continue;

                        rowW = rowW+cntr.Wgt;
                        colW = colW + cntr.Wgt;
                        totColW = totColW + cntr.Wgt;

                        spsList.Cells[r, c].Text = rowW.ToString();                        
                        // The tier total column keeps its running sum in the cell text itself: a
                        // blank cell counts as 0 and each matching weight is added to it, so the
                        // cell must start empty or earlier sums are counted again.
                        spsList.Cells[r, spsList.ColumnCount - 3].Text =
                            Convert.ToString(Convert.ToSingle((spsList.Cells[r, spsList.ColumnCount - 3].Text.Trim()=="" ?"0" : spsList.Cells[r, spsList.ColumnCount - 3].Text))
                                + cntr.Wgt);

                    }                    
                }

                // The bay's deck LCG is looked up through its header number and shown in the L.C.G
                // row under that bay.
                double dLcg = Program.gBay[Program.gGeneral.getBayIndex(currBay)].Lcgdeck;                

                spsList.Cells[spsList.RowCount - 4, c].Text = colW.ToString();
                spsList.Cells[spsList.RowCount - 3, c].Text = dLcg.ToString();                
            }

            // The grand total goes where the Total row meets the Total Tier W.T. column.
            spsList.Cells[spsList.RowCount - 4, spsList.ColumnCount - 3].Text = totColW.ToString();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Dropping all rows clears the old cell text before the rebuild; without this, the
            // tier totals, which add to existing text, would grow on every refresh.
            this.spsList.RowCount = 0;

            InitSpread();
            setData();

            Cursor.Current = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPriint_Click(object sender, EventArgs e)
        {
            // Print settings are applied first, with preview on, and then handed to the control
            // before printing starts.
            SetSpreadPrintInfo(true);
            spdList.SetPrintInfo(spsList.PrintInfo, -1);
            spdList.PrintSheet(-1);
        }

        public void SetSpreadPrintInfo(bool pPreview)
        {
            string tmpTitle = "";
            tmpTitle = "/c/fu1/fb1 /fz\"15\" DISPOSITION of CARGO WEIGHTS /fb0/fu0"; ;
            
            spsList.PrintInfo.Preview = pPreview;
            spsList.PrintInfo.ShowPrintDialog = true;
            spsList.PrintInfo.UseSmartPrint = true;            
            spsList.PrintInfo.Orientation = PrintOrientation.Landscape;

            FarPoint.Win.Spread.PrintMargin myMargin = new FarPoint.Win.Spread.PrintMargin();
            myMargin.Top = 10;
            myMargin.Bottom = 10;
            myMargin.Header = 10;
            myMargin.Footer = 10;
            myMargin.Left = 3;
            myMargin.Right = 3;            

            // The header codes give a large underlined bold centred title, then a line with the
            // vessel code on the left and today's date on the right; the footer centres the page
            // number.
            spsList.PrintInfo.Header = tmpTitle + "/n/l/fz\"10\"" + Program.gGeneral.VCode + "/l /r  " + DateTime.Now.ToShortDateString() + "/r /n";
            spsList.PrintInfo.Footer = "/c /fz\"10\"-/p Page - /c";
            spsList.PrintInfo.Margin = myMargin;            
        }

        private void frmCargoWeight_FormClosed(object sender, FormClosedEventArgs e)
        {
            string FormName = "Windows33";


            // Saves the bounds under the same key that frmCargoWeight_Load reads, so the form
            // opens there next time.
            Program.gFunction.setFormSizeLoc(FormName, this.Left, this.Top, this.Width, this.Height);
        }
    }
}
