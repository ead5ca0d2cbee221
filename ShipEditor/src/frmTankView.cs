/*
 * Draws a fixed hull outline scaled to the picture box and, on each paint, a blue rectangle and
 * name for each of the first gShip.iNoTanks entries of gTank, placed by scaling their stored
 * extents; a resize invalidates the box so the drawing follows the window size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShipEditor
{
    /// <summary>
    /// Plan view of the hull with the tanks drawn over it, on the same scale and by the same rules
    /// as frmVesselTopDownView (paintVessel, paintTank). Reads the global tables on each paint.
    /// </summary>
    public class frmTankView : Form
    {
        private System.Windows.Forms.PictureBox picTank;

        public frmTankView()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
        }

        private void picTank_Paint(object sender, PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            // Width and Height are ints, so these divisions truncate: at the initial 872 x 503
            // client size gapX is 21, gapY 50, arcWidth 174 and vesselWidth 677.
            float gapX = this.picTank.Width / 40;
            float gapY = this.picTank.Height / 10;
            float arcWidth = (this.picTank.Width * 2) / 10;
            float vesselWidth = this.picTank.Width - arcWidth - gapX;
            float vesselHeight = this.picTank.Height - gapY * 2;

            Pen pn = new Pen(Color.Black);
            dc.DrawLine(pn, gapX, gapY, vesselWidth, gapY); //TOP
            dc.DrawLine(pn, gapX, this.picTank.Height - gapY, vesselWidth, this.picTank.Height - gapY);//BTM
            dc.DrawLine(pn, gapX, gapY, gapX, this.picTank.Height - gapY);//STBD
            // The bow is the right half of an ellipse (start 270°, sweep 180°) whose box begins
            // arcWidth left of where the straight sides end, so its tip lies at vesselWidth +
            // arcWidth.
            dc.DrawArc(pn, new RectangleF(vesselWidth - arcWidth, gapY, arcWidth * 2, vesselHeight), 270, 180);
            dc.DrawLine(new Pen(Color.LightGray), 0, this.picTank.Height / 2, this.picTank.Width, this.picTank.Height / 2); //BaseLine

            // fLoa maps onto the pixels from the stern line at gapX to the bow tip, which is 830
            // px at the initial size.
            float dWidthRate = (vesselWidth + arcWidth - gapX) / Program.gShip.fLoa;
            float dHieghtRate = vesselHeight / Program.gShip.fVWidth;
            Pen pnTank = new Pen(Color.Blue);
            Font fnt = new Font("Tahoma", 8);
            for (int i = 0; i < Program.gShip.iNoTanks; i++)
            {
                float dTankX = Program.gTank[i].fMidBtm * dWidthRate + gapX;
                float dTankY = (Program.gTank[i].fMidStb + Program.gTank[i].fMidTop) / 2 * dHieghtRate
                        + gapY + vesselHeight / 2
                        - ((Program.gTank[i].fMidStb - Program.gTank[i].fMidTop) / 2);
                float dTankWidth = Program.gTank[i].fMidPrt * dWidthRate + gapX - dTankX;
                float dTankHeight = Program.gTank[i].fMidStb - Program.gTank[i].fMidTop;

                dc.DrawRectangle(pnTank, dTankX, dTankY, dTankWidth, dTankHeight);
                dc.DrawString(Program.gTank[i].sTkname, fnt, Brushes.Blue, dTankX, dTankY + dTankHeight);
            }
        }

        private void InitializeComponent()
        {
            this.picTank = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.picTank.BackColor = System.Drawing.Color.White;
            this.picTank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picTank.Name = "picTank";
            this.picTank.Paint += new System.Windows.Forms.PaintEventHandler(this.picTank_Paint);
            this.picTank.Resize += (s, e) => this.picTank.Invalidate();
            this.ClientSize = new System.Drawing.Size(872, 503);
            this.Controls.Add(this.picTank);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmTankView";
            this.Text = "Tank View";
            this.ResumeLayout(false);
        }
    }
}
