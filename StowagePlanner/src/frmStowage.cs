/*
 * Shows the ship's bays as scalable picture controls inside one scrolling panel, in one of two
 * layouts picked by Program.vmode: all bays side by side (All), or, per hatch, a bordered panel
 * holding a front view and a back view stacked (Job). The constructor and RefreshForm build a
 * layout through the bayViewInit methods, which create the controls, scale them by vRate and then
 * call the setLocation methods to place them. Switching layouts disposes the other layout's
 * controls before building. The zoom combo, by selection or by typing a rate and pressing Enter,
 * rescales the existing controls and repeats the placement without rebuilding. Toolbar clicks set
 * the global draw and view modes, and the form's bounds are read on Load and saved on close under
 * one key.
 */
using System;
using System.Windows.Forms;

namespace StowagePlanner
{
    public partial class frmStowage :Form
    {
        #region 변수선언

        /// <summary>
        /// All-mode controls, one per entry of Program.gBay and in the same order, placed by
        /// setLocationAllBay.
        /// </summary>
        Controls.picBay[] bayView;
        /// <summary>
        /// Job-mode controls: one front view, one back view and one holder panel per hatch, where
        /// index i of these three arrays belongs to the same hatch.
        /// </summary>
        Controls.picJobBayFront[] bayFront;
        Controls.picJobBayBack[] bayBack;
        Panel[] pnlHatch;
        /// <summary>
        /// Number of gBay entries per hatch, filled by bayTypeDefine; index i counts entries whose
        /// HatchNo is i + 1 written as two digits.
        /// </summary>
        int[] hatchBayCount;
        /// <summary>
        /// Row of the current bay within its hatch column; setLocationAllBay carries it from one
        /// bay to the next, so it means something only during that loop.
        /// </summary>
        int hidx = 0;
        /// <summary>
        /// Zoom factor passed to every changeRate call in this class, where 1 means 100%. The
        /// SelectedIndex = 0 in the constructor makes it 0.5 before any control is built.
        /// </summary>
        public float vRate = 1;

        #endregion

        public frmStowage()
        {
            InitializeComponent();

            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "The Stowage Plan - " + Program.gGeneral.VCode;
            
            // Selecting "50%" raises SelectedIndexChanged; no bay controls exist yet, so the
            // handler only sets vRate, and the init call below reads the same item again.
            cboViewRate.SelectedIndex = 0;
            
            // Only one layout is built; if vmode is neither value the panel stays empty until a
            // view-mode tool is clicked.
            if (Program.vmode == Program.vmodeConst.All) bayViewInitAllBay();
            if (Program.vmode == Program.vmodeConst.Job) bayViewInitJobBay();
        }

        #region bayView

        public void bayViewInitJobBay()
        {
            // The zoom factor comes from the selected item by dropping its trailing "%". For "75%"
            // this gives 0.75. A rate typed with Enter that is not in the list selects no item, and
            // the vRate it set stays.
            if (cboViewRate.SelectedItem != null)
            {
                string vCboText = cboViewRate.SelectedItem.ToString();
                vRate = int.Parse(vCboText.Substring(0, vCboText.Length - 1)) / 100f;
            }

            bayFront = new Controls.picJobBayFront[Program.gGeneral.NoHatches];
            bayBack = new Controls.picJobBayBack[Program.gGeneral.NoHatches];
            pnlHatch = new Panel[Program.gGeneral.NoHatches];

            for (int i = 0; i < Program.gGeneral.NoHatches; i++)
            {
                // Each view is scaled before its panel is sized, because the panel takes its width
                // and height from the scaled front view; two front heights leave room for the back
                // view that setLocationJobBay puts below the front.
                bayFront[i] = new Controls.picJobBayFront(i);
                bayFront[i].changeRate(vRate);
                bayBack[i] = new Controls.picJobBayBack(i);
                bayBack[i].changeRate(vRate);

                pnlHatch[i] = new Panel();
                pnlHatch[i].Width = bayFront[i].Width;
                pnlHatch[i].Height = bayFront[i].Height * 2;
                pnlHatch[i].BorderStyle = BorderStyle.FixedSingle;

                pnlHatch[i].Controls.Add(bayFront[i]);
                pnlHatch[i].Controls.Add(bayBack[i]);
                this.pnlStwage.Controls.Add(pnlHatch[i]);
            }

            // Placement runs once every panel exists, since it reads each panel's size and the
            // current scroll offsets.
            setLocationJobBay();

        }

        public void bayViewInitAllBay()
        {
            if (cboViewRate.SelectedItem != null)
            {
                string vCboText = cboViewRate.SelectedItem.ToString();
                vRate = int.Parse(vCboText.Substring(0, vCboText.Length - 1)) / 100f;
            }

            bayView = new Controls.picBay[Program.gGeneral.NoBays];
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                bayView[i] = new Controls.picBay(i);
                bayView[i].changeRate(vRate);
                this.pnlStwage.Controls.Add(bayView[i]);
            }

            // Bay types must be set before placement, since setLocationAllBay reads bayType when a
            // new hatch starts.
            bayTypeDefine();

            if (Program.vmode == Program.vmodeConst.All) setLocationAllBay();
            if (Program.vmode == Program.vmodeConst.Job) setLocationJobBay();
        }

        private void setLocationAllBay()
        {
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                // Hatches run right to left: with 10 hatches, HatchNo "03" gives column 10 - 3 = 7
                // and HatchNo "10" gives column 0. The scroll offset is subtracted because an
                // auto-scrolling panel positions its children relative to the visible area;
                // without it, a rebuild made while scrolled would shift the bays.
                bayView[i].Left = (Program.gGeneral.NoHatches - int.Parse(Program.gBay[i].HatchNo)) * bayView[i].Width - pnlStwage.HorizontalScroll.Value;

                // Rows depend on gBay being ordered so that the bays of one hatch are consecutive.
                // The first bay starts in row 0, or in row 1 when its Size is "4", and each
                // further bay of the same hatch goes one row lower.
                if (i == 0)
                {
                    hidx = 0;
                    if (Program.gBay[i].Size == "4")
                    {
                        hidx = 1;
                    }
                }
                else if (int.Parse(Program.gBay[i].HatchNo) == int.Parse(Program.gBay[i - 1].HatchNo))
                {
                    hidx++;
                }
                else
                {
                    // At a new hatch the starting row comes from the bay: an even BayNo starts in
                    // row 1, an odd BayNo of type "20" in row 2, and any other bay in row 0. For
                    // example, BayNo "07" with type "" lands in row 0.
                    if (int.Parse(Program.gBay[i].BayNo) % 2 == 0)
                    {
                        hidx = 1;
                    }
                    else if (int.Parse(Program.gBay[i].BayNo) % 2 == 1 && bayView[i].bayType == "20")
                    {
                        hidx = 2;
                    }
                    else
                    {
                        hidx = 0;
                    }
                }
                // Rows are stacked at the bay's own scaled height, so this uses the sizes set by
                // changeRate.
                bayView[i].Top = bayView[i].Height * hidx - pnlStwage.VerticalScroll.Value;
            }
        }

        private void setLocationJobBay()
        {
            // The hatches are split over two rows with the larger half on top, so 7 hatches give
            // hLine 4 and 8 hatches also give 4.
            int hLine = 0;
            if (Program.gGeneral.NoHatches % 2 == 0)
            {
                hLine = Program.gGeneral.NoHatches / 2;
            }
            else
            {
                hLine = Program.gGeneral.NoHatches / 2 + 1;
            }

            for (int i = 0; i < Program.gGeneral.NoHatches; i++)
            {
                if (i + 1 <= hLine)
                {
                    pnlHatch[i].Top = -pnlStwage.VerticalScroll.Value;
                    // The top row runs right to left: with hLine 4, hatch 1 (i = 0) is at column 3
                    // and hatch 4 at column 0.
                    pnlHatch[i].Left = (hLine - (i + 1)) * pnlHatch[i].Width - pnlStwage.HorizontalScroll.Value;
                }
                else
                {
                    if (Program.gGeneral.NoHatches % 2 == 0)
                    {
                        // With an even count of 8, hatch 5 (i = 4) is at column 8 - 5 = 3, under
                        // hatch 1, and hatch 8 is at column 0.
                        pnlHatch[i].Left = (Program.gGeneral.NoHatches - (i + 1)) * pnlHatch[i].Width - pnlStwage.HorizontalScroll.Value;
                    }
                    else
                    {
                        // When the count is odd the bottom row is one hatch shorter. For 7
                        // hatches, hatch 5 is at column (7 - 4) = 3 and hatch 7 at column 1, so
                        // the bottom row starts under hatch 1 as it does for an even count.
                        pnlHatch[i].Left = (Program.gGeneral.NoHatches - i) * pnlHatch[i].Width - pnlStwage.HorizontalScroll.Value;
                    }
                    // The bottom row is placed one panel height down, using each panel's own
                    // height.
                    pnlHatch[i].Top = pnlHatch[i].Height - pnlStwage.VerticalScroll.Value;  
                }
                // Inside its panel the front view sits at the top left and the back view directly
                // below it, filling the two front heights the panel was given.
                bayFront[i].Top = 0;
                bayFront[i].Left = 0;
                bayBack[i].Top = bayFront[i].Height;
                bayBack[i].Left = 0;
            }
        }

        private void bayTypeDefine()
        {
            // Counting compares HatchNo as text, so only entries written as two digits from "01"
            // up to the hatch count are counted; any other entry is left out of the walk below.
            hatchBayCount = new int[Program.gGeneral.NoHatches];
            string hNo;
            for (int i = 0; i < Program.gGeneral.NoHatches; i++)
            {
                hNo = (i + 1).ToString("00");
                hatchBayCount[i] = 0;
                for (int j = 0; j < Program.gGeneral.NoBays; j++)
                {
                    if (Program.gBay[j].HatchNo == hNo)
                    {
                        hatchBayCount[i]++;
                    }
                }
            }

            // bIdx walks gBay in order and takes hatchBayCount[i] entries for each hatch, so the
            // walk matches the bays only when gBay is grouped by hatch in ascending hatch order.
            int bIdx = 0;
            
            for (int i = 0; i < Program.gGeneral.NoHatches; i++)
            {
                for (int j = 0; j < hatchBayCount[i]; j++)
                {
                    if (bIdx < bayView.Length)
                    {
                        bayView[bIdx].bayType = "";

                        // A hatch with exactly two bays marks its second bay as "20" and leaves
                        // the hatch with bIdx past both bays, on the next hatch's first bay.
                        if (hatchBayCount[i] == 2 && bIdx + 1 < bayView.Length)
                        {
                            bayView[bIdx + 1].bayType = "20";
                            bIdx += 2;
                            break;
                        }

                        // Outside two-bay hatches, an entry with an even BayNo becomes "40" and an
                        // odd one stays "", so BayNo "12" gives "40" and BayNo "13" gives "".
                        if (int.Parse(Program.gBay[bIdx].BayNo) % 2 == 0)
                        {
                            bayView[bIdx].bayType = "40";
                            if (bIdx + 1 < bayView.Length && Program.gBay[bIdx].HatchNo == Program.gBay[bIdx + 1].HatchNo)
                            {
                                bayView[bIdx + 1].bayType = "20";
                            }
                        }
                        bIdx++;
                    }
                }
            }
        }

        #endregion

        #region Event

        private void utmStowage_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The keys "Default", "Draw" and "Erase" only set the global draw mode. The zoom
            // buttons have no case here, so clicking them does nothing through this handler.
            switch (e.Tool.Key)
            {
                //버튼토글조정
                case "Default":
                    Program.dmode = Program.dmodeConst.Default;
                    break;
                case "Draw":
                    Program.dmode = Program.dmodeConst.Draw;
                    break;
                case "Erase":
                    Program.dmode = Program.dmodeConst.Erase;
                    break;
                case "All":
                    // A view-mode change rebuilds the panel in the new layout, keeping the scroll
                    // position as RefreshForm allows.
                    Program.vmode = Program.vmodeConst.All;

                    RefreshForm();
                    
                    break;
                case "Job":
                    Program.vmode = Program.vmodeConst.Job;

                    RefreshForm();
                    break;
            }
        }

        private void cboViewRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboViewRate.SelectedItem != null)
            {
                string vCboText = cboViewRate.SelectedItem.ToString();
                // Unlike the init methods this parses a float, though every list item is a whole
                // percent; "150%" gives 1.5.
                vRate = float.Parse(vCboText.Substring(0, vCboText.Length - 1)) / 100f;

                if (Program.vmode == Program.vmodeConst.All)
                {
                    // The null checks matter during construction, when this handler runs before
                    // any layout exists; only bays still on the panel are rescaled.
                    if (bayView != null)
                    {
                        for (int i = 0; i < bayView.Length; i++)
                        {
                            if (this.pnlStwage.Controls.Contains(bayView[i])) 
                            {
                                bayView[i].changeRate(vRate); 
                            }
                        }
                        setLocationAllBay();
                    }
                }
                else
                {
                    if (pnlHatch != null)
                    {
                        // 정면
                        if (bayFront != null)
                        {
                            for (int i = 0; i < bayFront.Length; i++)
                            {
                                if (pnlHatch[i].Contains(bayFront[i]))
                                {
                                    bayFront[i].changeRate(vRate);
                                }
                            }
                        }

                        // 후면
                        if (bayBack != null)
                        {
                            for (int i = 0; i < bayBack.Length; i++)
                            {
                                if (pnlHatch[i].Contains(bayBack[i]))
                                {
                                    bayBack[i].changeRate(vRate);
                                }
                            }
                        }

                        // Panels are resized after their views so that each takes the new scaled
                        // size before setLocationJobBay uses it for spacing.
                        for (int i = 0; i < pnlHatch.Length; i++)
                        {
                            pnlHatch[i].Width = bayFront[i].Width;
                            pnlHatch[i].Height = bayFront[i].Height * 2;
                        }

                        setLocationJobBay();
                    }
                }
            }

        }

        #endregion

        #region 함수

        private void RefreshForm()
        {
            // Scroll offsets are read before the rebuild, because the rebuild changes the panel's
            // content and with it the scroll range.
            int hValue = pnlStwage.HorizontalScroll.Value;
            int vValue = pnlStwage.VerticalScroll.Value;

            if (Program.vmode == Program.vmodeConst.All)
            {
                if (pnlHatch != null)
                {
                    for (int i = 0; i < pnlHatch.Length; i++)
                    {
                        // Disposing a hatch panel also disposes the front and back views it holds,
                        // so only the panels need releasing.
                        pnlHatch[i].Dispose();
                    } 
                }
                 
                bayViewInitAllBay();
            }
            else
            {
                if (bayView != null)
                {
                    for (int i = 0; i < bayView.Length; i++)
                    {
                        bayView[i].Dispose();
                    }
                }
                bayViewInitJobBay();

                // Only the Job branch restores the scroll position. A saved offset beyond the new
                // Maximum is reset to 0 rather than clamped as the Enter handler does.
                if (vValue > pnlStwage.VerticalScroll.Maximum)
                {
                    pnlStwage.VerticalScroll.Value = 0;
                    pnlStwage.VerticalScroll.Value = 0;
                }
                else
                {
                    pnlStwage.VerticalScroll.Value = vValue;
                    pnlStwage.VerticalScroll.Value = vValue;
                }

                if (hValue > pnlStwage.HorizontalScroll.Maximum)
                {
                    pnlStwage.HorizontalScroll.Value = 0;
                    pnlStwage.HorizontalScroll.Value = 0;
                }
                else
                {
                    pnlStwage.HorizontalScroll.Value = hValue;
                    pnlStwage.HorizontalScroll.Value = hValue;
                }
            }
        }

        #endregion

        private void cboViewRate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Text that is no rate (blank, or no number before its "%") is left as typed and
                // the view as it is.
                float fRate;
                if (!float.TryParse(cboViewRate.Text.EndsWith("%") ? cboViewRate.Text.Remove(cboViewRate.Text.Length - 1) : cboViewRate.Text, out fRate)) return;

                //스크롤 값 변경할 경우 text 값이 변경되므로 
                //변경 전 값을 변수에 넣어 두었다가 이벤트 발생 후 다시 값을 넣는다
                int hValue = pnlStwage.HorizontalScroll.Value;
                int vValue = pnlStwage.VerticalScroll.Value;
                // Scroll is reset to zero before resizing because the bays are placed relative to
                // the current scroll offset; the saved values are restored at the end, within the
                // new range.
                pnlStwage.HorizontalScroll.Value = 0;
                pnlStwage.VerticalScroll.Value = 0;

                // Kept apart from fRate so that the text written back at the end carries a "%"
                // even when none was typed.
                string vCboText = cboViewRate.Text;
                
                //cbo 중복 방지
                if (vCboText.Substring(vCboText.Length - 1) != "%")
                {
                    vCboText = vCboText + "%";
                }
                // Enter accepts any text typed into the combo, so the rate was parsed above from
                // free text. "125" becomes "125%" and gives vRate 1.25.
                vRate = fRate / 100f;

                if (Program.vmode == Program.vmodeConst.All)
                {
                    if (bayView != null)
                    {
                        for (int i = 0; i < bayView.Length; i++)
                        {
                            // Here every bay is rescaled without the Contains check used by the
                            // selection handler, and each one is redrawn at once.
                            bayView[i].changeRate(vRate);
                            bayView[i].Refresh();
                        }
                    }
                    setLocationAllBay();
                }
                else
                {
                    if (bayFront != null)
                    {
                        for (int i = 0; i < bayFront.Length; i++)
                        {
                            if (pnlHatch[i].Contains(bayFront[i]))
                            {
                                bayFront[i].changeRate(vRate);
                            }
                        }
                    }

                    if (bayBack != null)
                    {
                        for (int i = 0; i < bayBack.Length; i++)
                        {
                            if (pnlHatch[i].Contains(bayBack[i]))
                            {
                                bayBack[i].changeRate(vRate);
                            } 
                        }
                    }

                    for (int i = 0; i < pnlHatch.Length; i++)
                    {
                        pnlHatch[i].Width = bayFront[i].Width;
                        pnlHatch[i].Height = bayFront[i].Height * 2;
                    }

                    setLocationJobBay();
                }

                cboViewRate.Text = vCboText;

                // Saved offsets larger than the new range are clamped to its Maximum, so zooming
                // out keeps the view as close to the old position as the smaller range allows.
                vValue = Math.Min(vValue, pnlStwage.VerticalScroll.Maximum);
                hValue = Math.Min(hValue, pnlStwage.HorizontalScroll.Maximum);
                pnlStwage.VerticalScroll.Value = vValue;
                pnlStwage.VerticalScroll.Value = vValue;

                pnlStwage.HorizontalScroll.Value = hValue;
                pnlStwage.HorizontalScroll.Value = hValue;
            }
        }

        private void frmStowage_Load(object sender, EventArgs e)
        {
            // Registers this instance as the global stowage form so other code can reach it.
            Program.gFrmStowage = this;

            string vFormName = "Windows17";

            int vLeft = this.Left;
            int vTop = this.Top;
            int vWidth = this.Width;
            int vHeight = this.Height;

            // The current bounds are passed in as defaults, and getFormSizeLoc may replace them
            // with the bounds stored under "Windows17". The designer's Manual start position lets
            // the Location set here take effect.
            Program.gFunction.getFormSizeLoc(vFormName, ref vLeft, ref vTop, ref vWidth, ref vHeight);

            this.Location = new System.Drawing.Point(vLeft, vTop);
            this.Size = new System.Drawing.Size(vWidth, vHeight);
        }

        private void frmStowage_FormClosed(object sender, FormClosedEventArgs e)
        {
            string vFormName = "Windows17";

            // Saves the final bounds under the same key that Load reads, so the next opening of
            // the form restores them.
            Program.gFunction.setFormSizeLoc(vFormName, this.Left, this.Top, this.Width, this.Height);
        }

    }
}
