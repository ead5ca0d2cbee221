/*
 * Handles the inquiry form's user events: it resets the filters, recomputes the summary and detail
 * grids when a radio button changes, sorts the detail grid on header clicks, and turns the grids
 * into fixed-width text for the clipboard or the printer. copyData is the hub: it builds one
 * header-plus-table string (sHead) for the clipboard and, at the same time, fills the form-level
 * pList with one entry per printed line. The print handlers depend on that order, because prtData
 * reads whatever pList holds, so copyData must run first. Tab index 0 means both sections, 1 the
 * summary and 2 the detail list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;
using System.Linq;
namespace StowagePlanner.Forms
{
    public partial class frmInquiryContainers : Form
    {
        
		/// <summary>
		/// Scans every container in alCntr for the longest lstIMDG list and reports how many
		/// entries that list has beyond the second. Fewer than three entries gives 0. For example,
		/// lists of length 1, 4 and 2 give a maximum of 4, so the method returns 2.
		/// </summary>
		private int getDGCnt()
        {
            int iDg = 0;
            foreach (Cntr c in alCntr)
            {
                // Containers with an empty IMDG list can never raise the maximum, so they are
                // skipped.
                if (c.lstIMDG.Count > 0)
                {
                    if (iDg < c.lstIMDG.Count)
                        iDg = c.lstIMDG.Count;
                }
            }
            // A maximum of 0, 1 or 2 collapses to 0, and 3 or more is reduced by two, so a maximum
            // of 5 returns 3.
            if (iDg < 3) iDg = 0;
            else iDg -= 2;

            return iDg;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The total-count box is cleared only on an explicit Reset click, not by the other
            // callers of resetClear.
            tbxTtlCnt.Text = "0";
            resetClear();
        }

        /// <summary>
        /// Puts the form back to its default query state: empty grids, no cargo or extra filters,
        /// General data and sort by cell. The Copy and Print buttons are enabled only when a tab
        /// other than the first is selected.
        /// </summary>
        private void resetClear()
        {
            // Both grids use a monospaced font so that column text lines up the same way as in the
            // padded text copyData produces.
            spsSummary.DefaultStyle.Font = new System.Drawing.Font("Courier New", 8);
            spsDataList.DefaultStyle.Font = new System.Drawing.Font("Courier New", 8);
            // Setting RowCount to 0 removes all rows, so the grids hold no stale results until the
            // next query fills them.
            spsSummary.RowCount = 0;
            spsDataList.RowCount = 0;
            cbxCargo_Full.Checked = false; cbxCargo_Empty.Checked = false; cbxCargo_RF.Checked = false;
            cbxCargo_DG.Checked = false; cbxCargo_BB.Checked = false; cbxCargo_AK.Checked = false;
            cbxCargo_FR.Checked = false;
            // Checking these radio buttons can raise their CheckedChanged handlers, which can
            // recompute the grids if data is loaded.
            rbtnData_Gen.Checked = true;
            cbxDest.Checked = false; tbxDest.Text = "";
            cbxHeavyCargo.Checked = false;
            cbxTpSz.Checked = false;
            cbxWgtArrange.Checked = false;
            cbxCntFEcntr.Checked = false;
            rSort_Cell.Checked = true;
            // On the first tab the copy and print actions are turned off, and on any other tab
            // they are turned back on.
            if (tabControl1.SelectedIndex == 0)
            {
                btnCopy.Enabled = false;
                btnPrint.Enabled = false;
                btnPrintTogether.Enabled = false;
            }
            else
            {
                btnCopy.Enabled = true;
                btnPrint.Enabled = true;
                btnPrintTogether.Enabled = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires for both the button being unchecked and the one being checked.
        /// Testing the sender's Checked state makes the recompute run once per switch, not twice.
        /// </summary>
        private void rbtnSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Without a loaded container list there is nothing to summarise.
            if (alCntr == null) return;
            if (((RadioButton)sender).Checked) 
            {
                // Order matters: the summary is computed, then written to spsSummary, then the
                // detail list is rebuilt.
                getSummary();
                setSummary();
                getDetailList();
            }
        }

        private void rbtnSortSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Relabels the first summary column to match the chosen grouping key. This runs for
            // both the unchecked and the checked sender, and the label ends up matching whichever
            // button is now checked.
            if (rbtnSortPOD.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "POD";
            if (rbtnSortPOL.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "POL";
            if (rbtnSortOpr.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "OPR";
            if (rbtnSortDest.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "DEST";
            if (rbtnSortDLV.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "DLV";
            if (rbtnSortTpSz.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "TPSZ";
            if (rbtnSortPOR.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "POR";
            if (rbtnSortFPOD.Checked) spsSummary.ColumnHeader.Cells[0, 0].Text = "FPOD";
            // The recompute runs only for the newly checked button, so one user choice triggers
            // one rebuild.
            if (((RadioButton)sender).Checked) 
            {
                getSummary();
                setSummary();
                getDetailList();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbtnCode_SftHis_CheckedChanged(object sender, EventArgs e)
        {
            // Shifting History does not use cargo-type filtering, so all seven cargo boxes are
            // cleared and locked while it is selected.
            if (rbtnCode_SftHis.Checked)
            {
                cbxCargo_Full.Enabled = false;
                cbxCargo_Empty.Enabled = false;
                cbxCargo_RF.Enabled = false;
                cbxCargo_DG.Enabled = false;
                cbxCargo_BB.Enabled = false;
                cbxCargo_AK.Enabled = false;
                cbxCargo_FR.Enabled = false;
                cbxCargo_Full.Checked = false;
                cbxCargo_Empty.Checked = false;
                cbxCargo_RF.Checked = false;
                cbxCargo_DG.Checked = false;
                cbxCargo_BB.Checked = false;
                cbxCargo_AK.Checked = false;
                cbxCargo_FR.Checked = false;
            }
            else
            {
                // Leaving Shifting History re-enables the boxes but leaves them unchecked, because
                // the previous choices were discarded above.
                cbxCargo_Full.Enabled = true;
                cbxCargo_Empty.Enabled = true;
                cbxCargo_RF.Enabled = true;
                cbxCargo_DG.Enabled = true;
                cbxCargo_BB.Enabled = true;
                cbxCargo_AK.Enabled = true;
                cbxCargo_FR.Enabled = true;
            }
        }

        private void rSort_CheckedChanged(object sender, EventArgs e)
        {
            // Re-sorts the detail list only for the newly checked sort button, which avoids a
            // second rebuild from the button being unchecked.
            if (((RadioButton)sender).Checked) getDetailList();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies only the section for the tab on screen, and asks copyData to place the text
            // on the clipboard.
            copyData(tabControl1.SelectedIndex, true);
        }

        /// <summary>
        /// Builds the export in two forms at once: sHead, one CRLF-joined string for the clipboard,
        /// and pList, a list of lines for printing. pList gets dashed rules where sHead gets '='
        /// rules. tIdx 1 exports the summary, 2 the detail list and 0 both. When bClipboard is
        /// false the clipboard is still cleared but not refilled.
        /// </summary>
        private void copyData(int tIdx, bool bClipboard=false)
        {
            // The clipboard is cleared and pList replaced before the null checks below. An early
            // return therefore leaves an empty clipboard and an empty pList, so a following print
            // has no lines.
            Clipboard.Clear();
            pList = new ArrayList();
            string sLine = "";
            string sHead = "";
            if (Program.gVoyageDescription == null) return;
            if (Program.gProfile == null) return;
            sHead = "Vsl Name : " + Program.gVoyageDescription.VesselName + "\r\n";
            sHead += "Voy No. : " + Program.gVoyageDescription.Voyage + "\r\n";
            sHead += "Port : " + Program.gVoyageDescription.DeparturePort + "\r\n";
            sHead += "Date : " + Program.gVoyageDescription.DepartureDate + "\r\n";
            // The length of the four-line vessel header drives the width of the '=' rules for
            // summary exports. If those lines total 80 characters, each rule is 108 '='
            // characters.
            int iLen = sHead.Length;
            if (tIdx == 1 || tIdx == 0)
            {
                // This rule starts directly after the Date line's CRLF. The detail-only branch
                // below prefixes its own CRLF, which leaves a blank line before its fixed-width
                // rule.
                for (int i = 0; i < iLen + 28; i++)
                    sHead += "=";
            }
            else
            {
                sHead += "\r\n===========================================================================================";
            }
            sHead += "\r\n";
            string cargo = "";
            // "ALL" is shown only when no cargo box and no bundle-include box is checked.
            // Otherwise each checked type is appended with a " / " separator. Checking Empty and
            // RF alone gives " / MT / RF", because only Full starts the string without a
            // separator.
            if (!cbxCargo_Full.Checked && !cbxCargo_Empty.Checked && !cbxCargo_RF.Checked &&
                !cbxCargo_DG.Checked && !cbxCargo_BB.Checked && !cbxCargo_AK.Checked 
                && !cbxCargo_FR.Checked && !cbxBundleInclude.Checked )
            {
                cargo = "ALL";
            }
            else
            {
                if (cbxCargo_Full.Checked) cargo = "ST"; 
                if (cbxCargo_Empty.Checked) cargo += " / MT"; 
                if (cbxCargo_RF.Checked) cargo += " / RF"; 
                if (cbxCargo_DG.Checked) cargo += " / HA"; 
                if (cbxCargo_BB.Checked) cargo += " / BB"; 
                if (cbxCargo_AK.Checked) cargo += " / AK"; 
                if (cbxCargo_FR.Checked) cargo += " / BN";
            }
            // Labels are padded to 14 characters so that the values after " : " line up in one
            // column.
            sHead += "Cargo Type".PadRight(14, ' ') + " : " + cargo;
            // Twelve spaces separate the cargo text from the POL/POD/OPR block, and each port code
            // is padded to 12 so that the next label starts at a steady offset.
            sHead += "".PadLeft(12, ' ') + "POL : " + Program.gProfile.POL.PadRight(12, ' ');
            sHead += "POD : " + Program.gProfile.POD.PadRight(12, ' ');
            sHead += "OPR : " + Program.gProfile.Opr;
            sHead += "\r\n";
            string attrib="";
            // The first checked data radio in this order names the attribute. If none is checked
            // the attribute stays empty.
            if (rbtnData_Gen.Checked) attrib="General";
            else if (rbtnData_OverDim.Checked) attrib="Over Dimensioned";
            else if (rbtnData_OverSlot.Checked) attrib="Over Slotted";
            else if (rbtnData_Spc.Checked) attrib="Special Remark";
            else if (rbtnData_CodHist.Checked) attrib="COD History";
            else if (rbtnCode_SftHis.Checked) attrib="Shifting History";
			 else if (rbtnData_vgm.Checked) attrib="VGM";
            sHead += "Attribute".PadRight(14, ' ')+" : "+attrib;
            // The CRLF is counted in the 16-character pad, so the visible label is 14 characters
            // wide, matching "Cargo Type" and "Attribute" above. "\r\nDestination" is 13
            // characters and gains 3 spaces.
            if (cbxDest.Checked) sHead += "\r\nDestination".PadRight(16, ' ') + " : " + tbxDest.Text;
            if (cbxHeavyCargo.Checked) sHead += "\r\nCargo Weight".PadRight(16, ' ') + " : " + numHeavy.Value.ToString()+" or above";
            if (cbxTpSz.Checked) sHead += "\r\nType / Size".PadRight(16, ' ') + " : " + tbxTyp.Text + tbxSiz.Text;
            if (cbxWgtArrange.Checked) sHead += "\r\nWeight Arrange".PadRight(16, ' ') + " : " + tbxWgtMin.Text + " and " + tbxWgtMax.Text;
            if (cbxPOR.Checked) sHead += "\r\nCheck with POR".PadRight(16, ' ') + " : " + tbxPOR.Text;
            if (cbxCntFEcntr.Checked) sHead += "\r\nCount Full/Empty Containers in Summary Respectively";
			sHead+="\r\n";
            // The closing rule uses the same width rule as the opening one, so both rules in a
            // summary export are the same length.
            if (tIdx == 1 || tIdx == 0)
            {
                for (int i = 0; i < iLen + 28; i++)
                    sHead += "=";
            }
            else
            {
                sHead += "===========================================================================================";
            }
            sHead += "\r\n\r\n";
            // Summary columns use fixed widths by position: column 0 is left-aligned in 7, columns
            // 6–8 are right-aligned in 6, column 11 in 7, and all others in 11. The totals row
            // below must keep the same widths, or it falls out of line with the table.
            if (tIdx == 1 || tIdx == 0)
            {
                sLine = "";
                for (int i = 0; i < spsSummary.ColumnCount; i++)
                {
                    if (i == 0) sLine += spsSummary.ColumnHeader.Cells[0, i].Text.PadRight(7, ' ');
                    else if (i == 6 || i == 7 || i == 8) sLine += spsSummary.ColumnHeader.Cells[0, i].Text.PadLeft(6, ' ');
                    else if (i == 11) sLine += spsSummary.ColumnHeader.Cells[0, i].Text.PadLeft(7, ' ');
                    else sLine += spsSummary.ColumnHeader.Cells[0, i].Text.PadLeft(11, ' ');
                }
                sHead += sLine;
                // pList gets the header and a dashed rule; sHead gets only the header, with no
                // rule under it.
                pList.Add(sLine);
                pList.Add("-----------------------------------------------------------------------------------------------------------------");
                sHead += "\r\n";
                for (int i = 0; i < spsSummary.RowCount; i++)
                {
                    sLine = "";
                    for (int j = 0; j < spsSummary.ColumnCount; j++)
                    {
                        if (j == 0) sLine += spsSummary.Cells[i, j].Text.PadRight(7, ' ');
                        else if (j == 6 || j == 7 || j == 8) sLine += spsSummary.Cells[i, j].Text.PadLeft(6, ' ');
                        else if (j == 11) sLine += spsSummary.Cells[i, j].Text.PadLeft(7, ' ');
                        else sLine += spsSummary.Cells[i, j].Text.PadLeft(11, ' ');
                    }
                    sHead += sLine;
                    pList.Add(sLine);
                    sHead += "\r\n";
                }
                // Builds the totals row from the summary labels in the same width pattern as the
                // grid columns: 7, five of 11, three of 6, two of 11, and 7. Each label must stay
                // in the position of the column it totals.
                sLine = "T F/M".PadRight(7, ' ') +
                    lbl20.Text.PadLeft(11, ' ') +
                    lbl20H.Text.PadLeft(11, ' ') +
                    lbl40.Text.PadLeft(11, ' ') +
                    lbl43.Text.PadLeft(11, ' ') +
                    lbl45.Text.PadLeft(11, ' ') +
                    lblRF.Text.PadLeft(6, ' ') +
                    lblDG.Text.PadLeft(6, ' ') +
                    lblBB.Text.PadLeft(6, ' ') +
                    lblTTL.Text.PadLeft(11, ' ') +
                    lblTEU.Text.PadLeft(11, ' ') +
                    lblWgt.Text.PadLeft(7, ' ');
                sHead += sLine;
                sHead += "\r\n";
                // The totals line goes into pList after a dashed rule, but into sHead without one.
                pList.Add("-----------------------------------------------------------------------------------------------------------------");
                pList.Add(sLine);
                // SetDataObject with true keeps the text on the clipboard after the application
                // exits. For tIdx 0, the later call at the end of the detail section replaces this
                // with the combined text.
                if (bClipboard) Clipboard.SetDataObject(sHead, true);
            }
            // Detail export walks only the visible columns and picks each column's width from
            // iPadLen by its header text, not by its position. Renaming a header, or adding one
            // without a case here, changes its layout.
            if (tIdx == 2 || tIdx == 0)
            {
                // In a combined print, blank lines separate the summary table from the detail
                // table in pList.
                if (tIdx == 0) pList.Add("\r\n\r\n");
                sLine = "";
                int k = 0;
                string s = "";
                for (int i = 0; i < spsDataList.ColumnHeader.Columns.Count; i++)
                {
                    if (!spsDataList.ColumnHeader.Columns[i].Visible) continue;
                    switch (spsDataList.ColumnHeader.Cells[0, i].Text)
                    {
                        case "Cell":
                            // Headers are centred: k is half of the spare width, placed before the
                            // text, and the text is padded to fill the rest. With a width of 8,
                            // "Cell" gets k = 2 and becomes "  Cell  ", plus the trailing column
                            // space. Each iPadLen entry must be at least the header length,
                            // because a negative k makes PadRight throw.
                            k = (iPadLen[0] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[0] - k, ' ') + " ";
                            break;
                        case "Container No":
                            k = (iPadLen[1] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            // The printed header has its spaces removed, but k is still worked out
                            // from the spaced length, so it sits slightly left of centre.
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.Replace(" ","").PadRight(iPadLen[1] - k, ' ') + " ";
                            break;
                        case "Opr":
                            k = (iPadLen[2] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[2] - k, ' ') + " ";
                            break;
                        case "POL":
                            k = (iPadLen[3] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[3] - k, ' ') + " ";
                            break;
                        case "POD":
                            k = (iPadLen[4] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[4] - k, ' ') + " ";
                            break;
                        case "POR":
                            k = (iPadLen[5] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[5] - k, ' ') + " ";
                            break;
                        case "Weight":
                            k = (iPadLen[6] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[6] - k, ' ') + " ";
                            break;
                        case "VGM":
                            k = (iPadLen[7] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k, ' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[7] - k, ' ') + " ";
                            break;
                        case "Spc":
                            k = (iPadLen[8] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[8] - k, ' ') + " ";
                            break;
                        case "TpSz":
                            k = (iPadLen[9] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[9] - k, ' ') + " ";
                            break;
                        case "Delv":
                            k = (iPadLen[10] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[10] - k, ' ') + " ";
                            break;
                        case "Dest":
                            k = (iPadLen[11] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[11] - k, ' ') + " ";
                            break;
                        case "Door":
                            k = (iPadLen[12] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[12] - k, ' ') + " ";
                            break;
                        case "HA/UNNO":
                            // The HA/UNNO headers are printed as "UNNO", "UNNO2" and so on, and
                            // their centring uses the shortened text length.
                            k = (iPadLen[13] - "UNNO".Length) / 2;
                            sLine += "".PadRight(k,' ') + "UNNO".PadRight(iPadLen[13] - k, ' ') + " ";
                            break;
                        case "HA/UNNO2":
                            k = (iPadLen[14] - "UNNO2".Length) / 2;
                            sLine += "".PadRight(k,' ') + "UNNO2".PadRight(iPadLen[14] - k, ' ') + " ";
                            break;
                        case "HA/UNNO3":
                            k = (iPadLen[15] - "UNNO3".Length) / 2;
                            sLine += "".PadRight(k,' ') + "UNNO3".PadRight(iPadLen[15] - k, ' ') + " ";
                            break;
                        case "HA/UNNO4":
                            k = (iPadLen[16] - "UNNO4".Length) / 2;
                            sLine += "".PadRight(k,' ') + "UNNO4".PadRight(iPadLen[16] - k, ' ') + " ";
                            break;
                        case "Pre Cell":
                            k = (iPadLen[17] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            // The text is printed as "PreCell", but k uses the 8-character "Pre
                            // Cell" length.
                            sLine += "".PadRight(k,' ') + "PreCell".PadRight(iPadLen[17] - k, ' ') + " ";
                            break;
                        case "POS":
                            k = (iPadLen[18] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[18] - k, ' ') + " ";
                            break;
                        case "SHN":
                            k = (iPadLen[19] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[19] - k, ' ') + " ";
                            break;
						 case "ACNT":
                            k = (iPadLen[20] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k, ' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[20] - k, ' ') + " ";
                            break;
                        case "OVH":
                            k = (iPadLen[21] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[21] - k, ' ') + " ";
                            break;
                        case "OVF":
                            // In over-slot mode the OVF, OVP and OVS headers are shortened to
                            // single letters. s holds the text so that k is computed from what is
                            // actually printed.
                            if (rbtnData_OverSlot.Checked) s = "F";
                            else s = spsDataList.ColumnHeader.Cells[0, i].Text;
                            k = (iPadLen[22] - s.Length) / 2;
                            sLine += "".PadRight(k,' ') + s.PadRight(iPadLen[22] - k, ' ') + " ";
                            break;
                        case "OVA":
                            k = (iPadLen[23] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[23] - k, ' ') + " ";
                            break;
                        case "OVP":
                            if (rbtnData_OverSlot.Checked) s = "P";
                            else s = spsDataList.ColumnHeader.Cells[0, i].Text;
                            k = (iPadLen[24] - s.Length) / 2;
                            sLine += "".PadRight(k,' ') + s.PadRight(iPadLen[24] - k, ' ') + " ";
                            break;
                        case "OVS":
                            if (rbtnData_OverSlot.Checked) s = "S";
                            else s = spsDataList.ColumnHeader.Cells[0, i].Text;
                            k = (iPadLen[25] - s.Length) / 2;
                            sLine += "".PadRight(k,' ') + s.PadRight(iPadLen[25] - k, ' ') + " ";
                            break;
                        case "FPOD":
                            k = (iPadLen[26] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[26] - k, ' ') + " ";
                            break;
                        case "ORG":
                            k = (iPadLen[27] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[27] - k, ' ') + " ";
                            break;
                        case "Temp":
                            k = (iPadLen[28] - spsDataList.ColumnHeader.Cells[0, i].Text.Length) / 2;
                            sLine += "".PadRight(k,' ') + spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(iPadLen[28] - k, ' ') + " ";
                            break;
                        default:
                            // Columns with no width entry are left-aligned to a minimum of 3
                            // characters, so wider text shifts every later column right.
                            sLine += spsDataList.ColumnHeader.Cells[0, i].Text.PadRight(3, ' ') + " ";
                            break;
                    }
                }
                sHead += sLine;
                pList.Add(sLine);
                pList.Add("-----------------------------------------------------------------------------------------------------------------");
                // The clipboard copy gets an '=' rule under the detail header, while pList got a
                // dashed one.
                sHead += "\r\n===========================================================================================";
                sHead += "\r\n";
                // Cell values are trimmed, then aligned to the same iPadLen width as their header.
                // Text columns are left-aligned, numeric-looking ones (UNNO, OV*, Temp) are
                // right-aligned, and VGM and Delv are centred. PadLeft and PadRight never
                // truncate, so a value longer than its width pushes the rest of the line right.
                for (int i = 0; i < spsDataList.RowCount; i++)
                {
                    sLine = "";
                    // This pass loops over ColumnCount, while the header pass above looped over
                    // ColumnHeader.Columns.Count. Both skip hidden columns.
                    for (int j = 0; j < spsDataList.ColumnCount; j++)
                    {
                        if (!spsDataList.ColumnHeader.Columns[j].Visible) continue;
                        switch (spsDataList.ColumnHeader.Cells[0, j].Text)
                        {
                            case "Cell":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[0], ' ') + " ";
                                break;
                            case "Container No":
                                // Internal spaces are removed from container numbers, matching the
                                // header treatment.
                                sLine += spsDataList.Cells[i, j].Text.Trim().Replace(" ","").PadRight(iPadLen[1], ' ') + " ";
                                break;
                            case "Opr":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[2], ' ') + " ";
                                break;
                            case "POL":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[3], ' ') + " ";
                                break;
                            case "POD":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[4], ' ') + " ";
                                break;
                            case "POR":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[5], ' ') + " ";
                                break;
                            case "Weight":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[6], ' ') + " ";
                                break;
                            case "VGM":
                                // VGM values are centred with the same half-spare formula used for
                                // the headers.
                                k = (iPadLen[7] - spsDataList.Cells[i, j].Text.Trim().Length) / 2;
                                sLine += "".PadRight(k, ' ') + spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[7]-k, ' ') + " ";
                                break;
                            case "Spc":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[8], ' ') + " ";
                                break;
                            case "TpSz":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[9], ' ') + " ";
                                break;
                            case "Delv":
                                k = (iPadLen[10] - spsDataList.Cells[i, j].Text.Trim().Length) / 2;
                                sLine += "".PadRight(k,' ') + spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[10] - k, ' ') + " ";
                                break;
                            case "Dest":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[11], ' ') + " ";
                                break;
                            case "Door":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[12], ' ') + " ";
                                break;
                            case "HA/UNNO":
                                // A cell holding only "/" is printed as blanks of the column
                                // width, so rows without that entry still align.
                                if (spsDataList.Cells[i, j].Text.Trim() == "/")
                                    sLine += "".PadLeft(iPadLen[13], ' ') + " ";
                                else
                                    sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[13], ' ') + " ";
                                break;
                            case "HA/UNNO2":
                                if (spsDataList.Cells[i, j].Text.Trim() == "/")
                                    sLine += "".PadLeft(iPadLen[14], ' ') + " ";
                                else
                                    sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[14], ' ') + " ";
                                break;
                            case "HA/UNNO3":
                                if (spsDataList.Cells[i, j].Text.Trim() == "/")
                                    sLine += "".PadLeft(iPadLen[15], ' ') + " ";
                                else
                                    sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[15], ' ') + " ";
                                break;
                            case "HA/UNNO4":
                                if (spsDataList.Cells[i, j].Text.Trim() == "/")
                                    sLine += "".PadLeft(iPadLen[16], ' ') + " ";
                                else
                                    sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[16], ' ') + " ";
                                break;
                            case "Pre Cell":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[17], ' ') + " ";
                                break;
                            case "POS":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[18], ' ') + " ";
                                break;
                            case "SHN":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[19], ' ') + " ";
                                break;
                            case "ACNT":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[20], ' ') + " ";
                                break;
                            case "OVH":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[21], ' ') + " ";
                                break;
                            case "OVF":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[22], ' ') + " ";
                                break;
                            case "OVA":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[23], ' ') + " ";
                                break;
                            case "OVP":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[24], ' ') + " ";
                                break;
                            case "OVS":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[25], ' ') + " ";
                                break;
                            case "FPOD":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[26], ' ') + " ";
                                break;
                            case "ORG":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadRight(iPadLen[27], ' ') + " ";
                                break;
                            case "Temp":
                                sLine += spsDataList.Cells[i, j].Text.Trim().PadLeft(iPadLen[28], ' ') + " ";
                                break;
                            default:
                                sLine += spsDataList.Cells[i, j].Text.Trim() + " ";
                                break;
                        }
                    }
                    sHead += sLine;
                    pList.Add(sLine);
                    sHead += "\r\n";
                }
                // The clipboard receives the full sHead text, including the summary section when
                // tIdx is 0.
                if (bClipboard) Clipboard.SetDataObject(sHead, true);
            }
        }
        /// <summary>
        /// Only clicks on a column header sort the grid. sortOrder is one form-wide field, not one
        /// per column, so each header click flips the direction whichever column was clicked last.
        /// </summary>
        private void spdDataList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            //sort out rows based on the column clicked.
            if (e.ColumnHeader)
            {
                // None and Descending both lead to Ascending, so the first click on a fresh form
                // sorts ascending.
                switch (sortOrder)
                {
                    case SortOrder.None:
                    case SortOrder.Descending:
                        sortOrder = SortOrder.Ascending;
                        break;
                    case SortOrder.Ascending:
                        sortOrder = SortOrder.Descending;
                        break;
                }

                // The column index comes from the click, and the direction is passed as a bool
                // derived from sortOrder.
                spsDataList.SortRows(e.Column, sortOrder == SortOrder.Ascending ? true : false, false);


            }
        }
        
        private void frmInquiryContainers_Load(object sender, EventArgs e)
        {
            // Registering the form in Program.gFrmInquiryContainers lets other code reach the open
            // instance. FormClosed clears the reference again.
            Program.gFrmInquiryContainers = this;
            // Gets Form Start Position & Size
            int tLeft = this.Left;
            int tTop = this.Top;
            int iWindowsWidth = this.Width;
            int iWindowsHeight = this.Height;

            // Location and size are reassigned to the values just read, so this leaves the form
            // where the designer or caller placed it.
            this.Location = new System.Drawing.Point(tLeft, tTop);
            this.Size = new System.Drawing.Size(iWindowsWidth, iWindowsHeight);
        }

        private void frmInquiryContainers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The global reference is dropped first, so nothing uses the form after it has closed.
            Program.gFrmInquiryContainers = null;
            // Saves Form Size and Position 
            string sMenuName = "Windows28";
            // Saves the geometry under the key "Windows28" through Program.gFunction, so it must
            // match the key used when restoring this form.
            Program.gFunction.setFormSizeLoc(sMenuName, this.Left, this.Top, this.Width, this.Height);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // tabIdx is kept in a form field so the print handlers can tell which sections pList
            // contains.
            tabIdx = tabControl1.SelectedIndex;
            // copyData runs without the clipboard only to refill pList, which prtData then prints.
            copyData(tabIdx, false);
            prtData(tabIdx);
        }

        private void btnPrintTogether_Click(object sender, EventArgs e)
        {
            // Index 0 makes copyData put both the summary and the detail list into pList,
            // whichever tab is showing.
            tabIdx = 0;
            copyData(tabIdx, false);
            prtData(tabIdx);
        }
        
        /// <summary>
        /// Builds a portrait PrintDocument, attaches the page-event handlers and hands it to
        /// PageImagePrinter.Print. intPage is reset first so that page counting starts at the first
        /// page.
        /// </summary>
        private void prtData(int tidx)
        {
            intPage = 0;
            
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.DocumentName = "Inquiry Containers";
            pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(pd_BeginPrint);
            pd.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(pd_QueryPageSettings);
            // Integer division binds before the addition: with intPage 0, 2 / 60 is 0, so the test
            // is 0 <= pList.Count. That always holds, so the page handler is always attached.
            if (intPage <= pList.Count + 2 / (60 * (intPage + 1)))
            {
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            }
            pd.EndPrint += new System.Drawing.Printing.PrintEventHandler(pd_EndPrint);
            pd.DefaultPageSettings.Landscape = false;
            PageImagePrinter.Print(pd);
        }
        /// <summary>
        /// Attached by prtData but takes no action, so the start of printing uses PrintDocument
        /// defaults.
        /// </summary>
        private void pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }
        /// <summary>
        /// Attached by prtData but changes nothing, so every page keeps DefaultPageSettings,
        /// including portrait orientation.
        /// </summary>
        private void pd_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
        }
    }
}
