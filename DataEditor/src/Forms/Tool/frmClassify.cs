/*
 * Lets the user build rows of field, operator and value, then searches the spreadsheet of the main
 * form's active data editor child for rows that pass them. On load, the editor's column labels
 * fill both the Field drop-down and a hidden combo box. The hidden combo's item positions later
 * turn a chosen label back into a column index. A search joins the conditions with AND or OR. For
 * each passing row it finds the container in the editor's container list by location and container
 * number, selects the row and collects the container into a result list. That list feeds the
 * Result buttons, which copy it to the main form, open it in a new editor window or write it to a
 * file; Set Initial empties it and disables those buttons again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DataEditor.Classes;

namespace DataEditor.Forms.Tool
{
    public partial class frmClassify : Form
    {
        /// <summary>
        /// Main window whose active MDI child is searched and which becomes the MDI parent of new
        /// result windows; only the constructor taking a frmMain sets it.
        /// </summary>
        private frmMain _frmMain;
        /// <summary>
        /// Container list of the searched editor, taken by reference on load; matches are looked up
        /// here, so results hold this list's own entries.
        /// </summary>
        List<Cntr> g_lstOriginCntr = new List<Cntr>();
        /// <summary>
        /// Search results as distinct containers; cleared by Set Initial and by every search unless
        /// Add Result is checked, so with it checked hits pile up across searches.
        /// </summary>
        List<Cntr> g_lstCntr = new List<Cntr>();
        /// <summary>
        /// Route of the editor searched last, saved at search time and handed to the New Window
        /// editor.
        /// </summary>
        string g_sRoute; 
        public frmClassify()
        {
            InitializeComponent();
            Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);
        }

        /// <summary>
        /// The Load, search, Set Initial, New Window and Save File handlers all read _frmMain, and
        /// only this constructor supplies it.
        /// </summary>
        public frmClassify(frmMain p_frmMain)
        {
            InitializeComponent();
            _frmMain = p_frmMain;
        }

        //20131126 Cancel Click
        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        //20131126 Load
        #region frmClassify_Load
        private void frmClassify_Load(object sender, EventArgs e)
        {
            SetSpreadProperty();
            // Index 0 is "AND", so a fresh form requires every condition to pass.
            cmbCondition.SelectedIndex = 0;
        }
        #endregion

        #region SetSpreadProperty
        private void SetSpreadProperty()
        {
            // Only an active data editor fills the Field column; otherwise that column keeps the
            // designer's empty drop-down and only the operator list is set.
            if(_frmMain.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor frm = _frmMain.ActiveMdiChild as frmDataEditor;
                Control[] ctlSpreads = frm.Controls.Find("spdSpread", false);
                // Taken as soon as an editor is active, even when its spread is not found below.
                g_lstOriginCntr = frm.g_lCntrInfo;
                if (ctlSpreads.Length > 0)
                {
                    ComboBoxCellType items = new ComboBoxCellType();

                    FpSpread sheetSpd = ctlSpreads[0] as FpSpread;
                    SheetView sheetView = sheetSpd.ActiveSheet;
                    // Labels go into sItems and the hidden combo in the same order, so a label's
                    // item index equals its column index. For example, labels CELL, CNO, WT make
                    // choosing WT map to column 2 at search time; a repeated label maps to its
                    // first column.
                    string[] sItems = new string[sheetView.ColumnCount];
                    for (int i = 0; i < sheetView.ColumnCount; i++)
                    {
                        sItems[i] = sheetView.Columns[i].Label;
                        cmbHiddenCombobox.Items.Add(sheetView.Columns[i].Label);
                    }
                    items.Items = sItems;
                    spsSpread.Columns.Get(0).CellType = items;
                }

            }

            //Set Function List
            ComboBoxCellType functionList = new ComboBoxCellType();
            // ChkClassifyCondition matches these texts exactly, so any change here needs the same
            // change in its case labels.
            string[] functionItems = { "=", "<>", ">", "≥", "<", "≤", "like"};
            functionList.Items = functionItems;
            spsSpread.Columns.Get(1).CellType = functionList;
            // Only row 0 gets a default operator here; Add Row sets its own new rows.
            spsSpread.Cells[0, 1].Text = "=";
        }
        #endregion

        //20131130 Add Row
        #region btnAddRow_Click
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            spsSpread.RowCount++;
            // RowCount - 1 is the row just added; each new condition starts with "=".
            spsSpread.Cells[spsSpread.RowCount - 1, 1].Text = "=";
        }
        #endregion

        //20131130 Delete Row
        #region btnDelRow_Click
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            // At least one condition row always remains.
            if (spsSpread.RowCount > 1)
            {
                spsSpread.RowCount--;
            }
        }
        #endregion

        //20131130 Set Initial
        #region btnSetInit_Click
        private void btnSetInit_Click(object sender, EventArgs e)
        {
            MarkRemoveAll();
            g_lstCntr.Clear();
            // MarkRemoveAll recreated row 0 blank, so its default operator is restored here.
            spsSpread.Cells[0, 1].Text = "=";
            btnCopyCntr.Enabled = false;
            btnNewWindow.Enabled = false;
            btnSaveFile.Enabled = false;
        }
        #endregion

        #region MarkRemoveAll
        /// <summary>
        /// Clears the row selection in the active editor's spread and resets the condition sheet to
        /// one blank row.
        /// </summary>
        private void MarkRemoveAll()
        {
            if (_frmMain.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor frm = _frmMain.ActiveMdiChild as frmDataEditor;
                Control[] ctlSpreads = frm.Controls.Find("spdSpread", false);
                if (ctlSpreads.Length > 0)
                {
                    FpSpread sheetSpd = ctlSpreads[0] as FpSpread;
                    SheetView sheetView = sheetSpd.ActiveSheet;
                    sheetView.ClearSelection();
                }
            }

            // Dropping to zero rows discards every condition cell, so the row added back starts
            // empty.
            spsSpread.RowCount = 0;
            spsSpread.RowCount = 1;
        }
        #endregion

        //20131130 Classify Condition
        #region ChkClassifyCondition
        private bool ChkClassifyCondition(string p_sSheetText, string p_sConditionText, string p_sFunction)
        {
            // Returns whether a sheet cell's text passes one condition; an unknown operator or any
            // exception gives false.
            try
            {
                switch (p_sFunction)
                {
                    case "=":
                        // Ordinal, case-sensitive and untrimmed, so "A1 " does not equal "A1".
                        if (p_sSheetText.Equals(p_sConditionText))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "<>":
                        if (p_sSheetText.Equals(p_sConditionText))
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    // The four numeric operators need both texts to pass IsNumber, else the row
                    // fails. When they do, values compare as doubles: sheet "20" > condition "9"
                    // is true, although as text "20" sorts before "9".
                    case ">":
                        if (!DataEditor.Classes.CommonFunction.IsNumber(p_sSheetText))
                        {
                            return false;
                        }
                        else if (!DataEditor.Classes.CommonFunction.IsNumber(p_sConditionText))
                        {
                            return false;
                        }
                        else
                        {
                            if (double.Parse(p_sSheetText) > double.Parse(p_sConditionText))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    case "≥":
                        if (!DataEditor.Classes.CommonFunction.IsNumber(p_sSheetText))
                        {
                            return false;
                        }
                        else if (!DataEditor.Classes.CommonFunction.IsNumber(p_sConditionText))
                        {
                            return false;
                        }
                        else
                        {
                            if (double.Parse(p_sSheetText) >= double.Parse(p_sConditionText))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    case "<":
                        if (!DataEditor.Classes.CommonFunction.IsNumber(p_sSheetText))
                        {
                            return false;
                        }
                        else if (!DataEditor.Classes.CommonFunction.IsNumber(p_sConditionText))
                        {
                            return false;
                        }
                        else
                        {
                            if (double.Parse(p_sSheetText) < double.Parse(p_sConditionText))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    case "≤":
                        if (!DataEditor.Classes.CommonFunction.IsNumber(p_sSheetText))
                        {
                            return false;
                        }
                        else if (!DataEditor.Classes.CommonFunction.IsNumber(p_sConditionText))
                        {
                            return false;
                        }
                        else
                        {
                            if (double.Parse(p_sSheetText) <= double.Parse(p_sConditionText))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    case "like":
                        // Case-sensitive substring test; an empty condition value matches every
                        // cell.
                        if (p_sSheetText.Contains(p_sConditionText))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        break;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                // The message goes only to the console and the condition counts as unmet, so one
                // bad cell does not stop a search.
                System.Console.WriteLine(ex.Message);
                return false;                
            }
        }
        #endregion

        //20131130 Search
        #region btnSearch_Click
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // ChkBlank checks only the Field column; an empty operator or value still reaches the
            // search.
            if (ChkBlank())
            {
                MessageBox.Show("Must Filled Field Cell(s)");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            if (_frmMain.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor frm = _frmMain.ActiveMdiChild as frmDataEditor;
                Control[] ctlSpreads = frm.Controls.Find("spdSpread", false);
                if (ctlSpreads.Length > 0)
                {
                    g_sRoute = frm._sRoute;
                    btnCopyCntr.Enabled = true;
                    btnNewWindow.Enabled = true;
                    btnSaveFile.Enabled = true;
                    FpSpread sheetSpd = ctlSpreads[0] as FpSpread;
                    SheetView sheetView = sheetSpd.ActiveSheet;
                    // With Add Result checked, earlier results and the editor's selection are kept
                    // and new matches are added to them.
                    if (!chkAddResult.Checked)
                    {
                        g_lstCntr.Clear();
                        sheetView.ClearSelection();
                    }
                    
                    // Maps each condition row to an editor column through the hidden combo; a
                    // label not among its items gives -1.
                    int[] nColumns = new int[spsSpread.RowCount];
                    for (int i = 0; i < spsSpread.RowCount; i++)
                    {
                        nColumns[i] = cmbHiddenCombobox.Items.IndexOf(spsSpread.Cells[i, 0].Text);
                    }

                    // Any text other than exactly "AND", including typed text, runs the OR branch.
                    if (cmbCondition.Text.Equals("AND"))
                    {
                        for (int r = 0; r < sheetView.RowCount; r++)
                        {
                            for (int s = 0; s < spsSpread.RowCount; s++)
                            {
                                // A row whose CELL and CNO are both blank after trimming hits
                                // continue for every condition, so it is never tested or selected.
                                if ((sheetView.Cells[r, (int)SpreadCols.SpreadColumns.CELL].Text.Trim() + sheetView.Cells[r, (int)SpreadCols.SpreadColumns.CNO].Text.Trim()) == "")
                                {
                                    continue;
                                }
                                // The first failing condition ends this row; reaching the last
                                // index therefore means all conditions passed.
                                if (!ChkClassifyCondition(sheetView.Cells[r, nColumns[s]].Text, spsSpread.Cells[s, 2].Text, spsSpread.Cells[s, 1].Text))
                                {
                                    break;
                                }
                                //마지막 행까지 같은 지 체크             
                                if (s == spsSpread.RowCount - 1)
                                {
                                    // The lookup uses the untrimmed CELL and CNO text, so a row
                                    // that passes but has padded text finds no container and is
                                    // not selected.
                                    int nLocationNo = ChkExistLocationContainerNo(g_lstOriginCntr, sheetView.Cells[r, (int)SpreadCols.SpreadColumns.CELL].Text, sheetView.Cells[r, (int)SpreadCols.SpreadColumns.CNO].Text);
                                    if (nLocationNo > -1)
                                    {
                                        // Contains keeps a container from being listed twice
                                        // across repeated Add Result searches; the selection spans
                                        // every column of the row.
                                        if (!g_lstCntr.Contains(g_lstOriginCntr[nLocationNo])) g_lstCntr.Add(g_lstOriginCntr[nLocationNo]);
                                        sheetView.AddSelection(r, 0, 1, sheetView.ColumnCount);
                                    }
                                }
                            }
                        }
                        // This is the size of the result list: it counts distinct containers, not
                        // rows, and includes earlier results when Add Result is checked.
                        int nSelected = g_lstCntr.Count;
                        MessageBox.Show(nSelected.ToString() + " row(s) Selected");
                    }
                    else
                    {
                        // Unlike AND, rows with blank CELL and CNO are not skipped here.
                        for (int r = 0; r < sheetView.RowCount; r++)
                        {
                            bool chk = false;
                            for (int s = 0; s < spsSpread.RowCount; s++)
                            {
                                chk = ChkClassifyCondition(sheetView.Cells[r, nColumns[s]].Text, spsSpread.Cells[s, 2].Text, spsSpread.Cells[s, 1].Text);
                                if (chk == true)
                                {
                                    // The first passing condition settles the row: both branches
                                    // break, so later conditions are not evaluated whether or not
                                    // a container was found.
                                    int nLocationNo = ChkExistLocationContainerNo(g_lstOriginCntr, sheetView.Cells[r, (int)SpreadCols.SpreadColumns.CELL].Text, sheetView.Cells[r, (int)SpreadCols.SpreadColumns.CNO].Text);
                                    if ( nLocationNo > -1)
                                    {   
                                        if (!g_lstCntr.Contains(g_lstOriginCntr[nLocationNo])) g_lstCntr.Add(g_lstOriginCntr[nLocationNo]);
                                        sheetView.AddSelection(r, 0, 1, sheetView.ColumnCount);
                                    }
                                    else
                                    {                                        
                                        break;
                                    }
                                    break;
                                }
                            }
                            chk = false;
                        }
                        MessageBox.Show(g_lstCntr.Count.ToString() + " row(s) Selected");

                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region ChkExistLocationContainerNo
        /// <summary>
        /// Linear search returning the first index whose Bay + Row + Tier equals the location and
        /// whose Cno equals the container number, or -1 when none do.
        /// </summary>
        private int ChkExistLocationContainerNo(List<Cntr> p_lstCntr, string p_sLocation, string p_sContainerNo)
        {
            for (int i = 0; i < p_lstCntr.Count; i++ )
            {
                if (p_sLocation.Equals(p_lstCntr[i].Bay + p_lstCntr[i].Row + p_lstCntr[i].Tier)
                    && p_sContainerNo.Equals(p_lstCntr[i].Cno))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        #region ChkBlank
        /// <summary>
        /// True when any condition row has an empty Field cell; search, copy, new window and save
        /// all refuse to run then.
        /// </summary>
        private bool ChkBlank()
        {
            bool blank = false;
            for (int i = 0; i < spsSpread.RowCount; i++)
            {
                if (spsSpread.Cells[i, 0].Text == "")
                {
                    blank = true;
                    break;
                }
            }
            return blank;
        }
        #endregion

        //20131130 Copy Container
        #region btnCopyCntr_Click
        private void btnCopyCntr_Click(object sender, EventArgs e)
        {
            // Tests Owner, not _frmMain, so without a frmMain owner this button does nothing.
            if (Owner is frmMain)
            {
                if(ChkBlank())
                {
                    MessageBox.Show("Must Filled Field Cell(s)");
                    return;
                }
                frmMain frm = Owner as frmMain;
                // Hands the owner a copy of the result list, so a later search, Set Initial or the
                // owner's own copy or cut leaves the other list as it was.
                frm.g_lstCopyCntr = new List<Cntr>(g_lstCntr);
                MessageBox.Show(g_lstCntr.Count.ToString() + " row(s) copied");
                
            }
        }
        #endregion


        #region ChkTitle
        /// <summary>
        /// Bumps the trailing number until ChkToolbarMenuExist no longer reports the title. For
        /// example, if "Classified_List_1" and "Classified_List_2" are taken, the loop splits on
        /// '_', parses 1, then 2, and returns "Classified_List_3".
        /// </summary>
        private string ChkTitle(string p_sTitle)
        {
            while (DataEditor.Classes.DataEditorFunction.ChkToolbarMenuExist(_frmMain, p_sTitle))
            {
                string[] strTemp = p_sTitle.Split('_');
                // The text after the last underscore must parse as an integer; the earlier
                // segments are rejoined with underscores.
                int seqNumber = int.Parse(strTemp[strTemp.Length - 1]);
                p_sTitle = "";
                for (int i = 0; i < (strTemp.Length - 1); i++)
                {
                    p_sTitle = p_sTitle + strTemp[i] + "_";
                }
                seqNumber = seqNumber + 1;
                p_sTitle = p_sTitle + seqNumber.ToString();
            }
            return p_sTitle;
        }
        #endregion

        //20131206 New Window
        #region btnNewWindow_Click
        private void btnNewWindow_Click(object sender, EventArgs e)
        {
            if (ChkBlank())
            {
                MessageBox.Show("Must Filled Field Cell(s)");
                return;
            }
            // The title is worked out before results are checked, even if no window is opened.
            string sNewName = ChkTitle("Classified_List_1");
            // With no results the click opens nothing and shows no message.
            if(g_lstCntr.Count > 0)
            {
                // Opened with the route saved at search time, not the route of whichever editor is
                // active now.
                frmDataEditor frm = new frmDataEditor(g_lstCntr, g_sRoute);
                frm.MdiParent = _frmMain;
                frm.Text = sNewName;
                frm.Show();    
            }            
        }
        #endregion

        //20131210 Save File
        #region btnSaveFile_Click
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            if (ChkBlank())
            {
                MessageBox.Show("Must Filled Field Cell(s)");
                return;
            }
            // An empty path means no file was chosen, so nothing is written.
            string sFilePath = DataEditorFunction.SaveFileName("");
            if (!("".Equals(sFilePath)))
            {
                CaspFileWriter writer = new CaspFileWriter();
                List<IMDGInfo> lIMDG = new List<IMDGInfo>();

                // This editor is built from the results only as a spread to write from; it is
                // never shown.
                frmDataEditor frm = new frmDataEditor(g_lstCntr, true);
                Control[] ctlSpreads = frm.Controls.Find("spdSpread", false);
                if (ctlSpreads.Length > 0)
                {
                    FpSpread sheetSpd = ctlSpreads[0] as FpSpread;
                    SheetView sheetView = sheetSpd.Sheets[0];
                    int nIMDGRowNum = 0;

                    // Each IMDGInfo index counts only containers that have IMDG data. For example,
                    // if containers 0 and 2 have data, they get indices 0 and 1.
                    for (int i = 0; i < g_lstCntr.Count; i++)
                    {
                        if (g_lstCntr[i].lstIMDG != null)
                        {
                            IMDGInfo imdgInfo = new IMDGInfo();
                            imdgInfo.index = nIMDGRowNum;
                            imdgInfo.imdgData = g_lstCntr[i].lstIMDG;
                            lIMDG.Add(imdgInfo);
                            nIMDGRowNum++;
                        }
                    }

                    // The voyage header comes from the active editor when there is one; otherwise
                    // every voyage field is written blank.
                    if (_frmMain.ActiveMdiChild is frmDataEditor)
                    {
                        frmDataEditor frm_DataEditor = _frmMain.ActiveMdiChild as frmDataEditor;
                        frm.g_cVoyageDesc = frm_DataEditor.g_cVoyageDesc;
                    }
                    else
                    {
                        frm.g_cVoyageDesc.ComVoyage = "";
                        frm.g_cVoyageDesc.DepartureDate = "";
                        frm.g_cVoyageDesc.DeparturePort = "";
                        frm.g_cVoyageDesc.PortVoyage = "";
                        frm.g_cVoyageDesc.UserName = "";
                        frm.g_cVoyageDesc.VesselCode = "";
                        frm.g_cVoyageDesc.VesselName = "";
                        frm.g_cVoyageDesc.Voyage = "";
                    }
                    // Writes the new editor's first sheet with the IMDG list and voyage header to
                    // the chosen path.
                    writer.writePlan(sFilePath, sheetView, lIMDG, frm.g_cVoyageDesc);
                }
            } 
        }
        #endregion
    }
}
