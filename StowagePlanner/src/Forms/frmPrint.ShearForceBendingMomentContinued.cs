/*
 * Prints the shear force and bending moment section of a stowage report page onto a GDI+ Graphics,
 * using fixed design units that are scaled by PrintDefX and PrintDefY and offset from PrintStartX
 * and PrintStartY. SFBM2 first writes a loading summary from Program.gCalc. It then draws a
 * bordered table that lists, for each bulkhead from limitCnt onward, the actual shear force and
 * bending moment at its frame beside sea and port allowances and the resulting percentages. While
 * filling the table it stores per-bulkhead percentages in form arrays and raises shared maximum
 * fields. A summary block then reads those arrays with the max lists and their sorted copies, and
 * a picSFBM graph is drawn below.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using StowagePlanner.Forms;
using StowagePlanner.Controls;
using System.Data.SqlClient;

namespace StowagePlanner.Forms
{
    public partial class frmPrint : Form
    {
        /// <summary>
        /// Every position is a design-unit value multiplied by PrintDefX or PrintDefY and truncated
        /// by the int cast, so with PrintDefY 1.5 the table top at 255 lands 382 pixels below
        /// PrintStartY. The form arrays are indexed by bulkhead up to NoBlkHead - 1 and by frame up
        /// to NoFrame - 1, so they must be at least that long before the call or indexing throws.
        /// </summary>
        private void SFBM2(Graphics g, PrintPageEventArgs pea)
        {
            // i walks bulkheads and later the max lists; k counts printed table rows.
            int i, k;
            // k starts at zero whatever limitCnt is, so the first bulkhead handled here always
            // goes in the top row of the table.
            k = 0;

            // A full-width rule at design height 145, from PrintStartX to marjinLeft + pageWidth,
            // separates this section from whatever is printed above it on the page.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(145 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(145 * PrintDefY));
            // Labels sit at x 100 and values at x 300 in 200-unit boxes. Values use two decimals,
            // so a displacement of 12345.678 prints as ":  12345.68(Mt)".
            g.DrawString("Displacement", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString(":  " + Program.gCalc.Displacement.ToString("0.00") + "(Mt)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString("Trim", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString(":  " + Program.gCalc.Trim.ToString("0.00") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));

            // Draft readings form a second column, labels at x 500 and values at x 700, on the
            // same two rows (150 and 180) as displacement and trim.
            g.DrawString("Draft at Forward", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(180 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString(":  " + Program.gCalc.DraftFP.ToString("0.00") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700 * PrintDefX), PrintStartY + (int)(150 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));
            g.DrawString("Draft at After  :  ", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(500 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));            
            g.DrawString(":  " + Program.gCalc.DraftAP.ToString("0.00") + "(M)", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(700 * PrintDefX), PrintStartY + (int)(180 * PrintDefY), (int)(200 * PrintDefX), (int)(30 * PrintDefY)));

            // The header band starts at 220. Frame No. gets one cell 29 units high covering both
            // header rows. Shear force gets a 15-unit title bar 450 wide over five sub-header
            // cells 15 units high.
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(220 * PrintDefY), (int)(100 * PrintDefX), (int)(29 * PrintDefY)));
            g.DrawString("Frame No.", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(220 * PrintDefY), (int)(100 * PrintDefX), (int)(29 * PrintDefY)), sf);
            // Sub-header cells start at x 100, 200, 300, 400 and 475 with widths of 100 or 101 and
            // 75, so the five columns together cover the 450-unit title bar.
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(220 * PrintDefY), (int)(450 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(200 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(400 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(475 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));

            // The bending moment half mirrors the shear force half shifted 450 units right,
            // running from x 550 to x 1000.
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(220 * PrintDefY), (int)(450 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(101 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(750 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(100 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(925 * PrintDefX), PrintStartY + (int)(235 * PrintDefY), (int)(75 * PrintDefX), (int)(15 * PrintDefY)));


            // Header text goes into the same rectangles as the boxes and uses the shared format
            // sf; FontD is for the group titles and FontE for the sub-headers.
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


            // Column bodies start at 255 and are 300 units high, which gives room for 20 rows of
            // 15 units. Their edges match the header cells, so each value sits under its
            // sub-header.
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX, PrintStartY + (int)(255 * PrintDefY), (int)(100 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(100 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(200 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(300 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(100 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(400 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(475 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(550 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(101 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(750 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(100 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(850 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));
            g.DrawRectangle(new Pen(Brushes.Black), new Rectangle(PrintStartX + (int)(925 * PrintDefX), PrintStartY + (int)(255 * PrintDefY), (int)(75 * PrintDefX), (int)(300 * PrintDefY)));

            // Rows run from bulkhead limitCnt to NoBlkHead - 1. k is raised after each bulkhead
            // whether or not a frame matched, so a bulkhead with no matching frame leaves a blank
            // row and the next one still moves down 15 units.
            for (i = limitCnt; i < Program.gGeneral.NoBlkHead; i++)
            {
                // For each bulkhead the inner loop scans every frame, looking for the one at that
                // bulkhead's frame number.
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    // These copies run for every frame before the match test, so after any pass
                    // ActSF and ActBM hold SF and BM for all NoFrame frames, not just the matched
                    // ones.
                    ActSF[j] = Program.gStability.SFBM[j].SF;
                    ActBM[j] = Program.gStability.SFBM[j].BM;

                    // A bulkhead frame number rounded to three decimals must equal a frame's
                    // number exactly. If several frames match, a row is drawn for each match at
                    // the same position k, one over the other.
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        // Each bulkhead has positive and negative limits for sea and for port (the
                        // Hbr fields), all converted to double before use.
                        AlwSFSEAP[i] = Convert.ToDouble (Program.gStability.gBlkHead[i].ShrfSeaPos);
                        AlwSFSEAM[i] = Convert.ToDouble(Program.gStability.gBlkHead[i].ShrfSeaNeg);
                        AlwSFPORTP[i] = Convert.ToDouble(Program.gStability.gBlkHead[i].ShrFHbrPos);
                        AlwSFPORTM[i] = Convert.ToDouble(Program.gStability.gBlkHead[i].ShrFHbrNeg);

                        // Positive SF is measured against the Pos limits; zero or negative SF uses
                        // the Neg limits. For example, ActSF 1500 with a sea positive limit of
                        // 3000 and a port positive limit of 4500 gives 50.0 and 33.3. The division
                        // is done in double, so a zero limit gives an infinite or NaN percentage
                        // instead of throwing.
                        if (ActSF[j] > 0)
                        {
                            SFSeaPcnt[i] = ActSF[j] / AlwSFSEAP[i] * 100;
                            SFPortPcnt[i] = ActSF[j] / AlwSFPORTP[i] * 100;
                        }
                        else
                        {
                            SFSeaPcnt[i] = ActSF[j] / AlwSFSEAM[i] * 100;
                            SFPortPcnt[i] = ActSF[j] / AlwSFPORTM[i] * 100;
                        }

                        // Bending moment limits are read the same way as the shear limits, with a
                        // positive and a negative value for sea and for port.
                        AlwBMSEAP[i] = Convert.ToDouble( Program.gStability.gBlkHead[i].BmSeaPos);
                        AlwBMSEAM[i] = Convert.ToDouble( Program.gStability.gBlkHead[i].BmSeaNeg);
                        AlwBMPORTP[i] = Convert.ToDouble( Program.gStability.gBlkHead[i].BmHbrPos);
                        AlwBMPORTM[i] = Convert.ToDouble( Program.gStability.gBlkHead[i].BmHbrNeg);

                        // This is the same sign rule as for shear force. For example, ActBM -80000
                        // with a sea negative limit of -100000 gives -80000 / -100000 * 100 = 80.0
                        // for BMSeaPcnt.
                        if (ActBM[j] > 0)
                        {
                            BMSeaPcnt[i] = ActBM[j] / AlwBMSEAP[i] * 100;
                            BMPortPcnt[i] = ActBM[j] / AlwBMPORTP[i] * 100;
                        }
                        else
                        {
                            BMSeaPcnt[i] = ActBM[j] / AlwBMSEAM[i] * 100;
                            BMPortPcnt[i] = ActBM[j] / AlwBMPORTM[i] * 100;
                        }

                        // Row y is PrintStartY + (int)(255*PrintDefY + (int)(15*k*PrintDefY)).
                        // With PrintDefY 1.2 and k 3, the inner cast gives 54 and the sum is 306 +
                        // 54 = 360. The frame number is printed with no decimals.
                        g.DrawString(Program.gStability.gBlkHead[i].FmNo.ToString("0"), FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)),
                            (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        g.DrawString(Math.Round(ActSF[j], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(100 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                             
                        // The allowances shown use the same sign test as the percentages, so each
                        // row prints the limits its percentages were computed against.
                        if (ActSF[j] > 0)
                        {
                            g.DrawString(Math.Round(AlwSFSEAP[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(200 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);

                            g.DrawString(Math.Round(AlwSFPORTP[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        else
                        {
                            g.DrawString(Math.Round(AlwSFSEAM[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(200 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);

                            g.DrawString(Math.Round(AlwSFPORTM[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(300 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                                                
                        // Percentages are rounded to one decimal and followed by "%", so 33.333
                        // prints as "33.3%".
                        g.DrawString(Math.Round(SFSeaPcnt[i], 1).ToString("0.0") + "%", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(400 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        g.DrawString(Math.Round(SFPortPcnt[i], 1).ToString("0.0") + "%", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(475 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        // The bending moment columns repeat the shear pattern at x 550 to 925: the
                        // actual value, then the sign-chosen sea and port limits, then the two
                        // percentages.
                        g.DrawString(Math.Round(ActBM[j], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(550 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        if (ActBM[j] > 0)
                        {
                            g.DrawString(Math.Round(AlwBMSEAP[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);

                            g.DrawString(Math.Round(AlwBMPORTP[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(750 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        else
                        {
                            g.DrawString(Math.Round(AlwBMSEAM[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);

                            g.DrawString(Math.Round(AlwBMPORTM[i], 1).ToString("0.0"), FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(750 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(100 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        
                        g.DrawString(Math.Round(BMSeaPcnt[i], 1).ToString("0.0") + "%", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(850 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        g.DrawString(Math.Round(BMPortPcnt[i], 1).ToString("0.0") + "%", FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(925 * PrintDefX),
                            PrintStartY + (int)(255 * PrintDefY + (int)(15 * k * PrintDefY)), (int)(75 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        // The four maxima are form fields. maxSFvalue and maxBMvalue track the
                        // largest positive harbour limit, not the actual load. Only matched
                        // bulkheads feed them. This method only ever raises them and never resets
                        // them, so values carry over from earlier calls.
                        if (maxSFvalue < Program.gStability.gBlkHead[i].ShrFHbrPos)
                        {
                            maxSFvalue = Program.gStability.gBlkHead[i].ShrFHbrPos;
                        }

                        if (maxBMvalue < Program.gStability.gBlkHead[i].BmHbrPos)
                        {
                            maxBMvalue = Program.gStability.gBlkHead[i].BmHbrPos;
                        }

                        // Only the sea percentages feed maxSFPcnt and maxBMPcnt; port percentages
                        // are printed but not tracked.
                        if (maxSFPcnt < SFSeaPcnt[i])
                        {
                            maxSFPcnt = SFSeaPcnt[i];
                        }

                        if (maxBMPcnt < BMSeaPcnt[i])
                        {
                            maxBMPcnt = BMSeaPcnt[i];
                        }
                    }
                }
                // This runs once per bulkhead, outside the frame loop, which keeps rows in step
                // with bulkheads rather than with matches.
                k++;
            }


            // Index i walks the max lists that SFBM filled; ListMaxBlk gives the bulkhead b of each
            // entry for SFSeaPcnt, BMSeaPcnt and gBlkHead. The sorted lists must hold at least one
            // entry whenever ListMaxSF is not empty, because element 0 is read.
            for (i = 0; i < ListMaxSF.Count; i++)
            {
                // SFSeaPcnt[b] and BMSeaPcnt[b] hold what the table loop above stored, so this
                // block must come after that loop to show this call's percentages.
                int b = ListMaxBlk[i];
                // Every entry equal to element 0 of the sorted list draws its line at y 560. Ties
                // are overprinted at the same place, and the bulkhead of the last tie decides the
                // frame number on top.
                if (ListMaxSF[i] == ListMaxSFSort[0])
                {
                    g.DrawString("Maximum Shear Force", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(560 * PrintDefY), (int)(280 * PrintDefX), (int)(15 * PrintDefY)));
                    // The value printed is the sorted head rounded to one decimal, followed by
                    // bulkhead b's sea percentage in brackets, e.g. "  :  2500.0  Mt  (62.5% )".
                    g.DrawString("  :  " + Math.Round(ListMaxSFSort[0], 1).ToString("0.0") + "  Mt  (" + SFSeaPcnt[b].ToString("0.0") + "% )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(560 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    // The frame number is rounded to one decimal and then formatted with "0", so
                    // it prints as a whole number; 120.3 shows as "120".
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(560 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

                // The bending moment line follows the shear rule at y 575 and is labelled in Mt-M.
                if (ListMaxBM[i] == ListMaxBMSort[0])
                {
                    g.DrawString("Maximum Bending Moment", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(575 * PrintDefY), (int)(300 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("  :  " + Math.Round(ListMaxBMSort[0], 1).ToString("0.0") + " Mt-M  (" + BMSeaPcnt[b].ToString("0.0") + "% )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(575 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(575 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

                // Relative lines are chosen from the percentage lists, so the bulkhead picked here
                // can differ from the one picked for the absolute maximum above.
                if (ListMaxSFPcnt[i] == ListMaxSFPcntSort[0])
                {
                    // If no frame matches bulkhead b, tmpSF stays 0 and the line shows "0.0Mt".
                    double tmpSF = 0;

                    for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        // As in the table loop, the bulkhead frame number is rounded to three
                        // decimals. When several frames match, the last one wins.
                        if (Math.Round(Program.gStability.gBlkHead[b].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                        { tmpSF = Program.gStability.SFBM[j].SF; }
                    }

                    // Relative maximum shear is printed at y 600, the percentage first and the
                    // actual shear force in brackets.
                    g.DrawString("Relative Maximum Shear Force", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(600 * PrintDefY), (int)(280 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("  :  " + SFSeaPcnt[b].ToString("0.0") + "% (" + tmpSF.ToString("0.0") + "Mt )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(600 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(600 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

                if (ListMaxBMPcnt[i] == ListMaxBMPcntSort[0])
                {
                    // tmpBM likewise stays 0 when no frame matches, and then prints as "0.0Mt-M".
                    double tmpBM = 0;

                    for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        // As with shear force, the rounded frame numbers are compared and the
                        // last match is kept.
                        if (Math.Round(Program.gStability.gBlkHead[b].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                        { tmpBM = Program.gStability.SFBM[j].BM; }
                    }

                    // Relative maximum bending moment is printed at y 615, the last summary line
                    // before the closing rule.
                    g.DrawString("Relative Maximum Bending Moment", FontD, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(615 * PrintDefY), (int)(300 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("  :  " + BMSeaPcnt[b].ToString("0.0") + "% (" + tmpBM.ToString("0.0") + "Mt-M )", FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(280 * PrintDefX), PrintStartY + (int)(615 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                    g.DrawString("at Frame No. " + Math.Round(Program.gStability.gBlkHead[b].FmNo, 1).ToString("0"), FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(650 * PrintDefX), PrintStartY + (int)(615 * PrintDefY), (int)(350 * PrintDefX), (int)(15 * PrintDefY)));
                }

            }

            // A second full-width rule at 640 closes the table and summary block, and the graph
            // follows below it.
            g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)(640 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(640 * PrintDefY));

            // The graph title is drawn with FontA and sf across the full 1000-unit width, in a
            // 20-unit-high box at 650.
            g.DrawString("Shear Force & Bending Moment", FontA, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)(650 * PrintDefY), (int)(1000 * PrintDefX), (int)(20 * PrintDefY)), sf);

            // A new picSFBM is created on each call, so no graph settings carry over between
            // pages.
            picSFBM picSFBMGraph = new picSFBM();

            // Graph origin and size are given in already-scaled pixels. The box starts 100 units
            // right of PrintStartX and 680 down, and spans 800 by 280 units, fitting between the
            // title and the bottom of the section.
            picSFBMGraph.AngleX = PrintStartX + (int)(100 * PrintDefX);
            picSFBMGraph.AngleY = PrintStartY + (int)(680 * PrintDefY);
            picSFBMGraph.GraphWid = (int)(800 * PrintDefX);
            picSFBMGraph.GraphHgt = (int)(280 * PrintDefY);

            // The graph draws onto the same Graphics as the table, so it shares the page
            // coordinate space and lands below the rule at 640.
            picSFBMGraph.drawGraph(g);
        }
        
    }
}
