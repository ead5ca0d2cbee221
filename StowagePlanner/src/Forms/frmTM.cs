/*
 * Shows torsional and heeling moment results for each bulkhead in a spreadsheet grid, with a drawn
 * legend, three summary labels and a hosted graph control. The constructor runs CalcStability and
 * then CalcTorsion on Program.gStability. It then calls format, which lays out the grid and calls
 * fpsFillOut to write the values, and LblFillOut, which fills the labels. Load puts a new picTMNew
 * into Program.gpicTMNew inside pnlTMNew, registers the form as Program.gFrmTM and restores saved
 * bounds under a key that FormClosed saves again. The radio buttons pass a mode index to that
 * graph control, and RefreshForm reruns the whole calculate-and-fill path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using StowagePlanner.Controls;
using StowagePlanner;

namespace StowagePlanner.Forms
{
    public partial class frmTM : Form
    {
        /// <summary>
        /// maxTMvalue holds the largest absolute TmSeaPos among bulkheads that matched a frame, not
        /// the largest actual torsion. Both fields are public so code outside the form can read
        /// them, and nothing here resets them to 0 between fills.
        /// </summary>
        public double maxTMvalue = 0, maxHeelingvalue = 0; //Max value of Torsional moment and Heeling angle
        /// <summary>
        /// Each matched frame appends its absolute dTors here in grid row order. Nothing in this
        /// form clears the list, so every call to fpsFillOut appends another full set.
        /// </summary>
        List<double> ListMaxTM = new List<double>();        //Torsional moment of each frame
        /// <summary>
        /// Gets the same values as ListMaxTM, and LblFillOut later sorts them largest first.
        /// </summary>
        List<double> ListMaxTMSort = new List<double>();    //Sorted list of Max Torsional moment
        /// <summary>
        /// fpsTMWid and fpsTmScrollWid are the splitter distances for the grid without and with a
        /// vertical scroll bar. fpsTMHgt is the pixel height the grid needs to show every row.
        /// format sets all three, and they stay 0 until it runs.
        /// </summary>
        int fpsTMWid, fpsTMHgt, fpsTmScrollWid;

        public frmTM()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            Program.gStability.CalcStability();
            // Runs after CalcStability. The grid reads dHeel and dTors and the labels read Disp
            // straight after these two calls.
            Program.gStability.CalcTorsion();
            // With no frames the grid and labels are left unformatted and empty.
            if (Program.gGeneral.NoFrame > 0)
            {
                format();
                LblFillOut();
            }
        }

        /// <summary>
        /// Picks the splitter distance by comparing the panel height to the grid content height.
        /// When every row fits, no vertical scroll bar appears, so the narrower width is used.
        /// </summary>
        private void SizeChange()
        {
            fpsTM.Location = new Point(0, 0);
            pnlTMNew.Size = new Size(splitContainer2.Panel1.Width, splitContainer2.Panel1.Height);
            // For example, with 10 bulkheads fpsTMHgt is 30 + 17 × 10 + 5 = 205. A panel taller
            // than 205 uses 320, and a shorter one uses 340.
            if (pnlfps.Height > fpsTMHgt)
            {
                splitContainer1.SplitterDistance = fpsTMWid;
            }
            else
            {
                splitContainer1.SplitterDistance = fpsTmScrollWid;
            }

            // The graph control exists only after callPic runs in Load, so a Resize before that
            // skips it.
            if (Program.gpicTMNew != null)
                Program.gpicTMNew.Size = pnlTMNew.Size;
            
            pnlTMLgd.Location = new Point(0, 0);
            // Stacks the summary labels directly under the legend, whatever height the legend
            // panel has.
            pnlLbl.Location = new Point(0, pnlTMLgd.Height);
            
            this.Refresh();
        }

        private void frmTM_Resize(object sender, EventArgs e)
        {
            SizeChange();
        }

        private void format()
        {
            FarPoint.Win.Spread.CellType.TextCellType TxtCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            //General Setting
            for (int i = 0; i < 6; i++)             //6 = 6 columns
            {
                fpsTM.Sheets[0].Columns[i].CellType = TxtCellType;
                fpsTM.Sheets[0].Columns[i].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                fpsTM.Sheets[0].Columns[i].Locked = true;
            }
            ////Set width
            fpsTM.Sheets[0].RowHeader.Columns[0].Width = 40;
            fpsTM.Sheets[0].ColumnHeader.Rows[0].Height = 30;
            fpsTM.Sheets[0].Columns[0].Width = 55;
            fpsTM.Sheets[0].Columns[1].Width = 55;
            fpsTM.Sheets[0].Columns[2].Width = 50;
            fpsTM.Sheets[0].Columns[3].Width = 50;
            fpsTM.Sheets[0].Columns[4].Width = 35;
            fpsTM.Sheets[0].Columns[5].Width = 35;

            ////Set Scrollbar width
            fpsTM.VerticalScrollBarWidth = 17;
            // 320 is the sum of the row header width (40) and the six column widths (55 + 55 + 50
            // + 50 + 35 + 35).
            this.fpsTMWid = 320;
            // The extra 20 pixels make room for the 17-pixel vertical scroll bar set just above.
            this.fpsTmScrollWid = this.fpsTMWid + 20;

            //Number of columns and rows
            fpsTM.Sheets[0].ColumnCount = 6;
            // One row per bulkhead, whether or not the bulkhead later matches a frame.
            fpsTM.Sheets[0].RowCount = Program.gGeneral.NoBlkHead;
            fpsTM.Sheets[0].SheetCorner.Cells[0, 0].Text = "Frame"; //Header
            for (int i = 0; i < Program.gGeneral.NoBlkHead; i += 2)
            {
                fpsTM.Sheets[0].Rows[i].BackColor = Color.LightCyan;
            }

            //Number row of fpsTM가 NoBlkHead
            int a = 0;
            // Fills the rows in reverse bulkhead order. With NoBlkHead = 3, row 0 shows
            // gBlkHead[2], row 1 shows gBlkHead[1] and row 2 shows gBlkHead[0]. fpsFillOut walks
            // the same order, so the values line up with these headers.
            for (int i = Program.gGeneral.NoBlkHead - 1; i >= 0; i--)
            {
                fpsTM.Sheets[0].RowHeader.Cells[a, 0].Text = Math.Round(Program.gStability.gBlkHead[i].FmNo, 3).ToString();
                fpsTM.Sheets[0].Rows[a].Height = 17;
                a++;
            }

            // Header height plus 17 pixels per row plus a 5-pixel margin. SizeChange compares this
            // value with the panel height.
            this.fpsTMHgt = (int)(fpsTM.Sheets[0].ColumnHeader.Rows[0].Height + fpsTM.Sheets[0].Rows[0].Height
                * Program.gGeneral.NoBlkHead + 5);

            ////Column Info
            fpsTM.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Heeling\nMoment";
            fpsTM.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Torsional\nMoment";
            fpsTM.Sheets[0].ColumnHeader.Cells[0, 2].Text = "SEA\nALLOW";
            fpsTM.Sheets[0].ColumnHeader.Cells[0, 3].Text = "PORT\nALLOW";
            fpsTM.Sheets[0].ColumnHeader.Cells[0, 4].Text = "SEA";
            fpsTM.Sheets[0].ColumnHeader.Cells[0, 5].Text = "PORT";
            
            // Values are written only after the row count and headers are set, because fpsFillOut
            // addresses rows by index.
            fpsFillOut();
        }

        private void fpsFillOut()
        {
            //Set number of ships' frame 
            int fpsRow = 0; double HeelTM, SeaAllowTM, PortAllowTM, HeelAngle;
            for (int i = Program.gGeneral.NoBlkHead - 1; i >= 0; i--)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    // A bulkhead's row is filled only when its frame number, rounded to 3
                    // decimals, exactly equals a frame's FmNo. A bulkhead with no match leaves its
                    // row blank.
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        //From CalcTorsion >> This Value needed 
                        HeelAngle = Program.gStability.dHeel[j];

                        // The sign of the torsion chooses which allowance pair applies. A torsion
                        // of exactly 0 takes the negative pair.
                        HeelTM = Program.gStability.dTors[j];
                        if (HeelTM > 0)
                        {
                            PortAllowTM = Program.gStability.gBlkHead[i].TmHbrPos;
                            SeaAllowTM = Program.gStability.gBlkHead[i].TmSeaPos;
                        }
                        else
                        {
                            PortAllowTM = Program.gStability.gBlkHead[i].TmHbrNeg;
                            SeaAllowTM = Program.gStability.gBlkHead[i].TmSeaNeg;
                        }

                        // Each value is shown as a whole number, for example 812.46 becomes "812".
                        fpsTM.Sheets[0].Cells[fpsRow, 0].Text = Math.Round(HeelAngle, 1).ToString("0");
                        fpsTM.Sheets[0].Cells[fpsRow, 1].Text = Math.Round(HeelTM, 1).ToString("0");
                        fpsTM.Sheets[0].Cells[fpsRow, 2].Text = Math.Round(SeaAllowTM, 1).ToString("0");
                        fpsTM.Sheets[0].Cells[fpsRow, 3].Text = Math.Round(PortAllowTM, 1).ToString("0");
                        if (HeelTM > 0)
                        {
                            // A ratio of 1 or more marks the cell red. For example, HeelTM 800
                            // against SeaAllowTM 1000 is 0.8, which stays black. Against
                            // PortAllowTM 700 it is about 1.14, which turns red.
                            if (HeelTM / SeaAllowTM >= 1)
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 4].ForeColor = Color.Red;
                            }
                            else
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 4].ForeColor = Color.Black;
                            }
                            if (HeelTM / PortAllowTM >= 1)
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 5].ForeColor = Color.Red;
                            }
                            else
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 5].ForeColor = Color.Black;
                            }

                            if (SeaAllowTM != 0)
                            {
                                // The same example gives "80%" in the SEA column and "114%" in the
                                // PORT column.
                                fpsTM.Sheets[0].Cells[fpsRow, 4].Text = Math.Round((HeelTM / SeaAllowTM) * 100, 1).ToString("0") + "%";
                                fpsTM.Sheets[0].Cells[fpsRow, 5].Text = Math.Round((HeelTM / PortAllowTM) * 100, 1).ToString("0") + "%";
                            }
                            else
                            {
                                // A zero sea allowance shows "-" in both percentage columns.
                                fpsTM.Sheets[0].Cells[fpsRow, 4].Text = "-";
                                fpsTM.Sheets[0].Cells[fpsRow, 5].Text = "-";
                            }
                        }
                        else
                        {
                            if (Math.Round(HeelTM / SeaAllowTM) * 100 >= 100)
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 4].ForeColor = Color.Red;
                            }
                            else
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 4].ForeColor = Color.Black;
                            }
                            if (Math.Round(HeelTM / PortAllowTM) * 100 >= 100)
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 5].ForeColor = Color.Red;
                            }
                            else
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 5].ForeColor = Color.Black;
                            }

                            if (SeaAllowTM != 0)
                            {
                                // The ratio is negated before display. For example, HeelTM -500
                                // with SeaAllowTM -1000 gives a ratio of 0.5 and the text "-50%".
                                fpsTM.Sheets[0].Cells[fpsRow, 4].Text = Math.Round(-1 * (HeelTM / SeaAllowTM) * 100, 1).ToString("0") + "%";
                                fpsTM.Sheets[0].Cells[fpsRow, 5].Text = Math.Round(-1 * (HeelTM / PortAllowTM) * 100, 1).ToString("0") + "%";
                            }
                            else
                            {
                                fpsTM.Sheets[0].Cells[fpsRow, 4].Text = "-";
                                fpsTM.Sheets[0].Cells[fpsRow, 5].Text = "-";
                            }
                        }
                        fpsTM.Sheets[0].Rows[i].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                        //global variance
                        if (maxTMvalue < Math.Abs(Program.gStability.gBlkHead[i].TmSeaPos))
                        {
                            maxTMvalue = Math.Abs(Program.gStability.gBlkHead[i].TmSeaPos);
                        }
                        // Both lists get one entry per matched frame, so their length equals the
                        // number of bulkhead–frame matches, not NoBlkHead.
                        ListMaxTM.Add(Math.Abs(Program.gStability.dTors[j]));
                        ListMaxTMSort.Add(Math.Abs(Program.gStability.dTors[j]));
                    }
                }
                // Advances once per bulkhead, matched or not, so grid rows stay aligned with the
                // row headers set in format.
                fpsRow++;
            }
            //Compare to check for Max value of Heeling angle
            for (int j = 0; j < Program.gGeneral.NoFrame; j++)
            {
                // Scans every frame, including frames that matched no bulkhead. The value persists
                // across fills, so it keeps the largest heel seen since construction.
                if(maxHeelingvalue <= Math.Abs(Program.gStability.dHeel[j]))
                {
                    maxHeelingvalue = Math.Abs(Program.gStability.dHeel[j]);
                }
            }
        }

        private void pnlTMLgd_Paint(object sender, PaintEventArgs e)
        {
            // Draws into an off-screen bitmap the size of the whole form, then copies it onto the
            // panel at the origin in one step.
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmp);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            Font fntBold = new Font("Tahoma", 9, FontStyle.Bold);
            Font fntNormal = new Font("Tahoma", 7);

            // Splits the panel height into tenths. The title sits at 0.5 tenths and the four
            // legend rows at 3, 5, 7 and 9 tenths. With the designer height of 134, a tenth is
            // 13.4, so the rows are near 40, 67, 94 and 121 pixels.
            float fHgt = pnlTMLgd.Height / 10f;

            //Legend Cell
            g.DrawString("Legend", fntBold, Brushes.Black, 3, fHgt * 0.5F);
            // The sample lines start just right of the measured title width and end at half the
            // panel width. Each label starts at 60% of the panel width.
            float fLength = g.MeasureString("Legend0", fntBold).Width;

            Pen p1 = new Pen(Brushes.Blue, 1.5f);
            // Subtracting half a text height centres each line on its label, and the label itself
            // is raised by a full text height.
            g.DrawLine(p1, fLength, fHgt * 3 - g.MeasureString("A", fntNormal).Height / 2, pnlTMLgd.Width / 2, fHgt * 3 - g.MeasureString("A", fntNormal).Height / 2);
            g.DrawString("Actual HM", fntNormal, Brushes.Blue, pnlTMLgd.Width * 0.6f, fHgt * 3 - g.MeasureString("A", fntNormal).Height);

            // Solid 1.5-pixel pens mark actual values and dotted pens mark allowable ones. Blue is
            // used for heeling moment and red for torsional moment.
            p1 = new Pen(Brushes.Blue);
            p1.DashStyle = DashStyle.Dot;
            g.DrawLine(p1, fLength, fHgt * 5 - g.MeasureString("A", fntNormal).Height / 2, pnlTMLgd.Width / 2, fHgt * 5 - g.MeasureString("A", fntNormal).Height / 2);
            g.DrawString("Allowable HM", fntNormal, Brushes.Blue, pnlTMLgd.Width * 0.6f, fHgt * 5 - g.MeasureString("A", fntNormal).Height);

            p1 = new Pen(Brushes.Red, 1.5f);
            g.DrawLine(p1, fLength, fHgt * 7 - g.MeasureString("A", fntNormal).Height / 2, pnlTMLgd.Width / 2, fHgt * 7 - g.MeasureString("A", fntNormal).Height / 2);
            g.DrawString("Actual TM", fntNormal, Brushes.Red, pnlTMLgd.Width * 0.6f, fHgt * 7 - g.MeasureString("A", fntNormal).Height);

            p1 = new Pen(Brushes.Red);
            p1.DashStyle = DashStyle.Dot;
            g.DrawLine(p1, fLength, fHgt * 9 - g.MeasureString("A", fntNormal).Height / 2, pnlTMLgd.Width / 2, fHgt * 9 - g.MeasureString("A", fntNormal).Height / 2);
            g.DrawString("Allowable M", fntNormal, Brushes.Red, pnlTMLgd.Width * 0.6f, fHgt * 9 - g.MeasureString("A", fntNormal).Height);

            g.Dispose();

            e.Graphics.DrawImageUnscaled(bmp, 0, 0);
            bmp.Dispose();
        }

        private void LblFillOut()
        {
            // Sort followed by Reverse leaves the largest absolute torsion first.
            ListMaxTMSort.Sort(); ListMaxTMSort.Reverse();

            lblDisp.Text = Math.Round(Program.gStability.Disp.DspWgt, 1).ToString("0.0");
            // The heel angle keeps three decimals, while displacement and moment keep one.
            lblHAngle.Text = Math.Round(Program.gStability.Disp.HeelAngle, 3).ToString("0.000");
            lblHMoment.Text = Math.Round(Program.gStability.Disp.HeelMoment, 1).ToString("0.0");
        }

        private void splitTM_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SizeChange();
        }

        private void splitTM_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            SizeChange();
        }

        private void frmTM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the global reference that Load set.
            Program.gFrmTM = null;
            // This key must match the one in frmTM_Load for the saved bounds to be found again.
            string frmName = "Windows23";

            Program.gFunction.setFormSizeLoc(frmName, this.Left, this.Top, this.Width, this.Height);
        }
        #region Method Function
        /// <summary>
        /// Refresh this form 
        /// </summary>
        public void RefreshForm()
        {
            // Same order as the constructor. Calling format again also rewrites the grid layout
            // and appends to the max-value lists.
            Program.gStability.CalcStability();
            Program.gStability.CalcTorsion();

            format();
            LblFillOut();

            // Requires Load to have run, because Program.gpicTMNew is created there.
            Program.gpicTMNew.Refresh();
        }
        #endregion

        private void frmTM_Load(object sender, EventArgs e)
        {

            // Creates the graph control before SizeChange, so SizeChange can size it to the panel.
            callPic();
            SizeChange();

            // This grid-based height is only a default, because the saved bounds applied below can
            // replace it.
            this.Height = fpsTM.Height + 10;

            Program.gFrmTM = this;
            string frmName = "Windows23";
            int left = this.Left;
            int top = this.Top;
            int width = this.Width;
            int height = this.Height;
            // Passes the current bounds in by ref and applies whatever values come back.
            Program.gFunction.getFormSizeLoc(frmName, ref left, ref top, ref width, ref height);

            this.Location = new Point(left, top);
            this.Size = new Size(width, height);
        }

        #region Call Method Function
        private void callPic()
        {
            // Each Load replaces the global graph control, and the radio button handlers and
            // RefreshForm act on it.
            Program.gpicTMNew = new Controls.picTMNew();
            Program.gpicTMNew.Size = pnlTMNew.Size;
            pnlTMNew.Controls.Add(Program.gpicTMNew);
        }
        #endregion

        #region Event RadioButton
        private void rbtnNormal_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and for the one being set.
            // This check keeps only the newly selected button, so RadioChange is called once with
            // 0.
            if (rbtnNormal.Checked)
                Program.gpicTMNew.RadioChange(0);
        }

        private void rbtnCargo_CheckedChanged(object sender, EventArgs e)
        {
            // Mode 1 for the Cargo choice.
            if (rbtnCargo.Checked)
                Program.gpicTMNew.RadioChange(1);
        }

        private void rbtnTank_CheckedChanged(object sender, EventArgs e)
        {
            // Mode 2 for the Tank choice.
            if (rbtnTank.Checked)
                Program.gpicTMNew.RadioChange(2);
        }
        #endregion

    }
}
