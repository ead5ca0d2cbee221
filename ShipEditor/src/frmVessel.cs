/*
 * Shows one picBay control per bay of Program.gShip inside the scrolling pnlVessel and keeps the
 * toolbar in step with the editing modes stored on Program. The constructor picks the first entry
 * of both rate combos, checks the toolbar buttons that match the current Program modes (setInit),
 * then builds the bay controls (bayViewInitAllBay). Building runs in a fixed order: create the
 * controls, tag each one as a 20 or 40 bay (bayTypeDefine), then place them with setLocationAllBay
 * or setLocationJobBay according to Program.viewtypemode. Toolbar clicks and checkboxes write
 * their state into Program fields. The rate combos turn percentage text into vRate and sRate, push
 * both to every bay through changeRate, and run the layout again. Closing the form disposes the
 * bays and resets the Program modes to their defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UltraWinToolbars = Infragistics.Win.UltraWinToolbars;

namespace ShipEditor
{
    public partial class frmVessel : Form
    {
        /// <summary>
        /// Parallel to Program.gBay: bayView[i] draws Program.gBay[i]. Every index-based loop in
        /// this form relies on that alignment.
        /// </summary>
        public picBay[] bayView;
        /// <summary>
        /// Row slot of the bay being placed within its hatch column. Both layout methods overwrite
        /// it as they walk the bays in order, so its value only means something during a layout
        /// pass.
        /// </summary>
        private int hidx;
        /// <summary>
        /// Number of bays per hatch, indexed by hatch number minus one, filled by bayTypeDefine.
        /// </summary>
        private int[] hatchBayCount;
        /// <summary>
        /// Bay index the Left and Right row-move buttons act on. Nothing in this form sets it, so
        /// it must hold a valid bayView index before either button is clicked.
        /// </summary>
        public int mbidx;

        #region 화면 Open, Close
        public frmVessel()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.Text = "Vessel Structure - " + Program.gShip.sVCode;

            // These selections must come before bayViewInitAllBay, which parses the combo texts
            // and would fail on an empty snap-rate selection. Index 0 gives 25% snap and 50% view,
            // so vRate becomes 0.5 and the field initializer's 1 is overwritten. While bayView is
            // still null, the change handlers only update the rates.
            this.cboSRate.SelectedIndex = 0;
            cboViewRate.SelectedIndex = 0;

            // Toolbar state is synced from Program first, so the buttons show the modes that the
            // layout below will use.
            this.setInit();
            this.bayViewInitAllBay();
        }

        /// <summary>
        /// Tags each bay control "", "20" or "40" from its hatch's bay count and its bay number. It
        /// walks Program.gBay in array order while going through the hatches one by one, so it
        /// assumes bays are stored grouped by hatch in ascending hatch order.
        /// </summary>
        public void bayTypeDefine()
        {
            hatchBayCount = new int[Program.gShip.iNoHatches];
            string atemp;
            int ki, kj;
            for (ki = 0; ki < Program.gShip.iNoHatches; ki++)
            {
                // Hatch numbers are compared as two-digit strings: hatch index 0 looks for
                // sHatchNo "01". A bay whose sHatchNo has another format, or lies outside
                // 1..iNoHatches, is never counted.
                atemp = (ki + 1).ToString("00");
                hatchBayCount[ki] = 0;

                for (kj = 0; kj < Program.gShip.iNoBays; kj++)
                {
                    if (Program.gBay[kj].sHatchNo == atemp)
                    {
                        hatchBayCount[ki] = hatchBayCount[ki] + 1;
                    }
                }
            }

            int ji = 0;
            int ci, cj;
            for (ci = 0; ci < Program.gShip.iNoHatches; ci++)// 해치 개수
            {
                for (cj = 0; cj < hatchBayCount[ci]; cj++)
                {
                    // The bound check keeps ji inside the array when the per-hatch counts add up
                    // to more than the number of bays.
                    if (ji < bayView.Length)
                    {
                        bayView[ji].bayType = "";
                        // In a hatch with exactly two bays, the first stays "" and the second
                        // becomes "20". ji then jumps past both and the break leaves this hatch's
                        // inner loop. When the second bay would lie past the array end, the bay
                        // falls through to the even-number rule below.
                        if (hatchBayCount[ci] == 2)
                        {
                            if (ji + 1 < bayView.Length)
                            {
                                bayView[ji + 1].bayType = "20";
                                ji += 2;
                                break;
                            }
                        }

                        // A numeric, even bay number marks this bay "40". The next bay becomes
                        // "20" when it belongs to the same hatch. For example, bay "02" gets "40"
                        // and the following "03" of the same hatch gets "20".
                        if (IsNumeric(Program.gBay[ji].sBayNo) && int.Parse(Program.gBay[ji].sBayNo) % 2 == 0)
                        {
                            bayView[ji].bayType = "40";
                            if (ji + 1 < bayView.Length)
                            {
                                if (Program.gBay[ji].sHatchNo == Program.gBay[ji + 1].sHatchNo)
                                {
                                    bayView[ji + 1].bayType = "20";
                                }
                            }
                        }
                        ji++;
                    }
                }
            }
        }

        private bool IsNumeric(string value)
        {
            bool result = false;

            try
            {
                Convert.ToDouble(value);

                result = true;
            }
            catch (FormatException)
            {
                result = false;
            }

            return result;
        }

        public  void bayViewInitAllBay()
        {
            // The view combo is read through Text because it accepts typed values. The snap combo
            // is a drop-down list, so it is read from SelectedItem, which must not be null here.
            string vRateText = cboViewRate.Text;
            string sRateText = cboSRate.SelectedItem.ToString();

            // The trailing "%" is stripped and the rest divided by 100: "150%" gives 1.5, "25%"
            // gives 0.25. A view text without a final "%" loses its last digit instead.
            vRate = float.Parse(vRateText.Substring(0, vRateText.Length - 1)) / 100f;
            sRate = int.Parse(sRateText.Substring(0, sRateText.Length - 1)) / 100f;

            // A fresh array replaces any previous one. refreshView disposes the old controls
            // first, and disposing a control removes it from pnlVessel.
            bayView = new picBay[Program.gShip.iNoBays];
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Each control gets its bay index and the current rates before it is added to the
                // panel.
                bayView[i] = new picBay(i);
                bayView[i].changeRate(vRate,sRate);
                pnlVessel.Controls.Add(bayView[i]);
            }

            this.bayTypeDefine();

            // View modes other than AllBay and JobBay leave the new controls at their default
            // position.
            if (Program.viewtypemode == Program.viewtypemodeConst.AllBay)
            {
                this.setLocationAllBay();
            }

            if (Program.viewtypemode == Program.viewtypemodeConst.JobBay)
            {
                this.setLocationJobBay();
            }
        }

        /// <summary>
        /// Lays bays out in one column per hatch, with the highest hatch number at the left. Left =
        /// (iNoHatches - hatch) * Width: with 10 hatches, hatch 03 lands in column 7 and hatch 10
        /// in column 0. Scroll offsets are subtracted because child positions in an AutoScroll
        /// panel are relative to the visible area.
        /// </summary>
        public void setLocationAllBay()
        {
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                bayView[i].Left = (Program.gShip.iNoHatches - int.Parse(Program.gBay[i].sHatchNo)) * bayView[i].Width - pnlVessel.HorizontalScroll.Value;

                // The first bay starts in row 0, or in row 1 when its sSize is "4".
                if (i == 0)
                {
                    hidx = 0;
                    if (Program.gBay[i].sSize == "4")
                    {
                        hidx = 1;
                    }
                }
                else
                {
                    // Another bay of the same hatch moves one row down. A new hatch starts in row
                    // 1 for an even bay number, row 2 for an odd bay tagged "20", and row 0
                    // otherwise. For example, hatch bays 01, 02, 03 fill rows 0, 1, 2, while a
                    // hatch starting at bay 06 leaves row 0 empty.
                    if (int.Parse(Program.gBay[i].sHatchNo) == int.Parse(Program.gBay[i - 1].sHatchNo))
                    {
                        hidx++;
                    }
                    else
                    {
                        if (int.Parse(Program.gBay[i].sBayNo) % 2 == 0)
                        {
                            hidx = 1;
                        }
                        else
                        {
                            if (int.Parse(Program.gBay[i].sBayNo) % 2 == 1 && bayView[i].bayType == "20")
                            {
                                hidx = 2;
                            }
                            else
                            {
                                hidx = 0;
                            }
                        }
                    }
                }
                bayView[i].Top = bayView[i].Height * hidx - pnlVessel.VerticalScroll.Value;

                // Any bay raising HatchRefreshEvent makes every bay repaint.
                bayView[i].HatchRefreshEvent += new picBay._HatchRefreshEvent(frmVessel_HatchRefreshEvent);
            }
        }

        /// <summary>
        /// Splits the hatches into two bands, each two rows high. Hatches 1..ntemp go in the upper
        /// band; the rest go two rows lower. ntemp is the hatch count halved and rounded up: 7
        /// hatches give 4, and 8 give 4.
        /// </summary>
        public void setLocationJobBay()
        {
            int ntemp = 0;
            if (Program.gShip.iNoHatches % 2 == 0)
            {
                ntemp = (Program.gShip.iNoHatches / 2);
            }
            else
            {
                ntemp = (Program.gShip.iNoHatches / 2) + 1;
            }

            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Rows restart at 0 for the first bay. A new hatch starts in row 1 for an even bay
                // number and row 0 otherwise; each further bay of the same hatch goes one row
                // lower.
                if (i == 0)
                {
                    hidx = 0;
                }
                else
                {
                    if (int.Parse(Program.gBay[i].sHatchNo) == int.Parse(Program.gBay[i - 1].sHatchNo))
                    {
                        hidx++;
                    }
                    else
                    {
                        if (int.Parse(Program.gBay[i].sBayNo) % 2 == 0)
                        {
                            hidx = 1;
                        }
                        else
                        {
                            hidx = 0;
                        }
                    }
                }

                if (int.Parse(Program.gBay[i].sHatchNo) <= ntemp)
                {
                    // Upper band columns run from ntemp - 1 down to 0. With 8 hatches, hatch 1 is
                    // in column 3 and hatch 4 in column 0.
                    bayView[i].Left = (ntemp - int.Parse(Program.gBay[i].sHatchNo)) * bayView[i].Width - pnlVessel.HorizontalScroll.Value;
                    bayView[i].Top = bayView[i].Height * hidx - pnlVessel.VerticalScroll.Value;
                }
                else
                {
                    // With an even count, lower-band columns use iNoHatches - hatch: with 8
                    // hatches, hatch 5 is in column 3 and hatch 8 in column 0. With an odd count,
                    // one column is added so the lower band ends one column short of the left:
                    // with 7 hatches, hatch 5 is in column 3 and hatch 7 in column 1.
                    if (Program.gShip.iNoHatches % 2 == 0)
                    {
                        bayView[i].Left = (Program.gShip.iNoHatches - int.Parse(Program.gBay[i].sHatchNo)) * bayView[i].Width - pnlVessel.HorizontalScroll.Value;
                    }
                    else
                    {
                        bayView[i].Left = (Program.gShip.iNoHatches - int.Parse(Program.gBay[i].sHatchNo) + 1) * bayView[i].Width - pnlVessel.HorizontalScroll.Value;
                    }

                    bayView[i].Top = bayView[i].Height * 2 + bayView[i].Height * hidx - pnlVessel.VerticalScroll.Value;
                }
                // A bay in row 2 would overlap the next band, so it is hidden. refreshView builds
                // new, visible controls whenever the view type changes.
                if (hidx == 2)
                {
                    bayView[i].Visible = false;
                }
                
                bayView[i].HatchRefreshEvent += new picBay._HatchRefreshEvent(frmVessel_HatchRefreshEvent);
            }
        }

        /// <summary>
        /// Refresh repaints each bay synchronously, in array order.
        /// </summary>
        void frmVessel_HatchRefreshEvent(object sender, EventArgs e)
        {
            for (int i = 0; i < bayView.Length; i++)
            {
                bayView[i].Refresh();
            }
        }

        /// <summary>
        /// Puts every Program mode back to its default, so the next vessel form opens in View mode
        /// with Slot cells, Hatch sync, open hatch covers, all copy flags off and the AllBay
        /// layout.
        /// </summary>
        private void setClose()
        {
            Program.dmode = Program.dmodeConst.View;
            Program.hmode = Program.hmodeConst.NoDraw;
            Program.cellmode = Program.cellmodeConst.Slot;
            Program.cmode = Program.cmodeConst.NoCopy;
            Program.syncromode = Program.syncromodeConst.Hatch;
            Program.hcvrmode = Program.hcvrmodeConst.Open;
            Program.deckmode = Program.cmodeConst.NoCopy;
            Program.holdmode = Program.cmodeConst.NoCopy;
            Program.decknomode = Program.cmodeConst.NoCopy;
            Program.holdnomode = Program.cmodeConst.NoCopy;
            Program.hatchmode = Program.cmodeConst.NoCopy;
            Program.viewtypemode = Program.viewtypemodeConst.AllBay;
        }
        #endregion

        #region 툴바설정
        /// <summary>
        /// Copies the Program modes into the toolbar's checked states, button image and caption.
        /// Buttons that share an option set check one at a time, so checking the matching key also
        /// clears the others in that set. It runs at construction, on every form Enter and after
        /// the hatch cover toggle.
        /// </summary>
        public void setInit()
        {
            UltraWinToolbars.StateButtonTool sBtn;

            switch (Program.syncromode)
            {
                case Program.syncromodeConst.Hatch:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnSyncHatch"];
                    sBtn.Checked = true;
                    break;
                case Program.syncromodeConst.Bay:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnSyncBay"];
                    sBtn.Checked = true;
                    break;
                default:
                    break;
            }


            // The 20/40 buttons only reflect Program.mode2040 in the JobBay layout.
            if (Program.viewtypemode == Program.viewtypemodeConst.JobBay)
            {
                switch (Program.mode2040)
                {
                    case Program.dmode2040const.twenty:
                        sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtn20"];
                        sBtn.Checked = true;
                        break;
                    case Program.dmode2040const.forty:
                        sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtn40"];
                        sBtn.Checked = true;
                        break;
                    default:
                        break;
                }
            }


            switch (Program.dmode)
            {
                case Program.dmodeConst.View:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnView"];
                    sBtn.Checked = true;
                    break;
                case Program.dmodeConst.Draw:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDM"];
                    sBtn.Checked = true;
                    break;
                case Program.dmodeConst.Erase:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnEM"];
                    sBtn.Checked = true;
                    break;
                default:
                    break;
            }

            // sBtnHDM belongs to no option set, so it toggles on its own and has to be unchecked
            // explicitly in NoDraw.
            switch (Program.hmode)
            {
                case Program.hmodeConst.NoDraw:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnHDM"];
                    sBtn.Checked = false;
                    break;
                case Program.hmodeConst.Draw:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnHDM"];
                    sBtn.Checked = true;
                    break;
                default:
                    break;
            }

            switch (Program.cellmode)
            {
                case Program.cellmodeConst.Slot:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDSlot"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.Reefer:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDReefer"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.High:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDHigh"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.Guide:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDSGuide"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.Empty:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDEmpty"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.Across:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDAcross"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.TwinDeck:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDTwin"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.Danger:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnDDg"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.Move:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnMovingHRows"];
                    sBtn.Checked = true;
                    break;
                case Program.cellmodeConst.FortyFive:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtn45"];
                    sBtn.Checked = true;
                    break;
            }

            switch (Program.cmode)
            {
                case Program.cmodeConst.Copy:
                    break;
                case Program.cmodeConst.NoCopy:
                    break;
            }

            // The image is chosen by its key in imageList1, which is the toolbar's small image
            // list.
            switch (Program.hcvrmode)
            {
                case Program.hcvrmodeConst.Open:
                    utmVS.Tools["btnHCvrType"].SharedProps.AppearancesSmall.Appearance.Image = "hatchopen16.ico";
                    utmVS.Tools["btnHCvrType"].SharedProps.Caption = "Open Hatch Cover";
                    break;
                case Program.hcvrmodeConst.Folding:
                    utmVS.Tools["btnHCvrType"].SharedProps.AppearancesSmall.Appearance.Image = "hatchzig16.ico";
                    utmVS.Tools["btnHCvrType"].SharedProps.Caption = "Folding Hatch Cover";
                    break;
            }

            switch (Program.viewtypemode)
            {
                case Program.viewtypemodeConst.AllBay:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnAllBay"];
                    sBtn.Checked = true;
                    break;
                case Program.viewtypemodeConst.JobBay:
                    sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnJobBay"];
                    sBtn.Checked = true;
                    break;
            }
        }


        /// <summary>
        /// Row moving only makes sense in Move cell mode, so choosing any other cell mode turns the
        /// Left and Right buttons off again.
        /// </summary>
        public void setBtnLR()
        {
            utmVS.Tools["btnLeft"].SharedProps.Enabled = false;
            utmVS.Tools["btnRight"].SharedProps.Enabled = false;
        }

        /// <summary>
        /// Dispatches on the tool's key and writes the matching mode into Program. Most cases only
        /// change a mode. The view-type cases also rebuild every bay control.
        /// </summary>
        private void utmVS_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sBtnView":
                    Program.dmode = Program.dmodeConst.View;
                    break;
                case "sBtnDM":
                    Program.dmode = Program.dmodeConst.Draw;
                    break;
                case "sBtnEM":
                    Program.dmode = Program.dmodeConst.Erase;
                    break;
                
                case "sBtnHDM":
                    // By the time ToolClick runs, the state button has already toggled, so its
                    // Checked value is the new state.
                    if (((UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtnHDM"]).Checked)
                    {
                        Program.hmode = Program.hmodeConst.Draw;
                    }
                    else
                    {
                        Program.hmode = Program.hmodeConst.NoDraw;
                    }
                    break;
                case "btnHCvrType":
                    if (Program.hcvrmode == Program.hcvrmodeConst.Open)
                    {
                        Program.hcvrmode = Program.hcvrmodeConst.Folding;
                    }
                    else
                    {
                        Program.hcvrmode = Program.hcvrmodeConst.Open;
                    }
                    // setInit is called again so the cover button's image and caption follow the
                    // new mode.
                    setInit();
                    break;
                case "sBtnDSlot":
                    Program.cellmode = Program.cellmodeConst.Slot;
                    setBtnLR();
                    break;
                case "sBtnDReefer":
                    Program.cellmode = Program.cellmodeConst.Reefer;
                    setBtnLR();
                    break;
                case "sBtnDHigh":
                    Program.cellmode = Program.cellmodeConst.High;
                    setBtnLR();
                    break;
                case "sBtnDSGuide":
                    Program.cellmode = Program.cellmodeConst.Guide;
                    setBtnLR();
                    break;
                case "sBtnDEmpty":
                    Program.cellmode = Program.cellmodeConst.Empty;
                    setBtnLR();
                    break;
                case "sBtnDAcross":
                    Program.cellmode = Program.cellmodeConst.Across;
                    setBtnLR();
                    break;
                case "sBtnDTwin":
                    Program.cellmode = Program.cellmodeConst.TwinDeck;
                    setBtnLR();
                    break;
                case "sBtn45":
                    Program.cellmode = Program.cellmodeConst.FortyFive;
                    setBtnLR();
                    break;
                case "sBtnDDg":
                    Program.cellmode = Program.cellmodeConst.Danger;
                    setBtnLR();
                    break;

                case "sBtnMovingHRows":
                    Program.cellmode = Program.cellmodeConst.Move;
                    utmVS.Tools["btnLeft"].SharedProps.Enabled = true;
                    utmVS.Tools["btnRight"].SharedProps.Enabled = true;
                    break;

                case "btnLeft":
                    // Acts on the bay picked through mbidx; an index outside bayView throws here.
                    bayView[mbidx].setLeftMove();
                    break;

                case "btnRight":
                    bayView[mbidx].setRightMove();
                    break;

                case "sBtnSyncHatch":
                    Program.syncromode = Program.syncromodeConst.Hatch;
                    // Leaving Bay sync in JobBay clears and disables both 20/40 buttons, so
                    // neither size choice stays active.
                    if (Program.viewtypemode == Program.viewtypemodeConst.JobBay)
                    {
                        UltraWinToolbars.StateButtonTool sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtn20"];
                        sBtn.Checked = false;
                        sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtn40"];
                        sBtn.Checked = false;
                        utmVS.Tools["sBtn20"].SharedProps.Enabled = false;
                        utmVS.Tools["sBtn40"].SharedProps.Enabled = false;
                    }
                    break;

                case "sBtnSyncBay":
                    Program.syncromode = Program.syncromodeConst.Bay;
                    // Bay sync in the JobBay layout re-enables the 20/40 buttons and defaults the
                    // choice to 20 feet.
                    if (Program.viewtypemode == Program.viewtypemodeConst.JobBay && Program.syncromode == Program.syncromodeConst.Bay)
                    {
                        utmVS.Tools["sBtn20"].SharedProps.Enabled = true;
                        utmVS.Tools["sBtn40"].SharedProps.Enabled = true;
                        UltraWinToolbars.StateButtonTool sBtn = (UltraWinToolbars.StateButtonTool)utmVS.Tools["sBtn20"];
                        sBtn.Checked = true;
                    }
                    break;
                case "rtNumber":
                    rowTierNumberFix();
                    break;

                case "sBtnAllBay":
                    // The 20/40 buttons are disabled before the rebuild, because they only apply
                    // to JobBay.
                    Program.viewtypemode = Program.viewtypemodeConst.AllBay;
                    utmVS.Tools["sBtn20"].SharedProps.Enabled = false;
                    utmVS.Tools["sBtn40"].SharedProps.Enabled = false;
                    refreshView();
                    break;
                case "sBtnJobBay":
                    Program.viewtypemode = Program.viewtypemodeConst.JobBay;
                    if (Program.viewtypemode == Program.viewtypemodeConst.JobBay && Program.syncromode == Program.syncromodeConst.Bay)
                    {
                        utmVS.Tools["sBtn20"].SharedProps.Enabled = true;
                        utmVS.Tools["sBtn40"].SharedProps.Enabled = true;
                    }

                    refreshView();
                    break;
                case "sBtn20":
                    Program.mode2040 = Program.dmode2040const.twenty;
                    break;
                case "sBtn40":
                    Program.mode2040 = Program.dmode2040const.forty;
                    break;
            }
        }

        /// <summary>
        /// For every bay, clears the row or tier number of each deck and hold line whose cells all
        /// have a non-blank sSlot. cnt counts blank cells, so a deck row with all 8 tiers filled
        /// has cnt 0 and loses its number, while one blank tier gives cnt 1 and keeps it. Every bay
        /// is repainted afterwards.
        /// </summary>
        private void rowTierNumberFix()
        {
            int cnt;
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                for (int j = 0; j < Program.gShip.iDMaxRows; j++) // Check All Same(Deck Rows)
                {
                    cnt = 0;
                    for (int k = 0; k < Program.gShip.iDMaxTiers; k++)
                    {
                        if (Program.gBay[i].dCell[j, k].sSlot.Trim() == "")
                        {
                            cnt++;
                        }
                    }

                    if (cnt == 0)
                    {
                        Program.gBay[i].dRowInf[j].sNo = "";
                    }
                }
                for (int j = 0; j < Program.gShip.iDMaxTiers; j++) // Check All Same (Deck Tiers)
                {
                    cnt = 0;
                    for (int k = 0; k < Program.gShip.iDMaxRows; k++)
                    {
                        if (Program.gBay[i].dCell[k, j].sSlot.Trim() == "")
                        {
                            cnt++;
                        }
                    }

                    if (cnt == 0)
                    {
                        Program.gBay[i].dTierInf[j].sNo = "";
                    }
                }

                for (int j = 0; j < Program.gShip.iHMaxRows; j++) // Check All Same(Hold Rows)
                {
                    cnt = 0;
                    for (int k = 0; k < Program.gShip.iHMaxTiers; k++)
                    {
                        if (Program.gBay[i].hCell[j, k].sSlot.Trim() == "")
                        {
                            cnt++;
                        }
                    }

                    if (cnt == 0)
                    {
                        // Hold row info is indexed one above the hCell row, whereas deck rows use
                        // the same index in dCell and dRowInf.
                        Program.gBay[i].hRowInf[j + 1].sNo = "";
                    }
                }
                for (int j = 0; j < Program.gShip.iHMaxTiers; j++) // Check Al Same (Hold Tiers)
                {
                    cnt = 0;
                    for (int k = 0; k < Program.gShip.iHMaxRows; k++)
                    {
                        if (Program.gBay[i].hCell[k, j].sSlot.Trim() == "")
                        {
                            cnt++;
                        }
                    }

                    if (cnt == 0)
                    {
                        Program.gBay[i].hTierInf[j].sNo = "";
                    }
                }
                bayView[i].Refresh();
            }
        }

        private void frmVessel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bays are disposed before the modes are reset. setClose then leaves defaults for the
            // next form.
            for (int i = 0; i < bayView.Length; i++)
            {
                bayView[i].Dispose();
            }
            this.setClose();
        }

        private void chkDeck_CheckedChanged(object sender, EventArgs e)
        {
            // The checkboxes only set Program copy flags (deck, deck numbers, hold, hold numbers,
            // hatch).
            if (chkDeck.Checked)
            {
                Program.deckmode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.deckmode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkDeckNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDeckNo.Checked)
            {
                Program.decknomode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.decknomode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkHold_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHold.Checked)
            {
                Program.holdmode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.holdmode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkHoldNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHoldNo.Checked)
            {
                Program.holdnomode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.holdnomode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkHatch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHatch.Checked)
            {
                Program.hatchmode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.hatchmode = Program.cmodeConst.NoCopy;
            }
        }
        #endregion

        /// <summary>
        /// Fractions of full size: vRate scales the drawing, and sRate is the snap rate shown as a
        /// percentage in cboSRate.
        /// </summary>
        public float vRate = 1;
        public float sRate = 0.25f;

        private void cboViewRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos need a selected item. During construction the snap combo's first
            // selection arrives while the view combo has none, so nothing is parsed then.
            if (cboSRate.SelectedItem != null && cboViewRate.SelectedItem != null)
            {
                string sRateText = cboSRate.SelectedItem.ToString();
                string vRateText = cboViewRate.SelectedItem.ToString();
                vRate        = float.Parse(vRateText.Substring(0, vRateText.Length - 1)) / 100f;
                sRate        = float.Parse(sRateText.Substring(0, sRateText.Length - 1)) / 100f;

                if (bayView != null)
                {
                    for (int i = 0; i < bayView.Length; i++)
                    {
                        // Only controls still in the panel get the new rates. Layout then runs
                        // again from each bay's current Width and Height.
                        if (pnlVessel.Controls.Contains(bayView[i]))
                        {
                            bayView[i].changeRate(vRate,sRate);
                        }
                    }
                    if (Program.viewtypemode == Program.viewtypemodeConst.AllBay)
                    {
                        this.setLocationAllBay();
                    }
                    if (Program.viewtypemode == Program.viewtypemodeConst.JobBay)
                    {
                        this.setLocationJobBay();
                    }
                }
            }
        }

        private void cboSRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The view combo can hold typed text, so its Text is used when present; otherwise both
            // selections are required. Only the typed-text path lays the bays out again.
            if (cboViewRate.Text != "")
            {
                if (cboSRate.SelectedItem != null)
                {
                    string sRateText = cboSRate.SelectedItem.ToString();
                    string vRateText = cboViewRate.Text;
                    vRate = float.Parse(vRateText.Substring(0, vRateText.Length - 1)) / 100f;
                    sRate = float.Parse(sRateText.Substring(0, sRateText.Length - 1)) / 100f;

                    if (bayView != null)
                    {
                        for (int i = 0; i < bayView.Length; i++)
                        {
                            bayView[i].changeRate(vRate, sRate);
                            bayView[i].Refresh();
                        }
                    }
                }

                if (bayView != null && Program.viewtypemode == Program.viewtypemodeConst.AllBay)
                {
                    this.setLocationAllBay();
                }
                if (bayView != null && Program.viewtypemode == Program.viewtypemodeConst.JobBay)
                {
                    this.setLocationJobBay();
                }
            }
            else
            {
                if (cboSRate.SelectedItem != null && cboViewRate.SelectedItem != null)
                {
                    string sRateText = cboSRate.SelectedItem.ToString();
                    string vRateText = cboViewRate.SelectedItem.ToString();
                    vRate        = float.Parse(vRateText.Substring(0, vRateText.Length - 1)) / 100f;
                    sRate        = float.Parse(sRateText.Substring(0, sRateText.Length - 1)) / 100f;

                    if (bayView != null)
                    {
                        for (int i = 0; i < bayView.Length; i++)
                        {
                            bayView[i].changeRate(vRate, sRate);
                            bayView[i].Refresh();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Disposing each control also detaches it from pnlVessel. bayViewInitAllBay then re-reads
        /// both combos, re-tags the bays and lays them out for the current Program.viewtypemode.
        /// </summary>
        public void refreshView()
        {
            if (bayView != null)
            {
                for (int i = 0; i < bayView.Length; i++)
                {
                    bayView[i].Dispose();
                }
                this.bayViewInitAllBay();
            }
        }

        /// <summary>
        /// Enter applies a typed view rate. The panel is scrolled to the origin first, because the
        /// layout methods subtract the current scroll offsets. The saved scroll position is put
        /// back afterwards.
        /// </summary>
        private void cboViewRate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && cboViewRate.Text != "")
            {
                int hSCrollValue = pnlVessel.HorizontalScroll.Value;
                int vSCrollValue = pnlVessel.VerticalScroll.Value;
                pnlVessel.HorizontalScroll.Value = 0;
                pnlVessel.VerticalScroll.Value   = 0;

                string sRateText = cboSRate.SelectedItem.ToString();
                string vRateText = cboViewRate.Text;
                // A typed value without a percent sign gets one, so "80" becomes "80%" and then
                // 0.8. It is written back to the combo in that form. Text that is not a number
                // before the "%" makes float.Parse throw.
                if (vRateText.Substring(vRateText.Length - 1) != "%")
                {
                    vRateText = vRateText + "%";
                }

                vRate = float.Parse(vRateText.Substring(0, vRateText.Length - 1)) / 100f;
                sRate = float.Parse(sRateText.Substring(0, sRateText.Length - 1)) / 100f;

                if (bayView != null)
                {
                    for (int i = 0; i < bayView.Length; i++)
                    {
                        bayView[i].changeRate(vRate, sRate);
                        bayView[i].Refresh();
                    }
                }

                cboViewRate.Text = vRateText;

                if (Program.viewtypemode == Program.viewtypemodeConst.AllBay)
                {
                    this.setLocationAllBay();
                }
                if (Program.viewtypemode == Program.viewtypemodeConst.JobBay)
                {
                    this.setLocationJobBay();
                }

                pnlVessel.VerticalScroll.Value = vSCrollValue;
                pnlVessel.VerticalScroll.Value = vSCrollValue;
                pnlVessel.HorizontalScroll.Value = hSCrollValue;
                pnlVessel.HorizontalScroll.Value = hSCrollValue;

            }
        }

        /// <summary>
        /// The modes live on Program rather than on this form, so any change made while the form
        /// was inactive is picked up here.
        /// </summary>
        private void frmVessel_Enter(object sender, EventArgs e)
        {
            setInit();
        }
    }
}
