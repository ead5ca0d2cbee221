/*
 * Plots the weather-criterion righting-lever chart from Program.gStability: a GZ curve and its
 * point-mirrored copy, shaded areas A and B, the lw1 and lw2 levers, and markers at θ0, θ1 and θ2.
 * Each paint renders into an offscreen bitmap through drawGraph. drawGraph maps degrees and lever
 * values to pixels with defX and defY around an origin (co, ro) placed 30% across and 60% down the
 * plot. It needs AngleX, AngleY, GraphWid and GraphHgt set by the paint handler first, and it
 * fills locationA, locationB and Angle2Y for its own later label steps.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using StowagePlanner.Classes;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace StowagePlanner.Controls
{
    public class picWind : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// The paint handler resets both to 10 on every paint, so values set from outside do not
        /// last.
        /// </summary>
        public int AngleX = 0;
        public int AngleY = 0;
        public float GraphWid = 0;
        public float GraphHgt = 0;
        /// <summary>
        /// Anchor points for the [A] and [B] labels, taken from the area polygons where they are
        /// cut.
        /// </summary>
        private PointF locationA;
        private PointF locationB;
        /// <summary>
        /// Pixels per degree horizontally and pixels per lever unit vertically.
        /// </summary>
        private float defX;
        private float defY;
        /// <summary>
        /// GZ value of the sample just below θ2; it sets the height of the red θ2 line.
        /// </summary>
        private double Angle2Y = 0.0;

        private System.ComponentModel.IContainer components = null;
        public picWind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chart is drawn to a bitmap and copied once, so the screen never shows a half-drawn
        /// frame; the Graphics and the bitmap are disposed after use.
        /// </summary>
        private void picWind_Paint(object sender, PaintEventArgs e)
        {
            //draw on new bitmap in memory then draw this bitmap to screen
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmp);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            this.AngleX = 10;
            this.AngleY = 10;

            // A 420 × 300 control gives a 400 × 280 plot.
            GraphWid = this.Width - this.AngleX * 2;
            GraphHgt = this.Height - this.AngleY * 2;

            this.drawGraph(g);

            //free memory
            g.Dispose();

            e.Graphics.DrawImageUnscaled(bmp, 0, 0);
            bmp.Dispose();
        }
        /// <summary>
        /// The horizontal scale covers 100 degrees with co at 30%, from −30 to +70; the vertical
        /// scale covers 12.8 units with ro at 60%, from +7.68 down to −5.12. For a 400 × 280 plot,
        /// defX = 4 and defY = 21.875.
        /// </summary>
        public void drawGraph(Graphics g)
        {
            Font fr = new Font("Tahoma", 8);
            Font fb = new Font("Tahoma", 8, FontStyle.Bold);

            Font fb10 = new Font("Tahoma", 10, FontStyle.Bold);
            Font fb13 = new Font("Tahoma", 13, FontStyle.Bold);
            Font fb11 = new Font("Tahoma", 11, FontStyle.Bold);

            SizeF str = g.MeasureString("00.00", fr);

            float Orix = AngleX;
            float Oriy = AngleY;

            float th = 12.8F;

            defX = GraphWid / 100;
            defY = GraphHgt / th;

            // (cn, rn) is the chart origin moved AngleC degrees right and Lw2 units up; the GZ
            // curve is plotted from this point, and the mirror curve is its point reflection
            // through it.
            float ddX = (float)(Program.gStability.Weather.AngleC * defX);
            float ddY = (float)(Program.gStability.Weather.Lw2 * defY);
            float co = Orix + (GraphWid * 0.30F);
            float ro = Oriy + (GraphHgt * 0.60F);
            float cn = Orix + (GraphWid * 0.30F) + ddX;
            float rn = Oriy + (GraphHgt * 0.60F) - ddY;

            float ddx, ddy;
            // One point per GZ sample for the curve, its mirror, the area B outline up to θ2 and
            // the area A outline down to −θ1.
            PointF[] PTS = new PointF[141];
            PointF[] PTS2 = new PointF[141];
            PointF[] PTS3 = new PointF[141];
            PointF[] PTS4 = new PointF[141];

            Pen pd = new Pen(System.Drawing.Color.Black, 0.5F);
            pd.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            int curveClipIdx = 0;
            int mirrorClipIdx = 0;
            int areaBCutIdx = 0;
            int areaACutIdx = 0;

            string strr;

            //Draw for hor lines
            float Ydef = th / 10;
            for (int i = 1; i < 6; i++)
            {
                g.DrawLine(pd, Orix, ro - (i * Ydef * defY), Orix + GraphWid, ro - (i * Ydef * defY));
                if (i < 4) g.DrawLine(pd, Orix, ro + (i * Ydef * defY), Orix + GraphWid, ro + (i * Ydef * defY));
            }

            //Draw for ver lines
            for (int i = 1; i < 7; i++)
            {
                // Vertical grid every 10 degrees: six lines right of co (to 60) and two left of it
                // (to −20).
                g.DrawLine(pd, co + (i * 10 * defX), (float)AngleY, co + (i * 10 * defX), AngleY + GraphHgt);
                if (i < 3) g.DrawLine(pd, co - (i * 10 * defX), (float)AngleY, co - (i * 10 * defX), AngleY + GraphHgt);
            }

            //********Draw Stability****************************************************

            for (int i = 0; i < Program.gStability.GZ.X.Length; i++)
            {
                ddx = (float)Program.gStability.GZ.X[i]; ddy = (float)Program.gStability.GZ.Y[i];
                float ddx0 = (-1) * (float)Program.gStability.GZ.X[i]; float ddy0 = (-1) * (float)Program.gStability.GZ.Y[i];
                float cll = 0; float sll = 0; float crl = 0; float srl = 0;

                // A curve point beyond the right or top edge repeats the previous point, so the
                // polyline stays inside the frame and keeps one entry per sample.
                if (cn + defX * ddx <= this.AngleX + GraphWid && rn - defY * ddy >= this.AngleY)
                {
                    PTS[i] = new PointF(cn + defX * ddx, rn - defY * ddy);
                }
                else
                {
                    if (cll == 0) { curveClipIdx = i; cll = cll + 1; }
                    PTS[i] = PTS[curveClipIdx - 1];
                }

                // A mirrored point is kept only inside the left and bottom edges; otherwise it
                // repeats the previous mirrored point.
                if (cn - defX * ddx > this.AngleX && rn + defY * ddy < this.AngleY + GraphHgt)
                {
                    PTS2[i] = new PointF(cn - defX * ddx, rn + defY * ddy);
                }
                else
                {
                    if (sll == 0) { mirrorClipIdx = i; sll = sll + 1; }
                    PTS2[i] = PTS2[mirrorClipIdx - 1];
                }

                // Area B keeps curve points up to θ2 from co; beyond that each point drops to the
                // rn baseline at the previous x, closing the polygon along rn, and locationB takes
                // the point before the cut.
                if (cn + defX * ddx <= co + defX * Program.gStability.Weather.Angle2)
                {
                    PTS3[i] = new PointF(cn + defX * ddx, rn - defY * ddy);
                }
                else
                {
                    if (srl == 0) { areaBCutIdx = i; srl++; }
                    PTS3[i] = new PointF(PTS3[i - 1].X, rn);
                    locationB = PTS3[areaBCutIdx - 1];
                }

                // Area A works the same way on the mirrored side, cut at θ1 left of co.
                if (cn - defX * ddx >= co - defX * Program.gStability.Weather.Angle1)
                {
                    PTS4[i] = new PointF(cn - defX * ddx, rn + defY * ddy);
                }
                else
                {
                    if (crl == 0) { areaACutIdx = i; srl++; }
                    PTS4[i] = new PointF(PTS4[areaACutIdx - 1].X, rn);
                    locationA = PTS4[areaACutIdx - 1];
                }

                // Searches only samples up to 50 degrees for one whose next sample lies above
                // Angle2.
                if (Program.gStability.GZ.X[i] <= 50.0)
                    if (Program.gStability.GZ.X[i] < Program.gStability.Weather.Angle2 && Program.gStability.GZ.X[i + 1] > Program.gStability.Weather.Angle2)
                    {
                        Angle2Y = Program.gStability.GZ.Y[i];
                    }
            }

            // Drawn only below 50 degrees, the same range as the search above, from rn up to ro −
            // Angle2Y × defY.
            if (Program.gStability.Weather.Angle2 < 50)
                g.DrawLine(new Pen(Brushes.Red), (float)(co + defX * Program.gStability.Weather.Angle2), rn,
                                                 (float)(co + defX * Program.gStability.Weather.Angle2), (float)(ro - Angle2Y * defY));

            // Red hatching marks area B and blue marks area A; the outlines come after, so they
            // sit on top of the fill.
            HatchBrush Hb = new HatchBrush(HatchStyle.Vertical, Color.Red, Color.White);
            g.FillPolygon(Hb, PTS3);

            HatchBrush Hb2 = new HatchBrush(HatchStyle.Vertical, Color.Blue, Color.White);
            g.FillPolygon(Hb2, PTS4);

            g.DrawPolygon(new Pen(Brushes.Red), PTS3);
            g.DrawPolygon(new Pen(Brushes.Blue), PTS4);

            //******** Draw Titles **********************************************************

            str = g.MeasureString("0", fr);
            // Axes, frame and curves come after the shading so they stay visible over it.
            g.DrawLine(new Pen(Brushes.Black), co, AngleY, co, AngleY + GraphHgt);
            g.DrawLine(new Pen(Brushes.Black, 1), Orix, ro, Orix + GraphWid, ro);
            g.DrawRectangle(new Pen(Brushes.Black), Orix, Oriy, GraphWid, GraphHgt);
            g.DrawLines(new Pen(Brushes.Black, 1.5f), PTS);
            g.DrawLines(new Pen(Brushes.Black, 1.5f), PTS2);

            // Degree labels sit just under the axis, centered on each grid line.
            for (int i = 1; i < 7; i++)
            {
                str = g.MeasureString((i * 10).ToString("00").Trim(), fr);
                g.DrawString((i * 10).ToString("00"), fr, Brushes.Black, co + (i * 10 * defX) - str.Width / 2F, ro);
                if (i < 3) g.DrawString((-1 * i * 10).ToString("00"), fr, Brushes.Black, co - (i * 10 * defX) - str.Width / 2F, ro);
            }

            for (int i = 1; i < 6; i++)
            {
                // Labels are right-aligned to the vertical axis; the width is measured on
                // "000.00", which is wider than the "0.00" text drawn and leaves a small gap.
                str = g.MeasureString((i * Ydef).ToString("000.00").Trim(), fr);
                g.DrawString((i * Ydef).ToString("0.00"), fr, Brushes.Black, co - str.Width, ro - (i * Ydef * defY) - str.Height / 2F);
                if (i < 4)
                    g.DrawString((-1 * i * Ydef).ToString("0.00"), fr, Brushes.Black, co - str.Width, ro + (i * Ydef * defY) - str.Height / 2F);
            }

            //***** Draw wind data **************************************************************

            float y1 = (float)Program.gStability.Weather.Lw1;
            // lw1 is a green line at height y1 from the left edge to 50 degrees of width, with a
            // double-headed arrow 44 degrees from the left edge reaching down to the axis.
            float y2 = (float)Program.gStability.Weather.Lw2;
            strr = "lw1";
            SizeF st = g.MeasureString(strr, fr);
            g.DrawLine(new Pen(Brushes.Green), AngleX, ro - y1 * defY, AngleX + (50 * defX), ro - y1 * defY);
            g.DrawString(strr, fb, Brushes.Green, co + 15 * defX, ro - st.Height);
            Pen pgr = new Pen(Brushes.Green);
            g.DrawLine(pgr, AngleX + 44 * defX, ro - y1 * defY, AngleX + 44 * defX, ro);
            // Arrowheads are strokes half a degree to each side, ending at 80% of the lever height
            // for the top head and 20% for the bottom head.
            g.DrawLine(pgr, AngleX + 44 * defX, ro - y1 * defY, AngleX + 44 * defX + 0.5f * defX, ro - y1 * defY * 0.8f);
            g.DrawLine(pgr, AngleX + 44 * defX, ro - y1 * defY, AngleX + 44 * defX - 0.5f * defX, ro - y1 * defY * 0.8f);
            g.DrawLine(pgr, AngleX + 44 * defX, ro, AngleX + 44 * defX + 0.5f * defX, ro - y1 * defY * 0.2f);
            g.DrawLine(pgr, AngleX + 44 * defX, ro, AngleX + 44 * defX - 0.5f * defX, ro - y1 * defY * 0.2f);

            strr = "lw2";
            // The line at rn lies at ro − Lw2 × defY, so it passes through the shifted origin of
            // the curve.
            g.DrawLine(new Pen(Brushes.Red), AngleX, rn, AngleX + GraphWid, rn);
            g.DrawString(strr, fb, Brushes.Red, co + 65 * defX, ro - st.Height);
            Pen prd = new Pen(Brushes.Red);
            // The lw2 arrow stands 94 degrees of width from the left edge, near the right frame.
            g.DrawLine(prd, AngleX + 94 * defX, ro - y2 * defY, AngleX + 94 * defX, ro);
            g.DrawLine(prd, AngleX + 94 * defX, ro - y2 * defY, AngleX + 94 * defX + 0.5f * defX, ro - y2 * defY * 0.8f);
            g.DrawLine(prd, AngleX + 94 * defX, ro - y2 * defY, AngleX + 94 * defX - 0.5f * defX, ro - y2 * defY * 0.8f);
            g.DrawLine(prd, AngleX + 94 * defX, ro, AngleX + 94 * defX + 0.5f * defX, ro - y2 * defY * 0.2f);
            g.DrawLine(prd, AngleX + 94 * defX, ro, AngleX + 94 * defX - 0.5f * defX, ro - y2 * defY * 0.2f);

            //******** Draw Locations ********************************************************
            strr = "[B]";
            // [B] ends at locationB.X just above rn and [A] starts at locationA.X just below it,
            // so each label sits beside its cut point.
            st = g.MeasureString(strr.Trim().Trim(), fb13);
            g.DrawString(strr, fb13, Brushes.Black, locationB.X - st.Width, rn - st.Height);
            strr = "[A]";
            g.DrawString(strr, fb13, Brushes.Black, locationA.X, rn);

            //******** Draw angles ***********************************************************
            strr = "θ0";
            st = g.MeasureString(strr.Trim(), fb11);
            float ag0 = (float)Program.gStability.Weather.Angle0;
            // Each angle marker is a red stroke between ro + y1 and rn + 3 × defY with a small
            // head at ro + y1; its label goes under the stroke, shifted left by a quarter of the
            // width of "0" measured earlier.
            g.DrawLine(prd, co + ag0 * defX, ro + y1, co + ag0 * defX, rn + (defY * 3));
            g.DrawLine(prd, co + ag0 * defX, ro + y1, co + ag0 * defX - 3, ro + (defY * 0.2f));
            g.DrawLine(prd, co + ag0 * defX, ro + y1, co + ag0 * defX + 3, ro + (defY * 0.2f));
            g.DrawString(strr, fb, Brushes.Black, co + ag0 * defX - (str.Width * 0.25f), rn + (defY * 3) + 3);

            strr = "θ1";
            st = g.MeasureString(strr.Trim(), fb11);
            float ag1 = (float)Program.gStability.Weather.Angle1;
            // θ1 is measured left of co, on the mirrored side, the same as the area A cut.
            g.DrawLine(prd, co - ag1 * defX, ro + y1, co - ag1 * defX, rn + (defY * 3));
            g.DrawLine(prd, co - ag1 * defX, ro + y1, co - ag1 * defX - 3, ro + (defY * 0.2f));
            g.DrawLine(prd, co - ag1 * defX, ro + y1, co - ag1 * defX + 3, ro + (defY * 0.2f));
            g.DrawString(strr, fb, Brushes.Black, co - ag1 * defX - (str.Width * 0.25f), rn + (defY * 3) + 3);

            strr = "θ2";
            st = g.MeasureString(strr.Trim(), fb11);
            float ag2 = (float)Program.gStability.Weather.Angle2;
            // θ2 is at the same x as the area B cut and the red θ2 line.
            g.DrawLine(prd, co + ag2 * defX, ro + y1, co + ag2 * defX, rn + (defY * 3));
            g.DrawLine(prd, co + ag2 * defX, ro + y1, co + ag2 * defX - 3, ro + (defY * 0.2f));
            g.DrawLine(prd, co + ag2 * defX, ro + y1, co + ag2 * defX + 3, ro + (defY * 0.2f));
            g.DrawString(strr, fb, Brushes.Black, co + ag2 * defX - (str.Width * 0.25f), rn + (defY * 3) + 3);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picWind_Paint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
