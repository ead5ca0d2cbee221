/*
 * Holds one bay plan as an MDI child grid with one row per container. The constructors fill the
 * rows, either from a plan file read by CaspFileReader or from a list handed in, and then read the
 * rows back into g_lstBackData. The IMDG column shows a mark that selects one entry of an IMDGInfo
 * in lstIMDGInfo. The row's hidden IMDG_INDEX cell holds the number that
 * DataEditorFunction.GetIMDGIndex uses to find that IMDGInfo, and spdSpread_Change keeps those
 * entries in step with cell edits. Activation and closing tie Program.spdActiveSpread and the main
 * window's toolbar tab to this window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataEditor.Classes;
using FarPoint.Win.Spread;

namespace DataEditor
{
    /// <summary>
    /// Editor window (MDI child) holding one bay plan in the grid spdSpread, one row per container
    /// in the column order of SpreadCols.SpreadColumns.
    /// </summary>
    public class frmDataEditor : Form
    {
        /// <summary>
        /// The IMDG entries of every row. It is rebuilt by each fill and extended when a row
        /// without an entry gets "Add".
        /// </summary>
        public List<IMDGInfo> lstIMDGInfo = new List<IMDGInfo>();
        public string _sFileName = "";
        /// <summary>
        /// The route file path. Codes are read from it only if the file exists.
        /// </summary>
        public string _sRoute = "";
        public VoyageDescription g_cVoyageDesc = new VoyageDescription();
        /// <summary>
        /// The list constructor stores the caller's list object itself, not a copy.
        /// </summary>
        public List<Cntr> g_lCntrInfo = new List<Cntr>();
        /// <summary>
        /// The rows as read back from the grid right after the last fill.
        /// </summary>
        public List<Cntr> g_lstBackData = new List<Cntr>();
        /// <summary>
        /// Stays null unless the route file exists when a plan file is opened.
        /// </summary>
        public Codes g_cCode = null;

        // Column labels: 0-70 are the texts of the Options dialog's checkboxes.
        static string[] g_sColLabels = { "Cell", "CntrNo", "OPR", "PLR", "POR", "POL", "POD", "FPOD", "Dest", "2ndPOD",
            "Sztp", "Wgt", "F/E", "Delv", "Label", "Temp", "IMDG", "Class", "UNNo", "N.Wgt", "S.RISK1", "S.RISK2", "S.RISK3", "S.RISK4",
            "AcceptNo", "DGRemark", "VoyageNo", "2ndVslCode", "2ndVslVoyNo", "OvDH", "OvDF", "OvDA", "OvDP", "OvDS", "OvSH", "OvSP", "OvSS",
            "PreCOD", "PreCell", "POS", "SftRsn", "SftAct", "BL", "SC", "HI", "AC", "Flip", "Door", "GCNo", "SeqNo",
            "YBlk", "YBay", "YRow", "YTier", "DGT", "CustH", "WkFl", "POLGT", "POLSeq", "PODGT", "PODSeq", "Shifts",
            "S.Remark", "BN1", "BN2", "BN3", "BN4", "LenBB", "BrthBB", "HgtBB", "Substance", "IMDG_INDEX", "VGM", "VGMRemark", "VGMRemarkNo" };

        private System.ComponentModel.IContainer components = null;
        private FpSpread spdSpread;
        private SheetView spdSpread_Sheet1;

        /// <summary>
        /// Sets up the empty grid's columns. Every other constructor chains here before filling
        /// rows.
        /// </summary>
        public frmDataEditor()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
            SetSpreadProperty();
        }

        public frmDataEditor(string ascFile, string routeFilePath) : this()
        {
            _sFileName = ascFile;
            _sRoute = routeFilePath;
            CaspFileReader reader = new CaspFileReader();
            // Fills g_lCntrInfo and g_cVoyageDesc through their ref parameters.
            reader.readPlan(ascFile, ref g_lCntrInfo, ref g_cVoyageDesc);
            if (File.Exists(routeFilePath))
            {
                reader.readCode(routeFilePath, ref g_cCode);
            }
            SetCntrInfoSpread(spdSpread_Sheet1, g_lCntrInfo);
        }

        public frmDataEditor(List<Cntr> p_lstCntr, string route) : this()
        {
            _sRoute = route;
            // Keeps the caller's list object as g_lCntrInfo.
            g_lCntrInfo = p_lstCntr;
            SetCntrInfoSpread(spdSpread_Sheet1, p_lstCntr);
        }

        /// <summary>
        /// Never shown: the grid is filled here, so a caller can hand Sheets[0] to the writer.
        /// </summary>
        public frmDataEditor(List<Cntr> p_lstCntr, bool p_bHidden) : this(p_lstCntr, "")
        {
        }

        private void SetSpreadProperty()
        {
            spdSpread_Sheet1.RowCount = 0;
            // Column i is labelled g_sColLabels[i]. Cells everywhere are addressed by
            // (int)SpreadCols.SpreadColumns values, so the label order must follow that
            // enumeration.
            spdSpread_Sheet1.ColumnCount = g_sColLabels.Length;
            for (int i = 0; i < g_sColLabels.Length; i++)
            {
                spdSpread_Sheet1.Columns[i].Label = g_sColLabels[i];
            }
            CommonFunction.spreadDesign(spdSpread_Sheet1, true, true, true);
            // The editor scrolls and selects cells, unlike the list look of spreadDesign.
            spdSpread.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spdSpread_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;
            // Hidden first. The loop below then sets the visibility of columns 0 up to bChkCol's
            // length, and columns past that length keep theirs.
            spdSpread_Sheet1.Columns[(int)SpreadCols.SpreadColumns.IMDG_INDEX].Visible = false;
            for (int j = 0; Program.bChkCol != null && j < Program.bChkCol.Length; j++)
            {
                spdSpread_Sheet1.Columns[j].Visible = Program.bChkCol[j];
            }
        }

        /// <summary>
        /// Fills the sheet with one row per container and registers their IMDG entries anew. The
        /// rows read back afterwards become the data Restore to Origin goes back to.
        /// </summary>
        public void SetCntrInfoSpread(SheetView p_sheet, List<Cntr> p_lstCntr)
        {
            // Emptied first, so the entries registered for the new rows do not mix with an earlier
            // fill's.
            lstIMDGInfo.Clear();
            // Dropping all rows before sizing ensures that no cell text or cell type from an
            // earlier fill survives in the new rows.
            p_sheet.RowCount = 0;
            p_sheet.RowCount = p_lstCntr.Count;
            for (int i = 0; i < p_lstCntr.Count; i++)
            {
                DataEditorFunction.SetCntrInfoSpread(p_sheet, p_lstCntr[i], lstIMDGInfo, i);
                // Passes true when the row has no IMDG index, the opposite of the false that
                // SetIMDGCell passes once a row gains an entry.
                DataEditorFunction.SetIMDGCellLock(i, p_sheet.Cells[i, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text == "", p_sheet);
                for (int c = 0; c < p_sheet.ColumnCount; c++)
                {
                    // Colours every cell of the row after its values are in.
                    DataEditorFunction.SetSpreadCellBackColor(p_sheet, i, c);
                }
            }

            // A new list rather than Clear, so a list taken from this field earlier keeps its
            // rows.
            g_lstBackData = new List<Cntr>();
            for (int i = 0; i < p_sheet.RowCount; i++)
            {
                // Read from the grid rather than copied from p_lstCntr, so the snapshot reflects
                // the cell values that the fill produced.
                g_lstBackData.Add(DataEditorFunction.MakeCntrClass(i, p_sheet, lstIMDGInfo));
            }
        }

        private void frmDataEditor_Load(object sender, EventArgs e)
        {
            // The file tab carries the caption the opener set before Show, as Save names it.
            DataEditorFunction.AddToolbarMenu(this.MdiParent, this.Text);
            // Needs an frmMain as MDI parent, otherwise the cast or the member access throws.
            spdSpread.ContextMenuStrip = ((frmMain)this.MdiParent).contextMenuStrip1;
        }

        private void frmDataEditor_Activated(object sender, EventArgs e)
        {
            // The grid of the most recently activated editor, used by code outside this form.
            Program.spdActiveSpread = spdSpread;
            DataEditorFunction.ClearStatusButton(this.MdiParent);
            // Passes the same caption as Load and FormClosed, so all three calls name the same
            // tab.
            DataEditorFunction.SetToolbarMenu(this.MdiParent, this.Text);
        }

        private void frmDataEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataEditorFunction.DelToolbarMenu(this.MdiParent, this.Text);
            // Cleared only while it still points at this grid, so closing a background editor
            // leaves the active editor's grid in place.
            if (Program.spdActiveSpread == spdSpread)
            {
                Program.spdActiveSpread = null;
            }
        }

        /// <summary>
        /// Checks or normalises the edited cell: container number check digit, temperature text,
        /// the IMDG selector (a label shows that entry, "Add" appends one) and the IMDG details,
        /// which are kept in lstIMDGInfo.
        /// </summary>
        private void spdSpread_Change(object sender, ChangeEventArgs e)
        {
            // The cell already holds the edited text here.
            SheetView sheet = spdSpread.ActiveSheet;
            string sText = sheet.Cells[e.Row, e.Column].Text;

            if (e.Column == (int)SpreadCols.SpreadColumns.CNO)
            {
                // Only warns; the number stays in the cell.
                if (!DataEditorFunction.IsCorrectCntrNo(sText))
                {
                    MessageBox.Show("Container No. Check Digit Error : " + sText, "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (e.Column == (int)SpreadCols.SpreadColumns.TEMPERATURE)
            {
                sheet.Cells[e.Row, e.Column].Text = DataEditorFunction.InputTemp(sText);
            }
            else if (e.Column == (int)SpreadCols.SpreadColumns.IMDG)
            {
                SetIMDGCell(sheet, e.Row, sText);
            }
            else if (e.Column >= (int)SpreadCols.SpreadColumns.DG_CLASS && e.Column <= (int)SpreadCols.SpreadColumns.DG_REMARK)
            {
                // Returns -1 when the row has no IMDG entry, and the edit then changes only the
                // cell.
                int idx = DataEditorFunction.GetIMDGIndex(e.Row, sheet, lstIMDGInfo);
                if (idx > -1)
                {
                    // The IMDG cell's mark is turned into a position in the row's imdgData list.
                    AddIMDGInfo ai = lstIMDGInfo[idx].imdgData[DataEditorFunction.SetIMDGMark(sheet.Cells[e.Row, (int)SpreadCols.SpreadColumns.IMDG].Text)];
                    switch ((SpreadCols.SpreadColumns)e.Column)
                    {
                        // Stored in save format. SetIMDGCell turns it back with TrimZero and
                        // DGClassFormat for display.
                        case SpreadCols.SpreadColumns.DG_CLASS: ai.DGClass = CommonFunction.SetDGClassSaveFormat(sText); break;
                        case SpreadCols.SpreadColumns.UNNO: ai.UNNo = sText; break;
                        // A blank cell gives 0. Other text goes through float.Parse with the
                        // current culture, which throws FormatException on text that is not a
                        // number.
                        case SpreadCols.SpreadColumns.NET_WEIGHT: ai.NetWeight = (sText.Trim() == "") ? 0 : float.Parse(sText); break;
                        case SpreadCols.SpreadColumns.SRISK1: ai.SRisk1 = sText; break;
                        case SpreadCols.SpreadColumns.SRISK2: ai.SRisk2 = sText; break;
                        case SpreadCols.SpreadColumns.SRISK3: ai.SRisk3 = sText; break;
                        case SpreadCols.SpreadColumns.SRISK4: ai.SRisk4 = sText; break;
                        case SpreadCols.SpreadColumns.ACCEPT_NO: ai.AcceptNo = sText; break;
                        case SpreadCols.SpreadColumns.DG_REMARK: ai.Remark = sText; break;
                    }
                }
            }
        }

        private void SetIMDGCell(SheetView p_sheet, int p_iRow, string p_sMark)
        {
            int idx = DataEditorFunction.GetIMDGIndex(p_iRow, p_sheet, lstIMDGInfo);
            List<AddIMDGInfo> lstData = (idx > -1) ? lstIMDGInfo[idx].imdgData : null;
            if (p_sMark == "Add")
            {
                // Taken before GetIMDGComboBox grows the list, so it equals the new entry's
                // position. With two existing entries the new mark is GetIMDGMark(2).
                int iCount = (lstData == null) ? 0 : lstData.Count;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.IMDG].CellType = DataEditorFunction.GetIMDGComboBox(ref lstData, 1);
                // A row that already had an entry got the new item through the ref list, so a new
                // IMDGInfo is made only for a row without one.
                if (idx == -1)
                {
                    IMDGInfo imdgInfo = new IMDGInfo();
                    // One above the last entry's index, whatever gaps exist: with indices 0, 1, 4
                    // the new one is 5. It is 0 when the list is empty.
                    imdgInfo.index = (lstIMDGInfo.Count > 0) ? lstIMDGInfo[lstIMDGInfo.Count - 1].index + 1 : 0;
                    imdgInfo.imdgData = lstData;
                    lstIMDGInfo.Add(imdgInfo);
                    p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.IMDG_INDEX].Text = imdgInfo.index.ToString();
                }
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.IMDG].Text = DataEditorFunction.GetIMDGMark(iCount);
                // Unlocks the detail cells now that the row has an entry.
                DataEditorFunction.SetIMDGCellLock(p_iRow, false, p_sheet);
            }
            // Null only when the row has no entry and the mark is not "Add", and the detail cells
            // are then left as they are.
            if (lstData != null)
            {
                AddIMDGInfo ai = lstData[DataEditorFunction.SetIMDGMark(p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.IMDG].Text)];
                // The reverse of the SetDGClassSaveFormat call used when the class cell is edited.
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DG_CLASS].Text = CommonFunction.DGClassFormat(CommonFunction.TrimZero(ai.DGClass));
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.UNNO].Text = ai.UNNo;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.NET_WEIGHT].Text = ai.NetWeight.ToString();
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK1].Text = ai.SRisk1;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK2].Text = ai.SRisk2;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK3].Text = ai.SRisk3;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.SRISK4].Text = ai.SRisk4;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.ACCEPT_NO].Text = ai.AcceptNo;
                p_sheet.Cells[p_iRow, (int)SpreadCols.SpreadColumns.DG_REMARK].Text = ai.Remark;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires spdSpread_Change and the Load, Activated and FormClosed
        /// handlers that keep lstIMDGInfo and the toolbar in step.
        /// </summary>
        private void InitializeComponent()
        {
            this.spdSpread = new FpSpread();
            this.spdSpread_Sheet1 = new SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // spdSpread
            // 
            this.spdSpread.Dock = DockStyle.Fill;
            this.spdSpread.Name = "spdSpread";
            this.spdSpread.Sheets.AddRange(new SheetView[] { this.spdSpread_Sheet1 });
            this.spdSpread.Change += new ChangeEventHandler(this.spdSpread_Change);
            // 
            // spdSpread_Sheet1
            // 
            this.spdSpread_Sheet1.Reset();
            this.spdSpread_Sheet1.SheetName = "Sheet1";
            // 
            // frmDataEditor
            // 
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.spdSpread);
            this.Name = "frmDataEditor";
            this.Load += new EventHandler(this.frmDataEditor_Load);
            this.Activated += new EventHandler(this.frmDataEditor_Activated);
            this.FormClosed += new FormClosedEventHandler(this.frmDataEditor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdSpread_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
