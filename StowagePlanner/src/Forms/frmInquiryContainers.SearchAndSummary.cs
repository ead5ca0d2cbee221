/*
 * Searches the plan's units for the inquiry window, summarises the hits, and records column widths
 * for copy and print. btnSearch_Click filters gCntr through IsSearched into alCntr, builds
 * htSummary in getSummary, writes it to the summary sheet in setSummary, fills the detail list,
 * and then measures that list into iPadLen. The checkbox handlers keep the dependent boxes enabled
 * only when their parent box is checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// The container search of the inquiry: the units of the plan that pass the profile's POL, POD
    /// and operator and the boxes of the search-key tab (alCntr), their summary by the chosen key
    /// and container group, and the widths the copy and print use.
    /// </summary>
    public partial class frmInquiryContainers
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// alCntr stays null until the first search.
        /// </summary>
        private List<Cntr> alCntr = null;
        private ArrayList pList = new ArrayList();
        /// <summary>
        /// One width per heading of btnSearch_Click: each is the longer of the heading and the
        /// widest trimmed cell text under it.
        /// </summary>
        private int[] iPadLen = new int[29];
        private SortOrder sortOrder = SortOrder.Ascending;
        private int tabIdx = 0;
        private int intPage = 0;
        private Rectangle m_bound;
        private Font DataFont = new Font("Courier New", 8);
        private Font NameFont = new Font("Arial", 9);
        private Font vslFont = new Font("Arial", 12);
        private CheckBox cbxTpSz;
        /// <summary>Summary rows: key, then per column 1..10 the count and the empty count, and the weight.</summary>
        private SortedDictionary<string, double[]> htSummary = new SortedDictionary<string, double[]>();

        public frmInquiryContainers()
        {
            // The CheckedChanged handlers are run once by hand so the dependent boxes start
            // enabled or disabled to match the initial checks.
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            resetClear();
            cbxTpSz_CheckedChanged(null, null);
            cbxCargo_RF_CheckedChanged(null, null);
            cbxCargo_FR_CheckedChanged(null, null);
        }

        /// <summary>Whether a unit passes the profile and every search key set.</summary>
        private bool IsSearched(Cntr c)
        {
            // An empty profile POL, POD or operator applies no filter for that field.
            if (Program.gProfile.POL.Trim() != "" && c.POL.Trim() != Program.gProfile.POL.Trim()) return false;
            if (Program.gProfile.POD.Trim() != "" && c.POD.Trim() != Program.gProfile.POD.Trim()) return false;
            if (Program.gProfile.Opr.Trim() != "" && c.Opr.Trim() != Program.gProfile.Opr.Trim()) return false;
            // The cargo boxes are alternatives, so a unit passes if it matches any checked one.
            // With Full and DG checked, an empty DG unit passes but an empty non-DG unit does not.
            // Both the FR box and the bundle-include box test the first bundle number.
            bool[] cargo = { cbxCargo_Full.Checked && c.FullEmpty == "F", cbxCargo_Empty.Checked && c.FullEmpty == "E",
                cbxCargo_RF.Checked && (c.sysType == "RF" || c.Temperature.Trim() != ""), cbxCargo_DG.Checked && c.lstIMDG.Count > 0,
                cbxCargo_BB.Checked && (c.SpecialLable == "BB" || c.BreakBulkLength.Trim() != ""),
                cbxCargo_AK.Checked && (c.SpecialLable == "AK" || (c.OverDimHeight + c.OverDimFore + c.OverDimAfter + c.OverDimPort + c.OverDimStarboard).Trim() != ""),
                (cbxCargo_FR.Checked || cbxBundleInclude.Checked) && c.BundleCno1.Trim() != "" };
            bool anyCargo = cbxCargo_Full.Checked || cbxCargo_Empty.Checked || cbxCargo_RF.Checked || cbxCargo_DG.Checked || cbxCargo_BB.Checked || cbxCargo_AK.Checked || cbxCargo_FR.Checked || cbxBundleInclude.Checked;
            // When no cargo box is checked, the cargo filter is skipped entirely.
            if (anyCargo && Array.IndexOf(cargo, true) < 0) return false;
            // The data filters and all later tests must each pass, so they narrow the result
            // further.
            if (rbtnData_OverDim.Checked && (c.OverDimHeight + c.OverDimFore + c.OverDimAfter + c.OverDimPort + c.OverDimStarboard).Trim() == "") return false;
            if (rbtnData_OverSlot.Checked && (c.OverSlotHeight + c.OverSlotPort + c.OverSlotStarboard).Trim() == "") return false;
            if (rbtnData_Spc.Checked && c.Remark.Trim() == "") return false;
            if (rbtnData_CodHist.Checked && c.COD.Trim() == "") return false;
            if (rbtnCode_SftHis.Checked && !c.Shifted && c.ShiftReason.Trim() == "") return false;
            if (rbtnData_vgm.Checked && !c.isVGM) return false;
            // Box text is trimmed and upper-cased before comparison, and the unit fields are
            // trimmed.
            if (cbxDest.Checked && c.FinalDestination.Trim() != tbxDest.Text.Trim().ToUpper()) return false;
            if (cbxPOR.Checked && c.POR.Trim() != tbxPOR.Text.Trim().ToUpper()) return false;
            if (cbxHeavyCargo.Checked && c.Wgt < (float)numHeavy.Value) return false;
            if (cbxTpSz.Checked && ((tbxTyp.Text.Trim() != "" && c.Type.Trim() != tbxTyp.Text.Trim().ToUpper()) || (tbxSiz.Text.Trim() != "" && c.Size.Trim() != tbxSiz.Text.Trim().ToUpper()))) return false;
            float fMin, fMax;
            // A bound whose text does not parse is ignored; min "10" with an empty max applies
            // only the lower limit.
            if (cbxWgtArrange.Checked && float.TryParse(tbxWgtMin.Text, out fMin) && c.Wgt < fMin) return false;
            if (cbxWgtArrange.Checked && float.TryParse(tbxWgtMax.Text, out fMax) && c.Wgt > fMax) return false;
            return true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            alCntr = Program.gCntr.FindAll(IsSearched);
            tbxTtlCnt.Text = alCntr.Count.ToString();
            // The summary must be built before setSummary shows it. The widths below are measured
            // only after getDetailList has filled spsDataList.
            getSummary();
            setSummary();
            getDetailList();
            string[] heads = { "Cell", "Container No", "Opr", "POL", "POD", "POR", "Weight", "VGM", "Spc", "TpSz", "Delv", "Dest", "Door",
                "HA/UNNO", "HA/UNNO2", "HA/UNNO3", "HA/UNNO4", "Pre Cell", "POS", "SHN", "ACNT", "OVH", "OVF", "OVA", "OVP", "OVS", "FPOD", "ORG", "Temp" };
            for (int k = 0; k < heads.Length; k++)
            {
                iPadLen[k] = heads[k].Length;
                // A heading with no matching column header keeps its own length as its width.
                for (int i = 0; i < spsDataList.ColumnCount; i++)
                    if (spsDataList.ColumnHeader.Cells[0, i].Text == heads[k])
                        for (int r = 0; r < spsDataList.RowCount; r++)
                            iPadLen[k] = Math.Max(iPadLen[k], spsDataList.Cells[r, i].Text.Trim().Length);
            }
        }

        /// <summary>Counts alCntr by the sort key of the summary tab, for the container group chosen there.</summary>
        private void getSummary()
        {
            htSummary = new SortedDictionary<string, double[]>();
            foreach (Cntr c in alCntr)
            {
                // Units outside the chosen container group are left out of the summary. The dry
                // group also takes units whose sysType is empty.
                if ((rbtnSumDry.Checked && c.sysType != "DR" && c.sysType != "") || (rbtnSumRF.Checked && c.sysType != "RF") || (rbtnSumOT.Checked && c.sysType != "OT") ||
                    (rbtnSumTK.Checked && c.sysType != "TK") || (rbtnSumFR.Checked && c.sysType != "FR") || (rbtnSumPF.Checked && c.sysType != "PF") || (rbtnSumOS.Checked && c.sysType != "OS"))
                    continue;
                // POD is the key when no other sort option is checked.
                string key = rbtnSortPOL.Checked ? c.POL : rbtnSortOpr.Checked ? c.Opr : rbtnSortDest.Checked ? c.FinalDestination : rbtnSortDLV.Checked ? c.DeliveryType
                    : rbtnSortTpSz.Checked ? c.Type + c.Size : rbtnSortPOR.Checked ? c.POR : rbtnSortFPOD.Checked ? c.FinalPOD : c.POD;
                key = key.Trim();
                if (!htSummary.ContainsKey(key)) htSummary[key] = new double[21];
                double[] s = htSummary[key];
                bool empty = c.FullEmpty == "E";
                // Column 1 is the default size. sysSize 25 goes to column 2, 40 to 3, 43 to 4, and
                // 45 or 48 to 5.
                int col = c.sysSize == "25" ? 2 : c.sysSize == "40" ? 3 : c.sysSize == "43" ? 4 : (c.sysSize == "45" || c.sysSize == "48") ? 5 : 1;
                Count(s, col, empty);
                if (c.sysType == "RF" || c.Temperature.Trim() != "") Count(s, 6, empty);
                if (c.lstIMDG.Count > 0) Count(s, 7, empty);
                if (c.SpecialLable == "BB" || c.BreakBulkLength.Trim() != "") Count(s, 8, empty);
                // Column 9 is the overall unit count, because every unit is counted here.
                Count(s, 9, empty);
                // Column 10 counts TEU: 1 for columns 1–2 and 2 for larger sizes. For example, an
                // empty 40 adds 2 at [19] and [20], or only at [20] when the full/empty box is
                // checked.
                if (!cbxCntFEcntr.Checked || !empty) s[2 * 10 - 1] += col <= 2 ? 1 : 2;
                if (empty) s[2 * 10] += col <= 2 ? 1 : 2;
                // Weight always adds up at [0], including units left out of the counts by the
                // full/empty box.
                s[0] += c.Wgt;
            }
        }

        /// <summary>Column col counts the unit (or, with the full/empty box, only a full one) at [2col-1] and an empty one at [2col].</summary>
        private void Count(double[] s, int col, bool empty)
        {
            if (!cbxCntFEcntr.Checked || !empty) s[2 * col - 1]++;
            if (empty) s[2 * col]++;
        }

        private void setSummary()
        {
            // Totals sum every slot over all keys, in the same layout as the rows.
            double[] total = new double[21];
            spsSummary.RowCount = htSummary.Count;
            int r = 0;
            foreach (KeyValuePair<string, double[]> kv in htSummary)
            {
                spsSummary.Cells[r, 0].Text = kv.Key;
                for (int col = 1; col <= 10; col++)
                    spsSummary.Cells[r, col].Text = col >= 6 && col <= 8 ? kv.Value[2 * col - 1].ToString() : kv.Value[2 * col - 1].ToString().PadLeft(4) + "(" + kv.Value[2 * col].ToString().PadLeft(3) + ")";
                spsSummary.Cells[r, 11].Text = kv.Value[0].ToString("0.0");
                for (int i = 0; i < 21; i++) total[i] += kv.Value[i];
                r++;
            }
            // Index 0 is null so each label index matches its summary column.
            Label[] lbl = { null, lbl20, lbl20H, lbl40, lbl43, lbl45, lblRF, lblDG, lblBB, lblTTL, lblTEU };
            for (int col = 1; col <= 10; col++)
                lbl[col].Text = col >= 6 && col <= 8 ? total[2 * col - 1].ToString() : total[2 * col - 1].ToString().PadLeft(4) + "(" + total[2 * col].ToString().PadLeft(3) + ")";
            lblWgt.Text = total[0].ToString("0.0");
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copy and the print buttons are disabled on the first tab and enabled on any other
            // tab.
            btnCopy.Enabled = btnPrint.Enabled = btnPrintTogether.Enabled = tabControl1.SelectedIndex != 0;
        }

        private void cbxTpSz_CheckedChanged(object sender, EventArgs e)
        {
            tbxTyp.Enabled = tbxSiz.Enabled = cbxTpSz.Checked;
        }

        private void cbxCargo_FR_CheckedChanged(object sender, EventArgs e)
        {
            cbxBundleInclude.Enabled = cbxCargo_FR.Checked;
        }

        private void cbxCargo_RF_CheckedChanged(object sender, EventArgs e)
        {
            cbxActTemp.Enabled = cbxCargo_RF.Checked;
        }
    }
}
