/*
 * Prints a page of shear force and bending moment figures. The page has a header with
 * displacement, trim and the forward and after drafts, then a table that sets the actual value at
 * each bulkhead against its sea and port allowances, then summary lines for the maxima, and last a
 * titled graph. SFBM pairs every bulkhead with every frame by frame number and fills per-bulkhead
 * field arrays with allowances and percentages. Each matched bulkhead also gets an entry in
 * parallel lists, which with ListMaxBlk and sorted copies drive the summary lines. Along the way
 * it raises the fields maxSFvalue, maxBMvalue, maxSFPcnt and maxBMPcnt. Every position is a unit
 * of a layout grid about 1000 units wide, scaled by PrintDefX and PrintDefY and offset from
 * PrintStartX and PrintStartY, and the page ends by giving a picSFBM its place and size and
 * calling drawGraph on the same Graphics.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using StowagePlanner.Controls;
using StowagePlanner;

namespace StowagePlanner.Forms
{
    public partial class frmPrint 
    {
        // The bulkhead index of each entry of the max lists; SFBM2 reads it too.
        List<int> ListMaxBlk = null;

        /// <summary>
        /// SFBM Print
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pea"></param>
        private void SFBM(Graphics g, PrintPageEventArgs pea)
        {
            // Everything is drawn in one pass on g, top to bottom: header values at layout rows
            // 150 and 180, the table from 220 to 555, summary lines from 560 to 615, then the
            // title and graph from 640 down. Each coordinate is a layout unit times PrintDefX or
            // PrintDefY, truncated by the int cast and added to PrintStartX or PrintStartY. With a
            // PrintDefX of 0.75, the bending moment column at 550 units lands at PrintStartX +
            // 412.
            int k;
            double x;
            double pnt;

            int i;
            int j;

            // k counts passes of the outer loop and gates all table drawing against limitCnt. It
            // rises once per bulkhead, so it equals i whenever it is tested, and only the first
            // limitCnt bulkheads get a printed row. Later bulkheads still feed the arrays, the
            // lists and the maxima.
            k = 0;
            // The lists are built anew on each call, so anything that reads them afterwards, the
            // summary below included, sees only the bulkheads matched in the latest call.
            ListMaxBlk = new List<int>();

            // ListMaxSF and ListMaxBM keep matched values in bulkhead order, in step with
            // ListMaxBlk, so position n of each list refers to the same bulkhead.
            ListMaxSF = new List<double>();
            ListMaxBM = new List<double>();

            // The Sort lists start as exact copies of their unsorted partners and are put in
            // descending order after the loop. The unsorted ones keep their order, so a value
            // equal to the top can be traced back to its bulkhead through ListMaxBlk.
            ListMaxSFSort = new List<double>();
            ListMaxBMSort = new List<double>();

            // The percentage lists take only the sea percentages; the port percentages are printed
            // in the table but never enter a maximum.
            ListMaxSFPcnt = new List<double>();
            ListMaxBMPcnt = new List<double>();

            ListMaxSFPcntSort = new List<double>();
            ListMaxBMPcntSort = new List<double>();

            // The rule runs from PrintStartX to marjinLeft + pageWidth, so its right end follows
            // the page width rather than the scaled layout grid.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(145 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(145 * PrintDefY));
            // Labels sit at 100 units and values at 300; the draft pair moves to 500 and 700 on
            // the same two rows.
            g.DrawString("Displacement", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            // Header values come from Program.gCalc and are formatted to two decimals, so a
            // displacement of 12345.678 prints as 12345.68(Mt).
            g.DrawString(":  " + Program.gCalc.Displacement.ToString("0.00") + "(Mt)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));

            g.DrawString("Trim", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString(":  " + Program.gCalc.Trim.ToString("0.00") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));

            g.DrawString("Draft at Forward", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(180 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString(":  " + Program.gCalc.DraftFP.ToString("0.00") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));

            g.DrawString("Draft at After  :  ", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString(":  " + Program.gCalc.DraftAP.ToString("0.00") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));

            // ***[S/F,B/M]***
            // FRAME
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(220 * PrintDefY), (int)(100 * PrintDefX), (int)(29 * PrintDefY)));
            // The header spans layout rows 220 to 250. A 15-unit title row for each quantity sits
            // over a 15-unit row of five column captions.
            g.DrawString("Frame No.", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(220 * PrintDefY), (int)(100 * PrintDefX), (int)(29 * PrintDefY)), sf);

            // SHEAR FORCE
            // HEAD
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(220 * PrintDefY), (int)(450 * PrintDefX), (int)(15 * PrintDefY)));
            // SF
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            // SEA ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(200 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            // PORT ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)));
            // SEA
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(400 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));
            // PORT
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(475 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));

            // BENDING MOMENT
            // HEAD
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(220 * PrintDefY), (int)(450 * PrintDefX), (int)(15 * PrintDefY)));
            // BM
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            // SEA ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            // PORT ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(750 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)));
            // SEA
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));
            // PORT
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(925 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));

            // Captions are drawn after all the borders, so the text lies over the lines. Caption
            // boxes are 100 or 75 units wide, matching the column starts at 100, 200, 300, 400 and
            // 475 for shear force and at 550 to 925 for bending moment.
            g.DrawString("SHEAR FORCE (Mt)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(220 * PrintDefY), (int)(450 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("SF", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("SEA ALLOW", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(200 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("PORT ALLOW", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("SEA", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(400 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("PORT", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(475 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);

            g.DrawString("BENDING MOMENT (Mt)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(220 * PrintDefY), (int)(450 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("BM", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("SEA ALLOW", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("PORT ALLOW", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(750 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("SEA", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(850 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);
            g.DrawString("PORT", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(925 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);

            // BODY
            // FRAME
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(255 * PrintDefY), (int)(100 * PrintDefX), (int)(300 * PrintDefY)));
            // SF
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            // SEA ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(200 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            // PORT ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(100 * PrintDefX), (int)(300 * PrintDefY)));
            // SEA
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(400 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));
            // PORT
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(475 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));

            // BM
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            // SEA ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            // PORT ALLOW
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(750 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(100 * PrintDefX), (int)(300 * PrintDefY)));
            // SEA
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));
            // PORT
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(925 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));

            // Actual values are sized per frame and indexed by j. Allowances and percentages are
            // sized per bulkhead and indexed by i. All are fields, so they can still be read after
            // the call. A bulkhead that matches no frame keeps 0 in every entry.
            ActSF = new double[Program.gGeneral.NoFrame];
            ActBM = new double[Program.gGeneral.NoFrame];

            AlwSFSEAP = new double[Program.gGeneral.NoBlkHead];
            AlwSFSEAM = new double[Program.gGeneral.NoBlkHead];
            AlwSFPORTP = new double[Program.gGeneral.NoBlkHead];
            AlwSFPORTM = new double[Program.gGeneral.NoBlkHead];
            SFSeaPcnt = new double[Program.gGeneral.NoBlkHead];
            SFPortPcnt = new double[Program.gGeneral.NoBlkHead];

            AlwBMSEAP = new double[Program.gGeneral.NoBlkHead];
            AlwBMSEAM = new double[Program.gGeneral.NoBlkHead];
            AlwBMPORTP = new double[Program.gGeneral.NoBlkHead];
            AlwBMPORTM = new double[Program.gGeneral.NoBlkHead];
            BMSeaPcnt = new double[Program.gGeneral.NoBlkHead];
            BMPortPcnt = new double[Program.gGeneral.NoBlkHead];

            // get actual data
            for (i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                // Every bulkhead scans every frame, so the work grows as NoBlkHead times NoFrame.
                // ActSF and ActBM are rewritten with the same values on each outer pass, and by
                // the time a match is tested the entry for the current j has just been filled.
                for (j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    ActSF[j] = Program.gStability.SFBM[j].SF;
                    ActBM[j] = Program.gStability.SFBM[j].BM;

                    // A bulkhead matches a frame when its frame number, rounded to three decimals,
                    // equals the frame's number exactly. So 45.0004 rounds to 45.0 and matches
                    // frame 45.0, while 45.0006 becomes 45.001 and does not. A bulkhead with no
                    // match gets no list entry, and its row stays blank because rows are placed by
                    // i. A bulkhead that matches two frames is handled twice: the later match
                    // overwrites its array entries and adds a second list entry.
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        AlwSFSEAP[i] = Program.gStability.gBlkHead[i].ShrfSeaPos;
                        AlwSFSEAM[i] = Program.gStability.gBlkHead[i].ShrfSeaNeg;
                        AlwSFPORTP[i] = Program.gStability.gBlkHead[i].ShrFHbrPos;
                        AlwSFPORTM[i] = Program.gStability.gBlkHead[i].ShrFHbrNeg;

                        // The sign of the actual force chooses which allowance pair divides it.
                        // 1200 against a positive sea allowance of 3000 gives 40.0. Zero and
                        // negative forces use the negative allowances, so the sign of the result
                        // follows how those are stored: −1500 against 2500 gives −60.0, and
                        // against −2500 gives 60.0. A zero allowance yields an infinite or NaN
                        // double rather than an exception.
                        if (ActSF[j] > 0)
                        {
                            SFSeaPcnt[i] = (ActSF[j] / AlwSFSEAP[i]) * 100;
                            SFPortPcnt[i] = (ActSF[j] / AlwSFPORTP[i]) * 100;
                        }
                        else
                        {
                            SFSeaPcnt[i] = (ActSF[j] / AlwSFSEAM[i]) * 100;
                            SFPortPcnt[i] = (ActSF[j] / AlwSFPORTM[i]) * 100;
                        }

                        // Bending moment takes the same steps as shear force, with its own
                        // positive and negative sea and harbour allowances, and again a zero
                        // moment falls to the negative pair.
                        AlwBMSEAP[i] = Program.gStability.gBlkHead[i].BmSeaPos;
                        AlwBMSEAM[i] = Program.gStability.gBlkHead[i].BmSeaNeg;
                        AlwBMPORTP[i] = Program.gStability.gBlkHead[i].BmHbrPos;
                        AlwBMPORTM[i] = Program.gStability.gBlkHead[i].BmHbrNeg;

                        if (ActBM[j] > 0)
                        {
                            BMSeaPcnt[i] = (ActBM[j] / AlwBMSEAP[i]) * 100;
                            BMPortPcnt[i] = (ActBM[j] / AlwBMPORTP[i]) * 100;
                        }
                        else
                        {
                            BMSeaPcnt[i] = (ActBM[j] / AlwBMSEAM[i]) * 100;
                            BMPortPcnt[i] = (ActBM[j] / AlwBMPORTM[i]) * 100;
                        }

                        // Each drawn row sits at 255 + 15·i layout units, with the inner 15·i
                        // product truncated on its own. With a PrintDefY of 1.1 and i of 3,
                        // 15·3·1.1 = 49.5 becomes 49 and 255·1.1 = 280.5, giving PrintStartY +
                        // 329. Rows up to i = 19 fall inside the 300-unit body boxes.
                        if (k < limitCnt)
                        {
                            g.DrawString(Program.gStability.gBlkHead[i].FmNo.ToString("0"),
                                                FontE, Brushes.Black, new Rectangle(PrintStartX,
                                                                                     (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                     (int)(100 * PrintDefX),
                                                                                     (int)(15 * PrintDefY)), sf);
                            // Values are rounded to one decimal with Math.Round, which sends exact
                            // midpoints to the even digit, then formatted with "0.0" so that a
                            // whole number still shows one decimal, as 250 printing as 250.0.
                            g.DrawString(Math.Round(ActSF[j], 1).ToString("0.0"),
                                                FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX),
                                                                                     (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                     (int)(100 * PrintDefX),
                                                                                     (int)(15 * PrintDefY)), sf);
                        }

                        // The allowance columns show the same pair that divided the force, so the
                        // printed limits always match the printed percentage: positive limits for
                        // a positive force, negative limits for zero or below.
                        if (ActSF[j] > 0)
                        {
                            if (k < limitCnt)
                            {
                                g.DrawString(Math.Round(AlwSFSEAP[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle((PrintStartX + (int)(200 * PrintDefX)),
                                                                                                (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                                (int)(100 * PrintDefX),
                                                                                                (int)(15 * PrintDefY)), sf);
                                g.DrawString(Math.Round(AlwSFPORTP[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                            }
                        }
                        else
                        {
                            if (k < limitCnt)
                            {
                                g.DrawString(Math.Round(AlwSFSEAM[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(200 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                                g.DrawString(Math.Round(AlwSFPORTM[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                            }
                        }

                        if (k < limitCnt)
                        {
                            // A % sign is appended to each percentage. The actual bending moment
                            // is drawn in this block too, because it shares the same k gate.
                            g.DrawString(Math.Round(SFSeaPcnt[i], 1).ToString("0.0") + "%",
                                                    FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(400 * PrintDefX),
                                                                                         (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                         (int)(75 * PrintDefX),
                                                                                         (int)(15 * PrintDefY)), sf);
                            g.DrawString(Math.Round(SFPortPcnt[i], 1).ToString("0.0") + "%",
                                                    FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(475 * PrintDefX),
                                                                                         (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                         (int)(75 * PrintDefX),
                                                                                         (int)(15 * PrintDefY)), sf);

                            g.DrawString(Math.Round(ActBM[j], 1).ToString("0.0"),
                                                    FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(550 * PrintDefX),
                                                                                         (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                         (int)(100 * PrintDefX),
                                                                                         (int)(15 * PrintDefY)), sf);
                        }

                        // The allowance pair is chosen as for shear force, but keyed on the sign
                        // of the bending moment for this frame.
                        if (ActBM[j] > 0)
                        {
                            if (k < limitCnt)
                            {
                                g.DrawString(Math.Round(AlwBMSEAP[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                                g.DrawString(Math.Round(AlwBMPORTP[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(750 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                            }
                        }
                        else
                        {
                            if (k < limitCnt)
                            {
                                g.DrawString(Math.Round(AlwBMSEAM[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                                g.DrawString(Math.Round(AlwBMPORTM[i], 1).ToString("0.0"),
                                                        FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(750 * PrintDefX),
                                                                                             (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                             (int)(100 * PrintDefX),
                                                                                             (int)(15 * PrintDefY)), sf);
                            }
                        }

                        if (k < limitCnt)
                        {
                            // Bending moment percentages go in the last two narrow columns at 850
                            // and 925 units, each 75 units wide.
                            g.DrawString(Math.Round(BMSeaPcnt[i], 1).ToString("0.0") + "%",
                                                    FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(850 * PrintDefX),
                                                                                         (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                         (int)(75 * PrintDefX),
                                                                                         (int)(15 * PrintDefY)), sf);
                            g.DrawString(Math.Round(BMPortPcnt[i], 1).ToString("0.0") + "%",
                                                    FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(925 * PrintDefX),
                                                                                         (PrintStartY + (int)(255 * PrintDefY + (int)(15 * (i) * PrintDefY))),
                                                                                         (int)(75 * PrintDefX),
                                                                                         (int)(15 * PrintDefY)), sf);
                        }

                        // Every list, and ListMaxBlk, grows by one entry per match, whether or not
                        // the row was drawn, so the summary can name a bulkhead past limitCnt. The
                        // values added are read from Program.gStability.SFBM again and equal
                        // ActSF[j] and ActBM[j].
                        ListMaxSF.Add(Program.gStability.SFBM[j].SF);
                        ListMaxBM.Add(Program.gStability.SFBM[j].BM);

                        ListMaxSFSort.Add(Program.gStability.SFBM[j].SF);
                        ListMaxBMSort.Add(Program.gStability.SFBM[j].BM);

                        ListMaxSFPcnt.Add(SFSeaPcnt[i]);
                        ListMaxBMPcnt.Add(BMSeaPcnt[i]);

                        ListMaxSFPcntSort.Add(SFSeaPcnt[i]);
                        ListMaxBMPcntSort.Add(BMSeaPcnt[i]);
                        ListMaxBlk.Add(i);

                        // maxSFvalue and maxBMvalue track the largest positive harbour allowance,
                        // not an actual value, while maxSFPcnt and maxBMPcnt track the largest sea
                        // percentage. This method only ever raises them and never resets them, so
                        // their values before the call carry into the result.
                        if (maxSFvalue < Program.gStability.gBlkHead[i].ShrFHbrPos) maxSFvalue = Program.gStability.gBlkHead[i].ShrFHbrPos;
                        if (maxBMvalue < Program.gStability.gBlkHead[i].BmHbrPos) maxBMvalue = Program.gStability.gBlkHead[i].BmHbrPos;

                        if (maxSFPcnt < SFSeaPcnt[i]) maxSFPcnt = SFSeaPcnt[i];
                        if (maxBMPcnt < BMSeaPcnt[i]) maxBMPcnt = BMSeaPcnt[i];
                    }
                }

                k++;
            }

            // Sort then Reverse puts each copy in descending order, so element 0 is the largest
            // signed value. For example, [120, −340, 85] becomes [120, 85, −340], and 120 is
            // reported even though −340 is larger in size. Under double.CompareTo a NaN sorts
            // lowest, so it ends up last after the reverse.
            ListMaxSFSort.Sort();
            ListMaxSFSort.Reverse();

            ListMaxBMSort.Sort();
            ListMaxBMSort.Reverse();

            ListMaxSFPcntSort.Sort();
            ListMaxSFPcntSort.Reverse();

            ListMaxBMPcntSort.Sort();
            ListMaxBMPcntSort.Reverse();

            // When no bulkhead matched, the lists are empty and this loop never reads element 0 of
            // the sorted lists. b maps list position i back to its bulkhead for the array and
            // gBlkHead lookups. Each entry equal to a top value draws into the same fixed
            // rectangle, so a tie prints there once for each tying entry.
            for (i = 0; i < ListMaxSF.Count; i++)
            {
                int b = ListMaxBlk[i];
                // Exact equality holds because the sorted copy holds the very same double values
                // as the unsorted list, only reordered.
                if (ListMaxSF[i] == ListMaxSFSort[0])
                {
                    g.DrawString("Maximum Shear Force", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(560 * PrintDefY), (int)(280 * PrintDefX), (int)(15 * PrintDefY)));
                    // The percentage is read from SFSeaPcnt by the bulkhead index b recorded for
                    // list position i.
                    g.DrawString("  :  " + Math.Round(ListMaxSFSort[0], 1).ToString("0.0") + "  Mt  (" + SFSeaPcnt[b].ToString("0.0") + "% )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(560 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    // The frame number is rounded to one decimal and then formatted with no
                    // decimals, so only the whole frame number shows.
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(560 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

                // The bending moment maximum is chosen apart from the shear force one, so it may
                // name a different bulkhead and frame.
                if (ListMaxBM[i] == ListMaxBMSort[0])
                {
                    g.DrawString("Maximum Bending Moment", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(575 * PrintDefY), (int)(300 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("  :  " + Math.Round(ListMaxBMSort[0], 1).ToString("0.0") + " Mt-M  (" + BMSeaPcnt[b].ToString("0.0") + "% )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(575 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(575 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

                // The relative lines pick the largest sea percentage rather than the largest
                // force, so a small force against a small limit can win. A force of 800 against
                // 1000 (80%) beats 1500 against 3000 (50%).
                if (ListMaxSFPcnt[i] == ListMaxSFPcntSort[0])
                {
                    x = 0;

                    // This match rounds the bulkhead frame number to three decimals, as the table loop does.
                    // If several frames match, the last one wins. If none matches, x stays 0 and
                    // 0.0 is printed.
                    for (j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        if (Math.Round(Program.gStability.gBlkHead[b].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                        {
                            x = Program.gStability.SFBM[j].SF;
                        }
                    }

                    g.DrawString("Relative Maximum Shear Force", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(600 * PrintDefY), (int)(280 * PrintDefX), (int)(15 * PrintDefY)));
                    // The percentage comes from the array by bulkhead index, while the force in
                    // brackets is the value found by the frame lookup just above rather than one
                    // taken from the lists.
                    g.DrawString("  :  " + SFSeaPcnt[b].ToString("0.0") + "% (" + x.ToString("0.0") + "Mt )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(600 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(600 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

                if (ListMaxBMPcnt[i] == ListMaxBMPcntSort[0])
                {
                    pnt = 0;

                    // This applies the same lookup rule as the shear force. pnt stays 0 when no
                    // frame equals the rounded bulkhead frame number.
                    for (j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        if (Math.Round(Program.gStability.gBlkHead[b].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                        {
                            pnt = Program.gStability.SFBM[j].BM;
                        }
                    }

                    // This line sits at 615, one 15-unit row below the relative shear force line
                    // at 600, with the same label, value and frame columns at 0, 280 and 650
                    // units.
                    g.DrawString("Relative Maximum Bending Moment", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(615 * PrintDefY), (int)(300 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("  :  " + BMSeaPcnt[b].ToString("0.0") + "% (" + pnt.ToString("0.0") + "Mt-M )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(615 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(615 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }
            }

            // The rule at 640 closes the summary block, whose last line is at 615, and separates
            // it from the graph section.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(640 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(640 * PrintDefY));
            // The title spans the full 1000-unit layout width at 650, using FontA and the same sf
            // argument as the table captions.
            g.DrawString("Shear Force & Bending Moment", FontA, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(650 * PrintDefY), (int)(1000 * PrintDefX), (int)(20 * PrintDefY)), sf);

            // The graph object is created for this page and draws onto the print Graphics passed
            // to it, not onto a form.
            picSFBM hs = new picSFBM();

            // The graph's origin is layout point (100, 680) and its size is 800 by 280 units,
            // scaled and offset the same way as the table, so it lines up with the columns above.
            hs.AngleX = PrintStartX + (int)(100 * PrintDefX);
            hs.AngleY = PrintStartY + (int)(680 * PrintDefY);
            hs.GraphWid = (int)(800 * PrintDefX);
            hs.GraphHgt = (int)(280 * PrintDefY);

    	    // drawGraph is called last, after the position and size are set, and uses the same g
    	    // as the rest of the page.
    	    hs.drawGraph(g);
        }
    }
}
