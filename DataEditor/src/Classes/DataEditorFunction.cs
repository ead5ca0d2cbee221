/*
 * Static helpers for a container data editor. They move container records between rows of a
 * FarPoint spreadsheet and Cntr objects, convert values between their grid text and stored forms
 * (dangerous-goods class, IMDG marks, temperatures, container check digit), and manage a toolbar
 * of file-name labels on frmMain. MakeCntrClass reads a row into a Cntr and SetCntrInfoSpread
 * writes one back. Both rows and Cntr objects link to a shared List<IMDGInfo> through the number
 * in the IMDG_INDEX column. Temperatures are kept in tenths form by GetTemp and shown by SetTemp.
 * The toolbar methods share one convention: labels sit in Toolbars[2], each caption is a file
 * name, and a DarkGray back with a black border marks the active file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using Infragistics.Win.UltraWinToolbars;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using Infragistics.Shared;
namespace DataEditor.Classes
{
    /// <summary>
    /// Stateless apart from the public static fields below; every method is static and works only
    /// on the sheet, lists or form passed in.
    /// </summary>
    class DataEditorFunction
    {
        public static int[] iColumn = new int[100];
        public static Form frmMainForm = null;
        /// <summary>
        /// Background colours used by SetSpreadCellBackColor to band the grid by column group:
        /// container location/number, IMDG data, IMDG detail, remark, and bundle/break-bulk
        /// columns.
        /// </summary>
        public static Color clrCntrNo = Color.Aqua;
        public static Color clrIMDG = Color.FromArgb(255, 100, 100);
        public static Color clrIMDGRemark = Color.FromArgb(255, 200, 200);
        public static Color clrRef = Color.FromArgb(100, 200, 100);
        public static Color clrRefRemark = Color.FromArgb(200, 255, 200);

        /// <summary>
        /// Normalises a typed DG class to "digit.digit" form where it can, e.g. "21" gives "2.1",
        /// "2." gives "2", ".3" gives "3" and "5" stays "5". An empty input, an unmatched pattern
        /// or input longer than three characters gives "".
        /// </summary>
        public static string DGClassFormat(string p_sDGClass)
        {
            string result = "";

            // Set of the ten ASCII digits, used as a membership test for each character.
            Hashtable htKeyList = new Hashtable();
            htKeyList.Add("1", "1");
            htKeyList.Add("2", "2");
            htKeyList.Add("3", "3");
            htKeyList.Add("4", "4");
            htKeyList.Add("5", "5");
            htKeyList.Add("6", "6");
            htKeyList.Add("7", "7");
            htKeyList.Add("8", "8");
            htKeyList.Add("9", "9");
            htKeyList.Add("0", "0");
            if (p_sDGClass.Length > 0)
            {
                // A single character is returned as typed, whether or not it is a digit.
                if (p_sDGClass.Length == 1)
                {
                    result = p_sDGClass;
                }
                else if (p_sDGClass.Length == 2)
                {
                    // Two characters: both must be digits to be joined by a dot. A dot before or
                    // after one digit reduces to that digit. Any other pair, e.g. "AB", leaves the
                    // result "".
                    string c1 = p_sDGClass.Substring(0, 1);
                    string c2 = p_sDGClass.Substring(1, 1);
                    if (htKeyList.ContainsKey(c1) && htKeyList.ContainsKey(c2))
                        result = c1 + "." + c2;
                    else if (htKeyList.ContainsKey(c1) && c2 == ".")
                        result = c1;
                    else if (c1 == "." && htKeyList.ContainsKey(c2))
                        result = c2;

                }
                else if (p_sDGClass.Length == 3)
                {
                    // Three characters are split and tested in the order below; the first match
                    // wins.
                    string c1 = p_sDGClass.Substring(0, 1);
                    string c2 = p_sDGClass.Substring(1, 1);
                    string c3 = p_sDGClass.Substring(2, 1);
                    // "612" gives "6.1", with the third digit dropped. "61." gives "6.1" and ".61"
                    // gives "6.1". Three characters with no dot, e.g. "ABC", keep only the first
                    // two ("AB"). Anything else, such as "1A.", gives "".
                    if (htKeyList.ContainsKey(c1) && htKeyList.ContainsKey(c2) && htKeyList.ContainsKey(c3))
                        result = c1 + "." + c2;
                    else if (htKeyList.ContainsKey(c1) && htKeyList.ContainsKey(c2) && (c3 == "."))
                        result = c1 + "." + c2;
                    else if (c1 == "." && htKeyList.ContainsKey(c2) && htKeyList.ContainsKey(c3))
                        result = c2 + "." + c3;
                    else if (c1 != "." && c2 != "." && c3 != ".")
                        result = c1 + c2;
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the combo with one item per column of the active sheet, using the text of header
        /// row 0. Items are appended to whatever the combo already holds.
        /// </summary>
        public static void SetComboBoxSpreadColumn(FpSpread spdSpread, ref ComboBox cmbCntrInfo, bool bBlankFlag)
        {
            SheetView sheet = spdSpread.ActiveSheet;

            // When set, the combo starts with an empty item, so selecting index 0 means no column.
            if (bBlankFlag)
            {
                cmbCntrInfo.Items.Add("");
            }

            // Item order follows column order, so item i matches column i when no blank is added
            // and column i-1 when one is.
            for (int i = 0; i < sheet.ColumnCount; i++)
            {
                cmbCntrInfo.Items.Add(sheet.ColumnHeader.Cells[0, i].Text);
            }
        }

        /// <summary>
        /// Picks a cell colour from its column position. The range tests rely on the
        /// SpreadCols.SpreadColumns values being contiguous for each group, and the first matching
        /// branch wins. Columns outside every group become white.
        /// </summary>
        public static void SetSpreadCellBackColor(SheetView sheet, int p_iRow, int p_iColumn)
        {
            if(p_iColumn == (int)SpreadCols.SpreadColumns.CELL || p_iColumn == (int)SpreadCols.SpreadColumns.CNO)
                sheet.Cells[p_iRow, p_iColumn].BackColor = clrCntrNo;
            else if(p_iColumn >= (int)SpreadCols.SpreadColumns.IMDG && p_iColumn <= (int)SpreadCols.SpreadColumns.UNNO )
                sheet.Cells[p_iRow, p_iColumn].BackColor = clrIMDG;
            else if (p_iColumn >= (int)SpreadCols.SpreadColumns.NET_WEIGHT && p_iColumn <= (int)SpreadCols.SpreadColumns.DG_REMARK)
                sheet.Cells[p_iRow, p_iColumn].BackColor = clrIMDGRemark;
            else if (p_iColumn == (int)SpreadCols.SpreadColumns.SREMARK)
                sheet.Cells[p_iRow, p_iColumn].BackColor = clrRef;
            else if (p_iColumn >= (int)SpreadCols.SpreadColumns.BUNDLECNO1 && p_iColumn <= (int)SpreadCols.SpreadColumns.SUBSTANCE)
                sheet.Cells[p_iRow, p_iColumn].BackColor = clrRefRemark;
            else
                sheet.Cells[p_iRow, p_iColumn].BackColor = Color.White;
        }

        /// <summary>
        /// Builds the label shown in an IMDG combo for entry p_iIndex: 0 gives "M", 3 gives "s03"
        /// and 12 gives "s12". PadLeft never shortens, so 123 gives "s123".
        /// </summary>
        public static string GetIMDGMark(int p_iIndex)
        {
            string mark = "";

            if (p_iIndex == 0)
            {
                mark = "M";
            }
            else
            {
                // Zero-padding to two digits keeps the label three characters long for 1–99, which
                // SetIMDGMark relies on.
                mark = "s" + p_iIndex.ToString().PadLeft(2, '0');
            }

            return mark;
        }

        /// <summary>
        /// Inverse of GetIMDGMark for indexes 0–99: "M" gives 0 and "s07" gives 7. "", "Add" and
        /// labels from 100 up are not handled this way: "s123" reads back as 12.
        /// </summary>
        public static int SetIMDGMark(string p_sIndex)
        {
            int index = 0;
            try 
            {
                // The "Add" item of the combo and an empty selection both map to index 0 without
                // reaching the parse.
                if (p_sIndex.Length > 0 && p_sIndex != "Add")
                {
                    if (p_sIndex == "M")
                    {
                        index = 0;
                    }
                    else
                    {
                        // Takes exactly the two characters after the prefix letter, e.g. "s07"
                        // gives "07", which gives 7.
                        index = Convert.ToInt16(p_sIndex.Substring(1, 2));
                    }
                }
            }
            catch 
            {
                // Any exception in the block, such as a label too short for Substring, a
                // non-numeric suffix or a null argument, shows this message and returns 0.
                MessageBox.Show("IMDG Code Error", "Error");
            }

            return index;
        }

        /// <summary>
        /// Builds the IMDG combo cell for a container: "Add" first, then one mark per entry ("M",
        /// "s01", ...). When p_iAdd is 1 it also appends a blank entry to p_lstIMDG, creating the
        /// list if it is null, so the marks cover that new entry too. For example, with Count 2 and
        /// p_iAdd 1 the items are "Add","M","s01","s02" and the list then holds 3 entries.
        /// </summary>
        public static ComboBoxCellType GetIMDGComboBox(ref List<AddIMDGInfo> p_lstIMDG, int p_iAdd)
        {
            ComboBoxCellType result = new ComboBoxCellType();

            if (p_lstIMDG != null)
            {
                // Size is one slot for "Add" plus one per existing entry plus the p_iAdd entries
                // about to be added.
                string[] items = new string[p_lstIMDG.Count + 1 + p_iAdd];
                items[0] = "Add";

                // Marks are numbered by list position, so mark "sNN" refers to entry NN of
                // p_lstIMDG.
                for (int i = 0; i < p_lstIMDG.Count + p_iAdd; i++)
                {
                    items[i + 1] = GetIMDGMark(i);
                }
                result.Items = items;
            }
            else
            {
                // With no list, p_iAdd 0 offers only "Add". Any other p_iAdd offers "Add" and "M",
                // but only 1 creates the entry below.
                if (p_iAdd == 0)
                {
                    string[] items = { "Add" };

                    result.Items = items;
                }
                else 
                {
                    string[] items = { "Add", "M" };

                    result.Items = items;
                }
            }

            // The entry is appended only after the items were sized, which is why the item count
            // already included p_iAdd.
            if (p_iAdd == 1)
            {
                AddIMDGInfo newIMDG = new AddIMDGInfo();
                newIMDG.DGClass = "";
                newIMDG.AcceptNo = "";
                newIMDG.NetWeight = 0;
                newIMDG.Remark = "";
                newIMDG.SRisk1 = "";
                newIMDG.SRisk2 = "";
                newIMDG.SRisk3 = "";
                newIMDG.SRisk4 = "";
                newIMDG.UNNo = "";

                // ref lets the caller receive the newly created list when it passed null.
                if (p_lstIMDG == null)
                {
                    p_lstIMDG = new List<AddIMDGInfo>();
                }
                p_lstIMDG.Add(newIMDG);
            }

            return result;
        }
        /// <summary>
        /// Same as the overload above, except that a newly added entry is seeded with the given DG
        /// class and UN number instead of empty strings.
        /// </summary>
        public static ComboBoxCellType GetIMDGComboBox(ref List<AddIMDGInfo> p_lstIMDG, int p_iAdd, string dg_class, string unno)
        {
            ComboBoxCellType result = new ComboBoxCellType();

            if (p_lstIMDG != null)
            {
                string[] items = new string[p_lstIMDG.Count + 1 + p_iAdd];
                items[0] = "Add";

                for (int i = 0; i < p_lstIMDG.Count + p_iAdd; i++)
                {
                    items[i + 1] = GetIMDGMark(i);
                }
                result.Items = items;
            }
            else
            {
                if (p_iAdd == 0)
                {
                    string[] items = { "Add" };

                    result.Items = items;
                }
                else
                {
                    string[] items = { "Add", "M" };

                    result.Items = items;
                }
            }

            if (p_iAdd == 1)
            {
                AddIMDGInfo newIMDG = new AddIMDGInfo();
                // Only DGClass and UNNo take caller values; every other field starts empty or
                // zero, as in the first overload.
                newIMDG.DGClass = dg_class;
                newIMDG.AcceptNo = "";
                newIMDG.NetWeight = 0;
                newIMDG.Remark = "";
                newIMDG.SRisk1 = "";
                newIMDG.SRisk2 = "";
                newIMDG.SRisk3 = "";
                newIMDG.SRisk4 = "";
                newIMDG.UNNo = unno;

                if (p_lstIMDG == null)
                {
                    p_lstIMDG = new List<AddIMDGInfo>();
                }
                p_lstIMDG.Add(newIMDG);
            }

            return result;
        }

        //IMDG Remark control
        public static void SetIMDGCellLock(int p_iRow, bool p_bStatus, SheetView p_sheet)
        {
            // The same nine IMDG detail columns are cleared by SetImdgInfoClear. The IMDG combo
            // and IMDG_INDEX cells are not touched by either method.
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DG_CLASS].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.UNNO].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.NET_WEIGHT].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK1].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK2].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK3].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK4].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.ACCEPT_NO].Locked = p_bStatus;
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DG_REMARK].Locked = p_bStatus;
        }

        public static void SetImdgInfoClear(int p_iRow, SheetView p_sheet)
        {
            // Only cell text is cleared; lock state and the row's IMDGInfo link are left as they
            // were.
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DG_CLASS].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.UNNO].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.NET_WEIGHT].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK1].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK2].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK3].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK4].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.ACCEPT_NO].Text = "";
            p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DG_REMARK].Text = "";
        }

        /// <summary>
        /// Returns the list position of the first container whose Bay+Row+Tier string equals
        /// p_sCell exactly, or -1 if none does. For example, Bay "01", Row "02", Tier "82" matches
        /// "010282".
        /// </summary>
        public static int DataIndex(string p_sCell, List<Cntr> p_lstCntr)
        {
            int result = -1;

            for(int i = 0; i < p_lstCntr.Count; i++)
            {
                Cntr c = p_lstCntr[i];

                // Plain concatenation with no padding, so the match only works when each part has
                // the same width as in the cell text.
                string str = c.Bay + c.Row + c.Tier;

                if (str.Equals(p_sCell))
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the first row, from the top, whose text in column p_iCol is empty or only
        /// whitespace. Returns -1 if there is none, including on a sheet with no rows.
        /// </summary>
        public static int ChkBlankCell(int p_iCol, SheetView p_sheet)
        {
            int iResult = -1;

            for (int i = 0; i < p_sheet.RowCount; i++)
            {
                if (p_sheet.Cells[i, p_iCol].Text.Trim() == "")
                {
                    iResult = i;
                    break;
                }
            }

            return iResult;
        }

        /// <summary>
        /// Builds a Cntr from one grid row. Cell text is copied field by field, and the location,
        /// size/type, weight, temperature, IMDG and VGM columns are converted as shown below.
        /// c.Index stays -1 unless the row's IMDG_INDEX matches an entry in p_lstIMDG. Any column
        /// added to the grid must be added here and in SetCntrInfoSpread to survive a round trip.
        /// </summary>
        public static Cntr MakeCntrClass(int p_iRow, SheetView p_sheet, List<IMDGInfo> p_lstIMDG)
        {
            Cntr c = new Cntr();
            c.Index = -1;
            // Padding to six characters keeps the three Substring calls in range. "0102" becomes
            // "0102  ", giving Bay "01", Row "02" and Tier "  "; characters past six are ignored.
            string sLocation = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.CELL].Text.PadRight(6, ' ');
            c.Bay = sLocation.Substring(0, 2);
            c.Row = sLocation.Substring(2, 2);
            c.Tier = sLocation.Substring(4, 2);
            c.Cno = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.CNO].Text;
            c.Opr = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OPR].Text;
            c.PLR = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.PLR].Text;
            c.POR = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POR].Text;
            c.POL = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POL].Text;
            c.POD = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POD].Text;
            c.FinalPOD = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.FINAL_POD].Text;
            c.FinalDestination = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.FINAL_DESTINATION].Text;
            c.POD2 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POD2].Text;
            // SZTP holds type then size, two characters each, matching the Type+Size order written
            // by SetCntrInfoSpread. Shorter text gives two blanks for each.
            if (p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SZTP].Text.Length >= 4)
            {
                c.Type = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SZTP].Text.Substring(0, 2);
                c.Size = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SZTP].Text.Substring(2, 2);
            }
            else
            {
                c.Type = "".PadLeft(2, ' ');
                c.Size = "".PadLeft(2, ' ');
            }
            if (p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.WGT].Text != "")
            {
                c.Wgt = (float)Convert.ToDouble(p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.WGT].Text);
            }
            else
            {
                c.Wgt = 0;
            }
            // WGG is the weight in tenths, truncated and zero-padded to at least three digits:
            // 5.25 gives 52, then "052"; 123.4 gives "1234".
            int iWgg = (int)(c.Wgt * 10);
            c.WGG = iWgg.ToString().PadLeft(3, '0');
            c.FullEmpty = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.FULL_EMPTY].Text;
            c.DeliveryType = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DELIVERY_TYPE].Text;
            c.SpecialLable = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SPECIAL_LABEL].Text;
            // The grid shows temperatures as decimals (e.g. "-12.5C"). GetTemp converts them to
            // the tenths form kept on the Cntr ("-125C").
            c.Temperature = GetTemp(p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.TEMPERATURE].Text);

            // IMDG data is attached only when the row carries an IMDG_INDEX. When the index is not
            // found, the Cntr still gets an empty list and Index -1.
            if (p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text.Trim() != "")
            {
                int idx = GetIMDGIndex(p_iRow, p_sheet, p_lstIMDG);

                c.lstIMDG = new List<AddIMDGInfo>();
                if (idx > -1)
                {
                    c.Index = idx;
                    // Each AddIMDGInfo is rebuilt field by field from the shared entry, so a field
                    // added to AddIMDGInfo must also be copied here.
                    for (int i = 0; i < p_lstIMDG[idx].imdgData.Count; i++)
                    {
                        AddIMDGInfo aiInfo = new AddIMDGInfo();
                        aiInfo.DGClass = p_lstIMDG[idx].imdgData[i].DGClass;
                        aiInfo.UNNo = p_lstIMDG[idx].imdgData[i].UNNo;
                        aiInfo.NetWeight = p_lstIMDG[idx].imdgData[i].NetWeight;
                        aiInfo.SRisk1 = p_lstIMDG[idx].imdgData[i].SRisk1;
                        aiInfo.SRisk2 = p_lstIMDG[idx].imdgData[i].SRisk2;
                        aiInfo.SRisk3 = p_lstIMDG[idx].imdgData[i].SRisk3;
                        aiInfo.SRisk4 = p_lstIMDG[idx].imdgData[i].SRisk4;
                        aiInfo.AcceptNo = p_lstIMDG[idx].imdgData[i].AcceptNo;
                        aiInfo.Remark = p_lstIMDG[idx].imdgData[i].Remark;
                        c.lstIMDG.Add(aiInfo);
                    }
                }
            }

            c.Voyage = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VOYAGE].Text;
            c.VesselCode2 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VESSEL_CODE2].Text;
            c.VesselVoyage2 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VESSEL_VOYAGE2].Text;
            c.OverDimHeight = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_HEIGHT].Text;
            c.OverDimFore = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_FORE].Text;
            c.OverDimAfter = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_AFTER].Text;
            c.OverDimPort = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_PORT].Text;
            c.OverDimStarboard = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_STARBOARD].Text;
            c.OverSlotHeight = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_SLOT_HEIGHT].Text;
            c.OverSlotPort = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_SLOT_PORT].Text;
            c.OverSlotStarboard = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.OVER_SLOT_STARTBOARD].Text;
            c.COD = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.COD].Text;
            c.PrePosition = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.PRE_POSITION].Text;
            c.POS = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POS].Text;
            c.ShiftReason = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SHIFT_REASON].Text;
            c.ShiftAccount = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SHIFT_ACCOUNT].Text;
            c.BLNo = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BL_NO].Text;
            c.Sc = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SC].Text;
            c.Hi = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.HI].Text;
            c.Ac = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.AC].Text;
            c.Flip = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.FLIP].Text;
            c.Door = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DOOR].Text;
            c.Gc = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.GC].Text;
            c.Seq = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SEQ].Text;
            c.YBlk = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.YBLK].Text;
            c.YBay = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.YBAY].Text;
            c.YRow = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.YROW].Text;
            c.YTier = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.YTIER].Text;
            c.Dgt = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DGT].Text;
            c.CustH = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.CUSTH].Text;
            c.WkFi = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.WKFI].Text;
            c.POLGT = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POLGT].Text;
            c.POLSeq = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.POLSeq].Text;
            c.PODGT = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.PODGT].Text;
            c.PODSeq = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.PODSEQ].Text;
            c.Shifts = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SHIFTS].Text;
            c.Remark = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SREMARK].Text;
            c.BundleCno1 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO1].Text;
            c.BundleCno2 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO2].Text;
            c.BundleCno3 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO3].Text;
            c.BundleCno4 = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO4].Text;
            c.BreakBulkLength = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BREAK_BULK_LENGTH].Text;
            c.BreakBulkBreadth = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BREAK_BULK_BREADTH].Text;
            c.BreakBulkHeight = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.BREAK_BULK_HEIGHT].Text;
            c.Substance = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SUBSTANCE].Text;

            // VGM is shown as "O" or "X". Only an exact "O" sets isVGM.
            string vgmMark = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VGM].Text;
            // The remark lines are the items of the VGMRemark combo, not its displayed text. A
            // cell type other than ComboBoxCellType would fail the cast.
            if (p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VGMRemark].CellType != null)
            {
                string[] vgmTempRemarks;
                ComboBoxCellType vgmCombo = (ComboBoxCellType)p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VGMRemark].CellType;
                vgmTempRemarks = vgmCombo.Items;
                for (int ii = 0; ii < vgmTempRemarks.Length; ii++)
                {
                    c.lstVgmRemark.Add(vgmTempRemarks[ii]);
                }
            }
            if (vgmMark == "O")
            {
                c.isVGM = true;
            }
            else
            {
                c.isVGM = false;
            }
            // The remark number is taken as plain text, independent of the combo items.
            c.VgmRemarkRNo = p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.VGMRemarkNo].Text;

            return c;
        }

        public static void CutContainers()
        { 
        }

        public static void CopyContainers()
        { 
        }
        
        public static void PasteContainers()
        { 
        }

        /// <summary>
        /// Finds the entry whose index value, as text, equals the row's trimmed IMDG_INDEX cell. It
        /// returns the list position, not the index value: with indexes {3,5,8} and cell "5" the
        /// result is 1. It returns -1 when nothing matches.
        /// </summary>
        public static int GetIMDGIndex(int p_iRow, SheetView p_sheet, List<IMDGInfo> p_lstIMDG)
        {
            int idx = -1;
            for (int i = 0; i < p_lstIMDG.Count; i++)
            {
                if (p_lstIMDG[i].index.ToString().Equals(p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text.Trim()))
                {
                    idx = i;
                    break;
                }
            }

            return idx;
        }

        /// <summary>
        /// Writes one Cntr into row p_iStart, the inverse of MakeCntrClass. When the container has
        /// IMDG entries, it also registers them in p_lstIMDG under a new index and writes that
        /// index into the row's IMDG_INDEX cell, so MakeCntrClass can find them again through
        /// GetIMDGIndex.
        /// </summary>
        public static void SetCntrInfoSpread(SheetView p_sheet, Cntr p_lstCntr, List<IMDGInfo> p_lstIMDG, int p_iStart)
        {
            int iRow = p_iStart;
            int iAddIndex = 0;
            // The new index is one past the last entry's index, e.g. 7 gives 8, or 0 for an empty
            // list. This assumes the last entry holds the highest index.
            if (p_lstIMDG.Count > 0)
            {
                iAddIndex = p_lstIMDG[p_lstIMDG.Count - 1].index + 1;
            }
            int iIndex = iAddIndex;

            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.CELL].Text = p_lstCntr.Bay + p_lstCntr.Row + p_lstCntr.Tier;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.CNO].Text = p_lstCntr.Cno;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OPR].Text = p_lstCntr.Opr;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.PLR].Text = p_lstCntr.PLR;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POR].Text = p_lstCntr.POR;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POL].Text = p_lstCntr.POL;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POD].Text = p_lstCntr.POD;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.FINAL_POD].Text = p_lstCntr.FinalPOD;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.FINAL_DESTINATION].Text = p_lstCntr.FinalDestination;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POD2].Text = p_lstCntr.POD2;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SZTP].Text = p_lstCntr.Type + p_lstCntr.Size;
            // "#0.0##" always shows at least one decimal and at most three: 5 gives "5.0" and
            // 5.1234 gives "5.123".
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.WGT].Text = p_lstCntr.Wgt.ToString("#0.0##");
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.FULL_EMPTY].Text = p_lstCntr.FullEmpty;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.DELIVERY_TYPE].Text = p_lstCntr.DeliveryType;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SPECIAL_LABEL].Text = p_lstCntr.SpecialLable;
            // SetTemp turns the stored tenths form back into a decimal for display, e.g. "-125C"
            // gives "-12.5C".
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.TEMPERATURE].Text = SetTemp(p_lstCntr.Temperature);
            // Only a non-null, non-empty IMDG list gets the full combo, details and index.
            // Otherwise the combo offers just "Add".
            if (p_lstCntr.lstIMDG != null && p_lstCntr.lstIMDG.Count > 0)
            {
                // p_iAdd 0 builds items for the existing entries without appending one. "M" then
                // selects entry 0, whose details fill the columns below.
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.IMDG].CellType = GetIMDGComboBox(ref p_lstCntr.lstIMDG, 0);
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.IMDG].Text = "M";
                AddIMDGInfo ai = p_lstCntr.lstIMDG[0];
                // DG class values longer than two characters lose their first two characters
                // before TrimZero and DGClassFormat; shorter values are formatted whole.
                if (ai.DGClass.Length > 2)
                {
                    p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.DG_CLASS].Text = CommonFunction.DGClassFormat(CommonFunction.TrimZero(ai.DGClass.Substring(2, ai.DGClass.Length - 2)));
                }
                else
                {
                    p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.DG_CLASS].Text = CommonFunction.DGClassFormat(CommonFunction.TrimZero(ai.DGClass));
                }
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.UNNO].Text = ai.UNNo;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.NET_WEIGHT].Text = ai.NetWeight.ToString();
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SRISK1].Text = ai.SRisk1;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SRISK2].Text = ai.SRisk2;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SRISK3].Text = ai.SRisk3;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SRISK4].Text = ai.SRisk4;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.ACCEPT_NO].Text = ai.AcceptNo;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.DG_REMARK].Text = ai.Remark;
                // The detail columns are unlocked so the shown IMDG entry can be edited.
                SetIMDGCellLock(iRow, false, p_sheet);

                IMDGInfo imdgInfo = new IMDGInfo();
                imdgInfo.index = iIndex;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text = iIndex.ToString();
                // The IMDGInfo holds the Cntr's own List object, so later changes through either
                // one are seen by both.
                imdgInfo.imdgData = p_lstCntr.lstIMDG;
                p_lstIMDG.Add(imdgInfo);
            }
            else
            {
                // The IMDG detail cells of the row are neither cleared nor locked on this path.
                ComboBoxCellType result = new ComboBoxCellType();
                string[] items = { "Add" };
                result.Items = items;
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.IMDG].CellType = result;
            }


            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VOYAGE].Text = p_lstCntr.Voyage;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VESSEL_CODE2].Text = p_lstCntr.VesselCode2;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VESSEL_VOYAGE2].Text = p_lstCntr.VesselVoyage2;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_HEIGHT].Text = p_lstCntr.OverDimHeight ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_FORE].Text = p_lstCntr.OverDimFore ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_AFTER].Text = p_lstCntr.OverDimAfter;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_PORT].Text = p_lstCntr.OverDimPort;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_DIM_STARBOARD].Text = p_lstCntr.OverDimStarboard;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_SLOT_HEIGHT].Text = p_lstCntr.OverSlotHeight;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_SLOT_PORT].Text = p_lstCntr.OverSlotPort;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.OVER_SLOT_STARTBOARD].Text = p_lstCntr.OverSlotStarboard;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.COD].Text = p_lstCntr.COD;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.PRE_POSITION].Text = p_lstCntr.PrePosition;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POS].Text = p_lstCntr.POS ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SHIFT_REASON].Text = p_lstCntr.ShiftReason ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SHIFT_ACCOUNT].Text = p_lstCntr.ShiftAccount ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BL_NO].Text = p_lstCntr.BLNo ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SC].Text = p_lstCntr.Sc ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.HI].Text = p_lstCntr.Hi;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.AC].Text = p_lstCntr.Ac ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.FLIP].Text = p_lstCntr.Flip ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.DOOR].Text = p_lstCntr.Door ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.GC].Text = p_lstCntr.Gc ;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SEQ].Text = p_lstCntr.Seq;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.YBLK].Text = p_lstCntr.YBlk;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.YBAY].Text = p_lstCntr.YBay;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.YROW].Text = p_lstCntr.YRow;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.YTIER].Text = p_lstCntr.YTier;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.DGT].Text = p_lstCntr.Dgt;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.CUSTH].Text = p_lstCntr.CustH;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.WKFI].Text = p_lstCntr.WkFi;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POLGT].Text = p_lstCntr.POLGT;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.POLSeq].Text = p_lstCntr.POLSeq;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.PODGT].Text = p_lstCntr.PODGT;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.PODSEQ].Text = p_lstCntr.PODSeq;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SHIFTS].Text = p_lstCntr.Shifts;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SREMARK].Text = p_lstCntr.Remark;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO1].Text = p_lstCntr.BundleCno1;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO2].Text = p_lstCntr.BundleCno2;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO3].Text = p_lstCntr.BundleCno3;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BUNDLECNO4].Text = p_lstCntr.BundleCno4;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BREAK_BULK_LENGTH].Text = p_lstCntr.BreakBulkLength;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BREAK_BULK_BREADTH].Text = p_lstCntr.BreakBulkBreadth;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.BREAK_BULK_HEIGHT].Text = p_lstCntr.BreakBulkHeight;
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.SUBSTANCE].Text = p_lstCntr.Substance;
            // Writes "O"/"X", the two values MakeCntrClass interprets (only "O" means true).
            if (p_lstCntr.isVGM)
            {
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VGM].Text = "O";
            }
            else
            {
                p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VGM].Text = "X";
            }
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VGMRemarkNo].Text = p_lstCntr.VgmRemarkRNo;
            // The VGM remark lines are the items of the combo in column 73, which MakeCntrClass reads back.
            ComboBoxCellType vgmRemark = new ComboBoxCellType();
            vgmRemark.Items = p_lstCntr.lstVgmRemark.ToArray();
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VGMRemark].CellType = vgmRemark;
            // The cell shows the first remark line, or nothing when the list is empty.
            p_sheet.Cells[iRow, (int)SpreadCols.SpreadColumns.VGMRemark].Text = (vgmRemark.Items.Length > 0) ? vgmRemark.Items[0] : "";
        }

        /// <summary>
        /// Converts a stored temperature in tenths plus a trailing unit letter into display form:
        /// "-125C" gives "-12.5C" and "50F" gives "5.0F". Null or empty input, or input that leaves
        /// no digits, gives "".
        /// </summary>
        public static string SetTemp(string p_sTemp)
        {
            string sResult = "";

            if (p_sTemp != null && p_sTemp.Length > 0)
            {
                string sMinus = "";
                string sCF = "";
                string sTemp = "";
                char[] cChar = p_sTemp.ToCharArray();
                // The last character is always treated as the unit and kept as typed.
                sCF = p_sTemp.Substring(p_sTemp.Length - 1);
                // A leading '-' is taken off before parsing and put back in front of the result.
                if (cChar[0].Equals('-'))
                {
                    sMinus = "-";
                    sTemp = p_sTemp.Substring(1, p_sTemp.Length - 2);
                }
                else
                {
                    sTemp = p_sTemp.Substring(0, p_sTemp.Length - 1);
                }

                if (sTemp.Length > 0)
                {
                    // Dividing by 10 restores the decimal point; "#0.0" forces exactly one
                    // decimal, e.g. 125 gives 12.5.
                    sResult = (float.Parse(sTemp) / 10).ToString("#0.0");
                    sResult = sMinus + sResult + sCF;
                }
            }

            return sResult;
        }

        /// <summary>
        /// Normalises typed temperature text into "[-]int.frac unit", e.g. "-5.5C" stays "-5.5C",
        /// ".5F" gives "0.5F" and "12" gives "12.0" followed by Program.sCorF. It returns "" after
        /// a message box when the integer part has more than two characters, the fraction has more
        /// than one, or an exception occurs.
        /// </summary>
        public static string InputTemp(string p_sTemp)
        {
            string sResult = "";
            try
            {
                if (p_sTemp != null && p_sTemp.Length > 0)
                {
                    string sMinus = "-";
                    string sCF = "";
                    string sTemp = "";
                    string sTempSub = "";
                    char[] cChar = p_sTemp.ToCharArray();
                    int chkCofF = 1;
                    int chkMinus = 1;
                    int iDot = 0;
                    // chkMinus and chkCofF count the sign and unit characters (0 or 1), so the
                    // Substring calls below can skip them.
                    sMinus = cChar[0].ToString();
                    sCF = p_sTemp.Substring(p_sTemp.Length - 1);
                    // Only a leading '-' counts as a sign; any other first character stays part of
                    // the number.
                    if (!"-".Contains(sMinus))
                    {
                        chkMinus = 0;
                        sMinus = "";
                    }
                    // "C" and "F" in either case are accepted as the unit, as is a space. A
                    // lowercase unit is kept lowercase in the result. Without a unit,
                    // Program.sCorF is used and the last character stays part of the number.
                    if (!"C F".Contains(sCF.ToUpper()))
                    {
                        sCF = Program.sCorF;
                        chkCofF = 0;
                    }

                    // iDot is the position of the first '.' plus one, so 0 means no dot. For
                    // "12.5C", iDot is 3.
                    for (int i = 0; i < cChar.Length; i++)
                    {
                        if (".".Equals(cChar[i].ToString()))
                        {
                            iDot = i + 1;
                            break;
                        }
                    }
                    string temp = p_sTemp.Substring(chkMinus, p_sTemp.Length - chkMinus - chkCofF);
                    // With a dot, the integer part runs from after the sign to the dot and the
                    // fraction from after the dot to the unit: "12.5C" gives "12" and "5".
                    if (iDot > 0)
                    {
                        sTemp = p_sTemp.Substring(chkMinus, iDot - 1 - chkMinus);
                        sTempSub = p_sTemp.Substring(iDot, p_sTemp.Length - iDot - chkCofF);
                    }
                    else
                    {
                        // Without a dot the whole number is the integer part and the fraction
                        // defaults to "0".
                        sTemp = p_sTemp.Substring(chkMinus, p_sTemp.Length - chkMinus - chkCofF);
                        sTempSub = "0";
                    }

                    // The integer part may have at most two characters, so "123C" is rejected.
                    if (sTemp.Length > 2)
                    {
                        MessageBox.Show("Integer Cannot Over 100", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                        
                        return ""; 
                    }
                    // A leading dot, as in ".5F", leaves an empty integer part, which becomes "0".
                    if (sTemp.Length == 0) sTemp = "0";
                    // The fraction may have at most one character, so "5.25C" is rejected.
                    if (sTempSub.Length > 1)
                    {
                        MessageBox.Show("Decimal Length Cannot Over 2", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return "";
                    }
                    sResult = sMinus + sTemp + "." + sTempSub + sCF;
                }
            }
            catch(Exception ex)
            {
                // Exceptions are written to the console as well as shown to the user.
                Console.WriteLine(ex.Message);
                MessageBox.Show("Type of Input Number is Wrong", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return "";
            }

            return sResult;
        }

        /// <summary>
        /// Converts display temperatures to the stored tenths form, the inverse of SetTemp:
        /// "-12.5C" gives "-125C" and "3.7F" gives "37F". The cast truncates, so "12.55C" gives
        /// "125C". Null or empty input, or input without digits, gives "".
        /// </summary>
        public static string GetTemp(string p_sTemp)
        {
            string sResult = "";

            if (p_sTemp != null && p_sTemp.Length > 0)
            {
                string sMinus = "";
                string sCF = "";
                string sTemp = "";
                char[] cChar = p_sTemp.ToCharArray();
                sCF = p_sTemp.Substring(p_sTemp.Length - 1);
                if (cChar[0].Equals('-'))
                { 
                    sMinus = "-";
                    sTemp = p_sTemp.Substring(1, p_sTemp.Length - 2);                
                }
                else
                {
                    sTemp = p_sTemp.Substring(0, p_sTemp.Length - 1);
                }

                if (sTemp.Length > 0)
                {
                    sResult = ((int)(Convert.ToDouble(sTemp) * 10)).ToString();
                    sResult = sMinus + sResult + sCF;
                }
            }

            return sResult;
        }

        /// <summary>
        /// Shows a save dialog pre-filled with p_sFilename, offering ASC and OBL filters. Returns
        /// the chosen path, or "" when the user cancels.
        /// </summary>
        public static string SaveFileName(string p_sFilename)
        {
            string result = "";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save ASCII File";
            saveFileDialog.FileName = p_sFilename;
            saveFileDialog.Filter = "ASCII Files (*.ASC)|*.ASC|OBL Files (*.OBL)|*.OBL";
            if (saveFileDialog.ShowDialog() == DialogResult.OK) 
            {
                result = saveFileDialog.FileName;
            }

            return result;
        }
        /// <summary>
        /// Like SaveFileName but for EDI files. The suggested name is p_sFilename plus "_" and
        /// today's date as yyyyMMdd.
        /// </summary>
        public static string SaveFileNameEDI(string p_sFilename)
        {
            string result = "";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save EDI File";
            saveFileDialog.Filter = "BayPlan (*.EDI)|*.EDI|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            string currDate = DateTime.Now.ToString("yyyyMMdd");
            saveFileDialog.FileName = p_sFilename + "_" + currDate;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                result = saveFileDialog.FileName;
            }

            return result;
        }

        /// <summary>
        /// Validates an 11-character container number with the ISO 6346 check digit. The first four
        /// letters map to 10, 12–21, 23–32 and 34–38; digits map to their values. Each of the first
        /// ten characters is weighted by 2^i, and the sum mod 11 (10 counts as 0) must equal the
        /// last digit. "CSQU3054383" sums to 6185, and 6185 mod 11 is 3, which matches. Any length
        /// other than 11 returns true.
        /// </summary>
        public static bool IsCorrectCntrNo(string p_sCntrno)
        {
            if (p_sCntrno.Length == 11)
            {
                int iResult = 0;
                char[] cCntr = p_sCntrno.ToCharArray();

                // Only the first ten characters enter the sum; the eleventh is the check digit.
                for (int i = 0; i < 10; i++)
                {
                    if (i < 4)
                    {
                        // Letter values skip 11, 22 and 33, which is why each letter range adds a
                        // different offset. Characters outside A–Z in the first four positions add
                        // nothing.
                        if (cCntr[i] == 'A')
                        {
                            iResult = iResult + 10 * (int)Math.Pow(2, i);
                        }
                        else if (cCntr[i] >= 'B' && cCntr[i] <= 'K')
                        {
                            // For 'B' (66), 66 - 66 + 12 gives 12. For 'L' (76) the next range
                            // gives 23, and for 'V' (86) the one after gives 34.
                            iResult = iResult + (cCntr[i] - 66 + 12) * (int)Math.Pow(2, i);
                        }
                        else if (cCntr[i] >= 'L' && cCntr[i] <= 'U')
                        {
                            iResult = iResult + (cCntr[i] - 66 + 13) * (int)Math.Pow(2, i);
                        }
                        else if (cCntr[i] >= 'V' && cCntr[i] <= 'Z')
                        {
                            iResult = iResult + (cCntr[i] - 66 + 14) * (int)Math.Pow(2, i);
                        }
                    }
                    else
                    {
                        // Subtracting 49 and adding 1 subtracts 48 ('0'), turning a digit
                        // character into its value.
                        iResult = iResult + (cCntr[i] - 49 + 1) * (int)Math.Pow(2, i);
                    }

                }

                // The quotient is discarded; iResult receives the remainder of the sum divided by
                // 11.
                Math.DivRem(iResult, 11, out iResult);

                if (iResult == 10)
                {
                    iResult = 0;
                }

                // The check character goes through the same digit conversion before the
                // comparison.
                if (iResult != (cCntr[10] - 49 + 1))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Highlights, as the active file, every label on Toolbars[2] whose caption equals
        /// sFileName. Other labels are not cleared here; ClearStatusButton does that.
        /// </summary>
        public static void SetToolbarMenu(Form p_sMainForm, string sFileName)
        {
            if (p_sMainForm is frmMain)
            {
                frmMain mainForm = p_sMainForm as frmMain;
                // Toolbars[2] is the toolbar holding one label per open file; every toolbar method
                // in this class uses the same index.
                UltraToolbar menuToolBar = mainForm.ultraToolbarsManager1.Toolbars[2];
                for (int i = 0; i < menuToolBar.Tools.Count; i++)
                {
                    if (menuToolBar.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = menuToolBar.Tools[i] as LabelTool;
                        if (lblTool.CustomizedCaption.Equals(sFileName))
                        {
                            lblTool.SharedProps.AppearancesSmall.Appearance.BackColor = Color.DarkGray;
                            lblTool.SharedProps.AppearancesSmall.Appearance.BorderColor = Color.Black;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Adds a highlighted label for sFileName after clearing the highlight from the others. The
        /// file name is also the tool key, so ChkToolbarMenuExist lets a caller find out first
        /// whether a label with that caption is already on the toolbar.
        /// </summary>
        public static void AddToolbarMenu(Form p_sMainForm, string sFileName)
        {
            if (p_sMainForm is frmMain)
            {
                frmMain mainForm = p_sMainForm as frmMain;
                UltraToolbar menuToolBar = mainForm.ultraToolbarsManager1.Toolbars[2];
                // Clearing first leaves the new label as the only highlighted one.
                ClearStatusButton(p_sMainForm);
                LabelTool lblTool = new LabelTool(sFileName);
                lblTool.SharedProps.AppearancesSmall.Appearance.BackColor = Color.DarkGray;
                lblTool.SharedProps.AppearancesSmall.Appearance.BorderColor = Color.Black;
                lblTool.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                lblTool.CustomizedCaption = sFileName;
                // Clicking the label runs buttontool_ToolClick, which activates the matching MDI
                // child window.
                lblTool.ToolClick += new ToolClickEventHandler(buttontool_ToolClick);
                // The tool must be registered with the manager before the toolbar can add an
                // instance of it by key.
                mainForm.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { lblTool });
                menuToolBar.Tools.AddTool(lblTool.Key);
            }
        }

        /// <summary>
        /// Makes the clicked label the active one and brings forward the MDI child whose window
        /// text equals the label's caption.
        /// </summary>
        public static void buttontool_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (sender is LabelTool)
            {
                LabelTool btnTool = sender as LabelTool;
                // The main form is reached through the manager's dock container, because this
                // static handler holds no form reference.
                Control c = btnTool.ParentCollection.ToolbarsManager.DockWithinContainer;
                if (c is frmMain)
                {
                    Form mainForm = c as frmMain;
                    // A black border marks the label that is already active, so clicking it again
                    // does nothing.
                    if (btnTool.SharedProps.AppearancesSmall.Appearance.BorderColor == Color.Black)
                        return;
                    ClearStatusButton(mainForm);
                    btnTool.SharedProps.AppearancesSmall.Appearance.BackColor = Color.DarkGray;
                    btnTool.SharedProps.AppearancesSmall.Appearance.BorderColor = Color.Black;
                    // Only the first child with a matching title is activated; if none matches,
                    // only the highlight changes.
                    for (int i = 0; i < mainForm.MdiChildren.Length; i++ )
                    {
                        if (mainForm.MdiChildren[i].Text.Equals(btnTool.CustomizedCaption))
                        {
                            mainForm.MdiChildren[i].BringToFront();
                            mainForm.MdiChildren[i].Activate();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the label for sFileName from the toolbar, then removes the matching tool from
        /// the manager. Each loop stops at its first match.
        /// </summary>
        public static void DelToolbarMenu(Form p_sMainForm, string sFileName)
        {
            if (p_sMainForm is frmMain)
            {
                frmMain mainForm = p_sMainForm as frmMain;
                UltraToolbar menuToolBar = mainForm.ultraToolbarsManager1.Toolbars[2];
                for (int i = 0; i < menuToolBar.Tools.Count; i++)
                {
                    if (menuToolBar.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = menuToolBar.Tools[i] as LabelTool;
                        if (lblTool.CustomizedCaption.Equals(sFileName))
                        {
                            menuToolBar.Tools.RemoveAt(i);
                            break;
                        }
                    }
                }
                // The tool is removed from the manager's collection as well as from the toolbar,
                // so a later AddToolbarMenu can register the same name again.
                for (int i = 0; i < mainForm.ultraToolbarsManager1.Tools.Count; i++)
                {
                    if (mainForm.ultraToolbarsManager1.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = mainForm.ultraToolbarsManager1.Tools[i] as LabelTool;
                        if (lblTool.CustomizedCaption.Equals(sFileName))
                        {
                            mainForm.ultraToolbarsManager1.Tools.RemoveAt(i);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets back and border colour to Color.Empty on every label of Toolbars[2], leaving no
        /// file marked as active.
        /// </summary>
        public static void ClearStatusButton(Form p_sMainForm)
        {
            if (p_sMainForm is frmMain)
            {
                frmMain mainForm = p_sMainForm as frmMain;
                UltraToolbar menuToolBar = mainForm.ultraToolbarsManager1.Toolbars[2];
                for (int i = 0; i < menuToolBar.Tools.Count; i++)
                {
                    if (menuToolBar.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = menuToolBar.Tools[i] as LabelTool;
                        lblTool.SharedProps.AppearancesSmall.Appearance.BackColor = Color.Empty;
                        lblTool.SharedProps.AppearancesSmall.Appearance.BorderColor = Color.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether a label captioned sFileName is on Toolbars[2].
        /// </summary>
        public static bool ChkToolbarMenuExist(Form p_sMainForm, string sFileName)
        {
            if (p_sMainForm is frmMain)
            {
                frmMain mainForm = p_sMainForm as frmMain;
                UltraToolbar menuToolBar = mainForm.ultraToolbarsManager1.Toolbars[2];
                for (int i = 0; i < menuToolBar.Tools.Count; i++)
                {
                    if (menuToolBar.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = menuToolBar.Tools[i] as LabelTool;
                        if (lblTool.CustomizedCaption.Equals(sFileName))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            // For a form that is not frmMain, the method reports true.
            return true;
        }

        /// <summary>
        /// Renames the first label captioned p_sOldName, first on the toolbar and then in the
        /// manager. The tool key set in AddToolbarMenu keeps the old name.
        /// </summary>
        public static void ModifyToolbarMenu(Form p_sMainForm, string p_sOldName, string p_sNewName)
        {
            if (p_sMainForm is frmMain)
            {
                frmMain mainForm = p_sMainForm as frmMain;
                UltraToolbar menuToolBar = mainForm.ultraToolbarsManager1.Toolbars[2];
                for (int i = 0; i < menuToolBar.Tools.Count; i++)
                {
                    if (menuToolBar.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = menuToolBar.Tools[i] as LabelTool;
                        if (lblTool.CustomizedCaption.Equals(p_sOldName))
                        {
                            lblTool.CustomizedCaption = p_sNewName;
                            break;
                        }
                    }
                }

                // The manager's tool is renamed too, so later lookups by caption in either
                // collection find the new name.
                for (int i = 0; i < mainForm.ultraToolbarsManager1.Tools.Count; i++)
                {
                    if (mainForm.ultraToolbarsManager1.Tools[i] is LabelTool)
                    {
                        LabelTool lblTool = mainForm.ultraToolbarsManager1.Tools[i] as LabelTool;
                        if (lblTool.CustomizedCaption.Equals(p_sOldName))
                        {
                            lblTool.CustomizedCaption = p_sNewName;
                            return;
                        }
                    }
                }
            }
        }
    }
}
