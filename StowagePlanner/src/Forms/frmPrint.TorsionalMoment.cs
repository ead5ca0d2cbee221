/*
 * Prints the torsional-moment page of the stowage report onto a printer Graphics: a one-line
 * summary, a six-column table of bulkhead frames and a graph below it. TM and TM2 draw the same
 * summary, header, boxes and graph. They differ only in which bulkheads they list: TM lists
 * indices below limitCnt and TM2 lists those from limitCnt upward, so together they cover every
 * bulkhead once. Each table row pairs a bulkhead with the frame whose number matches it, reads
 * that frame's entry in dTors as the moment, and shows it against the bulkhead's allowances and as
 * a percentage of them. All positions are design units scaled by PrintDefX or PrintDefY and offset
 * by PrintStartX or PrintStartY, and both methods change the shared sf string format and raise the
 * shared maxTMvalue field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    public partial class frmPrint : Form
    {
        /// <summary>
        /// Draws the first part of the table. Only bulkheads whose index is below limitCnt get a
        /// row, and row j is placed 235 + 15·j design units down. If limitCnt were 20, the last row
        /// would start at 235 + 15·19 = 520, inside the body box that ends at 535. The loops index
        /// gBlkHead up to NoBlkHead - 1 and gFrame and dTors up to NoFrame - 1 with no checks, so
        /// those arrays must be at least that long.
        /// </summary>
        private void TM(Graphics g, System.Drawing.Printing.PrintPageEventArgs pea) {
            // j is the bulkhead index, and in this method it also picks the row's vertical
            // position.
            int j = 0;
            // c counts every bulkhead visited, matched or not, so here it stays equal to j; the
            // limitCnt checks below read c.
            int c = 0;
            double tdTMAmt, tdTMHbrPos, tdTMHbrNeg, tdTMSeaPos, tdTMSeaNeg;

            // Horizontal rule at 145 units above the summary line; it runs from PrintStartX to
            // marjinLeft + pageWidth, and that end point is not scaled like the other coordinates.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(145f * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(145f * PrintDefY));

            // Top alignment for the summary text; sf is shared, so this setting stays until the
            // header changes it again.
            sf.LineAlignment = StringAlignment.Near;
            // The summary is split into three 330-unit slots at x 0, 330 and 660. Displacement
            // prints with two decimals, while heel angle and heel moment are rounded to three
            // decimals and printed with three.
            g.DrawString("Displacement  :  " + Program.gCalc.Displacement.ToString("0.00") + "(Mt)", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(160f * PrintDefY), (int)(330f * PrintDefX) , (int)(30f * PrintDefY)),sf);
            g.DrawString("Heeling Angle  :  " + Math.Round(Program.gStability.Disp.HeelAngle, 3).ToString("0.000") + "( Deg.)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(330f * PrintDefX), PrintStartY + (int)(160f * PrintDefY), (int)(330f * PrintDefX), (int)(30f * PrintDefY)), sf);
            g.DrawString("Heeling Moment  :  " + Math.Round(Program.gStability.Disp.HeelMoment, 3).ToString("0.000") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(660f * PrintDefX), PrintStartY + (int)(160f * PrintDefY), (int)(330f * PrintDefX), (int)(30f * PrintDefY)), sf);

            // Header cells start at 0, 100, 300, 500, 700 and 850 units, with widths 100, 201,
            // 200, 200, 150 and 150, so the table spans 1000 units, the same width the graph gets
            // later.
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(190f * PrintDefY), (int)(100f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(201f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)));

            // Centre vertical alignment for the header labels; it stays set for every data row and
            // for the graph title drawn afterwards.
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString("Frame No.", FontC, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(190f * PrintDefY), (int)(100f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("Torsional Moment (Mt·M)", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("PORT ALLOW (Mt·M)", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("SEA ALLOW (Mt·M)", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("PORT", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("SEA", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)), sf);

            // Column boxes for the body, 300 units tall from 235 to 535. Rows are drawn as text
            // inside them without lines of their own, so at 15 units a row the boxes hold 20 rows.
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(235f * PrintDefY), (int)(100f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(201f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(200f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(200f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(150f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(150f * PrintDefX), (int)(300f * PrintDefY)));
            
            // Each bulkhead is compared with every frame. A bulkhead with no matching frame draws
            // nothing but still uses up its row slot, leaving a blank line, because the row
            // position comes from j and not from a match count.
            for (j = 0; j < Program.gGeneral.NoBlkHead ; j++)
            {
                for (int k = 0; k < Program.gGeneral.NoFrame ; k++)
                {
                    // Only the bulkhead's frame number is rounded, to three decimals, before an
                    // exact double comparison. For example, 42.0004 becomes 42.0 and matches a
                    // frame whose stored number is exactly 42; frame numbers themselves are not
                    // rounded.
                    if (Math.Round(Program.gStability.gBlkHead[j].FmNo, 3) == Program.gStability.gFrame[k].FmNo)
                    {
                        // dTors is indexed by the frame position k, in parallel with gFrame, not
                        // by the bulkhead index.
                        tdTMAmt = Program.gStability.dTors[k];
                        tdTMHbrPos = Program.gStability.gBlkHead[j].TmHbrPos;
                        tdTMHbrNeg = Program.gStability.gBlkHead[j].TmHbrNeg;
                        tdTMSeaPos = Program.gStability.gBlkHead[j].TmSeaPos;
                        tdTMSeaNeg = Program.gStability.gBlkHead[j].TmSeaNeg;

                        // Frame number and moment are written only for the first limitCnt
                        // bulkheads. The frame number is printed with no decimals, and the moment,
                        // though rounded to three places, shows one.
                        if (c < limitCnt )
                        {

                            g.DrawString(Program.gStability.gBlkHead[j].FmNo.ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX , PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY) , (int)(100f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            g.DrawString(Math.Round(tdTMAmt, 3).ToString("0.0") , FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                        }

                        // The sign of the moment selects the allowance pair: a positive moment
                        // uses TmHbrPos and TmSeaPos, and a moment of exactly zero falls to the
                        // negative branch.
                        if (tdTMAmt > 0)
                        {
                            if (c < limitCnt)
                            {
                                g.DrawString(Math.Round(tdTMHbrPos, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                                g.DrawString(Math.Round(tdTMSeaPos, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                                // The usage percentage is moment / allowance × 100, rounded to one
                                // decimal and then printed with no decimals. For example, 1234.5
                                // against 4000 gives 30.8625, then 30.9, then "31%".
                                g.DrawString((Math.Round(((tdTMAmt / tdTMHbrPos) * 100),1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                                g.DrawString((Math.Round(((tdTMAmt / tdTMSeaPos) * 100),1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                             }                    
                        }
                        else
                        {
                            if (c < limitCnt)
                            {
                                g.DrawString(Math.Round(tdTMHbrNeg, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                                g.DrawString(Math.Round(tdTMSeaNeg, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                                // For zero or negative moments the ratio is multiplied by -1. With
                                // a moment of -1500 and an allowance of 5000 this gives -0.3 × 100
                                // × -1 = 30, printed as "30%"; the sign shown depends on the sign
                                // stored in TmHbrNeg or TmSeaNeg.
                                g.DrawString((Math.Round(((tdTMAmt / tdTMHbrNeg) * 100 * (-1)),1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                                g.DrawString((Math.Round(((tdTMAmt / tdTMSeaNeg) * 100 * (-1)),1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * j * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            }
                               
                        }
                        // maxTMvalue is raised to the largest TmHbrPos among matched bulkheads,
                        // whatever branch was taken and even past limitCnt. Neither method resets
                        // it, so it keeps any larger value from earlier calls.
                        if (maxTMvalue < Program.gStability.gBlkHead[j].TmHbrPos)
                        {
                            maxTMvalue = Program.gStability.gBlkHead[j].TmHbrPos;
                        }
                    }
                }                
                // Advances once per bulkhead, after the frame search, whether or not a frame
                // matched.
                c = c + 1;
            }
            // Rule at 560 units that closes the table area, 25 units below the body boxes.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(560f * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(560f * PrintDefY));

            // The graph title spans the full 1000-unit width and is centred vertically, because sf
            // still carries the alignment set for the header.
            g.DrawString("Torsional Moment", FontA, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(580f * PrintDefY), (int)(1000f * PrintDefX), (int)(30f * PrintDefY)),sf);

            // A new picTM is created only to draw. This method passes it nothing but placement:
            // origin at the left print edge, 620 units down, 1000 units wide and 300 tall.
            // drawGraph then paints onto the same printer Graphics.
            StowagePlanner.Controls.picTM picTm = new StowagePlanner.Controls.picTM();

            picTm.AngleX = PrintStartX;
            picTm.AngleY = PrintStartY + (int)(620f * PrintDefY);
            picTm.GraphWid = 1000f * PrintDefX;
            picTm.GraphHgt = 300f * PrintDefY;
            picTm.drawGraph(g);
        }

        /// <summary>
        /// Draws the rest of the table after TM's limit. The bulkhead loop starts at limitCnt, and
        /// rows are placed by c, which starts at 0, so bulkhead limitCnt lands in the top row.
        /// There is no limitCnt check here, so every remaining bulkhead gets a row; summary,
        /// header, title and graph are drawn as in TM.
        /// </summary>
        private void TM2(Graphics g, System.Drawing.Printing.PrintPageEventArgs pea)
        {
            int j = 0;
            // c is the row position on this page and counts from zero, independent of j.
            int c = 0;
            double tdTMAmt, tdTMHbrPos, tdTMHbrNeg, tdTMSeaPos, tdTMSeaNeg;

            // Rule, summary line, header cells and body boxes repeat TM's layout, so the two pages
            // line up column for column.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(145f * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(145f * PrintDefY));

            sf.LineAlignment = StringAlignment.Near;
            g.DrawString("Displacement  :  " + Program.gCalc.Displacement.ToString("0.00") + "(Mt)", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(160f * PrintDefY), (int)(330f * PrintDefX), (int)(30f * PrintDefY)), sf);
            g.DrawString("Heeling Angle  :  " + Math.Round(Program.gStability.Disp.HeelAngle, 3).ToString("0.000") + "( Deg.)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(330f * PrintDefX), PrintStartY + (int)(160f * PrintDefY), (int)(330f * PrintDefX), (int)(30f * PrintDefY)), sf);
            g.DrawString("Heeling Moment  :  " + Math.Round(Program.gStability.Disp.HeelMoment, 3).ToString("0.000") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(660f * PrintDefX), PrintStartY + (int)(160f * PrintDefY), (int)(330f * PrintDefX), (int)(30f * PrintDefY)), sf);

            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(190f * PrintDefY), (int)(100f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(201f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)));

            sf.LineAlignment = StringAlignment.Center;
            g.DrawString("Frame No.", FontC, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(190f * PrintDefY), (int)(100f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("Torsional Moment (Mt·M)", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("PORT ALLOW (Mt·M)", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("SEA ALLOW (Mt·M)", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(200f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("PORT", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)), sf);
            g.DrawString("SEA", FontC, Brushes.Black, new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(190f * PrintDefY), (int)(150f * PrintDefX), (int)(40f * PrintDefY)), sf);

            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(235f * PrintDefY), (int)(100f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(201f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(200f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(200f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(150f * PrintDefX), (int)(300f * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(235f * PrintDefY), (int)(150f * PrintDefX), (int)(300f * PrintDefY)));

            // For example, with limitCnt 20 and 26 bulkheads, indices 20 to 25 print in rows 0 to
            // 5, at 235, 250, 265, 280, 295 and 310 units.
            for (j = limitCnt; j < Program.gGeneral.NoBlkHead; j++)
            {
                for (int k = 0; k < Program.gGeneral.NoFrame; k++)
                {
                    // Same match rule as TM: only the bulkhead's frame number is rounded to three
                    // decimals, then compared exactly. An unmatched bulkhead still advances c and
                    // so leaves a blank row.
                    if (Math.Round(Program.gStability.gBlkHead[j].FmNo, 3) == Program.gStability.gFrame[k].FmNo)
                    {
                        // The moment again comes from dTors at the frame position k, not at the
                        // bulkhead index.
                        tdTMAmt = Program.gStability.dTors[k];
                        tdTMHbrPos = Program.gStability.gBlkHead[j].TmHbrPos;
                        tdTMHbrNeg = Program.gStability.gBlkHead[j].TmHbrNeg;
                        tdTMSeaPos = Program.gStability.gBlkHead[j].TmSeaPos;
                        tdTMSeaNeg = Program.gStability.gBlkHead[j].TmSeaNeg;                         

                        // Row height uses c rather than j; apart from the missing limitCnt checks,
                        // this is the only layout difference from TM.
                        g.DrawString(Program.gStability.gBlkHead[j].FmNo.ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(100f * PrintDefX), (int)(15f * PrintDefY)), sf); 
                        g.DrawString(Math.Round(tdTMAmt, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf); 
                       
                        // Same branch rule as TM: positive moments use the positive allowances,
                        // and zero or negative moments use the negative allowances, with the
                        // ratio's sign flipped by -1.
                        if (tdTMAmt > 0)
                        {                                                         
                            g.DrawString(Math.Round(tdTMHbrPos, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            g.DrawString(Math.Round(tdTMSeaPos, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            // The percentage is rounded to one decimal, then printed with none, as
                            // in TM: 2000 against 3000 gives 66.666…, then 66.7, then "67%".
                            g.DrawString((Math.Round(((tdTMAmt / tdTMHbrPos) * 100), 1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            g.DrawString((Math.Round(((tdTMAmt / tdTMSeaPos) * 100), 1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                           
                        }
                        else
                        {                            
                            g.DrawString(Math.Round(tdTMHbrNeg, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            g.DrawString(Math.Round(tdTMSeaNeg, 3).ToString("0.0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(200f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            g.DrawString((Math.Round(((tdTMAmt / tdTMHbrNeg) * 100 * (-1)), 1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                            g.DrawString((Math.Round(((tdTMAmt / tdTMSeaNeg) * 100 * (-1)), 1).ToString("0") + "%"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(850f * PrintDefX), PrintStartY + (int)(235f * PrintDefY + 15 * c * PrintDefY), (int)(150f * PrintDefX), (int)(15f * PrintDefY)), sf);
                             
                        }
                        // Raises the same shared maxTMvalue as TM, so after both methods run it
                        // holds the largest TmHbrPos over all matched bulkheads, or a larger value
                        // left from earlier calls.
                        if (maxTMvalue < Program.gStability.gBlkHead[j].TmHbrPos)
                        {
                            maxTMvalue = Program.gStability.gBlkHead[j].TmHbrPos;
                        }                    
                    }
                }
                // Advances once per bulkhead, after the frame search, whether or not a frame
                // matched.
                c = c + 1;
            }
               

            // Rule at 560 units closing the table area, as in TM.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(560f * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(560f * PrintDefY));

            g.DrawString("Torsional Moment", FontA, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(580f * PrintDefY), (int)(1000f * PrintDefX), (int)(30f * PrintDefY)), sf);

            // The graph is placed exactly as in TM, so the section below the table looks the same
            // on both pages.
            StowagePlanner.Controls.picTM picTm = new StowagePlanner.Controls.picTM();

            picTm.AngleX = PrintStartX;
            picTm.AngleY = PrintStartY + (int)(620f * PrintDefY);
            picTm.GraphWid = 1000f * PrintDefX;
            picTm.GraphHgt = 300f * PrintDefY;
            picTm.drawGraph(g);
        }

    }
}
