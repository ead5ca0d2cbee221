/*
 * Prints the tank table across pages 2 and 3. It draws one row per tank, a subtotal row after a
 * tank whose TkType differs from the next one, and on page 3 a closing subtotal plus a Dead Weight
 * Constants row. Tank picks its branch from the currentPage field and places each row at firstY +
 * 15 * (c + d + tt), scaled by PrintDefX and PrintDefY from PrintStartX and PrintStartY. The pages
 * share state through form fields. Page 2 leaves t one before the first tank it could not fit, and
 * page 3 advances t and carries on from there, so page 2 has to run first. Subtotal cells are read
 * from the total fields after TotalTank has run for the type being closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    public partial class frmPrint : Form
    {
        #region Method

        /// <summary>
        /// Draws the tank rows for page 2 or page 3 onto g; for any other currentPage it only adds
        /// 3 to d. The pea argument is not read. Cell values come from Program.gTank, the tank
        /// count from Program.gGeneral and the dead weight figures from Program.gStability.
        /// </summary>
        private void Tank(Graphics g, System.Drawing.Printing.PrintPageEventArgs pea)
        {
            // d grows by 3 on every call, before the page test. On page 2 this puts the table 3
            // rows (45 units before scaling) below where c and the old d ended. Page 3 sets d back
            // to 0, so there the increment has no effect.
            d += 3;

            // Page 2 starts the tank table and draws as many tanks as fit, short of the last one,
            // so that page 3 always closes the table. Page 3 picks up at the
            // first tank page 2 did not draw. That hand-over works only because t is a field that
            // keeps its value between the two page calls.
            if (currentPage == 2)
            {
                // Resetting firstY here makes page 2's rows start at 200 + 15 * (c + d), whatever
                // an earlier call left in the field.
                firstY = 200;      // The place of the First String             
                // tt counts rows inside the table. It starts at -1 because each tank increments it
                // before drawing, so the first tank lands on row 0.
                tt = -1;

                {
                    // sf is shared, so centring it both ways affects every DrawString below that
                    // passes sf. That is every column except the last one.
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;

                    // This is the table's top rule, on the top edge of the first tank row (tt =
                    // 0). Its length of 1000 scaled units matches the column layout: 230 for the
                    // name plus ten columns of 77, and 230 + 770 = 1000.
                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d)) * PrintDefY)
                , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d)) * PrintDefY));

                    // Holds a suffix for each tank's last cell: " M" when Imt is above zero and
                    // isMxFsm is true, " A" when Imt is above zero otherwise, and "" when Imt is
                    // zero or less. The array is local to this block, so page 3 cannot use it.
                    string[] EmplyFull = new string[Program.gGeneral.NoTanks];

                    // t here is a field, not a loop local. The value it holds after the break is
                    // what page 3 continues from.
                    for (t = 0; t < Program.gGeneral.NoTanks; t++)
                    {
                        // The suffix for tank t is set before the fit test. The tank that stops
                        // the loop therefore gets an entry too, even though it is not drawn on
                        // this page.
                        if (Program.gTank[t].Imt > 0d)
                        {
                            if (Program.gTank[t].isMxFsm == true)
                            {
                                EmplyFull[t] = " M";
                            }
                            else
                            {
                                EmplyFull[t] = " A";
                            }
                        }
                        else
                        {
                            EmplyFull[t] = "";
                        }
                        // tt moves on once per tank before the fit test, so the test measures the
                        // row this tank would take.
                        tt++;
                        // This checks whether one more row still fits before nextPage. It adds 3
                        // to c + d + tt, one row each from the three "+ 1" terms. For example,
                        // with c = 0, d = 3 and tt = 10, the test value is 200 + 15 * 16 = 440.
                        // The last tank is always left for page 3.
                        if (t == (Program.gGeneral.NoTanks - 1) || firstY + 15 * (c + 1) + 15 * (d + 1) + 15 * (tt + 1) > nextPage)
                        {
                            // Stepping t back pairs with the t++ at the start of page 3. If the
                            // first tank is also the last, t ends at -1 and page 3 starts at 0. If
                            // NoTanks is 0 the body never runs, t stays 0, and page 3's t++ makes
                            // its loop skip.
                            t--;
                            break;
                        }

                        {
                            // Each cell is a rectangle one row (15 units) high at firstY + 15 * (c
                            // + d + tt), scaled by PrintDefY and offset by PrintStartY. For
                            // example, with c = 0, d = 3 and tt = 2 the row sits at 200 + 15 * 5 =
                            // 275 before scaling.
                            tmp = Program.gTank[t].Tkname;
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            // The numeric columns are 77 units wide and start at x offsets 230,
                            // 307, 384 and so on in steps of 77. Each format string sets how many
                            // decimals its column shows; Capacity gets one.
                            tmp = Program.gTank[t].Capacity.ToString("0.0");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            // LevelC prints with three decimals, like Sg below, while VolumeCuM
                            // gets two.
                            tmp = Program.gTank[t].LevelC.ToString("0.000");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].VolumeCuM.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].Sg.ToString("0.000");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].Weigt.ToString("0.0");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].VolumeP.ToString("0.0");
                            // volume percentage filling
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            // In tank rows the LCG, VCG and TCG columns print two decimals. The
                            // subtotal rows format their totals with one.
                            tmp = Program.gTank[t].LcgC.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].VcgC.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].TcgC.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            // The last cell is Imt with no decimals followed by its suffix, so
                            // 1520 with " M" prints as "1520 M".
                            tmp = Program.gTank[t].Imt.ToString("0") + EmplyFull[t];
                            // This DrawString passes no sf, so the text sits at the rectangle's
                            // top-left instead of being centred. The + 5 is added after scaling,
                            // so that shift does not grow with PrintDefX.
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));

                        }
                        // Groups are found only by comparing neighbours. A TkType whose tanks are
                        // not adjacent in Program.gTank gets a subtotal row after each adjacent
                        // run of them.
                        if (t < (Program.gGeneral.NoTanks - 1))
                        {
                            if (Program.gTank[t].TkType != Program.gTank[t + 1].TkType)
                            {
                                // A subtotal takes two row steps: this one for its top rule and
                                // text, and a later one for its bottom rule. For example, a tank
                                // on tt = 4 puts the subtotal on row 5 and the bottom rule at the
                                // top of row 6. The next tank then increments to tt = 7, leaving
                                // row 6 empty.
                                tt++;
                                g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                {
                                    // The label is the type of the tank just drawn followed by
                                    // "(Tot.)".
                                    tmp = Program.gTank[t].TkType + "(Tot.)";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    // totalCuM, totalWGT, totalLCG, totalVCG, totalTCG and
                                    // totalFSM are read only after this call for this type. The
                                    // call has to stay ahead of the DrawString calls that use
                                    // them.
                                    TotalTank(Program.gTank[t].TkType);

                                    // totalCuM goes in the second column, where tank rows show
                                    // Capacity, not in the VolumeCuM column.
                                    tmp = totalCuM.ToString("0.00");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // Columns that have no subtotal get "-": the LevelC column
                                    // here, then the VolumeCuM and Sg columns.
                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // totalWGT shares the Weigt column and prints with one
                                    // decimal, like the other totals.
                                    tmp = totalWGT.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // The percentage column gets "-" in subtotal rows.
                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // The LCG, VCG and TCG totals take the same three columns as
                                    // the per-tank values.
                                    tmp = totalLCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    tmp = totalVCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalTCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // totalFSM prints with no decimals in the last column. It is
                                    // top-left aligned like Imt and has no suffix.
                                    tmp = totalFSM.ToString("0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));
                                    // This step moves down one row so the rule below runs along
                                    // the bottom edge of the subtotal row.
                                    tt++;
                                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                        , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                }
                            }
                        }
                        else
                        {
                            // On page 2 this branch is not reached, since the fit test leaves the
                            // last tank for page 3. It prints a subtotal only if that tank's type
                            // differs from the one before it.
                            if (Program.gTank[t - 1].TkType != Program.gTank[t].TkType)
                            {
                                // The drawing here repeats the subtotal block above, for a tank
                                // that has no next tank to compare with.
                                tt++;
                                g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                {
                                    tmp = Program.gTank[t].TkType + "(Tot.)";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    TotalTank(Program.gTank[t].TkType);


                                    tmp = totalCuM.ToString("0.00");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalWGT.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalLCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    tmp = totalVCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalTCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalFSM.ToString("0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));

                                    tt++;
                                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                    , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                }
                            }
                        }
                    }
                }
            }

            // Page 3 relies on page 2 having run in the same print job, since it continues from
            // the t left by page 2.
            if (currentPage == 3)
            {
                // Page 3 starts at y = 200 with c and d cleared. The page-2 offset of c + d rows
                // does not carry over, so the first row sits at 200 before scaling.
                firstY = 200;
                c = 0;
                d = 0;
                // tt starts at -1 for the same reason as on page 2.
                tt = -1;
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    // This undoes page 2's t--. If page 2 stopped at tank 12, t is 11 on entry and
                    // 12 after this line.
                    t++;
                    // The loop has no initialiser because it continues from the t carried over.
                    // This page draws no top rule before its first row, unlike page 2.
                    for (; t < Program.gGeneral.NoTanks; t++)
                    {
                        tt++;
                        // This is the same fit test as on page 2 but without the last-tank exit,
                        // so the last tank can be drawn here. With c and d at 0, the first tank
                        // tests 200 + 15 * 3 = 245 against nextPage.
                        if (firstY + 15 * (c + 1) + 15 * (d + 1) + 15 * (tt + 1) > nextPage)
                        {
                            // If page 3 runs out of room, t is left one before the first tank not
                            // drawn, as on page 2. The closing subtotal and the Dead Weight
                            // Constants row are then not drawn by this call.
                            t--;
                            break;
                        }

                        {
                            // Each tank row uses the same name column and ten numeric columns as
                            // page 2.
                            tmp = Program.gTank[t].Tkname;
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].Capacity.ToString("0.0");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].LevelC.ToString("0.000");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].VolumeCuM.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        }
                        {
                            tmp = Program.gTank[t].Sg.ToString("0.000");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].Weigt.ToString("0.0");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].VolumeP.ToString("0.0");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                        }
                        {
                            tmp = Program.gTank[t].LcgC.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        }
                        {
                            tmp = Program.gTank[t].VcgC.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        }
                        {
                            tmp = Program.gTank[t].TcgC.ToString("0.00");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                        }
                        {
                            // Unlike page 2, Imt prints here with no " M" or " A" suffix, since
                            // EmplyFull exists only inside the page-2 block.
                            tmp = Program.gTank[t].Imt.ToString("0");
                            g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));

                        }

                        // Subtotals follow the same rule as on page 2: a subtotal row comes after
                        // a tank whose next tank has a different TkType.
                        if (t < (Program.gGeneral.NoTanks - 1))
                        {
                            if (Program.gTank[t].TkType != Program.gTank[t + 1].TkType)
                            {
                                // This again takes two row steps, one for the subtotal's top rule
                                // and text and one for its bottom rule.
                                tt++;
                                g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                {
                                    tmp = Program.gTank[t].TkType + "(Tot.)";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    // As on page 2, the total fields are read only after TotalTank
                                    // has run for this type.
                                    TotalTank(Program.gTank[t].TkType);

                                    tmp = totalCuM.ToString("0.00");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalWGT.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalLCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    tmp = totalVCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalTCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalFSM.ToString("0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));

                                    tt++;
                                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                        , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                }
                            }
                        }
                        else
                        {
                            // This branch runs only when t = NoTanks - 1, the loop's upper limit,
                            // so the second test is true whenever it is reached. A last tank that
                            // gets drawn is therefore followed by its type's subtotal and the Dead
                            // Weight Constants row.
                            if (Program.gTank[t - 1].TkType != Program.gTank[t].TkType || t == (Program.gGeneral.NoTanks - 1))
                            {
                                // The closing subtotal starts one row below the last tank, with
                                // its own top rule.
                                tt++;
                                g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                {
                                    // The label and the totals use the type of the last tank.
                                    tmp = Program.gTank[t].TkType + "(Tot.)";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    // The total fields are again filled by this call before the
                                    // cells below read them.
                                    TotalTank(Program.gTank[t].TkType);

                                    tmp = totalCuM.ToString("0.00");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalWGT.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalLCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    tmp = totalVCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalTCG.ToString("0.0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = totalFSM.ToString("0");
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));

                                    tt++;
                                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                    , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                }
                                {
                                    // The four dead weight values are rounded to two decimals and
                                    // then formatted. The weight format rounds again to one
                                    // decimal, so 1234.567 becomes 1234.57 and prints "1234.6". An
                                    // LCG of 12.3456 becomes 12.35 and prints "12.35".
                                    string TWGT = Math.Round(Program.gStability.Disp.TotWgtDWConst, 2).ToString("0.0");
                                    string xLCG = Math.Round(Program.gStability.Disp.TotLcgDWConst, 2).ToString("0.00");
                                    string yVCG = Math.Round(Program.gStability.Disp.TotVcgDWConst, 2).ToString("0.00");
                                    string zTCG = Math.Round(Program.gStability.Disp.TotTcgDWConst, 2).ToString("0.00");
                                    // The last subtotal's bottom rule sits on the previous row
                                    // step. This step therefore leaves one empty row between the
                                    // subtotal and the Dead Weight Constants row, which gets its
                                    // own top rule here.
                                    tt++;
                                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                    , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));

                                    // The row's label goes in the name column. The Capacity,
                                    // LevelC, VolumeCuM and Sg columns get "-".
                                    tmp = "Dead Weight Constants";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(230 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(230 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(307 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(384 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(461 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // The dead weight total goes in the Weigt column, where tank
                                    // weights and subtotal weights also go.
                                    tmp = TWGT;
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(538 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = "-";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(615 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // The LCG, VCG and TCG columns take the rounded dead weight
                                    // centres.
                                    tmp = xLCG;
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(692 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);
                                    tmp = yVCG;
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(769 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    tmp = zTCG;
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(846 * PrintDefX), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)), sf);

                                    // The last column of this row is a fixed "0", not a value read
                                    // from any field.
                                    tmp = "0";
                                    g.DrawString(tmp, FontE, Brushes.Black, new Rectangle(PrintStartX + (int)(923 * PrintDefX + 5), PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY), (int)(77 * PrintDefX), (int)(15 * PrintDefY)));

                                    // This is the bottom rule under the Dead Weight Constants row
                                    // and the last line the table draws.
                                    tt++;
                                    g.DrawLine(new Pen(Brushes.Black), PrintStartX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY)
                                    , PrintStartX + 1000 * PrintDefX, PrintStartY + (int)((firstY + 15 * (c + d + tt)) * PrintDefY));
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion Method
    }
}
