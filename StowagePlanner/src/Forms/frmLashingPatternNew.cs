/*
 * Shows the lashing setup of one bay at a time and fills a grid with the lashing forces calculated
 * for that bay. The current bay and fore/aft side live in the shared Program.gLashing state. The
 * toolbar's bay picker, side toggle and bridge picker write into that state and into gFrmMain's
 * per-bay bridge and lashing arrays, then redraw the shared drawing control and call RefreshForm.
 * RefreshForm rebuilds the grid columns from the bay's rows, runs the lashing calculation and
 * writes each force, colouring it red when its percentage exceeds 100. The lashing-type buttons
 * pass an index from 0 to 7 to the drawing control, and the other buttons open related MDI forms,
 * copy and paste a bay's lashing, or save and load .lsh files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmLashingPatternNew : Form
    {
        /// <summary>
        /// Builds the designer controls first because Loading reads tscBay and pnlLashing. Loading
        /// therefore runs before the Load event, so tscBay already holds every bay when
        /// frmLashingPattern_Load selects one.
        /// </summary>
        public frmLashingPatternNew()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            
            Loading();
        }

        /// <summary>
        /// Creates a new drawing control and stores it in Program.gpicLashingNew, replacing
        /// whatever that global held, so every handler here talks to this instance. Fills tscBay
        /// with one entry per bay in gBay order, so a combo index equals a gBay index and can be
        /// written straight into gLashing.bayNo.
        /// </summary>
        public void Loading()
        {
            Program.gpicLashingNew = new Controls.picLashingNew();

            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                tscBay.Items.Add(Program.gBay[i].BayNo);
            }

            // Pins the hidden control panel to pnlLashing's top-right corner with a 5-pixel
            // margin. With the designer sizes (a 639-wide panel and a 132-wide control panel) it
            // lands at x = 639 - 132 - 5 = 502.
            pnlcontrol.Location = new Point(pnlLashing.Width - pnlcontrol.Width - 5, 5);

            Program.gpicLashingNew.Location = new Point(0, 0);
            // Sized once, to the panel's size at this moment. pnlLashing_Resize only redraws it
            // and does not resize it.
            Program.gpicLashingNew.Size = pnlLashing.Size;
            pnlLashing.Controls.Add(Program.gpicLashingNew);
        }

        /// <summary>
        /// The order matters. Format first sets ListRows and the grid's column count for the
        /// current bay. CalcLashing then runs the shared lashing calculation. Only after that does
        /// SetLashingData read the per-row forces into the columns that Format created.
        /// </summary>
        public void RefreshForm()
        {
            Format();
            Program.gLashing.CalcLashing();
            
            SetLashingData();
        }

        /// <summary>
        /// Formats a force for a grid cell but writes a plain "0" for zero, so a zero shows as "0"
        /// rather than "0.00". NaN also fails the &gt; 0 test and becomes "0". Example: 12.346
        /// gives "12.35" with "0.00" and "12" with "0".
        /// </summary>
        private string ChkValueZero(double p_dValue, string p_sFormat)
        {
            string sValue = "";

            if(Math.Abs(p_dValue) > 0)
                sValue = p_dValue.ToString(p_sFormat);
            else
                sValue = "0";

            return sValue;
        }

        /// <summary>
        /// Writes one column per entry of ListRows, so column col shows row ListRows[col] of the
        /// current bay. Rows 0 to 2 hold S1, S2 and L1. Four blocks of DMaxTiers rows follow,
        /// holding the compressive, tension, shear and racking force per tier. Each cell turns red
        /// when its matching percentage is above 100 and dark blue otherwise, so exactly 100 stays
        /// blue.
        /// </summary>
        private void SetLashingData()
        {
            int iBayNo = Program.gLashing.bayNo;
            int iLashFA;
            // Any non-zero LashFA is treated as the aft side (1). Only 0 selects fore, which
            // matches GetLashFAIndex.
            if (Program.gLashing.LashFA == 0)
                iLashFA = 0; // FORE
            else
                iLashFA = 1;

            string sFormat = "";
            // Percentage mode shows whole numbers, and every other mode shows two decimals.
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Percentage)
                sFormat = "0";
            else
                sFormat = "0.00";

            // An empty ListRows leaves the sheet with no columns, and this loop then writes
            // nothing.
            for (int col = 0; col < ListRows.Count; col++)
            {
                int row = ListRows[col];
                fpsLashingCalc.Sheets[0].Cells[0, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].LashForce_S1(iLashFA), sFormat);
                if (Program.gBay[iBayNo].DRowInf[row].LashForce_S1_Percent(iLashFA) > 100)
                    fpsLashingCalc.Sheets[0].Cells[0, col].ForeColor = Color.Red;
                else
                    fpsLashingCalc.Sheets[0].Cells[0, col].ForeColor = Color.DarkBlue;

                fpsLashingCalc.Sheets[0].Cells[1, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].LashForce_S2(iLashFA), sFormat);
                if (Program.gBay[iBayNo].DRowInf[row].LashForce_S2_Percent(iLashFA) > 100)
                    fpsLashingCalc.Sheets[0].Cells[1, col].ForeColor = Color.Red;
                else
                    fpsLashingCalc.Sheets[0].Cells[1, col].ForeColor = Color.DarkBlue;

                fpsLashingCalc.Sheets[0].Cells[2, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].LashForce_L1(iLashFA), sFormat);
                if (Program.gBay[iBayNo].DRowInf[row].LashForce_L1_Percent(iLashFA) > 100)
                    fpsLashingCalc.Sheets[0].Cells[2, col].ForeColor = Color.Red;
                else
                    fpsLashingCalc.Sheets[0].Cells[2, col].ForeColor = Color.DarkBlue;

                // Tier blocks are written top-down: grid offset t reads tier index DMaxTiers - 1 -
                // t. With DMaxTiers = 5, row 3 shows tier index 4 and row 7 shows tier index 0,
                // matching the header labels 5 down to 1 set in SetSpreadProperty.
                int t = 0;
                for (; t < Program.gGeneral.DMaxTiers; t++)
                {
                    fpsLashingCalc.Sheets[0].Cells[3 + t, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].CompressForce(iLashFA, Program.gGeneral.DMaxTiers - 1 - t), sFormat);
                    if(Program.gBay[iBayNo].DRowInf[row].CompressForce_Percent(iLashFA, Program.gGeneral.DMaxTiers - 1 - t) > 100)
                        fpsLashingCalc.Sheets[0].Cells[3 + t, col].ForeColor = Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[3 + t, col].ForeColor = Color.DarkBlue;
                }

                t = 0;
                for (; t < Program.gGeneral.DMaxTiers; t++)
                {
                    // The tension block starts at DMaxTiers + 3. The shear and racking blocks
                    // below it start at 2 * DMaxTiers + 3 and 3 * DMaxTiers + 3, which gives rows
                    // 8, 13 and 18 when DMaxTiers is 5.
                    fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.DMaxTiers + 3 + t, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].TensionForce(iLashFA, Program.gGeneral.DMaxTiers - 1 - t), sFormat);
                    if(Program.gBay[iBayNo].DRowInf[row].TensionForce_Percent(iLashFA, Program.gGeneral.DMaxTiers -  1 - t) > 100)
                        fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.DMaxTiers + 3 + t, col].ForeColor = Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[Program.gGeneral.DMaxTiers + 3 + t, col].ForeColor = Color.DarkBlue;
                }

                t = 0;
                for (; t < Program.gGeneral.DMaxTiers; t++)
                {
                    fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.DMaxTiers + 3 + t, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].ShearForce(iLashFA, Program.gGeneral.DMaxTiers - 1 - t), sFormat);
                    if(Program.gBay[iBayNo].DRowInf[row].ShearForce_Percent(iLashFA, Program.gGeneral.DMaxTiers - 1 - t) > 100)
                        fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.DMaxTiers + 3 + t, col].ForeColor = Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[2 * Program.gGeneral.DMaxTiers + 3 + t, col].ForeColor = Color.DarkBlue;
                }

                t = 0;
                for (; t < Program.gGeneral.DMaxTiers; t++)
                {
                    fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.DMaxTiers + 3 + t, col].Text = ChkValueZero(Program.gBay[iBayNo].DRowInf[row].RackForce(iLashFA, Program.gGeneral.DMaxTiers - 1 - t), sFormat);
                    if(Program.gBay[iBayNo].DRowInf[row].RackForce_Percent(iLashFA, Program.gGeneral.DMaxTiers - 1 - t) > 100)
                        fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.DMaxTiers + 3 + t, col].ForeColor = Color.Red;
                    else
                        fpsLashingCalc.Sheets[0].Cells[3 * Program.gGeneral.DMaxTiers + 3 + t, col].ForeColor = Color.DarkBlue;
                }
            }
        }

        /// <summary>
        /// Selecting a bay here sets the shared bay, reloads its bridge setting, redraws the
        /// picture and recomputes the grid. It then asks the graph form to refresh if one exists.
        /// </summary>
        private void cboBayNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.gLashing.bayNo = cboBayNo.SelectedIndex;

            BridMemo();

            Program.gpicLashingNew.Refresh();
            RefreshForm();

            if (Program.gFrmLG != null)
            {
                Program.gFrmLG.RefreshForm();
            }
        }

        /// <summary>
        /// Maps the side button's text to the LashFA index: "F" gives 0, and anything else,
        /// including "A", gives 1.
        /// </summary>
        private int GetLashFAIndex(string p_sText)
        {
            if (p_sText == "F")
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Copies the side shown on tsbAF into gLashing.LashFA, then loads that side's stored
        /// bridge index for the current bay into tscLashingBridge. When that assignment changes the
        /// selection, tscLashingBridge_SelectedIndexChanged fires, writes the same value back and
        /// calls RefreshForm. A bay or side change can therefore recompute the grid twice.
        /// </summary>
        private void BridMemo()
        {
            Program.gLashing.LashFA = GetLashFAIndex(tsbAF.Text);

            if (tsbAF.Text == "F")
            {
                tscLashingBridge.SelectedIndex = Program.gFrmMain.FBridge[Program.gLashing.bayNo];
            }
            else
            {
                tscLashingBridge.SelectedIndex = Program.gFrmMain.ABridge[Program.gLashing.bayNo];
            }
        }

        /// <summary>
        /// Only redraws the drawing control; its size stays as it was set in Loading.
        /// </summary>
        private void pnlLashing_Resize(object sender, EventArgs e)
        {
            Program.gpicLashingNew.Refresh();
        }

        private void frmLashingPattern_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the graph form only while this form is registered in Program.gFrmLashPatternNew. A
        /// graph form that exists but is hidden is replaced by a new one rather than shown again,
        /// and a visible one is left as it is.
        /// </summary>
        private void btnLG_Click(object sender, EventArgs e)
        {
            if (Program.gFrmLashPatternNew != null)
            {
                if (Program.gFrmLG == null || !Program.gFrmLG.Visible)
                {
                    Program.gFrmLG = new frmLashingGraph();
                    Program.gFrmLG.MdiParent = Program.gFrmMain;
                    Program.gFrmLG.Location = new Point(0, 0);
                    Program.gFrmLG.Show();
                }
            }
        }

        /// <summary>
        /// Opens the lashing gear form only when Program.OpenOK is true. It uses the same
        /// create-or-keep rule as the graph form.
        /// </summary>
        private void btnGear_Click(object sender, EventArgs e)
        {
            if (Program.OpenOK)
            {
                if (Program.gFrmLashGear == null || !Program.gFrmLashGear.Visible)
                {
                    Program.gFrmLashGear = new frmLashingGear();
                    Program.gFrmLashGear.MdiParent = Program.gFrmMain;
                    Program.gFrmLashGear.Location = new Point(0, 0);
                    Program.gFrmLashGear.Show();
                }
            }
        }

        /// <summary>
        /// Copies the current bay's lashing for the side shown on tsbAF from gFrmMain into the
        /// drawing control's copy buffer, DMaxRows rows of 4 values each. Fore and aft have
        /// separate buffers, so copying one side leaves the other side's buffer untouched.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (tsbAF.Text == "F")
                    {
                        Program.gpicLashingNew.FLashingCopy[i, j] = Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j];
                    }
                    else
                    {
                        Program.gpicLashingNew.ALashingCopy[i, j] = Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j];
                    }
                }
            }

            // Only the shown side's bridge index is copied, to match the lashing values above.
            if (tsbAF.Text == "F") Program.gpicLashingNew.FBridgeCopy = Program.gFrmMain.FBridge[Program.gLashing.bayNo];
            else Program.gpicLashingNew.ABridgeCopy = Program.gFrmMain.ABridge[Program.gLashing.bayNo];
        }

        /// <summary>
        /// Writes the buffer for the side now shown back into the current bay, which may be a
        /// different bay from the one that was copied. A fore copy pasted while aft is shown uses
        /// the aft buffer instead.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (tsbAF.Text == "F")
                        Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j] = Program.gpicLashingNew.FLashingCopy[i, j];
                    else
                        Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j] = Program.gpicLashingNew.ALashingCopy[i, j];
                }
            }

            int iBridgeCopy = (tsbAF.Text == "F") ? Program.gpicLashingNew.FBridgeCopy : Program.gpicLashingNew.ABridgeCopy;
            // The copied bridge value is applied only when it is one of the picker's indexes, None
            // to 3rd tier (0 to 3). Any other value leaves the current bridge setting unchanged.
            if (iBridgeCopy >= 0 && iBridgeCopy <= 3)
                tscLashingBridge.SelectedIndex = iBridgeCopy;
            // Repaints the form and its child controls. The force grid is recalculated only if the
            // bridge assignment above changed the selection and so triggered RefreshForm.
            Refresh();
        }

        /// <summary>
        /// Clears the global reference so the null checks in other handlers treat this form as
        /// closed. Then saves its bounds under the same key that frmLashingPattern_Load reads.
        /// </summary>
        private void frmLashingPattern_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmLashPatternNew = null;

            string sGunName = "Windows25";
            Program.gFunction.setFormSizeLoc(sGunName, this.Left, this.Top, this.Width, this.Height);
        }

        /// <summary>
        /// Clears the highlight from all eight type buttons so that each btnN_Click can mark only
        /// its own button Gold. btn0 starts out Gold from the designer.
        /// </summary>
        private void returnType()
        {
            btn0.BackColor = Color.Transparent;
            btn1.BackColor = Color.Transparent;
            btn2.BackColor = Color.Transparent;
            btn3.BackColor = Color.Transparent;
            btn4.BackColor = Color.Transparent;
            btn5.BackColor = Color.Transparent;
            btn6.BackColor = Color.Transparent;
            btn7.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Each type button highlights itself and passes its own index, 0 to 7, to the drawing
        /// control through endLashingType. These are the same indexes the toolbar lash buttons
        /// send.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            returnType();
            btn0.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(0);
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            returnType();
            btn1.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(1);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            returnType();
            btn2.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            returnType();
            btn3.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(3);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            returnType();
            btn4.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(4);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            returnType();
            btn5.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(5);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            returnType();
            btn6.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(6);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            returnType();
            btn7.BackColor = Color.Gold;
            Program.gpicLashingNew.endLashingType(7);
        }

        /// <summary>
        /// Opens a new calculation form when none is visible. If one is already visible, it is
        /// refreshed instead of opened a second time.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            if (Program.gFrmLashingCalc == null || !Program.gFrmLashingCalc.Visible)
            {
                Program.gFrmLashingCalc = new frmLashingCalc();
                Program.gFrmLashingCalc.MdiParent = Program.gFrmMain;
                Program.gFrmLashingCalc.Location = new Point(0, 0);
                Program.gFrmLashingCalc.Show();
            }
            else
            {
                Program.gFrmLashingCalc.RefreshForm();
            }
        }

        /// <summary>
        /// Unlike btnCalc_Click, this only opens the calculation form, does so only while this form
        /// is registered globally, and never refreshes a form that is already open.
        /// </summary>
        private void btnCalcPcnt_Click(object sender, EventArgs e)
        {
            if (Program.gFrmLashPatternNew != null)
            {
                if (Program.gFrmLashingCalc == null || !Program.gFrmLashingCalc.Visible)
                {
                    Program.gFrmLashingCalc = new frmLashingCalc();
                    Program.gFrmLashingCalc.MdiParent = Program.gFrmMain;
                    Program.gFrmLashingCalc.Location = new Point(0, 0);
                    Program.gFrmLashingCalc.Show();
                }
            }
        }

        /// <summary>
        /// Registers this form globally before anything else, so handlers that check
        /// Program.gFrmLashPatternNew, such as btnLG_Click, can see it. Changing
        /// tscBay.SelectedIndex from its initial -1 to the shared bay raises
        /// tscBay_SelectedIndexChanged, which fills the grid for that bay.
        /// </summary>
        private void frmLashingPattern_Load(object sender, EventArgs e)
        {
            Program.gFrmLashPatternNew = this;
            tscBay.SelectedIndex = Program.gLashing.bayNo;
            SetSpreadProperty();

            string sGunName = "Windows25";

            int iLeft = this.Left;
            int iTop = this.Top;
            int iWidth = this.Width;
            int iHeight = this.Height;

            // The current bounds are passed in by reference as starting values, and the form is
            // moved and resized to whatever comes back.
            Program.gFunction.getFormSizeLoc(sGunName, ref iLeft, ref iTop, ref iWidth, ref iHeight);

            this.Location = new Point(iLeft, iTop);
            this.Size = new Size(iWidth, iHeight);
        }

        /// <summary>
        /// Unchecks all eight toolbar lash buttons and checks the one for the given index, so at
        /// most one stays checked. An index outside 0 to 7 leaves them all unchecked.
        /// </summary>
        private void SetLashButton(int p_iParam)
        {
            tsbNoLash.Checked = false;
            tsbXLash.Checked = false;
            tsbLeftVLash.Checked = false;
            tsbRightVLash.Checked = false;
            tsbLeftLLash.Checked = false;
            tsbRightLLash.Checked = false;
            tsbLeftTRightBLash.Checked = false;
            tsbLeftBRightTLash.Checked = false;

            switch (p_iParam)
            {
                case 0:
                    tsbNoLash.Checked = true;
                    break;
                case 1:
                    tsbXLash.Checked = true;
                    break;
                case 2:
                    tsbLeftVLash.Checked = true;
                    break;
                case 3:
                    tsbRightVLash.Checked = true;
                    break;
                case 4:
                    tsbLeftLLash.Checked = true;
                    break;
                case 5:
                    tsbRightLLash.Checked = true;
                    break;
                case 6:
                    tsbLeftTRightBLash.Checked = true;
                    break;
                case 7:
                    tsbLeftBRightTLash.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Each toolbar lash button checks itself and passes the same index to the drawing control.
        /// These buttons do not change the highlight in the btn0 to btn7 group.
        /// </summary>
        private void tsbNoLash_Click(object sender, EventArgs e)
        {
            SetLashButton(0);
            Program.gpicLashingNew.endLashingType(0);
        }

        private void tsbXLash_Click(object sender, EventArgs e)
        {
            SetLashButton(1);
            Program.gpicLashingNew.endLashingType(1);
        }

        private void tsbLeftVLash_Click(object sender, EventArgs e)
        {
            SetLashButton(2);
            Program.gpicLashingNew.endLashingType(2);
        }

        private void tsbRightVLash_Click(object sender, EventArgs e)
        {
            SetLashButton(3);
            Program.gpicLashingNew.endLashingType(3);
        }

        private void tsbLeftLLash_Click(object sender, EventArgs e)
        {
            SetLashButton(4);
            Program.gpicLashingNew.endLashingType(4);
        }

        private void tsbRightLLash_Click(object sender, EventArgs e)
        {
            SetLashButton(5);
            Program.gpicLashingNew.endLashingType(5);
        }

        private void tsbLeftTRightBLash_Click(object sender, EventArgs e)
        {
            SetLashButton(6);
            Program.gpicLashingNew.endLashingType(6);
        }

        private void tsbLeftBRightTLash_Click(object sender, EventArgs e)
        {
            SetLashButton(7);
            Program.gpicLashingNew.endLashingType(7);
        }

        /// <summary>
        /// Uses the same OpenOK guard and create-or-keep rule as btnGear_Click.
        /// </summary>
        private void tsbLashingGear_Click(object sender, EventArgs e)
        {
            if (Program.OpenOK)
            {
                if (Program.gFrmLashGear == null || !Program.gFrmLashGear.Visible)
                {
                    Program.gFrmLashGear = new frmLashingGear();
                    Program.gFrmLashGear.MdiParent = Program.gFrmMain;
                    Program.gFrmLashGear.Location = new Point(0, 0);
                    Program.gFrmLashGear.Show();
                }
            }
        }

        /// <summary>
        /// Inside BridMemo the side is read from tsbAF's text, not from this combo's selection.
        /// Unlike the other side and bay handlers, this one redraws and refreshes the calculation
        /// form but does not call RefreshForm.
        /// </summary>
        private void tscLashingFA_SelectedIndexChanged(object sender, EventArgs e)
        {
            BridMemo();

            Program.gpicLashingNew.Refresh();

            if(Program.gFrmLashingCalc != null)
            {
                Program.gFrmLashingCalc.RefreshForm();
            }
        }

        private void tscLashingBridge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen bridge index for the current bay in gFrmMain's fore or aft array,
            // picked by tsbAF's text, so BridMemo can restore it when the bay or side changes.
            // RefreshForm then recalculates and rewrites the grid.
            if (tsbAF.Text == "F") Program.gFrmMain.FBridge[Program.gLashing.bayNo] = tscLashingBridge.SelectedIndex;
            else Program.gFrmMain.ABridge[Program.gLashing.bayNo] = tscLashingBridge.SelectedIndex;

            RefreshForm();

            Program.gpicLashingNew.Refresh();
        }

        /// <summary>
        /// Lays out the row side of the grid and puts the bay number, GM and draft, each rounded to
        /// 2 decimals, into the title. The sheet gets DMaxTiers * 4 + 3 rows: 3 lashing-force rows,
        /// then compressive, tension, shear and racking blocks of DMaxTiers rows each, so 23 rows
        /// when DMaxTiers is 5. It runs at load and again at the end of every Format.
        /// </summary>
        private void SetSpreadProperty()
        {
            this.Text = "Lashing Calculation : Bay=" + Program.gBay[Program.gLashing.bayNo].BayNo + ", GM=" + Math.Round(Program.gLashing.GoM, 2).ToString() + ", Draft=" + Math.Round(Program.gLashing.df, 2).ToString();

            fpsLashingCalc.Sheets[0].SheetCorner.Cells[0, 0].Text = "Row No.";

            fpsLashingCalc.Sheets[0].Rows.Count = Program.gGeneral.DMaxTiers * 4 + 3;

            fpsLashingCalc.Sheets[0].RowHeader.Rows[0].Height = 18F;
            for (int i = 0; i < fpsLashingCalc.Sheets[0].Rows.Count; i++)
            {
                fpsLashingCalc.Sheets[0].Rows[i].Height = 18F;
            }

            // The row header has two columns: a spanned group label on the left, and S1, S2, L1 or
            // a tier number on the right.
            fpsLashingCalc.Sheets[0].RowHeader.ColumnCount = 2;
            fpsLashingCalc.Sheets[0].RowHeader.Columns[0].Width = 70F;
            fpsLashingCalc.Sheets[0].RowHeader.Columns[1].Width = 30F;
            // Spans the first header column over rows 0 to 2, so a single "Lashing Force" label
            // covers S1, S2 and L1. The next four spans do the same for each tier block.
            fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(0, 0, 3, 1);
            for (int i = 0; i < 3; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Rows[i].BackColor = Color.White;
                fpsLashingCalc.Sheets[0].Rows[i].BackColor = Color.White;
            }

            fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(3, 0, Program.gGeneral.DMaxTiers, 1);
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Rows[3 + i].BackColor = Color.White;
                fpsLashingCalc.Sheets[0].Rows[3 + i].BackColor = Color.White;
            }

            fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(Program.gGeneral.DMaxTiers + 3, 0, Program.gGeneral.DMaxTiers, 1);
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Rows[Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
                fpsLashingCalc.Sheets[0].Rows[Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
            }

            fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(2 * Program.gGeneral.DMaxTiers + 3, 0, Program.gGeneral.DMaxTiers, 1);
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Rows[2 * Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
                fpsLashingCalc.Sheets[0].Rows[2 * Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
            }

            fpsLashingCalc.Sheets[0].AddRowHeaderSpanCell(3 * Program.gGeneral.DMaxTiers + 3, 0, Program.gGeneral.DMaxTiers, 1);
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Rows[3 * Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
                fpsLashingCalc.Sheets[0].Rows[3 * Program.gGeneral.DMaxTiers + 3 + i].BackColor = Color.White;
            }

            fpsLashingCalc.Sheets[0].RowHeader.Cells[0, 0].Text = "Lashing\r\nForce";
            fpsLashingCalc.Sheets[0].RowHeader.Cells[0, 1].Text = "S1";
            fpsLashingCalc.Sheets[0].RowHeader.Cells[1, 1].Text = "S2";
            fpsLashingCalc.Sheets[0].RowHeader.Cells[2, 1].Text = "L1";

            fpsLashingCalc.Sheets[0].RowHeader.Cells[3, 0].Text = "Compressive\r\nForce\r\n(Tier)";
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                // Tier labels count down from DMaxTiers to 1, the same order in which
                // SetLashingData writes the tiers.
                fpsLashingCalc.Sheets[0].RowHeader.Cells[3 + i, 1].Text = (Program.gGeneral.DMaxTiers - i).ToString();
            }

            fpsLashingCalc.Sheets[0].RowHeader.Cells[Program.gGeneral.DMaxTiers + 3, 0].Text = "Tension\r\nForce\r\n(Tier)";
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Cells[Program.gGeneral.DMaxTiers + 3 + i, 1].Text = (Program.gGeneral.DMaxTiers - i).ToString();
            }

            fpsLashingCalc.Sheets[0].RowHeader.Cells[2 * Program.gGeneral.DMaxTiers + 3, 0].Text = "Shear\r\nForce\r\n(Tier)";
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Cells[2 * Program.gGeneral.DMaxTiers + 3 + i, 1].Text = (Program.gGeneral.DMaxTiers - i).ToString();
            }

            fpsLashingCalc.Sheets[0].RowHeader.Cells[3 * Program.gGeneral.DMaxTiers + 3, 0].Text = "Racking\r\nForce\r\n(Tier)";
            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                fpsLashingCalc.Sheets[0].RowHeader.Cells[3 * Program.gGeneral.DMaxTiers + 3 + i, 1].Text = (Program.gGeneral.DMaxTiers - i).ToString();
            }
        }

        /// <summary>
        /// Decides which rows of the current bay get a grid column and sets up those columns. A bay
        /// index below zero returns at once and leaves the grid as it was.
        /// </summary>
        public void Format()
        {
            if (Program.gLashing.bayNo < 0) return;

            // A row is listed when its DCell[i, 0] slot is blank, or when DCell[i, 1] is blank and
            // DCell[i, 0] is not. It is skipped only when both slots are non-blank, and each index
            // is added at most once, in ascending order. Example: with slot pairs (blank, x), (x,
            // blank) and (x, x) for rows 0 to 2, ListRows becomes [0, 1].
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

            Font f = new Font("Curier New", 7.5F);
            // The column count matches ListRows, so each column index that SetLashingData writes
            // to has a matching column.
            fpsLashingCalc.Sheets[0].Columns.Count = ListRows.Count;
            FarPoint.Win.Spread.CellType.TextCellType fmt = new FarPoint.Win.Spread.CellType.TextCellType();
            int index_k = 0;
            // Column headers are filled by walking ListRows, so each header labels the stack whose
            // data is written in that column.
            foreach (int i in ListRows)
            {
                // A row with a blank No keeps whatever header text its column already had.
                if (Program.gBay[Program.gLashing.bayNo].DRowInf[i].No.Trim() != "")
                {
                    fpsLashingCalc.Sheets[0].ColumnHeader.Cells[0, index_k].Text = Program.gBay[Program.gLashing.bayNo].DRowInf[i].No;
                }
                fpsLashingCalc.Sheets[0].ColumnHeader.Columns[index_k].Width = 40F;
                fpsLashingCalc.Sheets[0].ColumnHeader.Columns[index_k].Font = f;
                fpsLashingCalc.Sheets[0].Columns.Get(index_k).CellType = fmt;
                fpsLashingCalc.Sheets[0].Columns[index_k].Font = f;
                fpsLashingCalc.Sheets[0].Columns[index_k].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                fpsLashingCalc.Sheets[0].Columns[index_k].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                index_k++;
            }

            // Re-applies the row layout and title after the columns have changed.
            SetSpreadProperty();
        }

        /// <summary>
        /// The central bay-change handler. It is reached from the combo itself, from the &lt; and
        /// &gt; buttons, and from frmLashingPattern_Load. It sets the shared bay, reloads the
        /// bridge, redraws, syncs the other lashing pattern form's bay combo, recomputes the grid
        /// and refreshes the graph form.
        /// </summary>
        private void tscBay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shared bay is written only when it differs, for example not when
            // frmLashingPattern_Load has just selected the bay that is already current.
            if (Program.gLashing.bayNo != tscBay.SelectedIndex)
            {
                Program.gLashing.bayNo = tscBay.SelectedIndex;
            }

            BridMemo();

            Program.gpicLashingNew.Refresh();

            if (Program.gFrmLashPattern != null)
            {
                // The index is assigned only when it differs, so an already matching combo is not
                // touched.
                if (Program.gFrmLashPattern.cboBayNo.SelectedIndex != tscBay.SelectedIndex)
                {
                    Program.gFrmLashPattern.cboBayNo.SelectedIndex = tscBay.SelectedIndex;
                }
            }
            RefreshForm();

            if (Program.gFrmLG != null)
            {
                Program.gFrmLG.RefreshForm();
            }

            // Disables the step buttons at the ends of the list so tsbBeforeBay_Click and
            // tsbNextBay_Click cannot step outside it. With 10 bays, index 0 disables < and index
            // 9 disables >.
            if (tscBay.SelectedIndex == 0) tsbBeforeBay.Enabled = false;
            else tsbBeforeBay.Enabled = true;

            if (tscBay.SelectedIndex == tscBay.Items.Count - 1) tsbNextBay.Enabled = false;
            else tsbNextBay.Enabled = true;
        }

        /// <summary>
        /// Saves through LashingSave to the file chosen in the dialog, which starts in the Lashing
        /// folder under the configured file path. The constructor call is the only use of the
        /// object, and cancelling the dialog does nothing.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            //초기 파일창이 열렸을 때 홈 폴더에서 열리고 싶을 때 사용
            saveFileDialog1.InitialDirectory = Program.gOption.FilePath + @"SHIP\Lashing\";

            saveFileDialog1.Filter = "lsh files (*.lsh)|*.lsh| All files(*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               LashingSave LSave = new LashingSave(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Loads a .lsh file through LashingRead. The form is repainted whether or not a file was
        /// chosen, but RefreshForm is not called, so the force grid is not recalculated here.
        /// </summary>
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Program.gOption.FilePath + @"SHIP\Lashing\";

            openFileDialog1.Filter = "lsh files (*.lsh)|*.lsh| All files(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LashingRead LRead = new LashingRead(openFileDialog1.FileName);
               
            }
            this.Refresh();
        }

        /// <summary>
        /// Uses the same folder, filter and save call as tsbSave_Click.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            //초기 파일창이 열렸을 때 홈 폴더에서 열리고 싶을 때 사용
            saveFileDialog1.InitialDirectory = Program.gOption.FilePath + @"SHIP\Lashing\";

            saveFileDialog1.Filter = "lsh files (*.lsh)|*.lsh| All files(*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LashingSave LSave = new LashingSave(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Behaves like tsbLoad_Click, including the repaint without recalculation.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Program.gOption.FilePath + @"SHIP\Lashing\";

            openFileDialog1.Filter = "lsh files (*.lsh)|*.lsh| All files(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LashingRead LRead = new LashingRead(openFileDialog1.FileName);
            }
            this.Refresh();
        }

        /// <summary>
        /// Opens the print form modally for the bay text shown in tscBay, and only when
        /// Program.gFrmLashPrint is null.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Program.gFrmLashPrint == null)
            {
                frmLashingPrint f = new frmLashingPrint(tscBay.Text);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The button's text is the fore/aft state read by BridMemo, copy, paste and the bridge
        /// handler, so it flips between "F" and "A" together with its image; any other text is left
        /// unchanged. The handler then reloads the bridge for the new side, redraws, recomputes the
        /// grid, and refreshes the graph and calculation forms if they exist.
        /// </summary>
        private void tsbAF_Click(object sender, EventArgs e)
        {
            if (tsbAF.Text == "F")
            {
                tsbAF.Text = "A";
                tsbAF.Image = Properties.Resources.Lash_A;
            }
            else if(tsbAF.Text == "A")
            {
                tsbAF.Text = "F";
                tsbAF.Image = Properties.Resources.Lash_F;
            }

            BridMemo();
            Program.gpicLashingNew.Refresh();
            RefreshForm();

            if (Program.gFrmLG != null)
            {
                Program.gFrmLG.RefreshForm();
            }

            if (Program.gFrmLashingCalc != null)
            {
                Program.gFrmLashingCalc.RefreshForm();
            }
        }

        /// <summary>
        /// Steps tscBay back one entry, which raises tscBay_SelectedIndexChanged to do the actual
        /// bay change. The button is disabled at index 0.
        /// </summary>
        private void tsbBeforeBay_Click(object sender, EventArgs e)
        {
            tscBay.SelectedIndex = tscBay.SelectedIndex - 1;
        }

        /// <summary>
        /// Steps forward one entry. The button is disabled at the last bay, so the index stays in
        /// range.
        /// </summary>
        private void tsbNextBay_Click(object sender, EventArgs e)
        {
            tscBay.SelectedIndex = tscBay.SelectedIndex + 1;
        }
    }
}
