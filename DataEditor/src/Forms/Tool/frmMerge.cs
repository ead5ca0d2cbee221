/*
 * Merges the rows of two open editor windows, picked as master and slave, into one container list.
 * The load handler fills both combo boxes with the titles of the main form's MDI children. Each
 * result button first calls SetMergeCntrList, which finds the two windows by title, reads their
 * spreadsheet rows and splits them into a merged list and a list of slave rows whose cell already
 * exists in the master. Copy Container hands the merged list to the owner form, New Window opens
 * it as a new MDI child, and Save File writes it to a file. When the merge succeeds and
 * overlapping rows exist, each action also opens them in a separate window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataEditor.Classes;
using FarPoint.Win.Spread;
using System.Drawing;
namespace DataEditor.Forms.Tool
{
    public class frmMerge : Form
    {
        /// <summary>
        /// Main MDI form whose children are listed and merged; it is set only by the one-argument
        /// constructor, so the parameterless one leaves both combo boxes empty.
        /// </summary>
        private frmMain _frmMain = null;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label2;
        private ComboBox cmbSlaveBayPlan;
        private Label label1;
        private ComboBox cmbMstBayPlan;
        private Button btnClose;
        private Button btnSaveFile;
        private Button btnNewWindow;
        private Button btnCopyCntr;
        private GroupBox groupBox2;

        public frmMerge()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
        }

        public frmMerge(frmMain p_frmMain)
        {
            InitializeComponent();
            _frmMain = p_frmMain;
        }

        /// <summary>
        /// Route of the master window, copied in SetMergeCntrList; it must run before any new
        /// editor window is built with this value.
        /// </summary>
        string g_sRoute = "";
        /// <summary>
        /// Both combo boxes get the same titles in MDI order, so the same window can be picked as
        /// master and slave.
        /// </summary>
        private void frmMerge_Load(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                Form[] frmList = _frmMain.MdiChildren;
                if (frmList.Length > 0)
                {
                    for (int i = 0; i < frmList.Length; i++)
                    {
                        cmbMstBayPlan.Items.Add(frmList[i].Text);
                        cmbSlaveBayPlan.Items.Add(frmList[i].Text);
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works only when the owning form is a frmMain; otherwise the click does nothing.
        /// </summary>
        private void btnCopyCntr_Click(object sender, EventArgs e)
        {
            if (this.Owner is frmMain)
            {
                frmMain frm = this.Owner as frmMain;

                // The previous copy buffer is emptied before the merge, so it stays empty if the
                // merge fails.
                frm.g_lstCopyCntr.Clear();

                frmDataEditor fMaster = null;
                frmDataEditor fSlave = null;
                List<Cntr> lstMaster = new List<Cntr>();
                List<Cntr> lstSlave = new List<Cntr>();
                SheetView sheetMaster = new SheetView();
                SheetView sheetSlave = new SheetView();
                if (!SetMergeCntrList(ref fMaster, ref fSlave, sheetMaster, sheetSlave, ref lstMaster, ref lstSlave)) { return; }

                frm.g_lstCopyCntr = lstMaster;

                // The dialog closes only when overlapping rows exist; with no overlaps it stays
                // open after filling the copy buffer.
                if (lstSlave.Count > 0)
                {
                    frmDataEditor frmConf = new frmDataEditor(lstSlave, g_sRoute);
                    frmConf.Text = "Over Lapped List(" + cmbMstBayPlan.Text + ",  " + cmbSlaveBayPlan.Text + ")";
                    frmConf.MdiParent = _frmMain;
                    frmConf.Show();

                    this.Close();
                }
            }
        }

        /// <summary>
        /// On a failed merge the dialog closes without saving. On success the merged list is
        /// written through a hidden editor, and the dialog closes whether or not a file name was
        /// chosen.
        /// </summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            frmDataEditor fMaster = null;
            frmDataEditor fSlave = null;
            List<Cntr> lstMaster = new List<Cntr>();
            List<Cntr> lstSlave = new List<Cntr>();
            SheetView sheetMaster = new SheetView();
            SheetView sheetSlave = new SheetView();
            if (!SetMergeCntrList(ref fMaster, ref fSlave, sheetMaster, sheetSlave, ref lstMaster, ref lstSlave)) { this.Close(); return; }

            if (lstSlave.Count > 0)
            {
                frmDataEditor frmConf = new frmDataEditor(lstSlave, g_sRoute);
                frmConf.Text = "Over Lapped List(" + cmbMstBayPlan.Text + ",  " + cmbSlaveBayPlan.Text + ")";
                frmConf.MdiParent = _frmMain;
                frmConf.Show();
            }

            // Save File
            string sFileName = DataEditorFunction.SaveFileName("");
            // An empty name, presumably from a cancelled dialog, skips the write.
            if (!"".Equals(sFileName))
            {
                CaspFileWriter writer = new CaspFileWriter();

                List<IMDGInfo> lstIMDGInfo = new List<IMDGInfo>();

                // This editor window is never shown; it only lays the merged containers out in a
                // spreadsheet that the writer can read.
                frmDataEditor frm = new frmDataEditor(lstMaster, true);
                Control[] ctrlSpread = frm.Controls.Find("spdSpread", false);
                if (ctrlSpread.Length > 0)
                {
                    FarPoint.Win.Spread.FpSpread SpreadFarPoint = (FarPoint.Win.Spread.FpSpread)ctrlSpread[0];

                    SheetView sheet = SpreadFarPoint.Sheets[0];

                    // Only containers with IMDG data get an entry, numbered in sequence among
                    // themselves: if rows 1 and 3 carry IMDG data, they get indexes 0 and 1.
                    int iCnt = 0;
                    for (int i = 0; i < lstMaster.Count; i++)
                    {
                        if (lstMaster[i].lstIMDG != null)
                        {
                            IMDGInfo imdgInfo = new IMDGInfo();
                            imdgInfo.index = iCnt;
                            imdgInfo.imdgData = lstMaster[i].lstIMDG;
                            lstIMDGInfo.Add(imdgInfo);
                            iCnt++;
                        }
                    }

                    // The voyage description comes from the master window.
                    writer.writePlan(sFileName, sheet, lstIMDGInfo, fMaster.g_cVoyageDesc);
                }
            }

            this.Close();
        }

        /// <summary>
        /// Returns false when either combo box text is empty or either window is not found. Master
        /// rows all go to p_lstMaster. Each slave row whose CELL text equals any master row's goes
        /// to p_lstSlave; the rest are appended to p_lstMaster. Example: master cells A,B and slave
        /// cells B,C give p_lstMaster A,B,C and p_lstSlave B (the slave's row).
        /// </summary>
        private bool SetMergeCntrList(ref frmDataEditor p_fMaster, ref frmDataEditor p_fSlave
            , SheetView p_sheetMaster, SheetView p_sheetSlave
            , ref List<Cntr> p_lstMaster, ref List<Cntr> p_lstSlave)
        {
            bool rst = false;

            if ("".Equals(cmbMstBayPlan.Text)) { return rst; }
            if ("".Equals(cmbSlaveBayPlan.Text)) { return rst; }

            Form[] frmList = _frmMain.MdiChildren;
            if (frmList.Length > 0)
            {
                for (int i = 0; i < frmList.Length; i++)
                {
                    // Windows are matched by exact title; when two children share a title, the
                    // later one in the list wins.
                    if (cmbMstBayPlan.Text.Equals(frmList[i].Text))
                    {
                        p_fMaster = frmList[i] as frmDataEditor;

                        Control[] ctrlSpread = p_fMaster.Controls.Find("spdSpread", false);
                        if (ctrlSpread.Length > 0)
                        {
                            FpSpread SpreadFarPoint = (FarPoint.Win.Spread.FpSpread)ctrlSpread[0];

                            p_sheetMaster = SpreadFarPoint.ActiveSheet;
                        }
                    }

                    if (cmbSlaveBayPlan.Text.Equals(frmList[i].Text))
                    {
                        p_fSlave = frmList[i] as frmDataEditor;

                        Control[] ctrlSpread = p_fSlave.Controls.Find("spdSpread", false);
                        if (ctrlSpread.Length > 0)
                        {
                            FpSpread SpreadFarPoint = (FarPoint.Win.Spread.FpSpread)ctrlSpread[0];

                            p_sheetSlave = SpreadFarPoint.ActiveSheet;
                        }
                    }
                }
            }

            // The merge runs only when both windows were found; otherwise the result stays false
            // and the lists stay empty.
            if (p_fMaster != null && p_fSlave != null)
            {
                g_sRoute = p_fMaster._sRoute;
                for (int i = 0; i < p_sheetMaster.RowCount; i++)
                {
                    p_lstMaster.Add(DataEditorFunction.MakeCntrClass(i, p_sheetMaster, p_fMaster.lstIMDGInfo));
                }

                for (int i = 0; i < p_sheetSlave.RowCount; i++)
                {
                    string id = p_sheetSlave.Cells[i, (int)SpreadCols.SpreadColumns.CELL].Text;
                    bool isNew = true;

                    // Each slave row is checked against every master row; slave rows are not
                    // compared with each other, so two new slave rows with the same cell are both
                    // appended.
                    for (int j = 0; j < p_sheetMaster.RowCount; j++)
                    {
                        string id2 = p_sheetMaster.Cells[j, (int)SpreadCols.SpreadColumns.CELL].Text;

                        if (id2.Equals(id))
                        {
                            p_lstSlave.Add(DataEditorFunction.MakeCntrClass(i, p_sheetSlave, p_fSlave.lstIMDGInfo));
                            isNew = false;
                            break;
                        }
                    }

                    // A slave row with no matching cell is appended after all master rows, keeping
                    // its slave IMDG information.
                    if (isNew)
                    {
                        p_lstMaster.Add(DataEditorFunction.MakeCntrClass(i, p_sheetSlave, p_fSlave.lstIMDGInfo));
                    }
                }

                rst = true;
            }
            return rst;
        }

        /// <summary>
        /// The merged window takes the master's voyage description. This dialog closes only when an
        /// overlap window is opened.
        /// </summary>
        private void btnNewWindow_Click(object sender, EventArgs e)
        {
            frmDataEditor fMaster = null;
            frmDataEditor fSlave = null;
            List<Cntr> lstMaster = new List<Cntr>();
            List<Cntr> lstSlave = new List<Cntr>();
            SheetView sheetMaster = new SheetView();
            SheetView sheetSlave = new SheetView();
            if (!SetMergeCntrList(ref fMaster, ref fSlave, sheetMaster, sheetSlave, ref lstMaster, ref lstSlave)) { return; }

            if (lstMaster.Count > 0)
            {
                frmDataEditor frm = new frmDataEditor(lstMaster, g_sRoute);
                frm.Text = "Merged List(" + cmbMstBayPlan.Text + ",  " + cmbSlaveBayPlan.Text + ")";
                frm.MdiParent = _frmMain;
                frm.g_cVoyageDesc = fMaster.g_cVoyageDesc;
                frm.Show();
            }

            if (lstSlave.Count > 0)
            {
                frmDataEditor frmConf = new frmDataEditor(lstSlave, g_sRoute);
                frmConf.Text = "Over Lapped List(" + cmbMstBayPlan.Text + ",  " + cmbSlaveBayPlan.Text + ")";
                frmConf.MdiParent = _frmMain;
                frmConf.Show();

                this.Close();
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
        /// Wires the Load handler that fills the combo boxes and the Click handlers of the three
        /// result buttons and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.cmbSlaveBayPlan = new ComboBox();
            this.label1 = new Label();
            this.cmbMstBayPlan = new ComboBox();
            this.btnClose = new Button();
            this.btnSaveFile = new Button();
            this.btnNewWindow = new Button();
            this.btnCopyCntr = new Button();
            this.groupBox2 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbSlaveBayPlan);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbMstBayPlan);
            this.groupBox1.Location = new Point(1, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 120);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Merged Bayplan";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(87, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Slave BayPlan";
            // 
            // cmbSlaveBayPlan
            // 
            this.cmbSlaveBayPlan.FormattingEnabled = true;
            this.cmbSlaveBayPlan.Location = new Point(116, 74);
            this.cmbSlaveBayPlan.Name = "cmbSlaveBayPlan";
            this.cmbSlaveBayPlan.Size = new Size(218, 20);
            this.cmbSlaveBayPlan.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Master BayPlan";
            // 
            // cmbMstBayPlan
            // 
            this.cmbMstBayPlan.FormattingEnabled = true;
            this.cmbMstBayPlan.Location = new Point(116, 31);
            this.cmbMstBayPlan.Name = "cmbMstBayPlan";
            this.cmbMstBayPlan.Size = new Size(218, 20);
            this.cmbMstBayPlan.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(372, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(89, 27);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Location = new Point(6, 85);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new Size(102, 27);
            this.btnSaveFile.TabIndex = 22;
            this.btnSaveFile.Text = "Save File";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new EventHandler(this.btnSaveFile_Click);
            // 
            // btnNewWindow
            // 
            this.btnNewWindow.Location = new Point(6, 52);
            this.btnNewWindow.Name = "btnNewWindow";
            this.btnNewWindow.Size = new Size(102, 27);
            this.btnNewWindow.TabIndex = 21;
            this.btnNewWindow.Text = "New Window";
            this.btnNewWindow.UseVisualStyleBackColor = true;
            this.btnNewWindow.Click += new EventHandler(this.btnNewWindow_Click);
            // 
            // btnCopyCntr
            // 
            this.btnCopyCntr.Location = new Point(6, 19);
            this.btnCopyCntr.Name = "btnCopyCntr";
            this.btnCopyCntr.Size = new Size(102, 27);
            this.btnCopyCntr.TabIndex = 20;
            this.btnCopyCntr.Text = "Copy Container";
            this.btnCopyCntr.UseVisualStyleBackColor = true;
            this.btnCopyCntr.Click += new EventHandler(this.btnCopyCntr_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCopyCntr);
            this.groupBox2.Controls.Add(this.btnNewWindow);
            this.groupBox2.Controls.Add(this.btnSaveFile);
            this.groupBox2.Location = new Point(347, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(114, 120);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Result";
            // 
            // frmMerge
            // 
            this.ClientSize = new Size(464, 158);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmMerge";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Merge";
            this.Load += new EventHandler(this.frmMerge_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
