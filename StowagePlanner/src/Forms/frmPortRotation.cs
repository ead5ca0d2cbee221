/*
 * Shows the voyage's port calling order as up to 30 boxes laid out in a snaking grid, and lets the
 * user insert or delete ports in it. The order lives in the shared Program.gCode.PortRotationCode
 * array, and each box's Tag holds its slot index, so a click maps straight back to an array
 * position. A click frames the box with the overlay label lblBorder. Depending on the
 * Insert/Delete mode, it then either writes the port held in Program.gOption.SelectedPort into the
 * array, or removes an entry and pulls later ones forward, and finally redraws every box from the
 * array. Program.gOption.SelectRotatePort and SelectedPort are shared selection state that is
 * reset when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using StowagePlanner.Classes;

using Microsoft.VisualBasic;


namespace StowagePlanner.Forms
{
    public partial class frmPortRotation : Form
    {
        /// <summary>
        /// Port boxes, indexed by rotation slot; they are created once in SetVariControl, which
        /// must run before RotationInfo reads them.
        /// </summary>
        Label[] tbxPort;
        /// <summary>
        /// Connector arrows between box i and box i+1; the last slot has no arrow, so its entry
        /// stays null.
        /// </summary>
        Label[] lblPortLine;

        /// <summary>
        /// Overlay frame drawn around the clicked box. Its Tag holds that box, and
        /// refrshPortRotation acts only after some box has been clicked.
        /// </summary>
        Label lblBorder = new Label();

        /// <summary>
        /// Number of boxes, and so the most rotation entries shown; array entries past this index
        /// are never displayed.
        /// </summary>
        int MAX_PORT_CNT = 30;

        public frmPortRotation()
        {
            InitializeComponent();

            // The global reference lets other code reach this open instance; both close paths set
            // it back to null.
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            Program.gFrmPortRotation = this;
            
            rbtnInsert.Checked = true;

            lblBorder.Visible = false;
            lblBorder.BorderStyle = BorderStyle.FixedSingle;
            lblBorder.AutoSize = false;
            lblBorder.TextAlign = ContentAlignment.MiddleCenter;
            lblBorder.MouseUp += new MouseEventHandler(lblBorder_MouseUp);
            // Added to the panel before the boxes, so in WinForms z-order it sits above them and
            // its enlarged frame covers the clicked box.
            panel1.Controls.Add(lblBorder);

            SetVariControl();

            for (int i = 0; i < tbxPort.Length; i++)
            {
                tbxPort[i].Text = "";
                tbxPort[i].ForeColor = Color.Black;
                tbxPort[i].BackColor = Color.LightGray;
            }
            
            RotationInfo();
        }

        /// <summary>
        /// Builds the boxes in a serpentine grid: left to right, down one step, then right to left.
        /// With panel width 396, box width 55 and gap 20, the lefts run 20, 95, 170, 245, 320. The
        /// next box would need 395+55 &gt; 396, so box 4 gets a down arrow and box 5 starts at left
        /// 320, top 80, and that row runs leftward until left would drop below zero. This gives 5
        /// boxes per row and 6 rows, the last starting at top 320 inside the 362-pixel panel.
        /// </summary>
        private void SetVariControl ()
        {
            int i;
            int top = 0;
            int left = 0;
            int gap = 20;
            bool bRightToLeft = true;

            left = gap;
            top = gap;

            tbxPort = new Label[MAX_PORT_CNT];
            lblPortLine = new Label[tbxPort.Length];

            for (i = 0 ; i < tbxPort.Length ; i++)
            {
                tbxPort[i] = new Label();

                tbxPort[i].TextAlign = ContentAlignment.MiddleCenter;
                tbxPort[i].AutoSize = false;
                tbxPort[i].MouseUp += new MouseEventHandler(tbxPort_MouseUp);

                tbxPort[i].Left = left;
                tbxPort[i].Top = top;
                tbxPort[i].Width = 55;
                tbxPort[i].Height = 30;
                tbxPort[i].BorderStyle = BorderStyle.FixedSingle;
                tbxPort[i].BackColor = Color.LightGray;

                // The slot index stored here is what tbxPort_MouseUp reads back as pIDX.
                tbxPort[i].Tag = -1;
                tbxPort[i].Tag = i;

                panel1.Controls.Add(tbxPort[i]);

                if (i < tbxPort.Length - 1)
                {
                    lblPortLine[i] = new Label();
                    lblPortLine[i].BorderStyle = BorderStyle.None;
                    lblPortLine[i].AutoSize = false;
                    lblPortLine[i].Width = gap;
                    lblPortLine[i].Height = tbxPort[i].Height;
                    lblPortLine[i].TextAlign = ContentAlignment.MiddleCenter;
                    lblPortLine[i].Top = tbxPort[i].Top;

                    if (bRightToLeft)
                    {
                        lblPortLine[i].Text = "→";
                        lblPortLine[i].Left = tbxPort[i].Left + tbxPort[i].Width;
                        left = left + tbxPort[i].Width + gap;

                        // Wraps when the next box would not fit: the arrow becomes a down arrow
                        // under the current box, and the next row starts in the same column.
                        if (left + tbxPort[i].Width > panel1.Width)
                        {
                            lblPortLine[i].Left = tbxPort[i].Left;
                            lblPortLine[i].Top = tbxPort[i].Top + tbxPort[i].Height;
                            lblPortLine[i].Width = tbxPort[i].Width;
                            lblPortLine[i].Text = "↓";
                            bRightToLeft = !bRightToLeft;

                            left = tbxPort[i].Left;
                            top = lblPortLine[i].Top + lblPortLine[i].Height;
                        }
                    }
                    else
                    {
                        lblPortLine[i].Text = "←";
                        lblPortLine[i].Left = tbxPort[i].Left - lblPortLine[i].Width;
                        left = left - (tbxPort[i].Width + gap);

                        // Mirror of the rightward wrap, triggered when the next box would start
                        // left of the panel edge.
                        if (left < 0)
                        {
                            lblPortLine[i].Left = tbxPort[i].Left;
                            lblPortLine[i].Top = tbxPort[i].Top + tbxPort[i].Height;
                            lblPortLine[i].Width = tbxPort[i].Width;
                            lblPortLine[i].Text = "↓";
                            bRightToLeft = !bRightToLeft;

                            left = tbxPort[i].Left;
                            top = lblPortLine[i].Top + lblPortLine[i].Height;
                        }
                    }
                    panel1.Controls.Add(lblPortLine[i]);

                }

            }
        }

        /// <summary>
        /// Clears every box, then copies the first MAX_PORT_CNT array entries into the boxes in
        /// order, coloring each through Comm with LightGray and Black passed as the default
        /// arguments. Null entries show as empty boxes. The frame is hidden afterwards, so any
        /// selection is no longer shown.
        /// </summary>
        public void RotationInfo ()
        {
            for (int i = 0; i < tbxPort.Length; i++)
            {               
                tbxPort[i].Text = "";
                tbxPort[i].ForeColor = Color.Black;
                tbxPort[i].BackColor = Color.LightGray;
            }
            
            int j = 0;

            for (int i = 0 ; i < Program.gCode.PortRotationCode.Length ; i++)
            {
                // 항차내 최대 port 수
                if (i < tbxPort.Length)
                {
                    tbxPort[j].Text = Program.gCode.PortRotationCode[i] != null ? Program.gCode.PortRotationCode[i].ToString() : "";
                    tbxPort[j].Tag = j;

                    tbxPort[j].BackColor = Comm.getBackColor(tbxPort[j].Text, Color.LightGray);
                    tbxPort[j].ForeColor = Comm.getForeColor(tbxPort[j].Text, Color.Black);

                    lblBorder.BackColor = Comm.getBackColor(tbxPort[j].Text, Color.LightGray);
                    lblBorder.ForeColor = Comm.getForeColor(tbxPort[j].Text, Color.Black);

                    j++;
                }
            }

            lblBorder.Visible = false;
        }

        /// <summary>
        /// Redraws from the array, then, if a port is selected, writes it into the clicked box's
        /// display only; the array itself is not changed here. Nothing happens until some box has
        /// been clicked, because the clicked box is taken from lblBorder.Tag.
        /// </summary>
        public void refrshPortRotation ()
        {
            if (lblBorder.Tag != null)
            {
                this.RotationInfo();

                Label tbx = (Label)lblBorder.Tag;

                if (Program.gOption.SelectedPort != "")
                {
                    tbx.Text = Program.gOption.SelectedPort;
                    tbx.BackColor = Comm.getBackColor(Program.gOption.SelectedPort, Color.LightGray);
                    tbx.ForeColor = Comm.getForeColor(Program.gOption.SelectedPort, Color.Black);

                    lblBorder.Text = tbx.Text;
                    lblBorder.BackColor = Comm.getBackColor(Program.gOption.SelectedPort, Color.LightGray);
                    lblBorder.ForeColor = Comm.getForeColor(Program.gOption.SelectedPort, Color.Black);
                }

                lblBorder.Visible = false;

                Program.gOption.SelectRotatePort = false;
            }
        }

        /// <summary>
        /// Click on the frame itself: when the framed box is empty, the box and the frame are reset
        /// to the empty gray look; a filled box is left unchanged.
        /// </summary>
        void lblBorder_MouseUp(object sender, MouseEventArgs e)
        {
            Label tbx = (Label)lblBorder.Tag;            

            Program.gOption.SelectRotatePort = true;

            if ((lblBorder.Tag != null))
            {
                if (lblBorder.Text == "")
                {
                    tbx.Text = "";
                    tbx.ForeColor = Color.Black;
                    tbx.BackColor = Color.LightGray;

                    lblBorder.Text = tbx.Text;
                    lblBorder.ForeColor = tbx.ForeColor;
                    lblBorder.BackColor = tbx.BackColor;
                }
            }
        }

        /// <summary>
        /// Slot index of the most recently clicked box, kept after the handler returns.
        /// </summary>
        public int pIDX = -1;
        private void tbxPort_MouseUp(object sender, MouseEventArgs e)
        {
            Label tbx = (Label)sender;
                        
            Program.gOption.SelectRotatePort = true;

            // The frame is 7 pixels larger than the box on every side and takes on the box's text
            // and colors.
            lblBorder.Left = tbx.Left - 7;
            lblBorder.Top = tbx.Top - 7;
            lblBorder.Width = tbx.Width + 14;
            lblBorder.Height = tbx.Height + 14;
            lblBorder.Text = tbx.Text;
            lblBorder.ForeColor = tbx.ForeColor;
            lblBorder.BackColor = tbx.BackColor;
            lblBorder.Tag = tbx;
            lblBorder.Visible = true;

            pIDX = (int)tbx.Tag;

            if (lblBorder.Text != "")
            {
                // Delete on a filled box nulls the slot and moves each following non-null entry
                // one slot forward. Example: A, B, C with pIDX 1 becomes A, C.
                if (rbtnDelete.Checked && pIDX != -1)
                {
                    Program.gCode.PortRotationCode[pIDX] = null;

                    for (int i = pIDX; i < Program.gCode.PortRotationCode.Length - 1; i++)
                    {
                        if (Program.gCode.PortRotationCode[i + 1] != null)
                        {
                            Program.gCode.PortRotationCode[i] = Program.gCode.PortRotationCode[i + 1];
                            Program.gCode.PortRotationCode[i + 1] = null;
                        }
                    }
                    Program.gOption.SelectRotatePort = false;
                    this.refrshPortRotation();
                }
                else
                {
                    // Insert on a filled box: walking from the end downward, each non-null entry
                    // moves up one slot, which opens pIDX. Whatever held the last slot is
                    // overwritten, so a full rotation loses its final port. The opened slot is
                    // then filled with SelectedPort; with no port selected it stays open for the
                    // port that is picked next (click the opened box, then a port).
                    for (int i = Program.gCode.PortRotationCode.Length - 1; i > pIDX; i--)
                    {
                        // Example: A, B, C, empty, with pIDX 1 and X selected. Slot 3 takes C,
                        // slot 2 takes B, slot 1 is nulled, and then X fills it, giving A, X, B,
                        // C.
                        if (Program.gCode.PortRotationCode[i - 1] != null)
                        {
                            Program.gCode.PortRotationCode[i] = Program.gCode.PortRotationCode[i - 1];
                            Program.gCode.PortRotationCode[i - 1] = null;
                        }
                    }
                    if (Program.gOption.SelectedPort != "")
                        Program.gCode.PortRotationCode[pIDX] = Program.gOption.SelectedPort;

                    this.refrshPortRotation();
                }
            }
            else
            {
                // Empty box in Insert mode: the selected port is written straight into this slot
                // without shifting. Clicking a slot past the last filled one therefore leaves
                // empty slots between them.
                if (rbtnInsert.Checked)
                {
                    if (Program.gOption.SelectedPort == "")
                    {
                        // No port chosen yet: returns before SelectedPort is cleared, and the
                        // frame stays shown on this box.
                        return;
                    }

                    tbx.Text = Program.gOption.SelectedPort;

                    lblBorder.Text = Program.gOption.SelectedPort;

                    tbx.BackColor = Comm.getBackColor(Program.gOption.SelectedPort, Color.LightGray);
                    tbx.ForeColor = Comm.getForeColor(Program.gOption.SelectedPort, Color.Black);

                    Program.gCode.PortRotationCode[pIDX] = tbx.Text;
                }

                // Delete on an empty box runs the same forward shift, pulling the next non-null
                // entries back into this slot.
                if (rbtnDelete.Checked)
                {
                    if (pIDX < 0)
                    {
                        return;
                    }

                    Program.gCode.PortRotationCode[pIDX] = null;

                    for (int i = pIDX; i < Program.gCode.PortRotationCode.Length - 1; i++)
                    {
                        if (Program.gCode.PortRotationCode[i + 1] != null)
                        {
                            Program.gCode.PortRotationCode[i] = Program.gCode.PortRotationCode[i + 1];
                            Program.gCode.PortRotationCode[i + 1] = null;
                        }
                    }

                    Program.gOption.SelectRotatePort = false;

                    this.refrshPortRotation();
                }
            }

            // The click consumes the selected port, so one pick places at most one port through
            // this handler; the early returns above skip this step.
            Program.gOption.SelectedPort = "";
        }

        /// <summary>
        /// Clears the shared selection state and the global reference, then saves the form's
        /// position and size under its form code, the same code the load handler reads.
        /// </summary>
        private void frmPortRotation_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmPortRotation = null;
            Program.gOption.SelectRotatePort = false;
            Program.gOption.SelectedPort = "";

            string formCode = "Windows39"; //Edit Name, Size, Location
            Program.gFunction.setFormSizeLoc(formCode, this.Left, this.Top, this.Width, this.Height);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Program.gFrmPortRotation = null;
            Program.gOption.SelectRotatePort = false;
            Program.gOption.SelectedPort = "";

            // Close raises FormClosed, which repeats these resets and also saves the geometry.
            this.Close();
        }

        /// <summary>
        /// Passes the current geometry by reference to the stored-settings lookup and applies
        /// whatever values come back.
        /// </summary>
        private void frmPortRotation_Load(object sender, EventArgs e)
        {
            string formCode = "Windows39"; //Edit Name, Size, Location
            int formLoc_Left = this.Left;
            int formLoc_Top = this.Top;
            int formLoc_Width = this.Width;
            int formLoc_Height = this.Height;
            Program.gFunction.getFormSizeLoc(formCode, ref formLoc_Left, ref formLoc_Top, ref formLoc_Width, ref formLoc_Height);

            this.Location = new System.Drawing.Point(formLoc_Left, formLoc_Top);
            this.Size = new System.Drawing.Size(formLoc_Width, formLoc_Height);
        }
    }
}
