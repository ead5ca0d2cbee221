/*
 * Edits the ship's frame table and each frame's Bonjean table in one grid, keeping the shared
 * Program.gShip.iNoFrame and Program.gFrame data in step with it. The tree's root node stands for
 * the frame list, and each frame with a Bonjean count above zero gets a child node whose key
 * carries its index. Activating a node sets selTreeKey and cNo, which pick the table the grid
 * shows and the table that edits, toolbar actions and checks work on. Cell edits flow back into
 * Program.gFrame through the data model's Changed event and the grid's Change event. Each
 * structural action rebuilds the arrays, refills the grid and tree, and redraws the graph window
 * when one exists, while CheckData writes order errors or O.K. lines into Program.arrErrWin for
 * the error window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;


using System.Collections;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Infragistics.Shared;
using Infragistics.Win;
using System.Drawing.Design;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinTree;
using System.Drawing;

namespace ShipEditor
{
    public partial class frmFrameSpaceTable : Form
    {
        /// <summary>
        /// preRNo is the row of the last cell entered, set by fpsFrmSpcTab_EnterCell, and is the
        /// target row of Del and Insert; it starts at 0, so before any cell is entered both act on
        /// the first row.
        /// </summary>
        private int preRNo, rowNum, RowiNo;
        /// <summary>
        /// Index into Program.gFrame of the frame whose Bonjean table is shown; it is set only from
        /// a child node key in ultraTree1_AfterActivate and keeps its value when the root node is
        /// chosen, so graph calls made from frame view pass the last Bonjean frame chosen (0 before
        /// any).
        /// </summary>
        public int cNo;
        ArrayList arrFrNo = new ArrayList();
        ArrayList arrDist = new ArrayList();
        ArrayList arrDraft = new ArrayList();
        ArrayList arrArea = new ArrayList();
        ArrayList arrBon = new ArrayList();
        ArrayList arrBonNo = new ArrayList();
        /// <summary>
        /// Key of the active tree node: "frmSpace" means the frame table, any other value the
        /// Bonjean table of frame cNo. Add, Insert, Del and the refresh also treat null as the
        /// frame table.
        /// </summary>
        public string selTreeKey = "frmSpace";

        public frmFrameSpaceTable()
        {

            // Builds the grid, tree and toolbar and wires the grid's Change and EnterCell events
            // to the handlers below.
            InitializeComponent();
            fpsFrmSpcTab.Left = 0;
            fpsFrmSpcTab.Top = 0;

            // The grid is filled before the data-model handler is attached below, so this first
            // fill does not run the write-back in model_DataModelChanged; every later refill does.
            frmSpaceDisp();
            nodeAdd();

            // The handler hangs on the sheet's data model rather than the grid, so it also sees
            // changes made from code, such as the refills done by frmSpaceDisp and
            // chdFrmSpaceDisp, not only user edits.
            FarPoint.Win.Spread.Model.BaseSheetDataModel sheet = (FarPoint.Win.Spread.Model.BaseSheetDataModel)fpsFrmSpcTab.ActiveSheet.Models.Data;
            sheet.Changed += new FarPoint.Win.Spread.Model.SheetDataModelEventHandler(model_DataModelChanged);

        }
        /// <summary>
        /// Writes each edited cell back into Program.gFrame. Events with a negative row or column
        /// (headers) are ignored, and an empty cell is stored as 0. Text that is not a number makes
        /// float.Parse throw in the number columns and is skipped in the Bonjean count column.
        /// </summary>
        private void model_DataModelChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs e)
        {
         
        if (e.Row >= 0 && e.Column >= 0)
            { 
            // The table is chosen by selTreeKey at the time of the event; callers that switch
            // views set selTreeKey before refilling, so the refill's own change events write into
            // the table being shown.
            if (selTreeKey == "frmSpace")
            {
                // Columns 0 to 2 are frame number, distance and Bonjean count, in the order
                // frmSpaceDisp lays them out, and e.Row is the index into Program.gFrame.
                switch (e.Column)
                {
                    case 0:
                        Program.gFrame[e.Row].fFmNo = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 1:
                        Program.gFrame[e.Row].fDist = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 2:
                        // The count column has no number cell type: text that is no count (letters,
                        // a negative number) is skipped and keeps the stored count.
                        if (!int.TryParse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text, out int iNoBonj) || iNoBonj < 0) break;
                        Program.gFrame[e.Row].iNoBonj = iNoBonj;
                        // Changing the Bonjean count resizes both arrays; new entries are zero. Add,
                        // Insert and Del refill the grid with this handler attached, so an unchanged
                        // count keeps the frame's draft and area values.
                        Array.Resize(ref Program.gFrame[e.Row].fDraft, Program.gFrame[e.Row].iNoBonj);
                        Array.Resize(ref Program.gFrame[e.Row].fArea, Program.gFrame[e.Row].iNoBonj);
                        // A count that turns from zero to positive needs a new tree node and one
                        // that turns to zero loses it, so the tree is rebuilt here and in the
                        // graph window.
                        nodeAdd();
                        if (Program.frmframespacegraph != null )
                        {
                            Program.frmframespacegraph.nodeAdd();
                            Program.frmframespacegraph.Refresh();
                        }
                        break;
                }

            }
            else
            {
                // In Bonjean view e.Row is the entry index within frame cNo, column 0 the draft
                // and column 1 the area, matching chdFrmSpaceDisp.
                switch (e.Column)
                {
                    case 0:
                        Program.gFrame[cNo].fDraft[e.Row] = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 1:
                        Program.gFrame[cNo].fArea[e.Row] = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                }
            }
            // The graph is redrawn for frame cNo after every change on a data cell, in either
            // view.
            if (Program.frmframespacegraph != null)
            {
                Program.frmframespacegraph.chdFrmSpaceDisp2(cNo);
                Program.frmframespacegraph.Refresh();
            }
         }
            
        }
        /// <summary>
        /// Lays out the frame view: three columns 80 wide and one row per frame up to iNoFrame,
        /// with frame number and distance shown through a number cell type with three decimals.
        /// Setting Rows.Count trims or extends the grid, so rows left from a longer Bonjean table
        /// are dropped.
        /// </summary>
        private void frmSpaceDisp()
        {
            NumberCellType cellType = new NumberCellType();
            cellType.DecimalPlaces = 3;
            fpsFrmSpcTab.Sheets[0].Columns.Count = 3;
            fpsFrmSpcTab.Sheets[0].Rows.Count = Program.gShip.iNoFrame;
            fpsFrmSpcTab.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Frame No.";
            fpsFrmSpcTab.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Distance(m)";
            fpsFrmSpcTab.Sheets[0].ColumnHeader.Cells[0, 2].Text = "No. Bonjean";

            fpsFrmSpcTab.Sheets[0].Columns[0].CellType = cellType;
            fpsFrmSpcTab.Sheets[0].Columns[1].CellType = cellType ;
            for (int j = 0; j < 3; j++)
            {
                fpsFrmSpcTab.Sheets[0].Columns[j].Width = 80f;
            }

            // Each cell is written as text from the current data; once the data-model handler is
            // attached, this raises a change per cell that stores the same value back, and the
            // count column resizes the arrays to their unchanged size.
            for (int i = 0; i < Program.gShip.iNoFrame; i++)
            {
                fpsFrmSpcTab.Sheets[0].Cells[i, 0].Text = Program.gFrame[i].fFmNo.ToString();
                fpsFrmSpcTab.Sheets[0].Cells[i, 1].Text = Program.gFrame[i].fDist.ToString();
                fpsFrmSpcTab.Sheets[0].Cells[i, 2].Text = Program.gFrame[i].iNoBonj.ToString();
            }
        }
        /// <summary>
        /// Lays out the Bonjean view for frame bonNo: two number columns, Draft and Area, and one
        /// row per entry up to that frame's iNoBonj. All callers pass cNo, which matters because
        /// the change events raised by the fill write into Program.gFrame[cNo].
        /// </summary>
        public void chdFrmSpaceDisp(int bonNo)
        {
            int[] iBonNo = new int[Program.gShip.iNoFrame];
            NumberCellType cellType = new NumberCellType();
            cellType.DecimalPlaces = 3;
            fpsFrmSpcTab.Sheets[0].Columns.Count = 2;
            fpsFrmSpcTab.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Draft(m)";
            fpsFrmSpcTab.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Area";

            for (int j = 0; j < 2; j++)
            {
                fpsFrmSpcTab.Sheets[0].Columns[j].CellType = cellType;
                fpsFrmSpcTab.Sheets[0].Columns[j].Width = 80f;
            }
            // The counts of all frames are copied, but only the entry for bonNo is read below.
            for (int k = 0; k < Program.gShip.iNoFrame; k++)
            {
                iBonNo[k] = Program.gFrame[k].iNoBonj;
            }
            // Example: a frame with iNoBonj 4 gets rows 0 to 3, and any rows beyond that from the
            // frame view are removed.
            fpsFrmSpcTab.Sheets[0].Rows.Count = iBonNo[bonNo];

            for (int i = 0; i < iBonNo[bonNo]; i++)
            {
                fpsFrmSpcTab.Sheets[0].Cells[i, 0].Text = Program.gFrame[bonNo].fDraft[i].ToString();
                fpsFrmSpcTab.Sheets[0].Cells[i, 1].Text = Program.gFrame[bonNo].fArea[i].ToString();
            }
        }
        /// <summary>
        /// Dispatches toolbar clicks by tool key; every case that edits data acts on the table
        /// selected by selTreeKey.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            float fStart, fEnd, fInterval;
            DialogResult okCncl, infoInput;
            String frmTitle, frmStart, frmEnd, frmInterval;
            switch (e.Tool.Key)
            {
                // main view
                case "btnMainView":
                    // The key is reset first so the refill writes back into the frame table, not
                    // into the Bonjean table that was shown.
                    selTreeKey = "frmSpace";
                    frmSpaceDisp();
                    ultraTree1.ActiveNode = ultraTree1.GetNodeByKey("frmSpace");
                    ultraTree1.GetNodeByKey("frmSpace").Selected = true;
                    break;

                case "btnNew":
                    // The bounds start at 0 and are overwritten by the dialog only when OK was
                    // pressed and all three boxes parsed.
                    fStart = fEnd = fInterval = 0;

                    // The dialog labels follow the view, frame numbers in frame view and drafts in
                    // Bonjean view; clickNew branches on the same selTreeKey test.
                    if (selTreeKey == "frmSpace")
                    {
                        frmTitle = "New Frame Space Table";
                        frmStart = "Start Frame";
                        frmEnd = "End Frame";
                        frmInterval = "Interval Frame";
                    }
                    else
                    {
                        frmTitle = "New Bonjean Table";
                        frmStart = "Start Draft";
                        frmEnd = "End Draft";
                        frmInterval = "Interval Draft";
                    }

                    infoInput = fraSpaceInputBox(frmTitle, frmStart, frmEnd, frmInterval, ref fStart, ref fEnd, ref fInterval);

                    if (infoInput != DialogResult.OK) break;

                    // The confirmation comes before validation, so bad input is reported only
                    // after the user agrees; nothing has been changed at that point.
                    okCncl = MessageBox.Show("Are you sure to new setting??", frmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (okCncl != DialogResult.Yes) break;
                    // A zero interval would make the decimal division in clickNew throw, and a
                    // negative one can give a negative array size, so only positive steps go on.
                    if (fInterval <= 0)
                    {
                        MessageBox.Show(frmInterval + " accepts only positive number.", "Interval Error!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                    // Equal bounds pass and give a single entry; clickNew's count assumes fEnd is
                    // not below fStart.
                    if (fEnd < fStart)
                    {
                        MessageBox.Show(frmEnd + " is over than " + frmStart + ".", frmEnd + " & " + frmStart + " Error!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                    clickNew(fStart, fEnd, fInterval);
                    break;

                case "btnAdd":
                    clickAdd();
                    break;

                case "btnInsert":
                    clickInsert();
                    break;

                case "btnDel":
                    DialogResult Sure;
                    // After a Yes, clickDel removes one row, the one at preRNo.
                    Sure = MessageBox.Show("Are you sure to delete selected row(s)?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Sure == DialogResult.Yes)
                    {
                        clickDel();
                    }
                    break;

                case "btnClose":
                    // The form disposed is the shared instance Program.frmFrSpcTab, and only while
                    // it is visible.
                    Console.WriteLine(selTreeKey);
                    if (Program.frmFrSpcTab.Visible == true)
                    {
                        Program.frmFrSpcTab.Dispose();
                    }
                    break;

                case "btnCheckData":
                    // The list is cleared before each check, so the window shows only this run's
                    // result; the check methods add their O.K. lines only when the list is still
                    // empty.
                    Program.arrErrWin.Clear();
                    // A new error window is made when there is none or the previous one is hidden,
                    // as an MDI child of Program.frm at the top left.
                    if (Program.frmErWin == null || !Program.frmErWin.Visible)
                    {
                        Program.frmErWin = new frmErrorWindow();
                        Program.frmErWin.MdiParent = Program.frm;
                        Program.frmErWin.Left = 0;
                        Program.frmErWin.Top = 0;
                        Program.frmErWin.Show();
                    }

                    // The view is read from the shared instance Program.frmFrSpcTab, and its cNo
                    // picks the frame checked in Bonjean view.
                    if (Program.frmFrSpcTab.selTreeKey == "frmSpace")
                    {
                        chkAllData();
                    }
                    else
                    {
                        chkOneBonjeonData(Program.frmFrSpcTab.cNo);
                    }

                    Program.frmErWin.Focus();
                    Program.frmErWin.Refresh();

                    break;
                case "Graph":


                    // A graph window is created when there is none or the existing one is hidden;
                    // a visible one is left as it is. This Program.frmframespacegraph reference is
                    // the one the edit handlers and the New, Add, Insert and Del actions redraw.
                    if (Program.frmframespacegraph == null)
                    {
                        Program.frmframespacegraph = new frmFrameSpaceGraph();
                        Program.frmframespacegraph.Left = 0;
                        Program.frmframespacegraph.Top = 0;
                        Program.frmframespacegraph.MdiParent = Program.frm;
                        Program.frmframespacegraph.Show();
                    }
                    else
                    {
                        if (!Program.frmframespacegraph.Visible)
                        {
                            Program.frmframespacegraph = new frmFrameSpaceGraph();
                            Program.frmframespacegraph.Left = 0;
                            Program.frmframespacegraph.Top = 0;
                            Program.frmframespacegraph.MdiParent = Program.frm;
                            Program.frmframespacegraph.Show();
                        }
                    }
                    break;

            }
        }
        /// <summary>
        /// Appends one entry at the end of the table in view. The frame branch copies the frames
        /// into a list, allocates an array one longer and copies them back, so Program.gFrame
        /// becomes a new array of length iNoFrame holding the same frame objects plus a new
        /// FrameInfo in the last slot.
        /// </summary>
        private void clickAdd()
        {
            ArrayList t1 = new ArrayList();
            ArrayList t2 = new ArrayList();
            t1.Clear();
            t2.Clear();

            if (selTreeKey == "frmSpace" || selTreeKey == null)
            {
                for (int i = 0; i < Program.gShip.iNoFrame; i++)
                {
                    t1.Add(Program.gFrame[i]);
                }

                // iNoFrame is raised before the array is made, because the array length and both
                // loops below are taken from it. Example: 4 frames become 5; slots 0 to 3 receive
                // the old frames and slot 4 the new one.
                Program.gShip.iNoFrame = Program.gShip.iNoFrame + 1;
                Program.gFrame = new ShipEditor.Classes.FrameInfo[Program.gShip.iNoFrame];

                for (int i = 0; i < Program.gShip.iNoFrame - 1; i++)
                {
                    Program.gFrame[i] = (ShipEditor.Classes.FrameInfo)t1[i];
                }

                Program.gFrame[Program.gShip.iNoFrame - 1] = new ShipEditor.Classes.FrameInfo();

                // The grid, this tree and the graph window's tree are rebuilt from the new data;
                // the grid refill also writes each cell back through the change handler.
                frmSpaceDisp();
                nodeAdd();
                if (Program.frmframespacegraph != null)
                {
                    Program.frmframespacegraph.nodeAdd();
                    Program.frmframespacegraph.Refresh();

                }

            }
            else
            {
                // In Bonjean view frame cNo's draft and area arrays are copied out, rebuilt one
                // longer and copied back, with the new last entry 0 in both; the loops run to
                // iNoBonj, not to the array lengths.
                for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                {
                    t1.Add(Program.gFrame[cNo].fDraft[i]);
                    t2.Add(Program.gFrame[cNo].fArea[i]);
                }

                Program.gFrame[cNo].iNoBonj = Program.gFrame[cNo].iNoBonj + 1;
                Program.gFrame[cNo].fDraft = new float[Program.gFrame[cNo].iNoBonj];
                Program.gFrame[cNo].fArea = new float[Program.gFrame[cNo].iNoBonj];

                for (int i = 0; i < Program.gFrame[cNo].iNoBonj - 1; i++)
                {
                    Program.gFrame[cNo].fDraft[i] = (float)t1[i];
                    Program.gFrame[cNo].fArea[i] = (float)t2[i];
                }

                Program.gFrame[cNo].fDraft[Program.gFrame[cNo].iNoBonj - 1] = 0;
                Program.gFrame[cNo].fArea[Program.gFrame[cNo].iNoBonj - 1] = 0;

                chdFrmSpaceDisp(cNo);
                if (Program.frmframespacegraph != null)
                {
                    Program.frmframespacegraph.chdFrmSpaceDisp2(cNo);
                    Program.frmframespacegraph.Refresh();
                }
            }
        }
        /// <summary>
        /// Removes the row at preRNo from the table in view. The frame branch makes no new array:
        /// the remaining frames are copied into the front of the existing Program.gFrame, so its
        /// length stays the same and only the first iNoFrame slots count; the Bonjean branch does
        /// the same with fDraft and fArea. frmFrSpcTabRefresh cuts these arrays back to their
        /// counts when the form is next entered.
        /// </summary>
        private void clickDel()
        {
            ArrayList t1 = new ArrayList();
            ArrayList t2 = new ArrayList();
            t1.Clear();
            t2.Clear();
            // preRNo can equal the row count after the last row was deleted, because it still
            // holds the old index. Example: with 5 rows and row 4 entered, a first Del leaves 4
            // rows with preRNo at 4; a second Del moves it to 3 and removes the new last row.
            if (preRNo == fpsFrmSpcTab.Sheets[0].Rows.Count)
            {
                preRNo--;
            }
            // With an empty grid preRNo has just become -1 above and nothing is removed.
            if (preRNo > -1 && preRNo < fpsFrmSpcTab.Sheets[0].Rows.Count)
            {
                if (selTreeKey == "frmSpace" || selTreeKey == null)
                {
                    for (int i = 0; i < Program.gShip.iNoFrame; i++)
                    {
                        t1.Add(Program.gFrame[i]);
                    }

                    // RemoveAt shifts the later frames down by one, so frame preRNo+1 takes index
                    // preRNo before the list is copied back.
                    t1.RemoveAt(preRNo);
                    Program.gShip.iNoFrame = Program.gShip.iNoFrame - 1;

                    for (int i = 0; i < Program.gShip.iNoFrame; i++)
                    {
                        Program.gFrame[i] = (ShipEditor.Classes.FrameInfo)t1[i];
                    }
                    frmSpaceDisp();
                    nodeAdd();
                    if (Program.frmframespacegraph != null)
                    {
                        Program.frmframespacegraph.nodeAdd();
                        Program.frmframespacegraph.Refresh();
                    }

                }
                else
                {
                    for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                    {
                        t1.Add(Program.gFrame[cNo].fDraft[i]);
                        t2.Add(Program.gFrame[cNo].fArea[i]);
                    }

                    t1.RemoveAt(preRNo);
                    t2.RemoveAt(preRNo);

                    Program.gFrame[cNo].iNoBonj = Program.gFrame[cNo].iNoBonj - 1;

                    for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                    {
                        Program.gFrame[cNo].fDraft[i] = (float)t1[i];
                        Program.gFrame[cNo].fArea[i] = (float)t2[i];

                    }
                    chdFrmSpaceDisp(cNo);
                    if (Program.frmframespacegraph != null)
                    {
                        Program.frmframespacegraph.chdFrmSpaceDisp2(cNo);
                        Program.frmframespacegraph.Refresh();
                    }

                }
            }
        }
        /// <summary>
        /// Inserts an empty entry before row preRNo in the table in view; an empty grid is left
        /// alone, so the first entry has to come from Add or New. The frame branch builds a new
        /// array of the new length, and the Bonjean branch inserts 0 into both value lists and
        /// rebuilds both arrays.
        /// </summary>
        private void clickInsert()
        {

            ArrayList t1 = new ArrayList();
            ArrayList t2 = new ArrayList();
            t1.Clear();
            t2.Clear();

            if (fpsFrmSpcTab.Sheets[0].Rows.Count > 0)
            {
                // preRNo is clamped to the row count so that an index just past the end inserts at
                // the end, which ArrayList.Insert allows. Example: 3 rows and preRNo 1 put the new
                // row at index 1 and move old rows 1 and 2 to 2 and 3.
                preRNo = Math.Min(preRNo, fpsFrmSpcTab.Sheets[0].Rows.Count);
                if (selTreeKey == "frmSpace" || selTreeKey == null)
                {
                    for (int i = 0; i < Program.gShip.iNoFrame; i++)
                    {
                        t1.Add(Program.gFrame[i]);
                    }
                    t1.Insert(preRNo, new ShipEditor.Classes.FrameInfo());
                    Program.gShip.iNoFrame = Program.gShip.iNoFrame + 1;
                    Program.gFrame = new ShipEditor.Classes.FrameInfo[Program.gShip.iNoFrame];

                    for (int i = 0; i < Program.gShip.iNoFrame ; i++)
                    {
                        Program.gFrame[i] = (ShipEditor.Classes.FrameInfo)t1[i];
                    }

                    frmSpaceDisp();
                    nodeAdd();

                    if (Program.frmframespacegraph != null)
                    {
                        Program.frmframespacegraph.nodeAdd();
                        Program.frmframespacegraph.Refresh();
                    }

                }
                else
                {
                    for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                    {
                        t1.Add(Program.gFrame[cNo].fDraft[i]);
                        t2.Add(Program.gFrame[cNo].fArea[i]);
                    }
                    // 0f is inserted rather than 0 because the lists are read back with a (float)
                    // cast, and unboxing a boxed int as float throws.
                    t1.Insert(preRNo, 0f);
                    t2.Insert(preRNo, 0f);
                    Program.gFrame[cNo].iNoBonj = Program.gFrame[cNo].iNoBonj + 1;
                    Program.gFrame[cNo].fDraft = new float[Program.gFrame[cNo].iNoBonj];
                    Program.gFrame[cNo].fArea = new float[Program.gFrame[cNo].iNoBonj];
                    for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                    {
                        Program.gFrame[cNo].fDraft[i] = (float)t1[i];
                        Program.gFrame[cNo].fArea[i] = (float)t2[i];
                    }
                    chdFrmSpaceDisp(cNo);
                    if (Program.frmframespacegraph != null)
                    {
                        Program.frmframespacegraph.chdFrmSpaceDisp2(cNo);
                        Program.frmframespacegraph.Refresh();
                    }

                }
            }
        }
        /// <summary>
        /// Builds evenly spaced values from fStart to fEnd. The count is floor((fEnd - fStart) /
        /// fInterval) + 1, plus one more slot when the step does not divide the span. For 0, 10, 3
        /// that is 10 % 3 = 1, so the count is 3 + 2 = 5, giving 0, 3, 6, 9, 10. For 0, 10, 2.5 the
        /// count is 5, giving 0, 2.5, 5, 7.5, 10.
        /// </summary>
        private void clickNew(float fStart, float fEnd, float fInterval)
        {

            if (selTreeKey == "frmSpace")
            {
                // Bounds and step are converted to decimal before the remainder and division,
                // which keeps the test exact for steps such as 0.1: (decimal)0.1f is 0.1, so 0 to
                // 1 by 0.1 leaves remainder 0 and gives 11 frames, where float arithmetic leaves a
                // small remainder. The (int) cast truncates the quotient.
                if (((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
                {
                    Program.gShip.iNoFrame = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
                }
                else
                {
                    Program.gShip.iNoFrame = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
                }

                Program.gFrame = new ShipEditor.Classes.FrameInfo[Program.gShip.iNoFrame];

                // Each frame is a fresh FrameInfo; only its number is set, to fStart + fInterval *
                // i in float, and its draft and area arrays are sized from the count a new
                // FrameInfo starts with.
                for (int i = 0; i < Program.gShip.iNoFrame; i++)
                {
                    Program.gFrame[i] = new ShipEditor.Classes.FrameInfo();
                    Program.gFrame[i].fFmNo = fStart + fInterval * i;
                    Program.gFrame[i].fDraft = new float[Program.gFrame[i].iNoBonj];
                    Program.gFrame[i].fArea = new float[Program.gFrame[i].iNoBonj];
                }

                // The last frame is set to fEnd exactly: with a step that does not divide the span
                // this fills the extra slot (9 then 10 for 0, 10, 3), and otherwise it replaces a
                // float product that may be off in the last digits.
                Program.gFrame[Program.gShip.iNoFrame - 1].fFmNo = fEnd;
                nodeAdd();
                frmSpaceDisp();

                if (Program.frmframespacegraph != null)
                {
                    Program.frmframespacegraph.nodeAdd();
                    Program.frmframespacegraph.Refresh();
                }
            }
            else
            {
                if (((decimal)fEnd - (decimal)fStart) % (decimal)fInterval == 0)
                {
                    Program.gFrame[cNo].iNoBonj = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 1;
                }
                else
                {
                    Program.gFrame[cNo].iNoBonj = (int)(((decimal)fEnd - (decimal)fStart) / (decimal)fInterval) + 2;
                }

                // In Bonjean view only frame cNo changes: both arrays are replaced at the new
                // count, drafts get the stepped values with the last one forced to fEnd, and every
                // area starts at 0.
                Program.gFrame[cNo].fDraft = new float[Program.gFrame[cNo].iNoBonj];
                Program.gFrame[cNo].fArea = new float[Program.gFrame[cNo].iNoBonj];
                for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                {
                    Program.gFrame[cNo].fDraft[i] = fStart + fInterval * i;
                }

                Program.gFrame[cNo].fDraft[Program.gFrame[cNo].iNoBonj - 1] = fEnd;

                chdFrmSpaceDisp(cNo);
                if (Program.frmframespacegraph != null)
                {
                    Program.frmframespacegraph.chdFrmSpaceDisp2(cNo);
                    Program.frmframespacegraph.Refresh();
                }
            }
        }
        /// <summary>
        /// Rebuilds the root node's children from Program.gFrame: they are removed from last to
        /// first, then one child is added for each frame with a Bonjean count above zero, keyed
        /// "chdFrmSpace" plus the frame's array index, so frames without Bonjean data leave gaps in
        /// the keys but nothing is renumbered. Example: frame 2 with fFmNo 5.5 gets key
        /// "chdFrmSpace2" and text "05.500-Bonjean".
        /// </summary>
        private void nodeAdd()
        {
            UltraTreeNode Sel_Node = new UltraTreeNode();
            Sel_Node = ultraTree1.GetNodeByKey("frmSpace");
            Sel_Node.Expanded = true;
            string nodename = "chdFrmSpace";

            if (Sel_Node.Nodes.Count > 0)
            {
                for (int i = Sel_Node.Nodes.Count - 1; i > -1; i--)
                {
                    Sel_Node.Nodes.RemoveAt(i);
                }
            }
            for (int i = 0; i < Program.gShip.iNoFrame; i++)
            {
                if (Program.gFrame[i].iNoBonj > 0)
                {
                    Sel_Node.Nodes.Add(nodename + i.ToString(), Program.gFrame[i].fFmNo.ToString("00.000") + "-Bonjean");
                }
            }
        }
        /// <summary>
        /// Switches the grid to the activated node's table. The root key "frmSpace" has 8
        /// characters, so only child keys pass the length test, and Substring(11) takes what
        /// follows the 11-character prefix "chdFrmSpace" as the frame index: "chdFrmSpace12" gives
        /// cNo 12.
        /// </summary>
        private void ultraTree1_AfterActivate(object sender, NodeEventArgs e)
        {
            // Set before the refill, so the change events the refill raises write into the newly
            // chosen table.
            selTreeKey = e.TreeNode.Key;

            if (selTreeKey.Length > 8)
            {
                cNo = int.Parse(selTreeKey.Substring(11)); //bonjean   
            }

            if (selTreeKey == "frmSpace")
            {
                frmSpaceDisp();
            }
            else
            {
                chdFrmSpaceDisp(cNo);

            }
        }
        /// <summary>
        /// Stores the entered cell's row as the target for Del and Insert; the column is not kept.
        /// </summary>
        private void fpsFrmSpcTab_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            preRNo = e.Row;
        }
   
        /// <summary>
        /// Same write-back as model_DataModelChanged: an empty cell becomes 0, and a new Bonjean
        /// count resizes that frame's arrays, keeping their values; text that is no count is skipped.
        /// </summary>
        private void fpsFrmSpcTab_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            // Raised by the grid for edits, while model_DataModelChanged sees changes in the data
            // model, so one user edit can reach both handlers and store the same value twice.
            if (selTreeKey == "frmSpace")
            {
                switch (e.Column)
                {
                    case 0:
                        Program.gFrame[e.Row].fFmNo = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 1:
                        Program.gFrame[e.Row].fDist = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 2:
                        if (!int.TryParse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text, out int iNoBonj) || iNoBonj < 0) break;
                        Program.gFrame[e.Row].iNoBonj = iNoBonj;
                        Array.Resize(ref Program.gFrame[e.Row].fDraft, Program.gFrame[e.Row].iNoBonj);
                        Array.Resize(ref Program.gFrame[e.Row].fArea, Program.gFrame[e.Row].iNoBonj);
                        nodeAdd();
                        if (Program.frmframespacegraph != null)
                        {
                            Program.frmframespacegraph.nodeAdd();
                            Program.frmframespacegraph.Refresh();
                        }
                        break;
                }

            }
            else
            {
                switch (e.Column)
                {
                    case 0:
                        Program.gFrame[cNo].fDraft[e.Row] = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                    case 1:
                        Program.gFrame[cNo].fArea[e.Row] = float.Parse(fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text == "" ? "0" : fpsFrmSpcTab.Sheets[0].Cells[e.Row, e.Column].Text);
                        break;
                }
            }
            if (Program.frmframespacegraph != null)
            {
                Program.frmframespacegraph.chdFrmSpaceDisp2(cNo);
                Program.frmframespacegraph.Refresh();
            }
        }
        /// <summary>
        /// Shows a modal dialog with three labeled text boxes for start, end and interval and
        /// returns OK only when OK was pressed and all three parse as float; the ref values are
        /// meant to be read only then. It is static and touches no form state.
        /// </summary>
        public static DialogResult fraSpaceInputBox(string frmTitle, string frmStart, string frmEnd, string frmInterval, ref float valStart, ref float valEnd, ref float valInterval)
        {

            Form form = new Form();
            Label labelStart = new Label();
            Label labelEnd = new Label();
            Label labelInterval = new Label();
            TextBox textBox1 = new TextBox();
            TextBox textBox2 = new TextBox();
            TextBox textBox3 = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = frmTitle;
            labelStart.Text = frmStart;
            labelEnd.Text = frmEnd;
            labelInterval.Text = frmInterval;
            textBox1.Text = "0";
            textBox2.Text = "0";
            textBox3.Text = "0";
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            // Labels take the left 100 pixels and text boxes start at x 130, one row every 30
            // pixels from y 20, with the buttons below at y 110.
            labelStart.SetBounds(9, 20, 100, 20);
            labelEnd.SetBounds(9, 50, 100, 20);
            labelInterval.SetBounds(9, 80, 100, 20);

            textBox1.SetBounds(130, 20, 200, 20);
            textBox2.SetBounds(130, 50, 200, 20);
            textBox3.SetBounds(130, 80, 200, 20);


            buttonOk.SetBounds(175, 110, 75, 23);
            buttonCancel.SetBounds(255, 110, 75, 23);

            labelStart.AutoSize = false;
            labelEnd.AutoSize = false;
            labelInterval.AutoSize = false;

            labelStart.TextAlign = ContentAlignment.MiddleRight;
            labelEnd.TextAlign = ContentAlignment.MiddleRight;
            labelInterval.TextAlign = ContentAlignment.MiddleRight;


            // The text boxes keep their default top and left anchors and gain the right one, so
            // they stretch with the dialog's width; the buttons stay at the bottom right.
            textBox1.Anchor |= AnchorStyles.Right;
            textBox2.Anchor |= AnchorStyles.Right;
            textBox3.Anchor = textBox2.Anchor | AnchorStyles.Right;

            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(340, 135);
            form.Controls.AddRange(new Control[] { labelStart, labelEnd, labelInterval, textBox1, textBox2, textBox3, buttonOk, buttonCancel });
            // The controls are added before this width is set, so their anchors apply.
            // labelStart.Right is 109, so the width is max(300, 119) = 300; shrinking from 340
            // narrows each text box from 200 to 160 and moves OK to x 135 and Cancel to x 215.
            form.ClientSize = new Size(Math.Max(300, labelStart.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter presses OK and Escape presses Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();

            // The boxes are parsed only when OK closed the dialog. Each box starts at "0", and
            // non-numeric text makes the result Cancel.
            if (dialogResult == DialogResult.OK
                && !(float.TryParse(textBox1.Text, out valStart)
                     && float.TryParse(textBox2.Text, out valEnd)
                     && float.TryParse(textBox3.Text, out valInterval)))
            {
                dialogResult = DialogResult.Cancel;
            }

            return dialogResult;
        }
        /// <summary>
        /// Rebuilds the arrays of the table in view at their counts and refills the grid. In frame
        /// view Program.gFrame becomes a new array of exactly iNoFrame frames and the trees are
        /// rebuilt; in Bonjean view frame cNo's fDraft and fArea are cut to iNoBonj entries, which
        /// drops the spare slots clickDel leaves. An empty grid is left as it is.
        /// </summary>
        private void frmFrSpcTabRefresh()
        {
            ArrayList t1 = new ArrayList();
            ArrayList t2 = new ArrayList();
            t1.Clear();
            t2.Clear();

            if (fpsFrmSpcTab.Sheets[0].Rows.Count > 0)
            {
                if (selTreeKey == "frmSpace" || selTreeKey == null)
                {
                    for (int i = 0; i < Program.gShip.iNoFrame; i++)
                    {
                        t1.Add(Program.gFrame[i]);

                    }

                    Program.gFrame = new ShipEditor.Classes.FrameInfo[Program.gShip.iNoFrame];

                    for (int i = 0; i < Program.gShip.iNoFrame; i++)
                    {
                        Program.gFrame[i] = (ShipEditor.Classes.FrameInfo)t1[i];
                    }

                    frmSpaceDisp();
                    nodeAdd();
                    if (Program.frmframespacegraph != null)
                    {
                        Program.frmframespacegraph.nodeAdd();
                        Program.frmframespacegraph.Refresh();
                    }

                }
                else
                {
                    for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                    {
                        t1.Add(Program.gFrame[cNo].fDraft[i]);
                        t2.Add(Program.gFrame[cNo].fArea[i]);
                    }
                    Program.gFrame[cNo].fDraft = new float[Program.gFrame[cNo].iNoBonj];
                    Program.gFrame[cNo].fArea = new float[Program.gFrame[cNo].iNoBonj];

                    for (int i = 0; i < Program.gFrame[cNo].iNoBonj; i++)
                    {
                        Program.gFrame[cNo].fDraft[i] = (float)t1[i];
                        Program.gFrame[cNo].fArea[i] = (float)t2[i];
                    }

                    chdFrmSpaceDisp(cNo);

                }
            }
        }
        /// <summary>
        /// Runs on the form's Enter event, so the grid is rebuilt from Program.gFrame each time the
        /// form is entered.
        /// </summary>
        private void frmFrameSpaceTable_Enter(object sender, EventArgs e)
        {
            frmFrSpcTabRefresh();
        }
        /// <summary>
        /// Checks that the drafts and areas of frame selNo never decrease from one entry to the
        /// next; equal neighbours pass. The first pass only decides whether the frame has any error
        /// and then adds a heading with its frame number, and the second adds one line per failing
        /// entry with its 1-based position.
        /// </summary>
        private void chkOneBonjeonData(int selNo)
        {
            string errS = "";
            string str;
            for (int k = 1; k < Program.gFrame[selNo].iNoBonj; k++)
            {
                if (Program.gFrame[selNo].fDraft[k] < Program.gFrame[selNo].fDraft[k - 1])
                {
                    errS = "   Draft ";
                }

                if (Program.gFrame[selNo].fArea[k] < Program.gFrame[selNo].fArea[k - 1])
                {
                    errS += "Area ";
                }
            }

            if (errS != "")
            {
                // The heading replaces the collected text, which only served as a flag.
                errS = "(" + Program.gFrame[selNo].fFmNo.ToString() + ")  Bonjean Error";
                Program.arrErrWin.Add(errS);
            }

            for (int k = 1; k < Program.gFrame[selNo].iNoBonj; k++)
            {
                errS = "";
                if (Program.gFrame[selNo].fDraft[k] < Program.gFrame[selNo].fDraft[k - 1])
                {
                    errS = "   Draft# ";
                }
                if (Program.gFrame[selNo].fArea[k] < Program.gFrame[selNo].fArea[k - 1])
                {
                    errS += "Area ";
                }
                if (errS != "")
                {
                    // Example: drafts 0, 2, 1 with areas 0, 5, 6 fail only at k 2, giving "3:
                    // Draft=1  Area=6   Draft# Error" after the heading.
                    str = (k + 1).ToString() + ": Draft="
                        + Program.gFrame[selNo].fDraft[k].ToString()
                        + "  Area=" + Program.gFrame[selNo].fArea[k].ToString()
                        + errS + "Error";

                    Program.arrErrWin.Add(str);
                }
            }

            // In frame view no O.K. lines are added here, so chkAllData can still use an empty
            // list as its own O.K. test.
            if (selTreeKey != "frmSpace" && Program.arrErrWin.Count == 0)
            {
                str = Program.gFrame[selNo].fFmNo.ToString() + " Bonjean";
                Program.arrErrWin.Add(str);
                str = "O.K.";
                Program.arrErrWin.Add(str);
            }
        }
        /// <summary>
        /// Checks that frame numbers and distances never decrease between consecutive frames, then
        /// checks the Bonjean table of each frame with a count above zero, and adds the O.K. lines
        /// only when no check added a line.
        /// </summary>
        private void chkAllData()
        {
            string errS;
            for (int i = 1; i < Program.gShip.iNoFrame; i++)
            {
                errS = "";
                if (Program.gFrame[i].fFmNo < Program.gFrame[i - 1].fFmNo)
                {
                  errS = "    Frame# ";
                }

                if (Program.gFrame[i].fDist < Program.gFrame[i - 1].fDist)
                {
                    errS += "Dist ";
                }

                // Example: frame numbers 1, 3, 2 with distances 0, 5, 6 fail only at index 2,
                // giving "3: Fr=(2)  Dist=6    Frame# Error".
                if (errS != "")
                {
                    string str = (i + 1).ToString() + ": Fr=("
                    + Program.gFrame[i].fFmNo.ToString() + ")  Dist="
                    + Program.gFrame[i].fDist.ToString() + errS + "Error";
                    Program.arrErrWin.Add(str);
                }
            }

            for (int i = 0; i < Program.gShip.iNoFrame; i++)
            {
                if (Program.gFrame[i].iNoBonj > 0)
                {
                    chkOneBonjeonData(i);
                }
            }
            if (Program.arrErrWin.Count == 0)
            {
                string str = "Frame Space Table";
                Program.arrErrWin.Add(str);
                str = "O.K.";
                Program.arrErrWin.Add(str);
            }
        }
        /// <summary>
        /// Closing this form disposes the error window when it is visible; a hidden one is left.
        /// </summary>
        private void frmFrameSpaceTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.frmErWin != null)
            {
                if (Program.frmErWin.Visible == true)
                {
                    Program.frmErWin.Dispose();
                }

            }
        }
        


    }


}
