/*
 * Plots the GZ curve from Program.gStability against angle of heel. Each paint sets the margins,
 * sizes the plot area and calls drawGraph on an off-screen bitmap, then copies that bitmap to the
 * screen. drawGraph scales the y axis from Disp.GoM and draws the frame, grid and labels. It then
 * plots the 141 points of GZ.X and GZ.Y and adds a red GoM line and a green line at
 * Disp.FloodAngle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using StowagePlanner.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Controls
{
    public class picGZ : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Pixel offsets used around the plot. picGZ_Paint sets them to 25 and 45 before every
        /// draw, so values set from outside do not survive a repaint.
        /// </summary>
        public int AngleX = 0;
        public int AngleY = 0;
        public float GraphWid = 0;
        public float GraphHgt = 0;

        private System.ComponentModel.IContainer components = null;

        public picGZ()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// A new bitmap and Graphics are made on each paint and disposed here. Only the finished
        /// image reaches the screen.
        /// </summary>
        private void picGZ_Paint(object sender, PaintEventArgs e)
        {
            // Create a bitmap to set it as an image
            Bitmap bmpTempCanvas = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmpTempCanvas);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            AngleX = 25;
            AngleY = 45;

            // Example: a 500 x 400 control gives a plot area of 500 - 100 = 400 by 400 - 90 = 310
            // pixels.
            GraphWid = this.Width - AngleX * 4;
            GraphHgt = this.Height - AngleY * 2;


            // composite the back ground
            drawGraph(g);

            g.Dispose();
            // Image Setting
            e.Graphics.DrawImageUnscaled(bmpTempCanvas, 0, 0);
            bmpTempCanvas.Dispose();
        }


        public void drawGraph(Graphics g)
        {
            int gap = 2;
            Font smallFont = new Font("Tahoma", 8);
            Font normalFont = new Font("Tahoma", 9, FontStyle.Bold);
            Font boldFont = new Font("Tahoma", 10, FontStyle.Bold);

            SizeF size = g.MeasureString("000.00", smallFont);

            // (x2, y2) is the bottom-left corner and the zero point of both axes. The left edge
            // leaves room for a label as wide as "000.00".
            float x1 = AngleX + size.Width + gap;
            float y1 = AngleY;
            float x2 = x1;
            float y2 = y1 + GraphHgt;

            // Top of the y axis comes from GoM: GoM / 4.17 * 5. With GoM 1.00 the axis spans 0 to
            // about 1.20 m, split into five steps of about 0.24 m. If GoM is zero there is no
            // scale and nothing is drawn.
            float M_x1 = (float)Program.gStability.Disp.GoM / 4.17f * 5f;
            if (M_x1 == 0f)
            {
                return;
            }

            // The x axis spans 0 to 70 degrees. With GraphWid 400, one degree is about 5.7 pixels.
            float unitX = GraphWid / 70f;
            float unitY = GraphHgt / M_x1;

            PointF[] GZ = new PointF[141];
            float xx, yy;
            
            Pen tmpPen = new Pen(Color.Black, 0.5f);
            tmpPen.DashStyle = DashStyle.Dash;

            g.DrawRectangle(new Pen(Brushes.Black), x1, y1, GraphWid, GraphHgt);

            float u = M_x1 / 5f;
            string tmpStr;

            // Steps 1 to 4 get a dashed line and a label. Step 5 lies on the top edge of the
            // frame, so it gets only its label and the axis title above the frame.
            for (int i = 1; i < 6; i++)
            {
                size = g.MeasureString((u * i).ToString("0.00").Trim(), smallFont);
                if (i < 5)
                {
                    g.DrawLine(tmpPen, x2, y2 - i * u * unitY, x2 + GraphWid, y2 - i * u * unitY);
                    g.DrawString((u * i).ToString("0.00"), smallFont, Brushes.Black, x2 - size.Width - gap, y2 - i * u * unitY - size.Height / 2.0f);
                }
                else
                {
                    g.DrawString((u * i).ToString("0.00"), smallFont, Brushes.Black, x2 - size.Width - gap, y2 - i * u * unitY - size.Height / 2.0f);

                    tmpStr = "GZ (M)";
                    size = g.MeasureString(tmpStr, boldFont);

                    g.DrawString(tmpStr, boldFont, Brushes.Black, x2 - size.Width, y1 - size.Height * 2);
                }
            }

            // Same pattern on the x axis: lines and labels at 10 to 60 degrees, and only a label
            // at 70, the right edge.
            for (int i = 1; i < 8; i++)
            {
                size = g.MeasureString((i * 10).ToString("00").Trim(), smallFont);
                if (i < 7)
                {
                    g.DrawLine(tmpPen, x2 + i * 10 * unitX, y1, x2 + i * 10 * unitX, y2);
                    g.DrawString((i * 10).ToString("00"), smallFont, Brushes.Black, x2 + i * 10 * unitX - size.Width / 2, y2 + gap);
                }
                else
                {
                    g.DrawString((i * 10).ToString("00"), smallFont, Brushes.Black, x2 + i * 10 * unitX - size.Width / 2, y2 + gap);
                }
            }


            tmpStr = "Angle of heel (Deg)";
            size = g.MeasureString(tmpStr, boldFont);
            g.DrawString(tmpStr, boldFont, Brushes.Black, x1 + GraphWid - size.Width, y1 + GraphHgt + 5 + size.Height);


            for (int i = 0; i < 141; i++)
            {
                xx = (float)Program.gStability.GZ.X[i];
                yy = (float)Program.gStability.GZ.Y[i];

                // Negative GZ values are drawn on the zero line.
                if (yy < 0)
                {
                    yy = 0;
                }

                GZ[i] = new PointF(x2 + unitX * xx, y2 - unitY * yy);
            }

            g.DrawLines(new Pen(Brushes.Blue, 1.5f), GZ);

            // 57.3 degrees is one radian, so the red line climbs from the origin to height GoM at
            // one radian and then drops straight back to the axis.
            float xxx = x2 + unitX * 57.3f;
            float yyy = y2 - unitY * (float)Program.gStability.Disp.GoM;

            g.DrawLine(new Pen(Brushes.Red), x2, y2, xxx, yyy);
            g.DrawLine(new Pen(Brushes.Red), xxx, yyy, xxx, y2);


            tmpStr = "GoM : " + ((float)Program.gStability.Disp.GoM).ToString("0.00");
            size = g.MeasureString(tmpStr, normalFont);
            g.DrawString(tmpStr, normalFont, Brushes.Black, xxx - size.Width / 2, yyy - size.Height - 5);

            // gz is taken from the point whose X equals the flood angle rounded up, so 38.4 uses
            // the point at 39. If no X matches, gz stays 0 and the green line has no height.
            double theta = Program.gStability.Disp.FloodAngle;
            double gz = 0;

            for (int i = 0; i < Program.gStability.GZ.X.Length; i++)
            {
                if (Math.Ceiling(Program.gStability.Disp.FloodAngle) == Program.gStability.GZ.X[i])
                {
                    gz = Program.gStability.GZ.Y[i];
                }
            }

            xxx = x2 + (float)theta * unitX;
            // The green line reaches 5% above that GZ value.
            yyy = y2 - (float)gz * 1.05f * unitY;

            g.DrawLine(new Pen(Brushes.Green), xxx, y2, xxx, yyy);

            tmpStr = "θf :" + ((float)theta).ToString("0.000");
            size = g.MeasureString(tmpStr, normalFont); ;
            g.DrawString(tmpStr, smallFont, Brushes.Green, xxx - size.Width / 2, yyy - size.Height - 5);
            
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // picGZ
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picGZ_Paint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
