/*
 * Shows one bay in a bay drawing control and keeps it in step with the main window's "BAY" combo
 * box. Load reads the combo's index into bidx, builds the control and sizes the form around it.
 * The mouse wheel and the scrollbar only set the combo's SelectedIndex and never touch bidx.
 * SetBayIndex re-reads the combo, updates bidx, the title and the scrollbar, and redraws. Pressing
 * a cell pops up the hidden spdInfo grid beside it, and double-clicking opens the shared container
 * detail form held in Program.gFrmCntrDetail.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace StowagePlanner.Forms
{
    public partial class frmBayView : Form
    {
        public frmBayView()
        {
            InitializeComponent();
            this.Icon = new Icon(StowagePlanner.Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmBayView_Load(object sender, EventArgs e)
        {
            // Registers this form in a global slot; FormClosed clears it again.
            Program.gFrmBayView = this;
            bidx = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).SelectedIndex;
            this.Text = "Bay View - " + Program.gBay[bidx].BayNo;
            this.MouseWheel += MouseWheel_Event;

            bc = new StowagePlanner.Controls.BayControl();
            bc.CellSelectStartEvent += bc_CellSelectStartEvent;
            bc.CellSelectEndEvent += bc_CellSelectEndEvent;
            bc.DblClickEvent += bc_DblClickEvent;
            bc.CellDblClickEvent += bc_CellDblClickEvent;
            bc.CellSelectedEvent += bc_CellSelectedEvent;

            bc.Style = StowagePlanner.Controls.BayControlStyle.Bay;
            bc.BayIndex = bidx;
            bc.ZoomStyle = StowagePlanner.Controls.BayControlZoomStyle.P800_BayView;
            this.Controls.Add(bc);

            // Border and title-bar sizes are measured first so the client area ends up exactly as
            // large as the bay control, plus the scrollbar docked below it.
            int wDeltaBorder = this.Width - this.ClientSize.Width;
            int hDeltaBorder = this.Height - this.ClientSize.Height;
            this.Width = bc.Width + wDeltaBorder; 
            this.Height = bc.Height + hDeltaBorder + scbBay.Height;

            Init_Scrollbar();

            #region 폼 크기 및 위치 지정
            string frmname = "Windows02";
            int x = this.Left;
            int y = this.Top;
            int w = this.Width;
            int h = this.Height;

            // A saved geometry under the "Windows02" key replaces the computed size and position;
            // FormClosed writes back under the same key, so both keys must stay equal.
            Program.gFunction.getFormSizeLoc(frmname, ref x, ref y, ref w, ref h);

            this.Location = new Point(x, y);
            this.Size = new Size(w, h);
            #endregion

        }

        void MouseWheel_Event(object sender, MouseEventArgs e)
        {
            // Each wheel event moves one bay in the direction of Delta, however large Delta is.
            // Moves that would leave 0..NoBays-1 are ignored, so the wheel stops at either end.
            int wheel = e.Delta > 0 ? 1 : -1;
            if (bidx + wheel >= 0 && bidx + wheel < Program.gGeneral.NoBays)
            {
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).SelectedIndex = bidx + wheel;
            }
        }
        
 
        /// <summary>
        /// Forwards key handling to the bay control; bc is null until Load has run.
        /// </summary>
        public void CursorKeyDown(object sender, KeyEventArgs e)
        {
            bc.CursorKeyDown(sender, e);
        }

        #region EVENT HANDLER
        void bc_CellSelectedEvent(object sender, MouseEventArgs e)
        {
            // Passes this form along so the shared handler can tell which view raised the
            // selection.
            Program.gFuncPlan.CellSelectedEventHandler(this, sender, e);
        }

        void bc_CellDblClickEvent(object sender, MouseEventArgs e)
        {
             // Other sender types are ignored.
             if (sender != null && sender is Classes.SelectedCell)
            {
                Classes.SelectedCell sc = (Classes.SelectedCell)sender;
                bc.SetCursorIndex(sc.ridx, sc.tidx, sc.dhidx);
                bc.ShowCursor(true);
                
                // The detail form is created lazily as an MDI child of the main form and reused
                // afterwards. It is placed against this form's right edge.
                if (Program.gFrmCntrDetail == null)
                {
                    Program.gFrmCntrDetail = new Forms.frmCntrDtlInfo();
                    Program.gFrmCntrDetail.MdiParent = Program.gFrmMain;
                }
                Program.gFrmCntrDetail.Location = new Point(this.Left + this.Width, this.Top);

                Program.gFrmCntrDetail.RefreshForm(sc.bidx, sc.ridx, sc.tidx, sc.dhidx);
                Program.gFrmCntrDetail.BringToFront();
                Program.gFrmCntrDetail.WindowState = FormWindowState.Normal;
                Program.gFrmCntrDetail.Focus();
                Program.gFrmCntrDetail.Show();
            }
        }

        void bc_DblClickEvent(object sender, EventArgs e)
        {
        }
        #endregion

        #region scrollbar
        void Init_Scrollbar()
        {
            // The scrollbar runs reversed to the bay index: Value = NoBays - bidx. With NoBays 20,
            // bidx 0 gives 20 and bidx 19 gives 1. Because LargeChange is 1, the highest value a
            // user can reach equals Maximum, so every bay is reachable.
            scbBay.Minimum = 1;
            scbBay.Maximum = Program.gGeneral.NoBays;
            scbBay.SmallChange = 1;
            scbBay.LargeChange = 1;
            scbBay.Value = Program.gGeneral.NoBays - bidx;
            scbBay.Refresh();
        }

        private void scbBay_Scroll(object sender, ScrollEventArgs e)
        {
            // Turns the scroll value back into an index (20 - 18 = bay 2) and writes it to the
            // combo only when it differs from the current bay.
            if (bidx != Program.gGeneral.NoBays - e.NewValue)
            {
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).SelectedIndex = Program.gGeneral.NoBays - e.NewValue;
            }
        }

        public void SetBayIndex()
        {
            bidx = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).SelectedIndex;
            this.Text = "Bay View - " + Program.gBay[bidx].BayNo;
            scbBay.Value = Program.gGeneral.NoBays - bidx;
            bc.BayIndex = bidx;
            bc.Refresh();
        }
        #endregion

        /// <summary>
        /// Any non-null sender ending a selection hides the popup grid.
        /// </summary>
        void bc_CellSelectEndEvent(object sender, MouseEventArgs e)
        {
            if (sender != null)
            {
                if (spdInfo.Visible) spdInfo.Visible = false;
            }
        }

        void bc_CellSelectStartEvent(object sender, MouseEventArgs e)
        {
             if (sender != null && sender is Classes.SelectedCell)
            {
                Classes.SelectedCell sc = (Classes.SelectedCell)sender;
                // sc.rect is taken as screen coordinates and mapped into this form's client area.
                Rectangle r_local = this.RectangleToClient(sc.rect);
                spdInfo.Location = r_local.Location;

                // The grid goes right of the cell unless it would overflow the client width, then
                // left. With width 565, a cell at x 500 that is 20 wide, and a grid 158 wide:
                // 500+20+158 = 678 > 565, so Left = 500-158 = 342. The vertical check works the
                // same way.
                if (r_local.Location.X + r_local.Size.Width + spdInfo.Width > this.ClientSize.Width)
                {
                    spdInfo.Left = r_local.Location.X - spdInfo.Size.Width;
                }
                else
                {
                    spdInfo.Left = r_local.Location.X + r_local.Size.Width;
                }

                if (r_local.Location.Y + r_local.Size.Height + spdInfo.Height > this.ClientSize.Height)
                {
                    spdInfo.Top = r_local.Location.Y - spdInfo.Size.Height;
                }
                else
                {
                    spdInfo.Top = r_local.Location.Y + r_local.Size.Height;
                }

                Classes.CellInfo ci = null;
                if (sc.dhidx == HoldDeck.Deck)
                {
                    ci = Program.gBay[sc.bidx].DCell[sc.ridx, sc.tidx];
                }
                else
                {
                    ci = Program.gBay[sc.bidx].HCell[sc.ridx, sc.tidx];
                }

                Classes.Cntr cntr = null;
                // Only cells whose Slot is blank show container data. Otherwise, and when no
                // container is stored there, the grid is left as it was and not made visible here.
                if (ci.Slot.Trim() == "")
                {
                    cntr = null;
                    if (sc.dhidx == HoldDeck.Deck)
                    {
                        cntr = Program.gBay[sc.bidx].DCntr[sc.ridx, sc.tidx];
                    }
                    else
                    {
                        cntr = Program.gBay[sc.bidx].HCntr[sc.ridx, sc.tidx];
                    }

                    if (cntr != null)
                    {
                        spsInfo.Cells[0, 1].Text = cntr.Bay + "-" + cntr.Row + "-" + cntr.Tier;
                        spsInfo.Cells[1, 1].Text = cntr.POL + "/" + cntr.POD;
                        spsInfo.Cells[2, 1].Text = cntr.Cno;
                        // PadLeft only pads to at least three characters; longer values stay as
                        // they are.
                        spsInfo.Cells[3, 1].Text = cntr.Opr + "/" + (cntr.Wgt * 10).ToString().PadLeft(3, '0');
                        spsInfo.Cells[4, 1].Text = cntr.POR;
                        spsInfo.Cells[5, 1].Text = cntr.FinalDestination;
                        spsInfo.Cells[6, 1].Text = cntr.Type + cntr.Size;
                        spsInfo.Cells[7, 1].Text = cntr.Temperature;

                        // Both dangerous-goods rows are cleared first, so values from a previously
                        // shown container don't linger. Only the first two IMDG entries are shown.
                        spsInfo.Cells[8, 1].Text = "";
                        if (cntr.lstIMDG != null && cntr.lstIMDG.Count > 0)
                            spsInfo.Cells[8, 1].Text = cntr.lstIMDG[0].DGClass.Trim() + "/" + cntr.lstIMDG[0].UNNo;

                        spsInfo.Cells[9, 1].Text = "";
                        if (cntr.lstIMDG != null && cntr.lstIMDG.Count > 1)
                            spsInfo.Cells[9, 1].Text = cntr.lstIMDG[1].DGClass.Trim() + "/" + cntr.lstIMDG[1].UNNo;

                        spsInfo.Cells[10, 1].Text = cntr.OverDimHeight + " " + cntr.OverDimFore + " " + cntr.OverDimAfter;
                        spsInfo.Cells[11, 1].Text = cntr.OverDimPort + " " + cntr.OverDimStarboard;
                        spdInfo.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the geometry, releases the global slot and closes the detail form, if one exists,
        /// together with this view.
        /// </summary>
        private void frmBayView_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region 폼 크기 및 위치 저장
            string frmname = "Windows02";
            Program.gFunction.setFormSizeLoc(frmname, this.Left, this.Top, this.Width, this.Height);
            #endregion

            Program.gFrmBayView = null;
            if (Program.gFrmCntrDetail != null)
            {
                Program.gFrmCntrDetail.Close();
            }
        }

        public void RefreshForm()
        {
            // Guards calls made before Load has created the bay control.
            if (bc != null)
            {
                bc.Refresh();
            }
        }
    }
}
