/*
 * Draws the port codes as a column of colored cells in a small tool window and turns a click on a
 * cell into a port choice. Each paint rebuilds the cells and records each cell's port text, top
 * and height in alPortPos. A click looks up that list through getPort, so clicks only match a port
 * after a paint. The chosen port first fills a pending port-rotation or fix-port pick if one is
 * flagged; otherwise the select mode decides whether it becomes the profile's POD, 2nd POD or POL,
 * and related open forms are refreshed. Window bounds are read on load and saved on close under
 * one key.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmPort : Form
    {
        #region __FIELDS__
        /// <summary>
        /// Fixed cell size in pixels, used both for drawing and for the click hit test.
        /// </summary>
        private int CellWidth = 60;
        private int CellHeight = 20;
        /// <summary>
        /// pLeft is never changed here, so cells start at x = 0; pTop is the running y of the next
        /// cell and is reset on each paint.
        /// </summary>
        private int pLeft = 0;
        private int pTop = 0;

        Font mFont = new Font(FontFamily.GenericSansSerif, 7.0F);
        /// <summary>
        /// One Hashtable per drawn cell, with keys PORT, TOP and HEIGHT; null until the first
        /// paint.
        /// </summary>
        ArrayList alPortPos;
        #endregion
        public frmPort()
        {
            InitializeComponent();
            Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmPort_Load(object sender, EventArgs e)
        {
            // Other forms reach this window through this reference; FormClosed sets it back to
            // null.
            Program.gFrmPort = this;
            Location = new Point(0, 0);

            // The same key is used in FormClosed, so bounds saved on close are read back here.
            string winKey   = "Windows08";

            int aLeft       = this.Left;
            int aTop        = this.Top;
            int aWidth      = this.Width;
            int aHeight     = this.Height;

            // The current bounds go in as defaults, and the call may overwrite them by ref.
            Program.gFunction.getFormSizeLoc(winKey, ref aLeft, ref aTop, ref aWidth, ref aHeight);

            this.Location   = new Point(aLeft, aTop);
            this.Size       = new Size(aWidth, aHeight); 
        }

        #region __METHODS__
        /// <summary>
        /// Runs on each activation, so the title follows select-mode changes made elsewhere; any
        /// other mode gives an empty title.
        /// </summary>
        public void setMainText()
        {
            switch (Program.gOption.PortSelectMode)
            {
                case PortSelectMode.Pod: this.Text = "POD"; break;
                case PortSelectMode.Pod2: this.Text = "2nd POD"; break;
                case PortSelectMode.Pol: this.Text = "POL"; break;
                default: this.Text = ""; break;
            }
        }

        void ClearPort()
        {
            if (pnlPort.Controls.Count > 0) {
                pnlPort.Controls.Clear(); 
            }
        }

        private void pnlPort_Paint(object sender, PaintEventArgs e)
        {
            ClearPort();

            PrintCell(e.Graphics);
        }

        void PrintCell(Graphics dc)
        {
            if (Program.gCode == null) return;

            if (Program.gCode.PortCode.Length > 0) {
                pTop = 0;
                // Rebuilt on every paint so click positions always match the cells last drawn.
                alPortPos = new ArrayList();

                for (int i = 0; i < Program.gCode.PortCode.Length; i++) {
                    // Blank codes get no row, so a row's position can differ from its PortCode
                    // index.
                    if (Program.gCode.PortCode[i].CodeBody.Trim() == "") continue;

                    String aPort = "";

                    // Cell center, e.g. x1 = 0 + 30 = 30 and y1 = pTop + 10; the text is then
                    // shifted by half its measured size to center it.
                    float x1 = (float)pLeft + (CellWidth / 2);
                    float y1 = (float)pTop + (CellHeight / 2);
                    Brush pBrush = Brushes.LightGray;
                    Brush wBrush = Brushes.Black;

                    pBrush = new SolidBrush(Program.gCode.PortCode[i].BackColor);
                    wBrush = new SolidBrush(Program.gCode.PortCode[i].ForeColor);

                    dc.FillRectangle(pBrush, pLeft, pTop, CellWidth, CellHeight);

                    aPort = Program.gCode.PortCode[i].CodeBody;
                    SizeF sf = dc.MeasureString(aPort, mFont);
                    dc.DrawString(aPort, mFont, wBrush, x1 - (sf.Width * 0.5f), y1 - (sf.Height * 0.5f));

                    dc.DrawRectangle(Pens.DarkGray, pLeft, pTop, CellWidth, CellHeight);

                    Hashtable ht = new Hashtable();

                    ht.Add("PORT", aPort);
                    ht.Add("TOP", pTop);
                    ht.Add("HEIGHT", CellHeight);

                    alPortPos.Add(ht);

                    pTop = pTop + CellHeight;
                }

                // Fits the window to the cells: five ports end with pTop = 100, giving Height =
                // 100 + 20 + 20 = 140 and Width = 0 + 60 + 20 = 80.
                Height = pTop + CellHeight + 20;
                Width = pLeft + CellWidth + 20;
            }
        }

        private void pnlPort_MouseClick(object sender, MouseEventArgs e)
        {
            // A click that hits no cell yields an empty string, which then goes through the same
            // path as a real port.
            string aPort = getPort(e.X, e.Y);

            bool aAct = true;

            #region __SELECT__

            // A pending rotation pick writes the port into the rotation form's current slot and
            // returns early, so the refreshes at the end are skipped.
            if (Program.gFrmPortRotation != null) {
                if (Program.gOption.SelectRotatePort) {
                    aAct = false;
                    Program.gOption.SelectedPort        = aPort;
                    Program.gOption.SelectRotatePort    = false;

                    Program.gCode.PortRotationCode[Program.gFrmPortRotation.pIDX] = aPort;

                    Program.gFrmPortRotation.refrshPortRotation();
                    Program.gOption.SelectedPort        = "";
                    return;
                }
            }

            // Unlike the rotation pick, SelectedPort stays set for the fix form to read, and the
            // method goes on to the trailing refreshes.
            if (Program.gFrmFixOptionalCntr != null) {
                if (Program.gOption.SelectFixPort) {
                    aAct = false;
                    Program.gOption.SelectedPort = aPort;
                    Program.gOption.SelectFixPort = false;
                    Program.gFrmFixOptionalCntr.setRefresh();
                }
            }

            #endregion

            if (aAct) {
                if (Program.gOption.PortSelectMode != PortSelectMode.None) 
                {
                    switch (Program.gOption.PortSelectMode) 
                    {
                        // POD refreshes the OBL plan and IMDG/OOG counts, POD2 updates only the
                        // profile text, and POL also refreshes the general and bay plans and
                        // recomputes discharging-by-POD data.
                        case PortSelectMode.Pod  :
                            Program.gProfile.POD = aPort;
                            Program.gFrmMain.SetProfileText(SetProfileTextMode.POD );
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.OBLPlan);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.IMDGCount);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.OOGCount);
                            break;

                        case PortSelectMode.Pod2 :
                            Program.gProfile.POD2 = aPort;
                            Program.gFrmMain.SetProfileText(SetProfileTextMode.POD2);
                            break;

                        case PortSelectMode.Pol  :
                            Program.gProfile.POL = aPort;
                            Program.gFrmMain.SetProfileText(SetProfileTextMode.POL );
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.OBLPlan);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.IMDGCount);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.OOGCount);
                            Program.gFuncPlan.GetDischargingByPODData();
                            break;
                    }
                }
            }

            // Runs for every click that the rotation branch did not take.
            if (Program.gFrmLoadingSummary != null) Program.gFrmLoadingSummary.RefreshForm();
            if (Program.gFrmLongHatchArrangement != null) Program.gFrmLongHatchArrangement.setRefresh(true);
        }

        /// <summary>
        /// X must lie within one cell width of the panel's left edge and Y within its height; the
        /// first cell whose half-open range [TOP, TOP + HEIGHT) contains Y wins, so y = 20 with
        /// height 20 matches the second cell, not the first.
        /// </summary>
        string getPort(double locX, double locY)
        {
            String aPort = "";

            if (locX < 0) return aPort;
            if (locX > pnlPort.Left + CellWidth) return aPort;
            if (locY < 0) return aPort;
            if (locY > pnlPort.Top + pnlPort.Height) return aPort;
            // Before the first paint there is no list, so no port is found.
            if (alPortPos == null) return aPort;

            if (alPortPos.Count > 0) {
                for (int i = 0; i < alPortPos.Count; i++) {
                    Hashtable ht = (Hashtable)alPortPos[i];

                    if (locY >= Convert.ToDouble(ht["TOP"]) && locY < Convert.ToDouble(ht["TOP"]) + Convert.ToDouble(ht["HEIGHT"])) {
                        aPort = ht["PORT"].ToString();
                        break;
                    }
                }
            }
            return aPort;
        }

        private void frmPort_Activated(object sender, EventArgs e)
        {
            setMainText();
        }

        private void frmPort_FormClosed(object sender, FormClosedEventArgs e)
        {
            string winKey = "Windows08";

            // Bounds are stored under the key read in frmPort_Load, and the global reference is
            // cleared so other code treats the window as closed.
            Program.gFunction.setFormSizeLoc(winKey, this.Left, this.Top, this.Width, this.Height);
            Program.gFrmPort = null;
        }
        #endregion
    }
}
