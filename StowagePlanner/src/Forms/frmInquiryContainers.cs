/*
 * Fills the spsDataList grid with one row per container in alCntr, choosing the column order from
 * whichever rSort_ option is checked and extra trailing columns from the rbtnData_ options and
 * cbxCargo_RF. It works in two passes that must stay in step: a header pass that sizes the grid
 * and labels columns, and a row pass that writes each container's values in the same column order.
 * Both passes use the same column cursor c, so the index where the header pass puts a label is the
 * index where the row pass later writes the value. When both passes are done, the rows are sorted
 * on column 0, which each layout fills with its own sort key.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using StowagePlanner.Classes;
using System.Drawing.Drawing2D;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
#endregion

namespace StowagePlanner.Forms
{
    public partial class frmInquiryContainers : Form
    {
        /// <summary>
        /// Rebuilds the grid completely on each call from the form's alCntr list and its option
        /// controls. Each container must have a non-null lstIMDG and non-null string fields,
        /// because the row pass calls Count, PadRight and PadLeft on them directly and would throw
        /// a NullReferenceException on a null. The header blocks and row blocks must agree on
        /// order: if one block gains or loses a column, the matching block has to change the same
        /// way, or values end up under the wrong labels.
        /// </summary>
        private void getDetailList()
        {
            // A null list returns at once and leaves the grid as it was. An empty list still goes
            // through the header pass and ends with zero rows.
            if (alCntr == null) return;

            // r is the row being written and goes up once per container. c is the column cursor:
            // the header pass moves it along the labels, and the row pass resets it to 0 for each
            // container.
            int r = 0, c = 0;
            int dgCnt = 0;
            int addColumns;
            int i;

            // The result sets how many extra DG columns follow HA/UNNO2. The row pass fills these
            // from lstIMDG[2] onward, so it counts DG entries after the first two of each
            // container.
            dgCnt = getDGCnt();
            // For example, dgCnt = 2 gives 22 base columns: 0–13 for the fixed fields, 14 for the
            // second DG pair, 15–16 for the extra pairs and 17–21 as the trailing block that the
            // data options reuse.
            addColumns = 20 + dgCnt; // 20 = No. of Columns that need to be included regardless of DG or RF
            spsDataList.ColumnCount = addColumns;
            // Setting the count to zero first drops every existing row before the new count is
            // applied, so rows are rebuilt rather than carried over from an earlier call.
            spsDataList.RowCount = 0;
            spsDataList.RowCount = alCntr.Count;

            // Row height and centred alignment apply to all rows through the default style, so
            // rows created later in this call pick them up without per-cell styling.
            spsDataList.Rows.Default.Height = 18f;
            spsDataList.DefaultStyle.VerticalAlignment = CellVerticalAlignment.Center;
            spsDataList.DefaultStyle.HorizontalAlignment = CellHorizontalAlignment.Center;

            // Clears every header label and unhides every column, so labels and hidden columns
            // from a previous call with different options don't carry over into this layout.
            for (i = 0; i < spsDataList.Columns.Count; i++)
            {
                spsDataList.ColumnHeader.Cells[0, i].Text = "";
                spsDataList.Columns[i].Visible = true;
            }
            // In every layout except pre-position, index 14 holds HA/UNNO2. The row pass shows it
            // again only when some container has two or more DG entries.
            spsDataList.Columns[14].Visible = false; // column 14 is the multi dg column. this will only show when there are multi dg's

            #region Sort by Cell
            // Cell layout: the cell position comes first, then the same fixed fields as the other
            // layouts. Thirteen labels use c++, and the fourteenth (HA/UNNO) uses c without ++, so
            // c ends on 13 and every optional step below starts with its own c++.
            if (rSort_Cell.Checked)
            {
                // Puts the column count back at the base size, so the RF step below adds exactly
                // one column on top of it. Each layout block does this same reset.
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                // With the special-remark option on, neither HA/UNNO2 nor the extra DG headers are
                // labelled, and c stays on 13. Those positions fall inside the range hidden later
                // for that option.
                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    // With dgCnt at zero, this block is skipped and c stays on 14, so a Temp
                    // column would land on 15.
                    if (dgCnt > 0)
                    {
                        // This moves c to the last extra slot and then labels the slots backwards
                        // from c. With c = 14 and dgCnt = 2, c becomes 16 and columns 15 and 16
                        // get labelled.
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            // These are the columns just after HA/UNNO2. They are also unhidden
                            // here, in case an earlier step in this call hid them.
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                // The Temp header goes one column past the last DG column, and the grid grows by
                // one column to make room. For example, with no special remark and dgCnt = 0, c
                // moves from 14 to 15 and the grid grows from 20 to 21 columns. With the
                // special-remark option on, c moves from 13 to 14.
                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Columns[c].Visible = true; //turn back on the columns
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by Container No
            // Container-number layout: same fields as the Cell layout, but the container number
            // leads and the cell position moves to index 9. HA/UNNO still ends on 13, so the DG
            // and Temp positions match the Cell layout.
            if (rSort_Cno.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                // Same DG header steps as the Cell layout: HA/UNNO2 at 14, then extras from 15
                // labelled HA/UNNO3, HA/UNNO4 and so on, up to 14 + dgCnt.
                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                // Unlike the Cell layout, this Temp step doesn't set visibility itself. It relies
                // on the column being unhidden at the start, unless the trailing-hide step later
                // covers that index.
                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by Tpsz
            // Type/size layout: TpSz leads and the cell position follows it. The rest keep the
            // usual order, with HA/UNNO on 13.
            if (rSort_TpSz.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                // The HA/UNNO2 and extra DG positions are the same as in the other layouts, so the
                // row pass writes them at the same indices whatever the sort.
                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by Delivery
            // Delivery layout: Delv leads, then cell position and container number, with Door on
            // 12 and HA/UNNO on 13.
            if (rSort_Dlv.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by Dest
            // Destination layout: Dest leads, with Delv and Door moved down to 11 and 12 so
            // HA/UNNO still lands on 13.
            if (rSort_Dest.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                // Skipped when special remarks are shown. In that case c stays on 13 and any Temp
                // header goes on 14.
                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by DG Class
            // DG-class layout: the first DG pair moves to column 0 so the final sort orders by it.
            // Door takes 13, so index 14 is still the second DG pair and the later steps line up
            // with the other layouts.
            if (rSort_DG.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "HA/UNNO";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c].Text = "Door";

                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }
                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by Door
            // Door layout: Door leads, Dest moves to 12 and HA/UNNO ends on 13, like most of the
            // other layouts.
            if (rSort_Door.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }
                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by Pre-position
            // Pre-position layout: one column wider than the others. It has four leading fields
            // (Pre Cell, POS, SHN, ACNT) before the usual fields, so HA/UNNO ends on 17. This
            // block doesn't label HA/UNNO2 or extra DG headers, even without the special-remark
            // option.
            if (rSort_Prepos.Checked)
            {
                spsDataList.Columns.Count = addColumns + 1; // added additional column for show multi dg

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Pre Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POS";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "SHN";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "ACNT";

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";

                // The cell position follows the type/size here, as in the container-number layout,
                // but it sits four places further right because of the pre-position fields.
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                // The Temp header goes at 18, right after HA/UNNO. The row pass writes the
                // temperature there, because its own cursor is also 18 after the first DG pair.
                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by POD
            // POD layout: POD leads, then container number and cell position. POL and Opr swap
            // places compared with the container-number layout.
            if (rSort_Pod.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                // Same DG header steps as the other layouts. With dgCnt = 1, c goes from 14 to 15
                // and column 15 is labelled HA/UNNO3.
                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by POL
            // POL layout: POL leads, then container number, cell position and POD, with Opr after
            // them.
            if (rSort_Pol.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }

            #endregion

            #region Sort by Operator
            // Operator layout: Opr leads, then container number and cell position. POL and POD
            // follow in their usual order.
            if (rSort_Opr.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "Opr";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            #region Sort by FPOD
            // Final-POD layout: the header reads FPOD and the row pass fills it from FinalPOD. The
            // operator column isn't part of this layout.
            if (rSort_Fpod.Checked)
            {
                spsDataList.Columns.Count = addColumns;

                spsDataList.ColumnHeader.Cells[0, c++].Text = "FPOD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Container No";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Cell";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POL";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POD";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "POR";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Weight";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "VGM";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Spc";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "TpSz";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Delv";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Dest";
                spsDataList.ColumnHeader.Cells[0, c++].Text = "Door";
                spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO";

                if (!rbtnData_Spc.Checked)
                {
                    c++;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "HA/UNNO2";
                    if (dgCnt > 0)
                    {
                        c = c + dgCnt; // last extra column
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.ColumnHeader.Columns[c - dgCnt + 1 + i].Visible = true; //turn back on the columns
                            spsDataList.ColumnHeader.Cells[0, c - dgCnt + 1 + i].Text = "HA/UNNO" + Convert.ToString(i + 2 + 1);
                        }
                    }
                }

                if (cbxCargo_RF.Checked)
                {
                    c++;
                    spsDataList.Columns.Count = spsDataList.Columns.Count + 1;
                    spsDataList.ColumnHeader.Cells[0, c].Text = "Temp";
                }
            }
            #endregion

            // Hides the trailing block that the data options below reuse. For example, with 20
            // columns and no special remark, columns 15–19 are hidden. With the special-remark
            // option, the last eight are hidden (12–19), which in most layouts also hides Door at
            // 12 and HA/UNNO at 13.
            if (rbtnData_Spc.Checked)
            {
                for (i = spsDataList.Columns.Count - 8; i < spsDataList.Columns.Count; i++)
                {
                    spsDataList.Columns[i].Visible = false;
                }
            }
            else
            {
                for (i = spsDataList.Columns.Count - 5; i < spsDataList.Columns.Count; i++)
                {
                    spsDataList.Columns[i].Visible = false;
                }
            }

            // Over-dimension data shows the last five columns as height, fore, after, port and
            // starboard. With 20 columns these are 15–19, which is where the row pass writes them
            // when c reaches 15 after the DG columns.
            if (rbtnData_OverDim.Checked)
            {
                spsDataList.Columns[spsDataList.Columns.Count - 5].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 5].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 5].Text = "OVH";
                spsDataList.Columns[spsDataList.Columns.Count - 4].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 4].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 4].Text = "OVF";
                spsDataList.Columns[spsDataList.Columns.Count - 3].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 3].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 3].Text = "OVA";
                spsDataList.Columns[spsDataList.Columns.Count - 2].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 2].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 2].Text = "OVP";
                spsDataList.Columns[spsDataList.Columns.Count - 1].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 1].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 1].Text = "OVS";
            }

            // Over-slot data uses only the first three trailing columns (height, port, starboard).
            // The last two stay hidden from the step above.
            if (rbtnData_OverSlot.Checked)
            {
                spsDataList.Columns[spsDataList.Columns.Count - 5].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 5].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 5].Text = "OVH";
                spsDataList.Columns[spsDataList.Columns.Count - 4].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 4].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 4].Text = "OVP";
                spsDataList.Columns[spsDataList.Columns.Count - 3].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 3].Width = 30;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 3].Text = "OVS";
            }
            // The remark column is the fifth from the end. With 20 columns that is 15, which the
            // eight-column hide had just covered. The row pass still writes both DG pairs, so c
            // reaches 15 and the remark lands under this header.
            if (rbtnData_Spc.Checked)
            {
                spsDataList.Columns[spsDataList.Columns.Count - 5].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 5].Width = 400;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 5].Text = "Special Remark";
            }
            // The ORG column is the fifth from the end. The row pass fills it from COD at the
            // cursor position after the DG columns.
            if (rbtnData_CodHist.Checked)
            {
                spsDataList.Columns[spsDataList.Columns.Count - 5].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 5].Width = 60;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 5].Text = "ORG";
            }
            // This option labels the fifth-from-last column "Temp" and fills it with the raw
            // Temperature string. The RF option, by contrast, formats the value before writing it.
            if (rbtnCode_SftHis.Checked)
            {
                spsDataList.Columns[spsDataList.Columns.Count - 5].Visible = true;
                spsDataList.Columns[spsDataList.Columns.Count - 5].Width = 60;
                spsDataList.ColumnHeader.Cells[0, spsDataList.Columns.Count - 5].Text = "Temp";
            }
            // Only happens when alCntr is empty. Two rows are added just long enough to measure
            // each column's preferred width, then removed again.
            if (spsDataList.RowCount == 0)
            {
                spsDataList.RowCount = 2;
                for (i = 0; i < spsDataList.ColumnCount; i++) spsDataList.Columns[i].Width = spsDataList.GetPreferredColumnWidth(i);
                spsDataList.RowCount = 0;
            }
            else
            {
                // Widths are measured here, after all headers are set but before the row pass
                // writes any cell text into the newly created rows.
                for (i = 0; i < spsDataList.ColumnCount; i++)
                {
                    spsDataList.Columns[i].Width = spsDataList.GetPreferredColumnWidth(i, false, false, false);
                }
            }

            // Rows are written in the same order as alCntr. Their display order changes only with
            // the final sort. c restarts at 0 so each row follows the header positions laid out
            // above.
            foreach (Cntr cNtr in alCntr)
            {
                c = 0;

                //if multi
                if (cNtr.lstIMDG.Count > 1 && !rbtnData_Spc.Checked && !rSort_Prepos.Checked)
                {
                    // Once any container has two or more DG entries (outside the special-remark
                    // and pre-position cases), column 14 becomes visible for the whole grid, not
                    // only for that row.
                    spsDataList.Columns[14].Visible = true; //column 14 = Multi flad
                }

                #region Sort by Cell
                // Row values in Cell order. Each write uses c++, so after the second DG pair c
                // sits on 15, ready for the extra DG columns.
                if (rSort_Cell.Checked)
                {
                    // The three position parts are joined into one string with no separator, for
                    // example bay, row and tier values appended one after another.
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    // PadRight pads shorter values with spaces to the given width and leaves
                    // longer ones unchanged. It never shortens a value.
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    // Weight is scaled by 1000 and rounded to a whole number by the "#####"
                    // format, then zero-padded to five digits and prefixed with FullEmpty. For
                    // example, Wgt 2.5 gives "2500" and then "02500". Wgt 0 gives an empty string
                    // from the format, so it becomes "00000". Values of 100 or more give six or
                    // more digits, because the pad never cuts.
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    // VGM is shown as "O" when isVGM is set and "X" otherwise.
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    // Each DG pair is the class padded on the left to two characters, a slash and
                    // the UN number. For example, class "3" with UN number "1203" gives " 3/1203".
                    // A container without that entry gets the fixed placeholder "  /    ".
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    // This layout writes extra DG cells only for containers with more than two DG
                    // entries. Otherwise it moves c past the extra columns without writing them.
                    // Either way c ends at 15 + dgCnt: with dgCnt = 2 and one DG entry, c jumps
                    // from 15 to 17, so any Temp or trailing value still lands under its header.
                    if (cNtr.lstIMDG.Count > 2 && dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            // Entries beyond the container's own list get the placeholder. With
                            // dgCnt = 2 and three entries, column 15 gets lstIMDG[2] and column 16
                            // gets "  /    ".
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                    else
                    {
                        c = c + dgCnt; // if not found, just skip
                    }
                }
                #endregion

                #region Sort by Container No
                // Values in container-number order. From here on, every layout writes the extra DG
                // cells for every container whenever dgCnt > 0, using placeholders where a
                // container has fewer entries.
                if (rSort_Cno.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    // With dgCnt at zero, the loop is skipped and c stays on 15, which is where a
                    // Temp or trailing value is expected.
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Tpsz
                // Values in type/size order. Type and Size are joined directly, the same way as in
                // the other layouts.
                if (rSort_TpSz.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Delivery
                // Values in delivery order. The delivery type is padded to one character, so an
                // empty value still gives a single space.
                if (rSort_Dlv.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    // In this layout the weight is zero-padded to only three digits. So Wgt 0.5
                    // gives "500" here where the other layouts give "00500", and Wgt 0 gives
                    // "000".
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(3, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Dest
                // Values in destination order. FinalDestination is padded to five characters, the
                // same as in every layout.
                if (rSort_Dest.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by DG Class
                // Values in DG-class order. The first DG pair goes first, so the final sort on
                // column 0 orders by it. Containers without DG entries all share the placeholder
                // text.
                if (rSort_DG.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    // Like the delivery layout, weight here is padded to three digits rather than
                    // five.
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(3, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    // The second DG pair comes right after Door, so it lands on 14, the column
                    // that is shown once any container has two or more entries.
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Door
                // Values in door order. Door is padded to one character, so a blank door still
                // gives a single space.
                if (rSort_Door.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Pre-position
                // Values in pre-position order: the four pre-position fields, then the usual
                // fields, ending with only the first DG pair. c ends on 18, where the Temp header
                // was placed.
                if (rSort_Prepos.Checked)
                {
                    // PrePosition is padded to six characters, POS to three, ShiftReason to four
                    // and ShiftAccount to five.
                    spsDataList.Cells[r, c++].Text = cNtr.PrePosition.PadRight(6, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POS.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.ShiftReason.PadRight(4, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.ShiftAccount.PadRight(5, ' ');

                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');

                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;

                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    // No second or extra DG cells are written in this layout, which matches the
                    // header block for it.
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                }
                #endregion

                #region Sort by POD
                // Values in POD order. The cell position is third and POL comes before Opr,
                // matching the POD header block.
                if (rSort_Pod.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    // Same extra DG loop as the other layouts, so c reaches 15 + dgCnt before the
                    // optional columns.
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by POL
                // Values in POL order, matching the POL headers: POL, container number, cell
                // position, POD, Opr, then the usual fields.
                if (rSort_Pol.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Operator
                // Values in operator order, matching the header block: Opr, container number, cell
                // position, then POL, POD and POR.
                if (rSort_Opr.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.Opr.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                #region Sort by Final POD
                // Values in final-POD order. FinalPOD is padded to three characters, like POD and
                // POL.
                if (rSort_Fpod.Checked)
                {
                    // Fills the column labelled FPOD. The operator column isn't part of this
                    // layout, as in its header block.
                    spsDataList.Cells[r, c++].Text = cNtr.FinalPOD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Cno.PadRight(11, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Bay + cNtr.Row + cNtr.Tier;
                    spsDataList.Cells[r, c++].Text = cNtr.POL.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POD.PadRight(3, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.POR.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FullEmpty + (cNtr.Wgt * 1000.0).ToString("#####").PadLeft(5, '0');
                    spsDataList.Cells[r, c++].Text = cNtr.isVGM ? "O" : "X";
                    spsDataList.Cells[r, c++].Text = cNtr.SpecialLable.PadRight(2, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Type + cNtr.Size;
                    spsDataList.Cells[r, c++].Text = cNtr.DeliveryType.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.FinalDestination.PadRight(5, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.Door.PadRight(1, ' ');
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 0 ? cNtr.lstIMDG[0].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[0].UNNo : "  /    ";
                    spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > 1 ? cNtr.lstIMDG[1].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[1].UNNo : "  /    ";
                    if (dgCnt > 0)
                    {
                        for (i = 0; i < dgCnt; i++)
                        {
                            spsDataList.Cells[r, c++].Text = cNtr.lstIMDG.Count > (2 + i) ? cNtr.lstIMDG[2 + i].DGClass.PadLeft(2, ' ') + "/" + cNtr.lstIMDG[2 + i].UNNo : "  /    ";
                        }
                    }
                }
                #endregion

                // Writes the temperature only when the container has a usable value. When it
                // doesn't, c isn't advanced, so any trailing data option writes one column further
                // left than for a container with a temperature.
                if (cbxCargo_RF.Checked)
                {
                    #region Show Cargo Temperature
                    // Blank values, and values that are only a unit letter after trimming, write
                    // nothing.
                    if (cNtr.Temperature.Trim() != "" && cNtr.Temperature.Trim() != "C" && cNtr.Temperature.Trim() != "F")
                    {
                        char[] cTempUnit = { 'C', 'F' };
                        // Finds the first 'C' or 'F'. If neither is present, the index is -1 and
                        // the Substring on the next line throws ArgumentOutOfRangeException.
                        int iUnitIndex = cNtr.Temperature.IndexOfAny(cTempUnit);
                        Double dValue = Convert.ToDouble(cNtr.Temperature.Substring(0, iUnitIndex)) / 10;
                        string sTempValue = "";
                        // Zero gets a fixed "0.0" because the "#.#" format turns zero into an
                        // empty string. Other values keep at most one decimal and drop a bare
                        // point: -18.5 gives "-18.5", 5.0 gives "5", and 0.5 gives ".5".
                        if (dValue == 0)
                        {
                            sTempValue = "0.0";
                        }
                        else
                            sTempValue = dValue.ToString("#.#");

                        // The number is right-aligned in six characters and followed by the unit
                        // letter found above. For example, -18.5 with 'C' gives " -18.5C".
                        spsDataList.Cells[r, c++].Text = sTempValue.PadLeft(6, ' ') + cNtr.Temperature.Substring(iUnitIndex, 1);
                    }
                    #endregion
                }
                // Writes the five over-dimension values from the current cursor on: height, fore,
                // after, port, starboard. The last write has no ++, since nothing follows it.
                if (rbtnData_OverDim.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.OverDimHeight;
                    spsDataList.Cells[r, c++].Text = cNtr.OverDimFore;
                    spsDataList.Cells[r, c++].Text = cNtr.OverDimAfter;
                    spsDataList.Cells[r, c++].Text = cNtr.OverDimPort;
                    spsDataList.Cells[r, c].Text = cNtr.OverDimStarboard;
                }

                // Writes three over-slot values from the cursor on, matching the OVH, OVP and OVS
                // headers.
                if (rbtnData_OverSlot.Checked)
                {
                    spsDataList.Cells[r, c++].Text = cNtr.OverSlotHeight;
                    spsDataList.Cells[r, c++].Text = cNtr.OverSlotPort;
                    spsDataList.Cells[r, c].Text = cNtr.OverSlotStarboard;
                }

                // The remark goes at the cursor, which after both DG pairs (and any extras)
                // matches the fifth-from-last column labelled for it.
                if (rbtnData_Spc.Checked)
                {
                    spsDataList.Cells[r, c].Text = cNtr.Remark;
                }

                // COD fills the ORG column at the same cursor position.
                if (rbtnData_CodHist.Checked)
                {
                    spsDataList.Cells[r, c].Text = cNtr.COD;
                }

                // The raw Temperature string is written without the parsing the RF option applies,
                // so a value such as "-185C" appears exactly as stored.
                if (rbtnCode_SftHis.Checked)
                {
                    spsDataList.Cells[r, c].Text = cNtr.Temperature;
                }
                // Row index moves on once per container, so after the loop r equals alCntr.Count.
                r++;
            }

            // Records ascending order in the form's sortOrder field, matching the direction of the
            // sort applied next.
            sortOrder = SortOrder.Ascending;
            // Sorts all rows on column 0 in ascending order. Because each layout puts its own key
            // at column 0 (cell, container number, POD, door and so on), this one call gives the
            // order named by the checked sort option.
            spsDataList.SortRows(0, true, false);
        }
    }
}
