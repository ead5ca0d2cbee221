/*
 * Draws the stability summary section of a printed report onto the page's Graphics. It prints a
 * block of hydrostatic and draft values, an IMO criteria table that checks seven stability results
 * against their required values, an overall judgement box and a GZ curve graph. Every position is
 * a layout coordinate scaled by PrintDefX or PrintDefY, cast to int and offset from PrintStartX
 * and PrintStartY, so one layout serves any page scale. All figures are read, not computed, from
 * the shared Program.gStability object, plus Program.gVis and Program.gFrmGZ, so those must
 * already hold the current loading condition when the page is printed. Each row's Yes/No result is
 * worked out once as a string and used for both its Propriety cell and the final judgement.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace StowagePlanner.Forms
{
    public partial class frmPrint : Form
    {
        #region 인쇄 이벤트
        /// <summary>
        /// Renders one section of the page. It is called with the page's Graphics, and pea is not
        /// read here. Drawing runs top to bottom in layout y: a separator at 145, value rows from
        /// 145 to 285, the criteria title at 280, the table from 305 to 531, and the judgement box
        /// and graph from 580. FontD, FontA, FontHeader, the StringFormat sf and the page geometry
        /// fields are form state that must be set up before this runs.
        /// </summary>
        private void GZ(Graphics g, PrintPageEventArgs pea)
        {
            // Rule across the page at layout y 145, from PrintStartX to the right edge at
            // marjinLeft + pageWidth. The first value row starts at the same y, so its text hangs
            // just below the line. Scaling example: with PrintDefY 1.5, 145 * 1.5 = 217.5, and the
            // int cast truncates it to 217 device units below PrintStartY.
            g.DrawLine(new Pen(Brushes.Black), this.PrintStartX, this.PrintStartY + (int)(145f * this.PrintDefY), this.marjinLeft + this.pageWidth, this.PrintStartY + (int)(145f * this.PrintDefY));
            // First column pair: labels at layout x 0 and values at x 120, with one row every 20
            // units from y 145 to y 245, six rows in all. The next two pairs reuse the same row
            // positions, so labels in different columns line up across the page.
            g.DrawString("KMT", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(145f * this.PrintDefY), (int)(120f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString("V.C.G", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(165f * this.PrintDefY), (int)(120f * this.PrintDefX), (int)(185f * this.PrintDefY)));
            g.DrawString("G.M", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(185f * this.PrintDefY), (int)(120f * this.PrintDefX), (int)(205f * this.PrintDefY)));
            g.DrawString("GGo", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(205f * this.PrintDefY), (int)(120f * this.PrintDefX), (int)(225f * this.PrintDefY)));
            g.DrawString("GoM", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(225f * this.PrintDefY), (int)(120f * this.PrintDefX), (int)(245f * this.PrintDefY)));
            g.DrawString("Heeling Angle", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(245f * this.PrintDefY), (int)(120f * this.PrintDefX), (int)(265f * this.PrintDefY)));

            // Each value is rounded to two places and formatted "0.00", so trailing zeros always
            // show; a KMT of 12.3 prints as ":   12.30 (M)". The unit is a literal suffix and is
            // not derived from the value.
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.cHydro.Kmt, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(120f * this.PrintDefX), this.PrintStartY + (int)(145f * this.PrintDefY), (int)(158f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            // VCG is read from the displacement object itself, while KMT on the row above comes
            // from its cHydro hydrostatics.
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.DspVcg, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(120f * this.PrintDefX), this.PrintStartY + (int)(165f * this.PrintDefY), (int)(158f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.GM, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(120f * this.PrintDefX), this.PrintStartY + (int)(185f * this.PrintDefY), (int)(158f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.GGo, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(120f * this.PrintDefX), this.PrintStartY + (int)(205f * this.PrintDefY), (int)(158f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.GoM, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(120f * this.PrintDefX), this.PrintStartY + (int)(225f * this.PrintDefY), (int)(158f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.HeelAngle, 2).ToString("0.00") + " (Deg.)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(120f * this.PrintDefX), this.PrintStartY + (int)(245f * this.PrintDefY), (int)(158f * this.PrintDefX), (int)(165f * this.PrintDefY)));

            // Second column pair: labels at layout x 277 and values at x 457, on the same six row
            // positions as the first pair.
            g.DrawString("L.C.G", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(277f * this.PrintDefX), this.PrintStartY + (int)(145f * this.PrintDefY), (int)(179f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString("L.C.B", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(277f * this.PrintDefX), this.PrintStartY + (int)(165f * this.PrintDefY), (int)(179f * this.PrintDefX), (int)(185f * this.PrintDefY)));
            g.DrawString("L.C.F", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(277f * this.PrintDefX), this.PrintStartY + (int)(185f * this.PrintDefY), (int)(179f * this.PrintDefX), (int)(205f * this.PrintDefY)));
            g.DrawString("M.T.C", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(277f * this.PrintDefX), this.PrintStartY + (int)(205f * this.PrintDefY), (int)(179f * this.PrintDefX), (int)(225f * this.PrintDefY)));
            g.DrawString("T.P.C", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(277f * this.PrintDefX), this.PrintStartY + (int)(225f * this.PrintDefY), (int)(179f * this.PrintDefX), (int)(245f * this.PrintDefY)));
            g.DrawString("Seawater Density", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(277f * this.PrintDefX), this.PrintStartY + (int)(245f * this.PrintDefY), (int)(179f * this.PrintDefX), (int)(265f * this.PrintDefY)));

            // LCG comes from the displacement object, while LCB, LCF, MTC and TPC below come from
            // its cHydro member, so this column mixes values held at two levels of gStability.
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.DspLcg, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(457f * this.PrintDefX), this.PrintStartY + (int)(145f * this.PrintDefY), (int)(199f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.cHydro.Lcb, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(457f * this.PrintDefX), this.PrintStartY + (int)(165f * this.PrintDefY), (int)(199f * this.PrintDefX), (int)(185f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.cHydro.Lcf, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(457f * this.PrintDefX), this.PrintStartY + (int)(185f * this.PrintDefY), (int)(199f * this.PrintDefX), (int)(205f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.cHydro.Mtc, 2).ToString("0.00") + " (MT-M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(457f * this.PrintDefX), this.PrintStartY + (int)(205f * this.PrintDefY), (int)(199f * this.PrintDefX), (int)(225f * this.PrintDefY)));
            // TPC is the only hydrostatic value in this block kept to three decimals; it is
            // rounded with three places and shown with "0.000", so 24.5678 prints as "24.568
            // (MT/CM)".
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.cHydro.Tpc, 3).ToString("0.000") + " (MT/CM)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(457f * this.PrintDefX), this.PrintStartY + (int)(225f * this.PrintDefY), (int)(199f * this.PrintDefX), (int)(245f * this.PrintDefY)));
            // Seawater density does not pass through Math.Round; the "0.000" format string alone
            // limits it to three decimals, so 1.025 prints as "1.025". No unit suffix is added.
            g.DrawString(":   " + Program.gStability.fSeaWaterDensity.ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(457f * this.PrintDefX), this.PrintStartY + (int)(245f * this.PrintDefY), (int)(199f * this.PrintDefX), (int)(265f * this.PrintDefY)));


            // Fourth column pair: labels at layout x 656 and values at x 842. It has seven rows,
            // one more than the other pairs, and ends with the row at y 265.
            g.DrawString("Trim by Stern", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(145f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            g.DrawString("Draft Equivalent", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(165f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(185f * this.PrintDefY)));
            g.DrawString("Draft at FP", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(185f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(205f * this.PrintDefY)));
            g.DrawString("Draft at AP", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(205f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(225f * this.PrintDefY)));
            g.DrawString("Mean Draft", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(225f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(245f * this.PrintDefY)));
            g.DrawString("Propeller Immersion", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(245f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(265f * this.PrintDefY)));
            g.DrawString("Blind Length", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(656f * this.PrintDefX), this.PrintStartY + (int)(265f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(285f * this.PrintDefY)));

            // Trim is printed as stored, with no change of sign, beside the label Trim by Stern.
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.Trim, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(145f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(165f * this.PrintDefY)));
            // Draft Equivalent is the hydrostatic draft from cHydro, while the forward and aft
            // drafts below come from the displacement object.
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.cHydro.Draft, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(165f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(185f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.DraftFP, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(185f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(205f * this.PrintDefY)));
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.DraftAP, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(205f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(225f * this.PrintDefY)));
            // Mean draft is not read from the model. It is computed here as the plain average of
            // the forward and aft drafts and then rounded; for DraftFP 5.20 and DraftAP 6.40 this
            // gives (5.20 + 6.40) / 2 = 5.80.
            g.DrawString(":   " + Math.Round((Program.gStability.Disp.DraftFP + Program.gStability.Disp.DraftAP) / 2.0, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(225f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(245f * this.PrintDefY)));
            // Propeller immersion is printed as stored with a "(%)" suffix. Nothing here
            // multiplies it by 100, so a stored 0.85 would print as "0.85 (%)".
            g.DrawString(":   " + Math.Round(Program.gStability.Disp.PropImmRatio, 2).ToString("0.00") + " (%)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(245f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(265f * this.PrintDefY)));
            // Blind Length is the only value in this block taken from Program.gVis rather than
            // from gStability.
            g.DrawString(":   " + Math.Round(Program.gVis.InvisibleLength, 2).ToString("0.00") + " (M)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(842f * this.PrintDefX), this.PrintStartY + (int)(265f * this.PrintDefY), (int)(144f * this.PrintDefX), (int)(285f * this.PrintDefY)));

            // The criteria title spans the full pageWidth at layout y 280 and is aligned by sf.
            // The table below has four columns starting at x 0, 400, 600 and 800, a 30-unit header
            // row at y 305 and a 196-unit body beneath it.
            g.DrawString("IMO CRITERIA(A749)", this.FontA, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(280f * this.PrintDefY), this.pageWidth, (int)(23f * this.PrintDefY)), this.sf);
            // Header row boxes are stroked outlines only, with no fill, so the captions drawn
            // afterwards into the same rectangles stay visible.
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(305f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(30f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(305f * this.PrintDefY), (int)(201f * this.PrintDefX), (int)(30f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(305f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(30f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(305f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(30f * this.PrintDefY)));
            // Header captions use sf alignment, as do all table cells below. The value columns
            // above were drawn without sf.
            g.DrawString("Check Point", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(305f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(30f * this.PrintDefY)), this.sf);
            g.DrawString("Actual", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(305f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(30f * this.PrintDefY)), this.sf);
            g.DrawString("Required", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(305f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(30f * this.PrintDefY)), this.sf);
            g.DrawString("Propriety", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(305f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(30f * this.PrintDefY)), this.sf);

            // Body boxes run from y 335 for 196 units to y 531, which holds exactly seven 28-unit
            // rows at 335, 363, 391, 419, 447, 475 and 503. Adding a criterion means growing these
            // heights along with every row position below.
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(335f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(196f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(335f * this.PrintDefY), (int)(201f * this.PrintDefX), (int)(196f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(335f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(196f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(335f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(196f * this.PrintDefY)));

            // Actual and required values are copied into locals once, so the same numbers feed
            // both the printed cells and the Yes/No comparisons further down.
            double area30 = Program.gStability.GZ.Area30;
            double area40 = Program.gStability.GZ.Area40;
            // The 30 to 40 degree area is derived as the difference of the two cumulative areas
            // rather than read from the model; for Area40 0.150 and Area30 0.090 it is 0.150 -
            // 0.090 = 0.060.
            double area3040 = area40 - area30;
            // The "GZ at 30 deg" row reads element 3 of the GZ array, so that array must hold at
            // least four entries or indexing throws.
            double gz30 = Program.gStability.GZ.GZ[3];
            double maxGzAngle = 0.0;
            // The angle reported and tested is the smaller of the flooding angle and the angle of
            // maximum GZ; with FloodAngle 35 and MaxGZAngle 42 the row shows and tests 35. When
            // the two are equal, the else branch takes MaxGZAngle, which is the same value.
            if (Program.gStability.Disp.FloodAngle < Program.gStability.GZ.MaxGZAngle)
            {
                maxGzAngle = Program.gStability.Disp.FloodAngle;
            }
            else
            {
                maxGzAngle = Program.gStability.GZ.MaxGZAngle;
            }
            // The same GoM local feeds two rows of the table: the IMO GoM row and the SOLAS damage
            // row.
            double goM = Program.gStability.Disp.GoM;
            double reqArea30 = Program.gStability.GZ.ReqArea30;
            double reqArea40 = Program.gStability.GZ.ReqArea40;
            double reqArea3040 = Program.gStability.GZ.ReqArea3040;
            double reqGz30 = Program.gStability.GZ.ReqGZ30;
            // The required max-GZ angle is an int. It is compared against the double angle in maxGzAngle
            // by widening, and it is printed with "0.000" without rounding.
            int reqMaxGzAngle = Program.gStability.GZ.ReqMaxGz;
            double reqGoM = Program.gStability.GZ.ReqGoM;
            // Unlike the other required values, the SOLAS damage minimum is read from
            // Program.gFrmGZ rather than from the GZ result object.
            double minGoM = Program.gFrmGZ.MinGoM;

            // Check Point labels, one per 28-unit row from y 335. The y values here fix which row
            // each Actual, Required and Propriety cell belongs to, so all four column groups must
            // keep the same y values.
            g.DrawString("AREA (0 deg - 30 deg)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(335f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("AREA (0 deg - 40 deg or θf)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(363f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("AREA (30 deg - 40 deg or θf)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(391f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("GZ at 30 deg", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(419f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("Degree of Max. GZ", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(447f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("GoM", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(475f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("Minimum GoM(SOLAS Damage)", this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX, this.PrintStartY + (int)(503f * this.PrintDefY), (int)(400f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);

            // Actual values are rounded to three places for display only, and the comparisons
            // below use the unrounded locals. An area of 0.0549 therefore prints as 0.055 yet
            // fails a requirement of 0.055.
            g.DrawString(Math.Round(area30, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(335f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(Math.Round(area40, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(363f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(Math.Round(area3040, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(391f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(Math.Round(gz30, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(419f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(Math.Round(maxGzAngle, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(447f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(Math.Round(goM, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(475f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            // The SOLAS damage row shows the same actual GoM as the row above it. Only its
            // required value (minGoM, from the GZ form's MinGoM) and its judgement differ.
            g.DrawString(Math.Round(goM, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(400f * this.PrintDefX), this.PrintStartY + (int)(503f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);

            // Required cells carry a "≥ " prefix and, apart from the angle row, get the same
            // three-place rounding as the actual cells.
            g.DrawString("≥ " + Math.Round(reqArea30, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(335f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("≥ " + Math.Round(reqArea40, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(363f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("≥ " + Math.Round(reqArea3040, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(391f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("≥ " + Math.Round(reqGz30, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(419f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("≥ " + reqMaxGzAngle.ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(447f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("≥ " + Math.Round(reqGoM, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(475f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString("≥ " + Math.Round(minGoM, 3).ToString("0.000"), this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(503f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);

            // Each criterion passes when actual ≥ required, so a value exactly equal to its
            // requirement passes. A NaN on either side makes the comparison false, and the row
            // reads No.
            string area30Pass;
            if (area30 >= reqArea30)
            {
                area30Pass = "Yes";
            }
            else
            {
                area30Pass = "No";
            }
            string area40Pass;
            if (area40 >= reqArea40)
            {
                area40Pass = "Yes";
            }
            else
            {
                area40Pass = "No";
            }
            string area3040Pass;
            if (area3040 >= reqArea3040)
            {
                area3040Pass = "Yes";
            }
            else
            {
                area3040Pass = "No";
            }
            string gz30Pass;
            if (gz30 >= reqGz30)
            {
                gz30Pass = "Yes";
            }
            else
            {
                gz30Pass = "No";
            }
            string maxGzAnglePass;
            // The int reqMaxGzAngle is widened to double for this test, so a maxGzAngle of 35.0
            // against a requirement of 25 gives Yes.
            if (maxGzAngle >= reqMaxGzAngle)
            {
                maxGzAnglePass = "Yes";
            }
            else
            {
                // This failure branch stores "NO" in capitals, and that is what the Propriety cell
                // prints for this row. The overall judgement tests only for "Yes", so it still
                // counts as a failure there.
                maxGzAnglePass = "NO";
            }
            string goMPass;
            if (goM >= reqGoM)
            {
                goMPass = "Yes";
            }
            else
            {
                goMPass = "No";
            }
            string minGoMPass;
            // The SOLAS damage row tests the same goM against minGoM instead of reqGoM, so the two
            // GoM rows can disagree: goM 0.20 with reqGoM 0.15 and minGoM 0.25 gives Yes and then
            // No.
            if (goM >= minGoM)
            {
                minGoMPass = "Yes";
            }
            else
            {
                minGoMPass = "No";
            }
            // Propriety cells sit in the column at x 800, on the same row positions as the labels
            // and values to their left.
            g.DrawString(area30Pass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(335f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(area40Pass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(363f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(area3040Pass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(391f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(gz30Pass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(419f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(maxGzAnglePass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(447f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(goMPass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(475f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);
            g.DrawString(minGoMPass, this.FontD, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(800f * this.PrintDefX), this.PrintStartY + (int)(503f * this.PrintDefY), (int)(200f * this.PrintDefX), (int)(28f * this.PrintDefY)), this.sf);

            // Judgement box: a 60-unit caption cell at y 580 with a 35-unit result cell at y 640
            // beneath it, both 280 units wide from x 600, to the right of the graph area.
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(580f * this.PrintDefY), (int)(280f * this.PrintDefX), (int)(60f * this.PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(640f * this.PrintDefY), (int)(280f * this.PrintDefX), (int)(35f * this.PrintDefY)));
            g.DrawString("JUDGEMENT", this.FontHeader, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(580f * this.PrintDefY), (int)(280f * this.PrintDefX), (int)(60f * this.PrintDefY)), this.sf);
            // The overall result is Yes only when all seven row strings equal "Yes" exactly; any
            // single "No" or "NO" turns it to No.
            if (area30Pass == "Yes" && area40Pass == "Yes" && area3040Pass == "Yes" && gz30Pass == "Yes" && maxGzAnglePass == "Yes" && goMPass == "Yes" && minGoMPass == "Yes")
            {
                g.DrawString("Yes", this.FontHeader, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(640f * this.PrintDefY), (int)(280f * this.PrintDefX), (int)(35f * this.PrintDefY)), this.sf);
            }
            else
            {
                g.DrawString("No", this.FontHeader, Brushes.Black, new System.Drawing.Rectangle(this.PrintStartX + (int)(600f * this.PrintDefX), this.PrintStartY + (int)(640f * this.PrintDefY), (int)(280f * this.PrintDefX), (int)(35f * this.PrintDefY)), this.sf);
            }

            // A new picGZ control is created only to use its drawing code. Its AngleX, AngleY,
            // GraphWid and GraphHgt are set in device units already scaled here, which places a
            // 500 by 380 layout-unit graph at the left of the page from y 580, beside the
            // judgement box.
            Controls.picGZ picGZ = new Controls.picGZ();
            picGZ.AngleX = this.PrintStartX;
            picGZ.AngleY = this.PrintStartY + (int)(580f * this.PrintDefY);
            picGZ.GraphWid = (int)(500f * this.PrintDefX);
            picGZ.GraphHgt = (int)(380f * this.PrintDefY);
            // drawGraph paints onto the same page Graphics, so the curve becomes part of this
            // printed page. It is the last drawing step in the method.
            picGZ.drawGraph(g);
        }
        #endregion
    }
}
