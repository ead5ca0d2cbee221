/*
 * Shows each hatch of the vessel as a HatchControl, laid out in two rows and sized to fit inside
 * the main window. LoadControl rebuilds those controls from Program.gGeneral.NoHatches; Load then
 * applies the bounds kept under the "Windows01" section, and FormClosed stores them again.
 * Starting a cell selection in a hatch pops up the spdInfo sheet beside the cell with the
 * container's details, and ending it hides the sheet. While a blink mode is set, the timer flips
 * Program.gOption.Blinking and repaints every hatch; double-clicking a bay selects it in the main
 * window's BAY combo and opens the bay view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using StowagePlanner.Controls;
using FarPoint.Win.Spread;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmVesselView : Form
    {
        /// <summary>
        /// Returning the current display location stops the form from scrolling to a child control
        /// when that control gets focus.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl) //auto scroll problem
        {
            return DisplayRectangle.Location;
        }
        /// <summary>
        /// Null until InitControl runs with NoHatches above zero; every method that loops over it
        /// checks for null and length first.
        /// </summary>
        HatchControl[] hc = null;

        public frmVesselView()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Hatch 0 sits in the rightmost column and the last hatch sits in the bottom row, so their
        /// right and bottom edges bound the layout; the border size is added on top. A width that
        /// reaches the main window's client width is cut to that width minus 5, and a height that
        /// reaches its client height is cut to that height minus 140.
        /// </summary>
        private void InitFormSize()
        {
            if (hc != null && hc.Length > 0)
            {
                int w = this.Width - this.ClientSize.Width + hc[0].Left + hc[0].Width;
                int h = this.Height - this.ClientSize.Height + hc[hc.Length - 1].Top + hc[hc.Length - 1].Height;
                if (Program.gFrmMain != null)
                {
                    this.Left = 0;
                    this.Top = 0;
                    this.Width = (w < Program.gFrmMain.ClientSize.Width) ? w : Program.gFrmMain.ClientSize.Width - 5;
                    this.Height = (h < Program.gFrmMain.ClientSize.Height) ? h : Program.gFrmMain.ClientSize.Height - 140;
                }
            }

        }

        /// <summary>
        /// Steps run in order: build and place the hatches, size the form from them, start blinking
        /// if a mode is set, then replace the computed bounds with whatever getFormSizeLoc hands
        /// back.
        /// </summary>
        private void frmVesselView_Load(object sender, EventArgs e)
        {
            Program.gFrmVesselView = this;

            LoadControl();
            InitFormSize();

            if (Program.gOption.CellBlinkMode != CellBlinkMode.None)
            {
                SetTimerEnabled(true);
            }

            string section = "Windows01" ;

            int iNewLeft = this.Left, iNewTop = this.Top, iNewWidth = this.Width, iNewHeight = this.Height;
            Program.gFunction.getFormSizeLoc(section, ref iNewLeft, ref iNewTop, ref iNewWidth, ref iNewHeight);
           
            this.Location = new Point(iNewLeft, iNewTop);
            this.Size = new Size(iNewWidth, iNewHeight);

        }

        /// <summary>
        /// Closing also clears the global reference and sets the blink mode to None, then asks the
        /// main form to update the button that shows this mode.
        /// </summary>
        private void frmVesselView_FormClosed(object sender, FormClosedEventArgs e)
        {
            string section = "Windows01";
            Program.gFunction.setFormSizeLoc(section, this.Left, this.Top, this.Width, this.Height);           

            Program.gFrmVesselView = null;

            Program.gOption.CellBlinkMode = CellBlinkMode.None;
            if (Program.gFrmMain != null)
            {
                Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.CellBlinkMode);
            }
        }

        /// <summary>
        /// The interval here is 500 ms, which replaces the 1000 ms set in the designer. If a blink
        /// phase is on, it is switched off and the hatches are repainted, whether the timer is
        /// being started or stopped.
        /// </summary>
        public void SetTimerEnabled(bool Enabled)
        {
            BlinkTimer.Interval = 500;
            BlinkTimer.Enabled = Enabled;
            if (Program.gOption.Blinking == true)
            {
                Program.gOption.Blinking = false;
                RefreshForm();
            }
        }

        /// <summary>
        /// Each hatch gets its index and five event handlers before it is added to Controls;
        /// InitLocation positions it afterwards.
        /// </summary>
        private void InitControl()
        {
            if (Program.gGeneral.NoHatches > 0)
            {
                hc = new HatchControl[Program.gGeneral.NoHatches];

                for (int hidx = 0; hidx < Program.gGeneral.NoHatches; hidx++)
                {
                    hc[hidx] = new HatchControl();

                    hc[hidx].CellSelectStartEvent += new HatchControl._CellSelectStartEvent(frmVesselView_CellSelectStartEvent);
                    hc[hidx].CellSelectEndEvent += new HatchControl._CellSelectEndEvent(frmVesselView_CellSelectEndEvent);
                    hc[hidx].CellSelectedEvent += new HatchControl._CellSelectedEvent(frmVesselView_CellSelectedEvent);
                    hc[hidx].DblClickEvent += new HatchControl._DblClickEvent(frmVesselView_DblClickEvent);
                    hc[hidx].CellDblClickEvent += new HatchControl._CellDblClickEvent(frmVesselView_CellDblClickEvent);

                    hc[hidx].HatchIndex = hidx;
                    this.Controls.Add(hc[hidx]);

                }
            }
        }

        /// <summary>
        /// All selection handling is passed to gFuncPlan along with this form.
        /// </summary>
        private void frmVesselView_CellSelectedEvent(object sender, MouseEventArgs e)
        {
            Program.gFuncPlan.CellSelectedEventHandler(this, sender, e);
        }

        private void frmVesselView_CellDblClickEvent(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The double-click comes from a BayControl and its EventArgs are cast to MouseEventArgs. A
        /// left click opens BayIndex. A right click first reactivates this form if the bay view is
        /// the active child, then opens BayIndex2 when it is zero or above, and otherwise BayIndex.
        /// </summary>
        private void frmVesselView_DblClickEvent(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender is BayControl)
                {
                    BayControl bc = (BayControl)sender;

                    if (((MouseEventArgs)e).Button == MouseButtons.Left)
                    {
                        if (bc.BayIndex >= 0)
                        {
                            ComboBoxTool bayCombo = (ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"];
                            bayCombo.SelectedIndex = bc.BayIndex;

                            Program.CheckLoadForm<frmBayView>();
                        }
                    }
                    else if (((MouseEventArgs)e).Button == MouseButtons.Right)
                    {
                        if (Program.gFrmMain.ActiveMdiChild is frmBayView)
                            Activate();

                        if (bc.BayIndex2 >= 0)
                        {
                            ComboBoxTool bayCombo = (ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"];
                            bayCombo.SelectedIndex = bc.BayIndex2;

                            Program.CheckLoadForm<frmBayView>();
                        }
                        else if (bc.BayIndex >= 0)
                        {
                            ComboBoxTool bayCombo = (ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"];
                            bayCombo.SelectedIndex = bc.BayIndex;

                            Program.CheckLoadForm<frmBayView>();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the info popup once a selection ends.
        /// </summary>
        private void frmVesselView_CellSelectEndEvent(object sender, MouseEventArgs e)
        {
            if (sender != null)
            {
                if (spdInfo.Visible == true)
                {
                    spdInfo.Visible = false;
                }

            }
        }

        /// <summary>
        /// The selection rectangle arrives in screen coordinates and is turned into client
        /// coordinates. The popup goes to the right of the cell unless it would pass the client
        /// width, and then to the left; the same rule puts it below or above. Example: a cell at X
        /// 800 that is 20 wide, with a 158-wide popup on a 906-wide client, gives 800+20+158 = 978
        /// &gt; 906, so Left becomes 800-158 = 642.
        /// </summary>
        private void frmVesselView_CellSelectStartEvent(object sender, MouseEventArgs e)
        {
            if (sender != null)
            {
                SelectedCell selCell = (SelectedCell)sender;

                Rectangle rect = this.RectangleToClient(selCell.rect);

                spdInfo.Location = rect.Location;                

                if (rect.Location.X + rect.Size.Width + spdInfo.Width > this.ClientSize.Width)
                {
                    spdInfo.Left = rect.Location.X - spdInfo.Size.Width;
                }
                else
                {
                    spdInfo.Left = rect.Location.X + rect.Size.Width;
                }

                if (rect.Location.Y + rect.Size.Height + spdInfo.Height > this.ClientSize.Height)
                {
                    spdInfo.Top = rect.Location.Y - spdInfo.Size.Height;
                }
                else
                {
                    spdInfo.Top = rect.Location.Y + rect.Size.Height;
                }                

                CellInfo BayCell = null;
                // Deck and hold cells sit in separate arrays, both indexed by row and tier.
                if (selCell.dhidx == HoldDeck.Deck)
                {
                    BayCell = Program.gBay[selCell.bidx].DCell[selCell.ridx, selCell.tidx];
                }
                else
                {
                    BayCell = Program.gBay[selCell.bidx].HCell[selCell.ridx, selCell.tidx];
                }

                Cntr c = null;
                // Container details are looked up only when the cell's Slot is blank; otherwise
                // the popup is left as it is.
                if (BayCell.Slot.Trim() == "")
                {
                    c = null;
                    if (selCell.dhidx == HoldDeck.Deck)
                    {
                        c = Program.gBay[selCell.bidx].DCntr[selCell.ridx, selCell.tidx];
                    }
                    else
                    {
                        c = Program.gBay[selCell.bidx].HCntr[selCell.ridx, selCell.tidx];
                    }

                    if (c != null)
                    {
                        spsInfo.Cells[0, 1].Text = c.Bay + "-" + c.Row + "-" + c.Tier;
                        spsInfo.Cells[1, 1].Text = c.POL + "/" + c.POD;
                        spsInfo.Cells[2, 1].Text = c.Cno;
                        // The weight is multiplied by ten and left-padded with zeros to three
                        // characters, so a product of 25 shows as "025".
                        spsInfo.Cells[3, 1].Text = c.Opr + "/" + (10 * c.Wgt).ToString().PadLeft(3, '0');
                        spsInfo.Cells[4, 1].Text = c.POR; 
                        spsInfo.Cells[5, 1].Text = c.FinalDestination;
                        spsInfo.Cells[6, 1].Text = c.Type + c.Size;
                        spsInfo.Cells[7, 1].Text = c.Temperature;

                        // Only the first two dangerous-goods entries are shown; each row is
                        // blanked first so no value carries over from the previous container.
                        spsInfo.Cells[8, 1].Text = "";
                        if (c.lstIMDG != null && c.lstIMDG.Count >0)
                        {

                            spsInfo.Cells[8, 1].Text =  c.lstIMDG[0].DGClass.Trim() + "/" + c.lstIMDG[0].UNNo;
                        }

                        spsInfo.Cells[9, 1].Text = "";
                        if (c.lstIMDG != null && c.lstIMDG.Count >1)
                        {
                            spsInfo.Cells[9, 1].Text = c.lstIMDG[1].DGClass.Trim() + "/" + c.lstIMDG[1].UNNo; 
                        }

                        spsInfo.Cells[10, 1].Text = c.OverDimHeight + " " + c.OverDimFore + " " + c.OverDimAfter;
                        spsInfo.Cells[11, 1].Text = c.OverDimPort + " " + c.OverDimStarboard;

                        // The popup appears only when a container was found in that slot.
                        spdInfo.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each hatch is removed from Controls before it is disposed, so the form holds no disposed
        /// child controls.
        /// </summary>
        private void DisposeContol()
        {
            if (hc != null)
            {
                if (hc.Length > 0)
                {
                    for (int hidx = 0; hidx < hc.Length; hidx++)
                    {
                        this.Controls.Remove(hc[hidx]);

                        hc[hidx].Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// iMaxCol is half the hatch count, rounded up. Indexes from iMaxCol onward move down one
        /// control height, and column positions run from right to left. With 5 hatches iMaxCol is
        /// 3: hatches 0, 1 and 2 get Left values of 2*iw, iw and 0, and hatches 3 and 4 get 2*iw
        /// and iw in the second row. Every hatch is placed as if it were the same size as hatch 0.
        /// </summary>
        private void InitLocation()
        {
            if (hc != null && hc.Length > 0)
            {
                int iw = hc[0].Width;
                int ih = hc[0].Height;

                int iMaxCol = Program.gGeneral.NoHatches / 2 + ((Program.gGeneral.NoHatches % 2 > 0) ? 1 : 0);

                for (int i = 0; i < hc.Length; i++)
                {
                    if (i >= iMaxCol)
                        hc[i].Top = ih;
                    
                    hc[i].Left = (iMaxCol-(i % iMaxCol)-1) * iw ;
                }
            }
        }

        public void RefreshForm()
        {
            if (hc != null)
            {
                if (hc.Length > 0)
                {
                    for (int hidx = 0; hidx < hc.Length; hidx++)
                    {
                        hc[hidx].Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Old controls must be disposed before new ones are created, and InitLocation must run
        /// before InitFormSize because the size is read from the hatch positions. AutoScroll is off
        /// throughout the rebuild.
        /// </summary>
        public void LoadControl()
        {
            this.AutoScroll = false;

            DisposeContol();
            InitControl();
            InitLocation();

            InitFormSize();

            this.AutoScroll = true;
        }

        /// <summary>
        /// Each tick flips the shared Blinking flag and repaints every hatch, which gives one blink
        /// phase per interval.
        /// </summary>
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            if (Program.gOption.CellBlinkMode != CellBlinkMode.None)
            {
                Program.gOption.Blinking = !Program.gOption.Blinking;
                RefreshForm();
            }

        }          
    }
}
