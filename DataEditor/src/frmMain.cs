/*
 * Main MDI window of the container editor. Every toolbar tool and every grid-menu item ends in
 * ultraToolbarsManager1_ToolClick, which first requires the USB lock check to pass and then
 * dispatches on the tool's key string. Most handlers act only when the active MDI child is a
 * frmDataEditor, and reach its sheet by finding a direct child control named "spdSpread" and
 * taking its ActiveSheet; otherwise they do nothing. CutContainer and CopyContainer fill the
 * shared g_lstCopyCntr buffer, which PasteContainer hands to the paste dialog, so the buffer
 * outlives the window it came from. Save and SaveAs write through CaspFileWriter and rename the
 * window's toolbar menu entry with the title.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Drawing;
using System.Threading;

using DataEditor.Classes;
using DataEditor.Forms;
using DataEditor.Properties;
using DataEditor.Forms.Edit;
using DataEditor.Forms.Tool;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

 


namespace DataEditor
{
    /// <summary>
    /// 프로그램 메인 폼
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Container clipboard shared by every editor window and public so other forms can reach
        /// it. CutContainer and CopyContainer clear and refill it, and PasteContainer passes this
        /// same list to frmPasteContainer. Nothing in this form clears it after a paste.
        /// </summary>
        public List<Cntr> g_lstCopyCntr = new List<Cntr>();

      
        /// <summary>
        /// Length of the Program.bChkCol flag array that frmMain_Load creates, one flag per index.
        /// </summary>
        int g_iCntColumns = 71;
        /// <summary>
        /// Single-instance references for the tool windows; each is checked with this.Contains
        /// before a new window is made, and any old instance is disposed first.
        /// </summary>
        frmSearchReplace g_frmSearchReplace = null;
        frmClassify g_frmClassify = null;
        DataEditor.Forms.Tool.frmMerge g_frmMerge = null;


        /// <summary>
        /// InitializeComponent has to run before anything touches the designer-built toolbars,
        /// menus or status bar. The Icon constructor reads the file at
        /// Program.ICON_CONTAINER_EDITOR_PATH and throws if it cannot be read, so a missing icon
        /// file stops the main form from being created.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
        }

        /// <summary>
        /// Resets the shared static settings on Program each time this form loads, so every other
        /// form sees these starting values.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // A new bool array starts all false, so the loop below is needed to turn every flag
            // on; with g_iCntColumns at 71 the array gets 71 true entries.
            Program.bChkCol = new bool[g_iCntColumns];

            for (int i = 0; i < Program.bChkCol.Length; i++)
            {
                Program.bChkCol[i] = true;
            }

            Program.sCorF = "C"; //default
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<Cntr> lstCntrInfo = new List<Cntr>();

            for (int i = 0; i < lstCntrInfo.Count; i++)
            {

            }
        }

        /// <summary>
        /// File Dialog open to select asc file
        /// </summary>
        /// <returns>Select Asc FileName</returns>
        private String SelASCFileName()
        {

            // Stays "" when the dialog is cancelled, so a caller checks for an empty string rather
            // than null.
            String selFileName = "";

            //OFD 객체 생성
            OpenFileDialog dialog = new OpenFileDialog();
            //형식
            //1. 뚜껑
            dialog.Title = "Load ASC File";

            //확장자가 asc 인것만 표시
            dialog.Filter = "ASC Files (*.asc) | *.asc";

            //OK 버튼을 누르면
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selFileName = dialog.FileName;
            }

            return selFileName;
        }

        #region Spread Section

        /// <summary>
        /// Spread Cut Event 
        /// </summary>
        private void SpreadCutEvent()
        {
            // The "is" test filters out other child types and a null ActiveMdiChild, so the "as"
            // cast below is never null.
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                // searchAllChildren is false, so only a control placed directly on the editor form
                // and named exactly "spdSpread" is found. A spread nested inside a panel would
                // leave cColl empty and the command would silently do nothing. Every handler below
                // uses this same lookup.
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    // A cell-level cut through the sheet's own clipboard support; unlike
                    // CutContainer it neither fills g_lstCopyCntr nor updates the form's
                    // lstIMDGInfo.
                    sv.ClipboardCut();
                }
            }

        }

        /// <summary>
        /// Spread Copy Event
        /// </summary>
        private void SpreadCopyEvent()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    // Copies only the selected cell values; the container buffer g_lstCopyCntr is
                    // left untouched.
                    sv.ClipboardCopy();
                }
            }
        }

        /// <summary>
        /// Spread Paste Event
        /// </summary>
        private void SpreadPasteEvent()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    SheetView sv = spd.ActiveSheet;

                    // Pastes plain cell values over the current selection; no IMDG entries are
                    // created in lstIMDGInfo.
                    sv.ClipboardPaste();
                }
            }
        }

        /// <summary>
        /// Container Cut Event
        /// </summary>
        private void CutContainer()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    SheetView sv = spd.ActiveSheet;

                    // The buffer is cleared only after the user confirms, so Cancel keeps whatever
                    // was cut or copied before.
                    if (MessageBox.Show("Are you sure to Cut Selected Container(s)?","Question",
                        MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        g_lstCopyCntr.Clear();

                        // Only the first selection range (index 0) is used; any further ranges in
                        // a multi-range selection are ignored.
                        int iSelRow = sv.GetSelection(0).Row;
                        int iSelCount = sv.GetSelection(0).RowCount;
                        // Walks bottom-up so that removing a row never shifts a row not yet
                        // visited. For Row 3 and RowCount 3 it visits 5, 4, 3; walking top-down,
                        // removing row 3 would move the old row 4 up to index 3 and skip it. As a
                        // result the buffer holds the containers in reverse sheet order, unlike
                        // CopyContainer.
                        for (int row = iSelRow + iSelCount - 1; row >= iSelRow; row--)
                        {
                            // The container object must be built before RemoveRows, because
                            // MakeCntrClass reads the row's cells from the sheet.
                            g_lstCopyCntr.Add(DataEditorFunction.MakeCntrClass(row, sv, cActiveFrm.lstIMDGInfo));

                            //Remove
                            sv.RemoveRows(row, 1);

                            //IMDG ListView
                            if (g_lstCopyCntr[g_lstCopyCntr.Count - 1].lstIMDG != null && g_lstCopyCntr[g_lstCopyCntr.Count - 1].lstIMDG.Count > 0)
                            {
                                // The matching IMDG entry is removed by position, using the Index
                                // stored on the container just built, so that Index must match the
                                // entry's place in lstIMDGInfo at this moment in the loop.
                                cActiveFrm.lstIMDGInfo.RemoveAt(g_lstCopyCntr[g_lstCopyCntr.Count - 1].Index);
                            }
                        }
                        MessageBox.Show(iSelCount.ToString() + "Container(s) Cut.");
                    }
                }
            }
        }

        /// <summary>
        /// Container Copy Event
        /// </summary>
        private void CopyContainer()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    SheetView sv = spd.ActiveSheet;

                    if (MessageBox.Show("Are you sure to Copy Selected Container(s)?", "Question",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        g_lstCopyCntr.Clear();

                        // No rows are removed here, so the selection bounds stay fixed while the
                        // loop re-reads them, and the buffer keeps sheet order top to bottom; for
                        // Row 4 and RowCount 2 it stores rows 4 and 5.
                        for (int row = sv.GetSelection(0).Row; row < sv.GetSelection(0).Row + sv.GetSelection(0).RowCount; row++)
                        {
                            g_lstCopyCntr.Add(DataEditorFunction.MakeCntrClass(row, sv, cActiveFrm.lstIMDGInfo));
                        }
                        MessageBox.Show(sv.GetSelection(0).RowCount.ToString() + "Container(s) Copied.");
                    }
                }
            }
        }

        /// <summary>
        /// Container Paste Event
        /// </summary>
        private void PasteContainer()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    SheetView sv = spd.ActiveSheet;

                    if (MessageBox.Show("Are you sure to Paste Selected Container(s)?", "Question",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        //Paste Form Show
                        DataEditor.Forms.Edit.frmPasteContainer frmPaste = new Forms.Edit.frmPasteContainer(this.g_lstCopyCntr, sv, cActiveFrm.lstIMDGInfo);
                        // Modal with this form as owner, so no other command can run until the
                        // paste dialog closes.
                        frmPaste.ShowDialog(this);
                    }
                }
            }
        }

        #endregion

        #region Edit Spread Menu

        /// <summary>
        /// Spread Delete Selected Row
        /// </summary>
        private void DeleteSpreadRows()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    // Any exception from the removal is only written to the console, so the user
                    // sees no message when it fails.
                    try
                    {
                        // On an empty sheet nothing is removed and no error is raised.
                        if (sv.RowCount > 0)
                        {
                            // Removes the whole first selection range in one call. Only sheet rows
                            // go; cActiveFrm.lstIMDGInfo is left as it is, unlike CutContainer.
                            sv.RemoveRows(sv.GetSelection(0).Row, sv.GetSelection(0).RowCount);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }
        #endregion

        #region Mark Menu

        /// <summary>
        /// Mark Selected Cell in Spread
        /// </summary>
        private void MarkSpread()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    // Paints every cell of the first selection rectangle. For Row 2, RowCount 2,
                    // Column 1, ColumnCount 3 that is rows 2–3 by columns 1–3, six cells.
                    for (int row = sv.GetSelection(0).Row; row < sv.GetSelection(0).Row + sv.GetSelection(0).RowCount; row++)
                    {
                        for (int column = sv.GetSelection(0).Column; column < sv.GetSelection(0).Column + sv.GetSelection(0).ColumnCount; column++)
                        {
                            sv.Cells[row, column].BackColor = Color.Wheat;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove Selected Cell Mark
        /// </summary>
        private void MarkRemove()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    for (int row = sv.GetSelection(0).Row; row < sv.GetSelection(0).Row + sv.GetSelection(0).RowCount; row++)
                    {
                        for (int column = sv.GetSelection(0).Column; column < sv.GetSelection(0).Column + sv.GetSelection(0).ColumnCount; column++)
                        {
                            // Each cell gets its colour back through
                            // DataEditorFunction.SetSpreadCellBackColor, the same call
                            // MarkRemoveAll uses, so partial and full removal give the same
                            // colour.
                            DataEditorFunction.SetSpreadCellBackColor(sv, row, column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove All Mark in spread
        /// </summary>
        private void MarkRemoveAll()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

               
                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    // Visits every cell whatever the selection and whether it was marked or not; a
                    // sheet of 100 rows by 10 columns makes 1,000 calls.
                    for (int row = 0; row < sv.RowCount; row++)
                    {
                        for (int column = 0; column < sv.ColumnCount; column++)
                        {
                            //default
                            DataEditorFunction.SetSpreadCellBackColor(sv, row, column);
                        }
                    }
                }
            }
        }
        #endregion

        #region Print Menu
        private void SetPreview()
        {
        }

        /// <summary>
        /// Shows the page setup dialog for the active editor's spread; nothing happens when the
        /// active child is not a frmDataEditor or has no "spdSpread" control.
        /// </summary>
        private void SetPageSetup()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    SheetView sv = spd.ActiveSheet;

                    PageSetup frmPageSetUp = new PageSetup(spd, 0, false, true);
                    frmPageSetUp.ShowDialog();
                }

            
            }
        }
        #endregion

        #region Tool Click Event

        /// <summary>
        /// Single dispatcher for the menu bar, the button toolbar and, through
        /// contextMenuStrip1_ItemClick, the grid menu. A tool runs a command only if its key
        /// matches a case label exactly, including case and punctuation such as the two dots in
        /// "Save As.."; an unmatched key falls through the switch and does nothing. Menu items and
        /// their toolbar buttons, e.g. "Cut" and "Cut Button", map to the same handler.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A new USBLock is made and queried on every click. When getUSBLock returns false the
            // user gets a message and the method returns before the switch, so no command of any
            // kind runs.
            USBLock objLock = new USBLock();
            bool objResult = false;
            objResult = objLock.getUSBLock();

            if (objResult == false)
            {
                MessageBox.Show("USB Lock not Found");
                return;
            }

            switch (e.Tool.Key)
            {
                case "New":
                    NewData();
                    break;
                case "Open":
                    OpenFile();
                    break;
                case "Open Button":
                    OpenFile();
                    break;
                case "Save":
                    Save();
                    break;
                case "Save As..":
                    SaveAs();
                    break;
                case "Save All":
                    // Save works on ActiveMdiChild, so each editor window is activated in turn
                    // before Save is called, and the window that was active before is re-activated
                    // at the end. Each Save still asks for confirmation and, for an unnamed
                    // window, a file name.
                    Form activeChild = this.ActiveMdiChild;
                    foreach (Form child in this.MdiChildren)
                    {
                        if (child is frmDataEditor)
                        {
                            child.Activate();
                            Save();
                        }
                    }
                    if (activeChild != null)
                    {
                        activeChild.Activate();
                    }
                    break;
                case "Restore to Origin":
                    RestoreToOrigin();
                    break;
                case "Export To Excel":
                    ExportExcel();
                    break;
                case "Print":
                    PrintSpread();
                    break;
                case "Print Preview":
                    SetPreview();
                    break;
                case "Page Setup":
                    SetPageSetup();
                    break;
                case "Cut":
                    SpreadCutEvent();
                    break;
                case "Copy":
                    SpreadCopyEvent();
                    break;
                case "Paste":
                    SpreadPasteEvent();
                    break;
                case "Cut Container":
                    CutContainer();
                    break;
                case "Copy Container":
                    CopyContainer();
                    break;
                case "Paste Container":
                    PasteContainer();
                    break;
                case "Insert Rows":
                    InsertRow();
                    break;
                case "Delete Rows":
                    DeleteRow();
                    break;
                case "Remove IMDG":
                    RemoveIMDG();
                    break;
                case "Set Mark":
                    MarkSpread();
                    break;
                case "Remove Mark":
                    MarkRemove();
                    break;
                case "Remove Mark All":
                    MarkRemoveAll();
                    break;
                case "Select All":
                    SelectAll();
                    break;
                case "Sort":
                    SortColumn();
                    break;
                case "Find/Replace":
                    FindReplace();
                    break;
                case "Convert SzTp To DC":
                    break;
                case "Voyage Description":
                    VoyageDesc();
                    break;
                case "Merge Bayplan":
                    MergeBayplan();
                    break;
                case "Classify Bayplan":
                    ClassifyBayplan();
                    break;
                case "Options":
                    OptionsSet();
                    break;
                case "Merge OBL":
                    MergeOBL();
                    break;
                case "About..":
                    break;

                //ToolBar
                case "Save Button":
                    Save();
                    break;
                case "Save As Button":
                    SaveAs();
                    break;
                case "Print Button":
                    // The button goes to PrintData while the menu's "Print" goes to PrintSpread;
                    // both hand the same spread to CommonFunction.PrintSpreadData.
                    PrintData();
                    break;
                case "Preview Button":
                    break;
                case "Cut Button":
                    SpreadCutEvent();
                    break;
                case "Copy Button":
                    SpreadCopyEvent();
                    break;
                case "Paste Button":
                    SpreadPasteEvent();
                    break;

                case "Insert Rows Button":
                    InsertRow();
                    break;
                case "Remove Rows Button":
                    DeleteRow();
                    break;
                case "IMDG Button":
                    RemoveIMDG();
                    break;
                case "Cut Container Button":
                    CutContainer();
                    break;
                case "Copy Container Button":
                    CopyContainer();
                    break;
                case "Paste Container Button":
                    PasteContainer();
                    break;
                case "Mark Button":
                    MarkSpread();
                    break;
                case "Delete Mark Button":
                    MarkRemove();
                    break;
                case "Delete All Mark Button":
                    MarkRemoveAll();
                    break;
                case "Sort Button":
                    SortColumn();
                    break;
                case "Search/Replace Button":
                    FindReplace();
                    break;
                case "Voyage Description Button":
                    VoyageDesc();
                    break;
                case "Merge BayPlan Button":
                    MergeBayplan();
                    break;
                case "Classify BayPlan Button":
                    ClassifyBayplan();
                    break;

                //Grid menu
                case "Stowage Plan Summary":
                    // Uses Program.spdActiveSpread rather than the active child's "spdSpread"
                    // lookup, and shows the summary modeless with this form as owner. The key
                    // comes from the grid menu item's text.
                    new frmCargoSummary(Program.spdActiveSpread.ActiveSheet).Show(this);
                    break;
            }
        }

        /// <summary>
        /// The grid's menu: each item's text is the key of its toolbar twin, so it takes the same
        /// USB check and dispatch.
        /// </summary>
        private void contextMenuStrip1_ItemClick(object sender, EventArgs e)
        {
            // A throwaway ButtonTool keyed by the item's Text is built so the switch sees that
            // text as e.Tool.Key; changing a menu item's Text therefore changes which case it
            // reaches.
            ultraToolbarsManager1_ToolClick(sender, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(new Infragistics.Win.UltraWinToolbars.ButtonTool(((ToolStripItem)sender).Text), null));
        }

        /// <summary>
        /// Opens an empty editor window named with the first free "Noname_N" title.
        /// </summary>
        private void NewData()
        {
            frmDataEditor dataEditor = new frmDataEditor();
            string textOpenedFileName = "Noname_1";

            // Keeps raising the number after the underscore while a toolbar menu entry with that
            // name exists. With "Noname_1" and "Noname_2" taken, the loop checks 1, then 2, and
            // stops at "Noname_3". This relies on the base name containing no other underscore,
            // since element [1] of the split is parsed as the number.
            while (DataEditorFunction.ChkToolbarMenuExist(this, textOpenedFileName))
            {
                string[] splitArray = textOpenedFileName.Split('_');
                int seqNumber = int.Parse(splitArray[1]) + 1;
                textOpenedFileName = splitArray[0] + '_' + seqNumber;
            }

            dataEditor.Text = textOpenedFileName;

            // MdiParent is set before Show so the window opens inside this form.
            dataEditor.MdiParent = this;
            dataEditor.Show();
        }

        /// <summary>
        /// Shows Open File Dialog Form
        /// </summary>
        private void OpenFile()
        {
            // Shown modeless with this form as owner; this method only shows the dialog and does
            // no loading of its own.
            frmOpen frmOPENInfo = new frmOpen();
            frmOPENInfo.Show(this);
        }

        /// <summary>
        /// Save to File
        /// </summary>
        private void Save()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    SheetView sv = spd.ActiveSheet;

                    // With no rows, "Data is Not Exist" is shown and nothing is written or
                    // renamed.
                    if (sv.RowCount > 0)
                    {
                        string sSelFileName = "";
                        // An unnamed window asks for a path first. An empty return means the
                        // dialog was cancelled; _sFileName then stays empty and the check below
                        // ends the save without any message.
                        if (cActiveFrm._sFileName == null || cActiveFrm._sFileName.Trim() == "")
                        {
                            sSelFileName = DataEditorFunction.SaveFileName("");
                            if (!sSelFileName.Equals(""))
                            {
                                cActiveFrm._sFileName = sSelFileName;
                            }
                        }

                        if (cActiveFrm._sFileName != null && cActiveFrm._sFileName != "")
                        {

                            // The display name is the part after the last backslash; for
                            // "dir\sub\plan.asc" it is "plan.asc".
                            string[] selFile = cActiveFrm._sFileName.Split('\\');
                            string sSelName = selFile[selFile.Length - 1];

                            if (MessageBox.Show("Are you sure to Save " + cActiveFrm._sFileName,
                                "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                // The blank-cell check runs on the sheet before the writer reads
                                // it.
                                DataEditorFunction.ChkBlankCell(0, sv);
                                // The toolbar menu entry is swapped from the old window title to
                                // the file name before the write, while the window title itself is
                                // changed only after writePlan returns.
                                DataEditorFunction.DelToolbarMenu(this, cActiveFrm.Text);
                                DataEditorFunction.AddToolbarMenu(this, sSelName);

                                //Save ASC
                                CaspFileWriter caspFileWriter = new CaspFileWriter(); 
                                caspFileWriter.writePlan(cActiveFrm._sFileName, sv, cActiveFrm.lstIMDGInfo, cActiveFrm.g_cVoyageDesc);

                                cActiveFrm.Text = sSelName;
                                MessageBox.Show("Save Complete!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }

                    }
                    else
                    {
                        MessageBox.Show("Data is Not Exist", "Information");
                    }

                }

            }
        }

        /// <summary>
        /// Save As to File
        /// </summary>
        private void SaveAs()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;

                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                string sCurFileName = "";

                // The current file's name, without its folder, is offered as the default in the
                // save dialog; an unnamed window offers "".
                if (!string.IsNullOrEmpty(cActiveFrm._sFileName))
                {

                    string[] curFile = cActiveFrm._sFileName.Split('\\');
                    sCurFileName = curFile[curFile.Length - 1];
                }

                if (cColl.Length > 0)
                {
                    // An empty result means the dialog was cancelled, and nothing further happens.
                    string sSelFileName = DataEditorFunction.SaveFileName(sCurFileName);
                    if (!sSelFileName.Equals(""))
                    {
                        string[] selectedFilePath = sSelFileName.Split('\\');
                        string selectedFileName = selectedFilePath[selectedFilePath.Length - 1];

                        FpSpread spd = (FpSpread)cColl[0];
                        SheetView sv = spd.ActiveSheet;

                        if (sv.RowCount > 0)
                        {
                            if (MessageBox.Show("Are you sure to Save " + selectedFileName,
                                    "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK
                                    && !"".Equals(selectedFileName))
                            {
                                // The old title is kept so ChangeToolBarName can remove the entry
                                // filed under it.
                                string sOriginFileName = cActiveFrm.Text;

                                DataEditorFunction.ChkBlankCell(0, sv);

                                //Save ASC
                                Cursor.Current = Cursors.WaitCursor;
                                CaspFileWriter caspFileWriter = new CaspFileWriter();
                                caspFileWriter.writePlan(sSelFileName, sv, cActiveFrm.lstIMDGInfo, cActiveFrm.g_cVoyageDesc);

                                cActiveFrm.Text = selectedFileName;
                                // From here on plain Save writes to the new path without asking
                                // for one.
                                cActiveFrm._sFileName = sSelFileName;
                                MessageBox.Show("Save Complete!!", "Information");

                                ChangeToolBarName(sOriginFileName, selectedFileName);

                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Data is Not Exist", "Information");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames a window's toolbar menu entry: removes the old name, adds the new one, then
        /// calls SetToolbarMenu on the new name, a third step Save does not take.
        /// </summary>
        private void ChangeToolBarName(String p_sOriginName, String p_sSelFileName)
        {
            DataEditorFunction.DelToolbarMenu(this, p_sOriginName);
            DataEditorFunction.AddToolbarMenu(this, p_sSelFileName);
            DataEditorFunction.SetToolbarMenu(this, p_sSelFileName);
        }

        /// <summary>
        /// Restore File to origin Data
        /// </summary>
        private void RestoreToOrigin()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    // A Yes/No confirmation is used here, not OK/Cancel, because restoring
                    // discards every edit.
                    if ((MessageBox.Show("Are you sure to Restore Initial Data? \n" +
                        "(Caution : If you restore it, you lose All Changes)",
                        "Information", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    {
                        FpSpread spd = (FpSpread)cColl[0];
                        SheetView sv = spd.ActiveSheet;

                        Cursor.Current = Cursors.WaitCursor;
                        // Refills the sheet from the form's g_lstBackData; only the sheet and that
                        // list are passed, so the window's file name and lstIMDGInfo are not given
                        // to this call.
                        cActiveFrm.SetCntrInfoSpread(sv, cActiveFrm.g_lstBackData);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }


        }

        /// <summary>
        /// Export To Excel 
        /// </summary>
        private void ExportExcel()
        {
            // Works on Program.spdActiveSpread rather than the active child's "spdSpread" control,
            // and does nothing while that reference is null.
            if ((Program.spdActiveSpread != null))
            {
                CommonFunction.ExportToXLS(Program.spdActiveSpread);
            }
        }

        /// <summary>
        /// Print Spread
        /// </summary>
        private void PrintSpread()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    CommonFunction.PrintSpreadData(spd);
                }
            }
        }


        #region EditMenu
        private void RemoveIMDG()
        {
            // The dialog receives this form and runs modal; the removal work is done inside
            // frmRemoveIMDG, not here.
            DataEditor.Forms.Edit.frmRemoveIMDG frmRemoveImdg = new Forms.Edit.frmRemoveIMDG(this);
            frmRemoveImdg.ShowDialog(this);

        }

        /// <summary>
        /// Insert Rows in Spread
        /// </summary>
        private void InsertRow()
        {
            // Modal dialog given this form; the insertion itself is done by frmInsertRows.
            DataEditor.Forms.Edit.frmInsertRows frmInsert = new Forms.Edit.frmInsertRows(this);
            frmInsert.ShowDialog(this);
        }

        /// <summary>
        /// Delete Rows in Spread
        /// </summary>
        private void DeleteRow()
        {
            // DeleteSpreadRows does not ask by itself, so this Yes/No prompt is the only
            // confirmation before rows are removed.
            System.Windows.Forms.DialogResult dialogResult = MessageBox.Show("Are you sure to Delete Rows?", "Question", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                DeleteSpreadRows();
            }

        }
        #endregion

        #region ToolMenu

        /// <summary>
        /// Select All Cells in Spread
        /// </summary>
        private void SelectAll()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];
                    SheetView sv = spd.ActiveSheet;

                    // Adds one selection range from cell 0,0 spanning RowCount rows by ColumnCount
                    // columns.
                    sv.AddSelection(0, 0, sv.RowCount, sv.ColumnCount);
                }
            }
        }

        /// <summary>
        /// Sort Column
        /// </summary>
        private void SortColumn()
        {
            // Modal; the sort settings and the sort itself live in frmSort, which receives this
            // form.
            DataEditor.Forms.Tool.frmSort frmColumnSort = new Forms.Tool.frmSort(this);
            frmColumnSort.ShowDialog(this);
        }

        private void FindReplace()
        {
            // When this form does not contain the current instance, any old instance is disposed
            // and a fresh modeless window owned by this form is shown.
            if (!this.Contains(g_frmSearchReplace))
            {
                if (g_frmSearchReplace != null)
                {
                    g_frmSearchReplace.Dispose();
                }

                g_frmSearchReplace = new DataEditor.Forms.Tool.frmSearchReplace(this);
                g_frmSearchReplace.Show(this);
            }
        }

        private void VoyageDesc()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;

                // Passes the same object that Save and SaveAs hand to CaspFileWriter.writePlan.
                VoyageDescription voyageDescInfo = cActiveFrm.g_cVoyageDesc;

                DataEditor.Forms.Tool.frmVoyageDesc frmInfo = new Forms.Tool.frmVoyageDesc(voyageDescInfo);
                frmInfo.ShowDialog(this);
            }
        }

        /// <summary>
        /// Merge Bayplan
        /// </summary>
        private void MergeBayplan()
        {
            if (!this.Contains(g_frmMerge))
            {
                if (g_frmMerge != null)
                {
                    g_frmMerge.Dispose();
                }

                g_frmMerge = new DataEditor.Forms.Tool.frmMerge(this);
                g_frmMerge.Show(this);

            }

            // Called on every Merge Bayplan command, whether or not a new window was just created
            // above.
            Classes.CommonFunction.CheckLoadForm<DataEditor.Forms.Tool.frmMerge>(true);
        }

        private void ClassifyBayplan()
        {
            if (!this.Contains(g_frmClassify))
            {
                if (g_frmClassify != null)
                {
                    g_frmClassify.Dispose();
                }

                g_frmClassify = new frmClassify(this);
                // Same single-instance pattern as FindReplace and MergeBayplan, but this window is
                // modal, so the main form waits until it closes.
                g_frmClassify.ShowDialog(this);
            }
        }

        private void OptionsSet()
        {
            DataEditor.Forms.frmOptions frmOption = new Forms.frmOptions();
            frmOption.ShowDialog(this);
        }

        private void MergeOBL()
        {
            // A new modeless window is made on every call; unlike the merge and classify windows
            // no reference is kept for reuse.
            DataEditor.Forms.Tool.frmMergeOBL frmObl = new Forms.Tool.frmMergeOBL();
            frmObl.Show(this);
        }
        #endregion

        /// <summary>
        /// Reached from the "Print Button" toolbar button; does the same lookup and printing call
        /// as PrintSpread.
        /// </summary>
        private void PrintData()
        {
            if (this.ActiveMdiChild is frmDataEditor)
            {
                frmDataEditor cActiveFrm = this.ActiveMdiChild as frmDataEditor;
                Control[] cColl = cActiveFrm.Controls.Find("spdSpread", false); //c#

                if (cColl.Length > 0)
                {
                    FpSpread spd = (FpSpread)cColl[0];

                    CommonFunction.PrintSpreadData(spd);
                }
            }        
        }
        #endregion
    }
}
