/*
 * Builds a per-port loading summary from a spreadsheet of container rows and shows it as
 * fixed-width text lines. When the form loads, GetPODCount first registers every distinct POD
 * value with a zeroed table of counters and a weight. SetCalculation then walks the rows again,
 * adding counts and weights to those tables and to the grand-total fields. SetListBox turns each
 * port's table into one list line and writes a totals line. The port tables, the port order list
 * and the total fields are shared form state filled in that order, so SetListBox relies on
 * SetCalculation having run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using DataEditor.Classes;

namespace DataEditor.Forms
{
    public partial class frmCargoSummary : Form
    {
        #region Member variables
        /// <summary>
        /// The grid the summary is built from; this form only reads its cell text, through the
        /// column indexes in SpreadCols.SpreadColumns.
        /// </summary>
        private FarPoint.Win.Spread.SheetView _sheet;

        /// <summary>
        /// Maps each trimmed POD text to its own Hashtable of counters. Counters are boxed ints and
        /// WGT is a boxed float, and SetAddCount, SetAddWeight and SetListBox unbox them with
        /// exactly those types, so storing any other numeric type would make those casts throw.
        /// </summary>
        private Hashtable g_hPOD;
        /// <summary>
        /// POD values in the order they first appear in the sheet; Hashtable keeps no order, so
        /// SetListBox walks this list to print ports in row order.
        /// </summary>
        private List<string> g_lstPOD;

        private int g_20 = 0; private int g_20H = 0; private int g_20M = 0; private int g_20HM = 0; 
        private int g_40 = 0; private int g_40M = 0; private int g_40H = 0; private int g_40HM = 0;
        private int g_45 = 0; private int g_45M = 0; private int g_RF = 0; private int g_DG = 0; private int g_BB = 0;  
        /// <summary>
        /// Filled only by SetListBox as it sums each port's line, so calling SetListBox a second
        /// time would add every port again.
        /// </summary>
        private int g_TTL = 0; private int g_TTLM = 0;
        private int g_TEU = 0; private int g_TEUM = 0; private float g_Wgt = 0;
        #endregion

        #region Constructor
        public frmCargoSummary(FarPoint.Win.Spread.SheetView p_sheet)
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);           

            _sheet = p_sheet;
        }
        #endregion


        #region Events

        /// <summary>
        /// The summary is built synchronously, so the wait cursor stays until the list and totals
        /// are filled.
        /// </summary>
        private void frmCargoSummary_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetCargoSummary();
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Private function

        /// <summary>
        /// SetCalculation creates g_lstPOD and fills the tables that SetListBox reads, so it must
        /// run first.
        /// </summary>
        private void SetCargoSummary()
        {
            SetCalculation();
            SetListBox();
        }

        private void SetCalculation()
        {
            g_hPOD = GetPODCount();

            // GetPODCount registers a table for every row's POD, blank POD included, so the count
            // is zero only when the sheet has no rows.
            if (g_hPOD.Count > 0)
            {
                for (int i = 0; i < _sheet.RowCount; i++)
                {
                    string sztp = _sheet.Cells[i, (int)SpreadCols.SpreadColumns.SZTP].Text.Trim();
                    string capacity = _sheet.Cells[i, (int)SpreadCols.SpreadColumns.FULL_EMPTY].Text.Trim();

                    // sztp holds the type code: the first two characters are the type and the
                    // next two the size. For example, "RF45" is reefer, size 45. Rows with a code
                    // shorter than four characters or a blank capacity are skipped entirely,
                    // weight included.
                    if (sztp.Length > 3 && capacity.Length > 0)
                    {
                        string szt = sztp.Substring(0, 2);
                        string szp = sztp.Substring(2, 2);
                        string port = _sheet.Cells[i, (int)SpreadCols.SpreadColumns.POD].Text.Trim();

                        // A blank weight is skipped. Text that Convert.ToSingle cannot parse
                        // throws, is written to the console and leaves both the port weight and
                        // g_Wgt unchanged, while the row is still counted below.
                        if (_sheet.Cells[i, (int)SpreadCols.SpreadColumns.WGT].Text.Trim().Length > 0)
                        {
                            try
                            {
                                float wgt = Convert.ToSingle(_sheet.Cells[i, (int)SpreadCols.SpreadColumns.WGT].Text.Trim());
                                SetAddWeight(ref g_hPOD, port, "WGT", wgt);
                                g_Wgt += wgt;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }

                        // Only an exact, case-sensitive F counts as full; any other non-blank
                        // FULL_EMPTY value goes to the M counters. Size codes 20, 25, 40, 43 and
                        // 45 map to the 20, 20H, 40, 40H and 45 counters; any other size is left
                        // out of the size columns, though the RF, DG and BB checks below can still
                        // count the row.
                        if (capacity.Equals("F"))
                        {
                            switch (szp)
                            {
                                case "20":
                                    SetAddCount(ref g_hPOD, port, "20");
                                    g_20++;
                                    break;
                                case "25":
                                    SetAddCount(ref g_hPOD, port, "20H");
                                    g_20H++;
                                    break;
                                case "40":
                                    SetAddCount(ref g_hPOD, port, "40");
                                    g_40++;
                                    break;
                                case "43":
                                    SetAddCount(ref g_hPOD, port, "40H");
                                    g_40H++;
                                    break;
                                case "45":
                                    SetAddCount(ref g_hPOD, port, "45");
                                    g_45++;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (szp)
                            {
                                case "20":
                                    SetAddCount(ref g_hPOD, port, "20M");
                                    g_20M++;
                                    break;
                                case "25":
                                    SetAddCount(ref g_hPOD, port, "20HM");
                                    g_20HM++;
                                    break;
                                case "40":
                                    SetAddCount(ref g_hPOD, port, "40M");
                                    g_40M++;
                                    break;
                                case "43":
                                    SetAddCount(ref g_hPOD, port, "40HM");
                                    g_40HM++;
                                    break;
                                case "45":
                                    SetAddCount(ref g_hPOD, port, "45M");
                                    g_45M++;
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The RF, DG and BB checks are independent of each other and of the size
                        // switch, so one full row can add to several; for example a full RF45 row
                        // with IMDG text adds 1 each to 45, RF and DG.
                        if (capacity.Equals("F") && szt.Equals("RF"))
                        {
                            SetAddCount(ref g_hPOD, port, "RF");
                            g_RF++;
                        }

                        if (capacity.Equals("F") && !_sheet.Cells[i, (int)SpreadCols.SpreadColumns.IMDG].Text.Trim().Equals(""))
                        {
                            SetAddCount(ref g_hPOD, port, "DG");
                            g_DG++;
                        }

                        if (capacity.Equals("F"))
                        {
                            // A row counts once in BB if any of the four bundle columns has text,
                            // however many are filled.
                            if ((!_sheet.Cells[i, (int)SpreadCols.SpreadColumns.BUNDLECNO1].Text.Trim().Equals("")) ||
                               (!_sheet.Cells[i, (int)SpreadCols.SpreadColumns.BUNDLECNO2].Text.Trim().Equals("")) || 
                               (!_sheet.Cells[i, (int)SpreadCols.SpreadColumns.BUNDLECNO3].Text.Trim().Equals("")) ||
                               (!_sheet.Cells[i, (int)SpreadCols.SpreadColumns.BUNDLECNO4].Text.Trim().Equals("")))
                            {
                                SetAddCount(ref g_hPOD, port, "BB");
                                g_BB++;
                            }
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Each number is padded to a fixed width so the columns line up under lblHeader in the
        /// monospaced font; full counts come first, with the empty counts in brackets after them.
        /// </summary>
        private void SetListBox()
        {
            for (int i = 0; i < g_lstPOD.Count; i++)
            {
                string port = g_lstPOD[i];
                Hashtable podH = (Hashtable)g_hPOD[port];

                // PadRight does not truncate, so a POD longer than four characters pushes that
                // whole line's columns to the right.
                string str = port.PadRight(4, ' ');
                str += podH["20"].ToString().PadLeft(7, ' ') + "(";
                str += podH["20M"].ToString().PadLeft(4, ' ') + ")";
                str += podH["20H"].ToString().PadLeft(7, ' ') + "(";
                str += podH["20HM"].ToString().PadLeft(4, ' ') + ")";
                str += podH["40"].ToString().PadLeft(7, ' ') + "(";
                str += podH["40M"].ToString().PadLeft(4, ' ') + ")";
                str += podH["40H"].ToString().PadLeft(7, ' ') + "(";
                str += podH["40HM"].ToString().PadLeft(4, ' ') + ")";
                str += podH["45"].ToString().PadLeft(7, ' ') + "(";
                str += podH["45M"].ToString().PadLeft(4, ' ') + ")";
                str += podH["RF"].ToString().PadLeft(5, ' ');
                str += podH["DG"].ToString().PadLeft(5, ' ');
                str += podH["BB"].ToString().PadLeft(5, ' ');
                // TTL is the number of boxes in the size columns, and TEU counts 20 and 20H as one
                // and 40, 40H and 45 as two. For example, 3 of 20, 1 of 40 and 2 of 45 give TTL 6
                // and TEU 3 + (1 + 2) * 2 = 9. RF, DG and BB are left out of both sums.
                int iTTL = (int)podH["20"] + (int)podH["20H"] + (int)podH["40"] + (int)podH["40H"] + (int)podH["45"];
                int iTTLM = (int)podH["20M"] + (int)podH["20HM"] + (int)podH["40M"] + (int)podH["40HM"] + (int)podH["45M"];
                int iTEU = (int)podH["20"] + (int)podH["20H"] + (((int)podH["40"] + (int)podH["40H"] + (int)podH["45"])*2);
                int iTEUM = (int)podH["20M"] + (int)podH["20HM"] + (((int)podH["40M"] + (int)podH["40HM"] + (int)podH["45M"])*2);
                g_TTL += iTTL;
                g_TTLM += iTTLM;
                g_TEU += iTEU;
                g_TEUM += iTEUM;
                str += iTTL.ToString().PadLeft(7, ' ') + "(";
                str += iTTLM.ToString().PadLeft(4, ' ') + ")";
                str += iTEU.ToString().PadLeft(7, ' ') + "(";
                str += iTEUM.ToString().PadLeft(5, ' ') + ")";
                str += podH["WGT"].ToString().PadLeft(10, ' ');

                lbxPort.Items.Add(str);
            }

            // The label is five characters and the first pad is six wide, matching the
            // eleven-character first column of a four-character port plus a seven-wide pad.
            string strTotal = "T F/M";
            strTotal += g_20.ToString().PadLeft(6, ' ') + "(";
            strTotal += g_20M.ToString().PadLeft(4, ' ') + ")";
            strTotal += g_20H.ToString().PadLeft(7, ' ') + "(";
            strTotal += g_20HM.ToString().PadLeft(4, ' ') + ")";
            strTotal += g_40.ToString().PadLeft(7, ' ') + "(";
            strTotal += g_40M.ToString().PadLeft(4, ' ') + ")";
            strTotal += g_40H.ToString().PadLeft(7, ' ') + "(";
            strTotal += g_40HM.ToString().PadLeft(4, ' ') + ")";
            strTotal += g_45.ToString().PadLeft(7, ' ') + "(";
            strTotal += g_45M.ToString().PadLeft(4, ' ') + ")";
            strTotal += g_RF.ToString().PadLeft(5, ' ');
            strTotal += g_DG.ToString().PadLeft(5, ' ');
            strTotal += g_BB.ToString().PadLeft(5, ' ');

            strTotal += g_TTL.ToString().PadLeft(7, ' ') + "(";
            strTotal += g_TTLM.ToString().PadLeft(4, ' ') + ")";
            strTotal += g_TEU.ToString().PadLeft(7, ' ') + "(";
            strTotal += g_TEUM.ToString().PadLeft(5, ' ') + ")";
            strTotal += g_Wgt.ToString().PadLeft(10, ' ');

            lblTTL.Text = strTotal;
        }

        /// <summary>
        /// Adds one to a counter in a port's table. The port must already be a key, which
        /// GetPODCount ensures for every row, and the counter must hold a boxed int. The inner
        /// table is changed in place, and the store back puts the same reference under the same
        /// key.
        /// </summary>
        private void SetAddCount(ref Hashtable p_hTable, string p_sPOD, string p_sSztp)
        {
            Hashtable hTemp = (Hashtable)p_hTable[p_sPOD];
            int count = (int)hTemp[p_sSztp];
            hTemp[p_sSztp] = (count += 1);
            p_hTable[p_sPOD] = hTemp;
        }

        /// <summary>
        /// Adds p_fWgt to a port's WGT entry, which must hold a boxed float; the sum is stored back
        /// as a float so the next cast still matches.
        /// </summary>
        private void SetAddWeight(ref Hashtable p_hTable, string p_sPOD, string p_sSztp, float p_fWgt)
        {
            Hashtable hTemp = (Hashtable)p_hTable[p_sPOD];
            float weight = (float)hTemp[p_sSztp];
            hTemp[p_sSztp] = (weight + p_fWgt);
            p_hTable[p_sPOD] = hTemp;
        }

        /// <summary>
        /// Reads every row's POD, blank ones included, and creates a zeroed counter table the first
        /// time each value is seen. It also replaces g_lstPOD, recording each port once in
        /// first-seen order.
        /// </summary>
        private Hashtable GetPODCount()
        {
            Hashtable hTable = new Hashtable();
            g_lstPOD = new List<string>();

            for (int i = 0; i < _sheet.RowCount; i++)
            {
                string port = _sheet.Cells[i, (int)SpreadCols.SpreadColumns.POD].Text.Trim();
                if (!hTable.ContainsKey(port))
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("20", 0);
                    ht.Add("20M", 0);
                    ht.Add("20H", 0);
                    ht.Add("20HM", 0);
                    ht.Add("40", 0);
                    ht.Add("40M", 0);
                    ht.Add("40H", 0);
                    ht.Add("40HM", 0);
                    ht.Add("45", 0);
                    ht.Add("45M", 0);
                    ht.Add("RF", 0);
                    ht.Add("DG", 0);
                    ht.Add("BB", 0);
                    // WGT starts as a float so that the (float) cast in SetAddWeight succeeds.
                    ht.Add("WGT", 0.0f);
                    hTable.Add(port, ht);
                    g_lstPOD.Add(port);
                }
            }
            return hTable;
        }
        #endregion
    }
}
