/*
 * Lets the user view and edit two lists of cargo records in Program.gGeneral, alGen and alSpc,
 * through two spreadsheet grids on the "General cargo" and "AK/BB cargo" tabs. Each list holds
 * Hashtables keyed by field names. getCBFdata copies every record into its grid and hides rows
 * whose PORT differs from the port chosen in cmbPort. setCBFdata rebuilds both lists from every
 * grid row. Each action that changes what is shown (port, tab, add, delete) calls setCBFdata and
 * then getCBFdata, so grid edits are written back before the grid is reloaded; close only saves.
 * Temperatures are stored without the "C" unit and the decimal point, and shown with "C" appended.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    public partial class frmCBFdetails : Form
    {
        public frmCBFdetails()
        {
            InitializeComponent();
            // The icon is read from the path held in Program.ICON_CBF_EDITOR_PATH.
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
        }

        private void frmCBFdetails_Load(object sender, EventArgs e)
        {
            // Registers the open form globally; btnClose_Click sets this back to null.
            Program.gFrmCBFdetails = this;

            // The designer leaves this box unchecked, so this assignment raises
            // cbxShowAll_CheckedChanged with the additional columns shown.
            cbxShowAll.Checked = true;

            // The grids are loaded before the port is selected, because setting SelectedIndex
            // raises SelectedValueChanged, which saves the grids to the lists before it reloads them.
            getCBFdata();
            getRoutePort();
        }

        /// <summary>
        /// Fills the port list with each non-null, non-blank entry of PortRotationCode, in array
        /// order. For example, {"A", null, " ", "B"} gives the items A and B.
        /// </summary>
        private void getRoutePort()
        {
            int i = 0;

            while (i < Program.gCode.PortRotationCode.Length)
            {
                if (Program.gCode.PortRotationCode[i] == null || Program.gCode.PortRotationCode[i].Trim() == "")
                {
                }
                else
                    cmbPort.Items.Add(Program.gCode.PortRotationCode[i].ToString());

                i++;
            }

            // Selecting index 0 raises SelectedValueChanged, and cmbPort_SelectedValueChanged then
            // filters both grids to the first port.
            if (cmbPort.Items.Count > 0)
                cmbPort.SelectedIndex = 0;
            else
                cmbPort.SelectedIndex = -1;
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Grid edits reach the lists only through setCBFdata, so they are saved before this
            // reload replaces the grids with the lists' contents.
            setCBFdata();
            getCBFdata();
        }

        /// <summary>
        /// After a port change the lists are saved and then reloaded, so only the new port's rows
        /// stay visible.
        /// </summary>
        private void cmbPort_SelectedValueChanged(object sender, EventArgs e)
        {
            setCBFdata();
            getCBFdata();
        }

        /// <summary>
        /// Appends one grid row per record, in list order, so grid row i always stands for list
        /// item i. btnDelete_Click relies on this. Rows for other ports are hidden rather than left
        /// out, so setCBFdata can write them back unchanged.
        /// </summary>
        private void getCBFdata()
        {
            Hashtable hash;
            int i = 0, intCnt = 0;

            spsGeneral.RowCount = 0;

            if (Program.gGeneral.alGen != null)
            {
                foreach (object obj in Program.gGeneral.alGen)
                {
                    hash = (Hashtable)obj;

                    spsGeneral.RowCount += 1;

                    // Every record must hold all the keys read below, because a missing Hashtable
                    // key yields null.
                    if (hash["PORT"].ToString() != cmbPort.Text.Trim())
                    {
                        spsGeneral.Rows[i].Visible = false;
                    }
                    else
                    {
                        spsGeneral.Rows[i].Visible = true;
                        intCnt++;
                    }

                    // The row header shows a running count of visible rows. With ports A, B, A and
                    // A selected, the headers are 1, 1, 2, and the visible rows read 1 and 2.
                    spsGeneral.RowHeader.Cells[i, 0].Text = intCnt.ToString();

                    spsGeneral.Cells[i, 0].Text = hash["PORT"].ToString();
                    spsGeneral.Cells[i, 1].Text = hash["OPR"].ToString();
                    spsGeneral.Cells[i, 2].Text = hash["POR"].ToString();
                    spsGeneral.Cells[i, 3].Text = hash["POD"].ToString();
                    spsGeneral.Cells[i, 4].Text = hash["POD2"].ToString();
                    spsGeneral.Cells[i, 5].Text = hash["DEST"].ToString();
                    spsGeneral.Cells[i, 6].Text = hash["TPSZ"].ToString();
                    spsGeneral.Cells[i, 7].Text = hash["WGG"].ToString();
                    spsGeneral.Cells[i, 8].Text = hash["QTY"].ToString();
                    spsGeneral.Cells[i, 9].Text = hash["WGT"].ToString();
                    spsGeneral.Cells[i, 10].Text = hash["FOE"].ToString();
                    // The stored temperature has no unit. For example, "-18" is shown as "-18C",
                    // and setCBFdata strips the "C" again.
                    spsGeneral.Cells[i, 11].Text = hash["TEMP"].ToString() + "C";
                    spsGeneral.Cells[i, 12].Text = hash["DG"].ToString();
                    spsGeneral.Cells[i, 13].Text = hash["UNNO"].ToString();
                    spsGeneral.Cells[i, 14].Text = hash["DG1"].ToString();
                    spsGeneral.Cells[i, 15].Text = hash["UNNO1"].ToString();
                    spsGeneral.Cells[i, 16].Text = hash["DG2"].ToString();
                    spsGeneral.Cells[i, 17].Text = hash["UNNO2"].ToString();
                    spsGeneral.Cells[i, 18].Text = hash["DG3"].ToString();
                    spsGeneral.Cells[i, 19].Text = hash["UNNO3"].ToString();
                    spsGeneral.Cells[i, 20].Text = hash["COM_GRP"].ToString();
                    spsGeneral.Cells[i, 21].Text = hash["HANDLE"].ToString();
                    spsGeneral.Cells[i, 22].Text = hash["ABS"].ToString();
                    spsGeneral.Cells[i, 23].Text = hash["DLV_MODE"].ToString();

                    i++;
                }
            }

            i = 0;
            intCnt = 0;

            spsSpecial.RowCount = 0;

            // The special grid is already emptied at this point, so an empty or null list leaves
            // it with no rows.
            if (Program.gGeneral.alSpc == null || Program.gGeneral.alSpc.Count < 1) return;

            foreach (object obj in Program.gGeneral.alSpc)
            {
                hash = (Hashtable)obj;

                spsSpecial.RowCount += 1;

                if (hash["PORT"].ToString() != cmbPort.Text.Trim())
                {
                    spsSpecial.Rows[i].Visible = false;
                }
                else
                {
                    spsSpecial.Rows[i].Visible = true;
                    intCnt++;
                }

                spsSpecial.RowHeader.Cells[i, 0].Text = intCnt.ToString();

                spsSpecial.Cells[i, 0].Text = hash["PORT"].ToString();
                spsSpecial.Cells[i, 1].Text = hash["ID"].ToString();
                spsSpecial.Cells[i, 2].Text = hash["OPR"].ToString();
                spsSpecial.Cells[i, 3].Text = hash["POR"].ToString();
                spsSpecial.Cells[i, 4].Text = hash["POD"].ToString();
                spsSpecial.Cells[i, 5].Text = hash["POD2"].ToString();
                spsSpecial.Cells[i, 6].Text = hash["DEST"].ToString();
                spsSpecial.Cells[i, 7].Text = hash["TPSZ"].ToString();
                spsSpecial.Cells[i, 8].Text = hash["WGT"].ToString();
                spsSpecial.Cells[i, 9].Text = hash["OVER_LF"].ToString();
                spsSpecial.Cells[i, 10].Text = hash["OVER_LA"].ToString();
                spsSpecial.Cells[i, 11].Text = hash["OVER_WP"].ToString();
                spsSpecial.Cells[i, 12].Text = hash["OVER_WS"].ToString();
                spsSpecial.Cells[i, 13].Text = hash["OVER_H"].ToString();
                spsSpecial.Cells[i, 14].Text = hash["HANDLE"].ToString();
                spsSpecial.Cells[i, 15].Text = hash["ABS"].ToString();

                i++;
            }
        }

        /// <summary>
        /// Adds an empty row to the active tab's grid and stamps it with the current port. The
        /// save-and-reload cycle then turns it into a new list record that is visible under this
        /// port.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Index)
            {
                case 0:
                    spsGeneral.RowCount += 1;
                    spsGeneral.Cells[spsGeneral.RowCount - 1, 0].Text = cmbPort.Text;
                    break;
                case 1:
                    spsSpecial.RowCount += 1;
                    spsSpecial.Cells[spsSpecial.RowCount - 1, 0].Text = cmbPort.Text;
                    break;
            }

            setCBFdata();
            getCBFdata();
        }

        /// <summary>
        /// Deletes the active row from both the list and the grid, using ActiveRowIndex as the list
        /// index. This depends on grid rows matching list items one to one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            switch (ultraTabControl1.ActiveTab.Index)
            {
                case 0:
                    if (spsGeneral.RowCount > 0)
                        Program.gGeneral.alGen.RemoveAt(spsGeneral.ActiveRowIndex);

                    spsGeneral.RemoveRows(spsGeneral.ActiveRowIndex, 1);
                    break;
                case 1:
                    if (spsSpecial.RowCount > 0)
                        Program.gGeneral.alSpc.RemoveAt(spsSpecial.ActiveRowIndex);

                    spsSpecial.RemoveRows(spsSpecial.ActiveRowIndex, 1);
                    break;
            }

            setCBFdata();
            getCBFdata();
        }

        /// <summary>
        /// Writes pending grid edits to the lists before the global form reference is cleared and
        /// the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            setCBFdata();
            Program.gFrmCBFdetails = null;

            this.Close();
        }

        /// <summary>
        /// Replaces both lists with new ArrayLists built from every grid row, hidden rows included.
        /// Records of other ports therefore survive. A reference to the old list taken before this
        /// call keeps the old records. The keys must match those read by getCBFdata.
        /// </summary>
        public void setCBFdata()
        {
            Program.gGeneral.alGen = new ArrayList();
            Program.gGeneral.alSpc = new ArrayList();

            for (int i = 0; i < spsGeneral.RowCount; i++)
            {
                Hashtable hash = new Hashtable();

                hash.Add("PORT", spsGeneral.Cells[i, 0].Text);
                hash.Add("OPR", spsGeneral.Cells[i, 1].Text);
                hash.Add("POR", spsGeneral.Cells[i, 2].Text);
                hash.Add("POD", spsGeneral.Cells[i, 3].Text);
                hash.Add("POD2", spsGeneral.Cells[i, 4].Text);
                hash.Add("DEST", spsGeneral.Cells[i, 5].Text);
                hash.Add("TPSZ", spsGeneral.Cells[i, 6].Text);
                hash.Add("WGG", spsGeneral.Cells[i, 7].Text);
                hash.Add("QTY", spsGeneral.Cells[i, 8].Text);
                hash.Add("WGT", spsGeneral.Cells[i, 9].Text);
                hash.Add("FOE", spsGeneral.Cells[i, 10].Text);
                // Removes the unit and any decimal point before storing. For example, "-18.5C" is
                // stored as "-185" and "5C" as "5".
                hash.Add("TEMP", spsGeneral.Cells[i, 11].Text.Replace(".", "").Replace("C", ""));
                hash.Add("DG", spsGeneral.Cells[i, 12].Text);
                hash.Add("UNNO", spsGeneral.Cells[i, 13].Text);
                hash.Add("DG1", spsGeneral.Cells[i, 14].Text);
                hash.Add("UNNO1", spsGeneral.Cells[i, 15].Text);
                hash.Add("DG2", spsGeneral.Cells[i, 16].Text);
                hash.Add("UNNO2", spsGeneral.Cells[i, 17].Text);
                hash.Add("DG3", spsGeneral.Cells[i, 18].Text);
                hash.Add("UNNO3", spsGeneral.Cells[i, 19].Text);
                hash.Add("COM_GRP", spsGeneral.Cells[i, 20].Text);
                hash.Add("HANDLE", spsGeneral.Cells[i, 21].Text);
                hash.Add("ABS", spsGeneral.Cells[i, 22].Text);
                hash.Add("DLV_MODE", spsGeneral.Cells[i, 23].Text);

                Program.gGeneral.alGen.Add(hash);
            }

            for (int i = 0; i < spsSpecial.RowCount; i++)
            {
                Hashtable hash = new Hashtable();

                hash.Add("PORT", spsSpecial.Cells[i, 0].Text);
                hash.Add("ID", spsSpecial.Cells[i, 1].Text);
                hash.Add("OPR", spsSpecial.Cells[i, 2].Text);
                hash.Add("POR", spsSpecial.Cells[i, 3].Text);
                hash.Add("POD", spsSpecial.Cells[i, 4].Text);
                hash.Add("POD2", spsSpecial.Cells[i, 5].Text);
                hash.Add("DEST", spsSpecial.Cells[i, 6].Text);
                hash.Add("TPSZ", spsSpecial.Cells[i, 7].Text);
                hash.Add("WGT", spsSpecial.Cells[i, 8].Text);
                hash.Add("OVER_LF", spsSpecial.Cells[i, 9].Text);
                hash.Add("OVER_LA", spsSpecial.Cells[i, 10].Text);
                hash.Add("OVER_WP", spsSpecial.Cells[i, 11].Text);
                hash.Add("OVER_WS", spsSpecial.Cells[i, 12].Text);
                hash.Add("OVER_H", spsSpecial.Cells[i, 13].Text);
                hash.Add("HANDLE", spsSpecial.Cells[i, 14].Text);
                hash.Add("ABS", spsSpecial.Cells[i, 15].Text);

                Program.gGeneral.alSpc.Add(hash);
            }
        }

        /// <summary>
        /// Toggles only visibility, never data. In the general grid this covers columns 15 to 21
        /// ("Add DG1 UNNo." through "Handling Instruction"). In the special grid it covers columns
        /// 13 to 15 ("Over H" through "Absolute Constraint").
        /// </summary>
        private void cbxShowAll_CheckedChanged(object sender, EventArgs e)
        {
            bool bolChk = true;

            bolChk = cbxShowAll.Checked;

            if (bolChk == false)
            {
                spsGeneral.Columns[15].Visible = false;
                spsGeneral.Columns[16].Visible = false;
                spsGeneral.Columns[17].Visible = false;
                spsGeneral.Columns[18].Visible = false;
                spsGeneral.Columns[19].Visible = false;
                spsGeneral.Columns[20].Visible = false;
                spsGeneral.Columns[21].Visible = false;
                spsSpecial.Columns[13].Visible = false;
                spsSpecial.Columns[14].Visible = false;
                spsSpecial.Columns[15].Visible = false;
            }
            else if (bolChk == true)
            {
                spsGeneral.Columns[15].Visible = true;
                spsGeneral.Columns[16].Visible = true;
                spsGeneral.Columns[17].Visible = true;
                spsGeneral.Columns[18].Visible = true;
                spsGeneral.Columns[19].Visible = true;
                spsGeneral.Columns[20].Visible = true;
                spsGeneral.Columns[21].Visible = true;
                spsSpecial.Columns[13].Visible = true;
                spsSpecial.Columns[14].Visible = true;
                spsSpecial.Columns[15].Visible = true;
            }
        }

        /// <summary>
        /// Reformats the displayed temperatures in the general grid only. When checked, a point is
        /// inserted before the last character of any value longer than one character, so "-185C"
        /// becomes "-18.5C" and "5C" stays as it is. When unchecked, points are removed, so
        /// "-18.5C" becomes "-185C". setCBFdata always stores the form without the point.
        /// </summary>
        private void cbxActTemp_CheckedChanged(object sender, EventArgs e)
        {
            bool bolChk = true;

            bolChk = cbxActTemp.Checked;

            if (bolChk == false)
            {
                for (int i = 0; i < spsGeneral.RowCount; i++)
                {
                    string strValue = spsGeneral.Cells[i, 11].Text.Replace("C", "");

                    if (strValue.Contains(".") == true)
                    {
                        strValue = strValue.Replace(".", "");
                        spsGeneral.Cells[i, 11].Text = strValue + "C";
                    }
                }
            }
            else if (bolChk == true)
            {
                for (int i = 0; i < spsGeneral.RowCount; i++)
                {
                    string strValue = spsGeneral.Cells[i, 11].Text.Replace("C", "");

                    if (strValue.Length > 1)
                    {
                        strValue = strValue.Insert(strValue.Length - 1, ".");
                        spsGeneral.Cells[i, 11].Text = strValue + "C";
                    }
                }
            }
        }

        /// <summary>
        /// Keeps both group boxes directly below the tab control. The second box's right edge is
        /// aligned with the tab control's right edge. The tab control is anchored on all sides, so
        /// it resizes with the form.
        /// </summary>
        private void frmCBFdetails_SizeChanged(object sender, EventArgs e)
        {
            ultraGroupBox1.Top = ultraTabControl1.Top + ultraTabControl1.Height;

            ultraGroupBox2.Top = ultraTabControl1.Top + ultraTabControl1.Height;
            ultraGroupBox2.Left = ultraTabControl1.Left + ultraTabControl1.Width - ultraGroupBox2.Width;
        }

        /// <summary>
        /// Only the temperature column (11) is handled. A cell holding just "C" is emptied. Any
        /// other text gets "C" appended unless it already contains one, so "12" becomes "12C" and
        /// "12C" stays as it is.
        /// </summary>
        private void spdGeneral_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
        {
            if (e.Column != 11) return;

            if (spsGeneral.Cells[e.Row, e.Column].Text.Trim() == "C")
            {
                spsGeneral.Cells[e.Row, e.Column].Text = "";
            }
            else
            {
                if (spsGeneral.Cells[e.Row, e.Column].Text.Contains("C") == true) return;

                spsGeneral.Cells[e.Row, e.Column].Text = spsGeneral.Cells[e.Row, e.Column].Text + "C";
            }
        }
    }
}
