/*
 * Hosts two or three BayControl children that show the sub-bays of one hatch from Program.gHatch,
 * stacked vertically or laid side by side, and re-raises their selection and double-click events.
 * Setting Style disposes and rebuilds the children and then resizes the control around them.
 * Setting HatchIndex then gives each child the bay index of a sub-bay. Rebuilding does not
 * reassign bay indices, so HatchIndex must be set again after any later Style change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace StowagePlanner.Controls
{
    public partial class HatchControl : UserControl
    {
        /// <summary>
        /// Negative means no hatch is bound; SetHatchIndex returns at once for any negative value.
        /// </summary>
        private int iHidx = -1;

        public HatchControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the children are created and sized in the
            // constructor; bc is therefore never null once construction ends.
            Style = HatchControlStyle.VerticalTwoBay;
        }

        /// <summary>
        /// Each of these events is raised from whichever child BayControl fired, and the child's
        /// sender is passed through unchanged so subscribers can tell which bay was used.
        /// </summary>
        public event _CellSelectStartEvent CellSelectStartEvent;
        public delegate void _CellSelectStartEvent(object sender, MouseEventArgs e);

        public event _CellSelectEndEvent CellSelectEndEvent;
        public delegate void _CellSelectEndEvent(object sender, MouseEventArgs e);

        public event _CellSelectedEvent CellSelectedEvent;
        public delegate void _CellSelectedEvent(object sender, MouseEventArgs e);

        public event _DblClickEvent DblClickEvent;
        public delegate void _DblClickEvent(object sender, EventArgs e);

        public event _CellDblClickEvent CellDblClickEvent;
        public delegate void _CellDblClickEvent(object sender, MouseEventArgs e);

        /// <summary>
        /// The setter maps sub-bays straight away, so the children must already exist; the
        /// constructor guarantees this.
        /// </summary>
        public int HatchIndex { get { return iHidx; } set { iHidx = value; SetHatchIndex(); } }

        /// <summary>
        /// Children in layout order: two for VerticalTwoBay, three for any other style.
        /// </summary>
        private BayControl[] bc = null;
        public HatchControlStyle Style { get { return style; } set { style = value; InitControl(); InitSize(); } }
        HatchControlStyle style = HatchControlStyle.VerticalTwoBay;

        /// <summary>
        /// Disposes every existing child before InitControl allocates a new array; the old array
        /// reference is then replaced.
        /// </summary>
        private void DisposeControl()
        {
            if (bc != null)
            {
                if (bc.Length > 0)
                {
                    for (int i = 0; i < bc.Length; i++)
                    {
                        if (bc[i] != null) bc[i].Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Horizontal layout sums the widths and takes the first child's height; any other style
        /// takes the first child's width and sums the heights. For example, two vertical bays of
        /// 170 by 76 give 171 by 153 after the extra pixel.
        /// </summary>
        private void InitSize()
        {
            this.Width = 0;
            if (style == HatchControlStyle.HorizontalThreeBay)
            {
                for (int i = 0; i < bc.Length; i++)
                {
                    this.Width += bc[i].Width;
                }
            }
            else
            {
                this.Width = bc[0].Width;
            }
            this.Height = 0;
            if (style == HatchControlStyle.HorizontalThreeBay)
            {
                this.Height = bc[0].Height;
            }
            else
            {
                for (int i = 0; i < bc.Length; i++)
                {
                    this.Height += bc[i].Height;
                }
            }
            // The extra pixel leaves the last column and row free of children, so the border lines
            // drawn in Paint at Width-1 and Height-1 stay visible.
            this.Width += 1;
            this.Height += 1;
        }

        private void InitControl()
        {
            DisposeControl();

            if (style == HatchControlStyle.VerticalTwoBay) bc = new BayControl[2];
            else bc = new BayControl[3];

            for (int i = 0; i < bc.Length; i++)
            {
                bc[i] = new BayControl();
                bc[i].CellSelectStartEvent += new BayControl._CellSelectStartEvent(HatchControl_SelectStartEvent);
                bc[i].CellSelectEndEvent += new BayControl._CellSelectEndEvent(HatchControl_SelectEndEvent);
                bc[i].CellSelectedEvent += new BayControl._CellSelectedEvent(HatchControl_CellSelectedEvent);
                bc[i].DblClickEvent += new BayControl._DblClickEvent(HatchControl_DblClickEvent);
                bc[i].CellDblClickEvent += new BayControl._CellDblClickEvent(HatchControl_CellDblClickEvent);
                // Style and ZoomStyle are set before the children are positioned, so the Width and
                // Height read by the loop below and by InitSize already reflect the zoom mode.
                bc[i].Style = BayControlStyle.Vessel;
                bc[i].ZoomStyle = Program.gOption.GeneralPlanMode;
                this.Controls.Add(bc[i]);
            }
            bc[0].Left = 0;
            bc[1].Top = 0;
            // Each child is placed right after the previous one: Left accumulates widths in
            // horizontal layout, and Top accumulates heights otherwise. With heights of 76, the
            // tops become 0 and 76.
            for (int i = 1; i < bc.Length; i++)
            {
                if (style == HatchControlStyle.HorizontalThreeBay)
                {
                    bc[i].Top = 0;
                    bc[i].Left = bc[i - 1].Left + bc[i - 1].Width;
                }
                else
                {
                    bc[i].Top = bc[i - 1].Top + bc[i - 1].Height;
                    bc[i].Left = 0;
                }
            }
        }

        /// <summary>
        /// When nothing has subscribed to the outer event, the child's event is dropped.
        /// </summary>
        void HatchControl_SelectEndEvent(object sender, MouseEventArgs e)
        {
            if (CellSelectEndEvent != null)
            {
                CellSelectEndEvent(sender, e);
            }
        }

        void HatchControl_SelectStartEvent(object sender, MouseEventArgs e)
        {
            if (CellSelectStartEvent != null)
            {
                CellSelectStartEvent(sender, e);
            }
        }

        void HatchControl_CellSelectedEvent(object sender, MouseEventArgs e)
        {
            if (CellSelectedEvent != null)
            {
                CellSelectedEvent(sender, e);
            }
        }

        void HatchControl_CellDblClickEvent(object sender, MouseEventArgs e)
        {
            if (CellDblClickEvent != null)
            {
                CellDblClickEvent(sender, e);
            }
        }

        void HatchControl_DblClickEvent(object sender, EventArgs e)
        {
            if (DblClickEvent != null)
            {
                DblClickEvent(sender, e);
            }
        }

        /// <summary>
        /// The first child always shows SubBay[0] alone, or -1 if that slot is null. Each null
        /// sub-bay maps to -1, and SubBay must have at least three slots. In three-bay style, each
        /// child shows one sub-bay, and BayIndex2 is cleared.
        /// </summary>
        private void SetHatchIndex()
        {
            if (HatchIndex < 0) return;

            if (Program.gHatch[HatchIndex].SubBay[0] == null)
            {
                bc[0].BayIndex = -1;
                bc[0].BayIndex2 = -1;
            }
            else
            {
                bc[0].BayIndex = Program.gHatch[HatchIndex].SubBay[0].bidx;
                bc[0].BayIndex2 = -1;
            }
            // In two-bay style, the second child shows both SubBay[1] and SubBay[2], and which one
            // is primary depends on SubBayCount.
            if (style == HatchControlStyle.VerticalTwoBay)
            {
                // For a count of 2, BayIndex takes SubBay[1] and BayIndex2 takes SubBay[2]; for a
                // count of 3 or more, the two are swapped.
                if (Program.gHatch[HatchIndex].SubBayCount < 3)
                {
                    if (Program.gHatch[HatchIndex].SubBay[2] == null)
                    {
                        bc[1].BayIndex2 = -1;
                    }
                    else
                    {
                        bc[1].BayIndex2 = Program.gHatch[HatchIndex].SubBay[2].bidx;
                    }

                    if (Program.gHatch[HatchIndex].SubBay[1] == null)
                    {
                        bc[1].BayIndex = -1;
                    }
                    else
                    {
                        bc[1].BayIndex = Program.gHatch[HatchIndex].SubBay[1].bidx;
                    }


                }
                else
                {
                    if (Program.gHatch[HatchIndex].SubBay[2] == null)
                    {
                        bc[1].BayIndex = -1;
                    }
                    else
                    {
                        bc[1].BayIndex = Program.gHatch[HatchIndex].SubBay[2].bidx;
                    }

                    if (Program.gHatch[HatchIndex].SubBay[1] == null)
                    {
                        bc[1].BayIndex2 = -1;
                    }
                    else
                    {
                        bc[1].BayIndex2 = Program.gHatch[HatchIndex].SubBay[1].bidx;
                    }
                }
            }
            else
            {
                if (Program.gHatch[HatchIndex].SubBay[1] == null)
                {
                    bc[1].BayIndex = -1;
                    bc[1].BayIndex2 = -1;
                }
                else
                {
                    bc[1].BayIndex = Program.gHatch[HatchIndex].SubBay[1].bidx;
                    bc[1].BayIndex2 = -1;
                }

                if (Program.gHatch[HatchIndex].SubBay[2] == null)
                {
                    bc[2].BayIndex = -1;
                    bc[2].BayIndex2 = -1;
                }
                else
                {
                    bc[2].BayIndex = Program.gHatch[HatchIndex].SubBay[2].bidx;
                    bc[2].BayIndex2 = -1;
                }
            }
        }

        /// <summary>
        /// The right edge is drawn black only for the hatch equal to Program.gGeneral.BgHatch and
        /// light gray otherwise; the bottom edge is always light gray.
        /// </summary>
        private void HatchControl_Paint(object sender, PaintEventArgs e)
        {
            Graphics gp = e.Graphics;
            if (HatchIndex == Program.gGeneral.BgHatch)
                gp.DrawLine(Pens.Black, this.ClientSize.Width - 1, 0, this.ClientSize.Width - 1, this.ClientSize.Height);
            else
                gp.DrawLine(Pens.LightGray, this.ClientSize.Width - 1, 0, this.ClientSize.Width - 1, this.ClientSize.Height);
            gp.DrawLine(Pens.LightGray, 0, this.ClientSize.Height - 1, this.ClientSize.Width, this.ClientSize.Height - 1);
        }
    }
}
