/*
 * Lets the user give a two-part type and size to each code in Program.gDiffSztp, then writes those
 * values into the huni_cntr_tp table. On load, the left grid gets one row per code, prefilled from
 * the first matching Program.gIsoClass2 entry. The right grid lists the Program.gCntrEDI
 * containers that carry the first code, and clicking a left row switches that list to the clicked
 * code. Replace All reads the edited second column back row by row, rewrites Type and Size on the
 * matching containers, and sends an INSERT or UPDATE for each one before closing. Rows are matched
 * to codes only by index, so row i and gDiffSztp[i] must stay aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Summary description for frmTpSzErrorList.
    /// </summary>
    public class frmTpSzErrorList2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Left grid: column 0 holds the code and is locked, while column 1 holds the editable
        /// type-and-size text that Replace All reads.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread tpSzList;
        private FarPoint.Win.Spread.SheetView tpSzList_Sheet1;
        /// <summary>
        /// Right grid: container numbers for the code currently named in label_tpsz.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread contList;
        private FarPoint.Win.Spread.SheetView contList_Sheet1;
        private System.Windows.Forms.Label label_cntrCnt;
        private System.Windows.Forms.Label label_tpsz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Button replaceAll;

        /// <summary>
        /// Only "1" and "2" get the four-character check and split in replaceAll_Click; any other
        /// value leaves Type and Size as they were but still sends SQL.
        /// </summary>
        private string version = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTpSzErrorList2(string version)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.version = version;
        }

        private void frmTpSzErrorList2_Load(object sender, System.EventArgs e)
        {
            // Row i stands for Program.gDiffSztp[i], and both tpSzList_CellClick and
            // replaceAll_Click depend on this order.
            tpSzList_Sheet1.RowCount = Program.gDiffSztp.Count;
            string sTpsz = "";
            int i;
            if (Program.gDiffSztp.Count > 0)
            {
                for (i = 0; i < Program.gDiffSztp.Count; i++)
                {
                    sTpsz = Program.gDiffSztp[i];
                    tpSzList_Sheet1.Cells[i, 0].Text = sTpsz;

                    // The first gIsoClass2 entry with a matching Code wins; with no match column 1
                    // stays blank, and replaceAll_Click then skips that row.
                    for (int j = 0; j < Program.gIsoClass2.Length; j++)
                    {
                        ISOClass2 isoC = Program.gIsoClass2[j];
                        if (sTpsz == isoC.Code)
                        {
                            // Joins Type and Size; with two-character parts, for example "AB" and
                            // "CD" give "ABCD", which replaceAll_Click splits back at index 2.
                            tpSzList_Sheet1.Cells[i, 1].Text = isoC.Type + isoC.Size;
                            break;
                        }
                    }
                }
            }

            sTpsz = Program.gDiffSztp[0].ToString();
            label_tpsz.Text = "Detail info of. " + sTpsz;
            // With no containers at all, the right grid and the count label keep their designer
            // defaults.
            if (Program.gCntrEDI.Count > 0)
            {
                ArrayList aCntrEDI = new ArrayList();
                for (i = 0; i < Program.gCntrEDI.Count; i++)
                {
                    Cntr newCntr = Program.gCntrEDI[i];
                    // Exact, case-sensitive string comparison between the container's ISO and the
                    // code.
                    if (newCntr.ISO == Program.gDiffSztp[0])
                    {
                        aCntrEDI.Add(newCntr);
                    }
                }

                contList_Sheet1.RowCount = aCntrEDI.Count;
                for (i = 0; i < aCntrEDI.Count; i++)
                {
                    Cntr newCntr = (Cntr)aCntrEDI[i];
                    contList_Sheet1.Cells[i, 0].Text = newCntr.Cno;
                }

                label_cntrCnt.Text = "Not Matched Container : " + aCntrEDI.Count.ToString();
            }

        }

        private void tpSzList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (Program.gCntrEDI.Count > 0)
            {
                ArrayList aCntrEDI = new ArrayList();
                // e.Row indexes gDiffSztp directly, which works because Load filled the grid rows
                // in list order.
                string sTpsz = Program.gDiffSztp[e.Row];
                for (int i = 0; i < Program.gCntrEDI.Count; i++)
                {
                    Cntr newCntr = Program.gCntrEDI[i];
                    if (newCntr.ISO == sTpsz)
                    {
                        aCntrEDI.Add(newCntr);
                    }
                }

                label_tpsz.Text = "Detail info of. " + sTpsz;

                // Setting RowCount again drops rows left over from the previously shown code
                // before the grid is refilled.
                contList_Sheet1.RowCount = aCntrEDI.Count;
                for (int i = 0; i < aCntrEDI.Count; i++)
                {
                    Cntr newCntr = (Cntr)aCntrEDI[i];
                    contList_Sheet1.Cells[i, 0].Text = newCntr.Cno;
                }

                label_cntrCnt.Text = "Not Matched Container : " + aCntrEDI.Count.ToString();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'K becomes O''K; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void replaceAll_Click(object sender, System.EventArgs e)
        {
            if (Program.gDiffSztp.Count > 0)
            {
                for (int i = 0; i < Program.gDiffSztp.Count; i++)
                {
                    // Reads the user's possibly edited column 1, not the value computed at load; a
                    // blank cell skips that whole code.
                    string sTpsz = tpSzList_Sheet1.Cells[i, 1].Text;
                    string sDiffTpsz = "";
                    if (sTpsz != null && sTpsz != "")
                    {
                        sDiffTpsz = Program.gDiffSztp[i];
                        // An empty code ends the loop over all remaining rows, not just this one.
                        if (sDiffTpsz == null || sDiffTpsz.Length < 1)
                            break;
                        // Everything below runs once per matching container, so a code shared by
                        // three containers sends three statements.
                        for (int idx = 0; idx < Program.gCntrEDI.Count; idx++)
                        {
                            Cntr newCntr = Program.gCntrEDI[idx];
                            if (newCntr.ISO == sDiffTpsz)
                            {
                                string sMsg;
                                // Both versions split the same way: "ABCD" gives Type "AB" and
                                // Size "CD".
                                if (version == "1")
                                {
                                    // A wrong length shows a message and returns without closing
                                    // the form, and containers and statements already handled keep
                                    // their changes.
                                    if (sTpsz.Length != 4)
                                    {
                                        sMsg = sDiffTpsz + "'s HiStow TPSZ is invalid";
                                        MessageBox.Show(sMsg);
                                        return;
                                    }
                                    else
                                    {
                                        newCntr.Type = sTpsz.Substring(0, 2);
                                        newCntr.Size = sTpsz.Substring(2, 2);
                                    }
                                }
                                else if (version == "2")
                                {
                                    if (sTpsz.Length != 4)
                                    {
                                        sMsg = sDiffTpsz + "'s HiStow TPSZ is invalid";
                                        MessageBox.Show(sMsg);
                                        return;
                                    }
                                    else
                                    {
                                        newCntr.Type = sTpsz.Substring(0, 2);
                                        newCntr.Size = sTpsz.Substring(2, 2);
                                    }
                                }

                                // The first gIsoClass2 entry with this code and Status "2" or "1"
                                // decides: "2" gives UPDATE, "1" gives NOT so nothing is written,
                                // and no such entry keeps INSERT.
                                string strCmd = "INSERT";
                                for (int j = 0; j < Program.gIsoClass2.Length; j++)
                                {
                                    ISOClass2 isoC = Program.gIsoClass2[j];
                                    if (sDiffTpsz == isoC.Code && isoC.Status == "2")
                                    {
                                        strCmd = "UPDATE";
                                        break;
                                    }
                                    else if (sDiffTpsz == isoC.Code && isoC.Status == "1")
                                    {
                                        strCmd = "NOT";
                                        break;
                                    }
                                }

                                if (strCmd == "INSERT")
                                {
                                    // New rows carry STATUS '2', so if the reload puts this row
                                    // into gIsoClass2, later containers with the same code take
                                    // the UPDATE branch.
                                    string sql = "insert into huni_cntr_tp ";
                                    sql = sql + "(ISO_COD, CNTR_SIZ, CNTR_TYP, INPUT_DTE, STATUS) ";
                                    sql = sql + "VALUES (";
                                    sql = sql + "'" + EscapeSql(sDiffTpsz) + "', ";
                                    sql = sql + "'" + EscapeSql(newCntr.Size) + "', ";
                                    sql = sql + "'" + EscapeSql(newCntr.Type) + "', ";
                                    // DateTime.Today becomes text through string concatenation,
                                    // using the current culture's date and time format.
                                    sql = sql + "'" + DateTime.Today + "', ";
                                    sql = sql + "'2');";

                                    // Execute and the reload happen inside the container loop,
                                    // once for each statement.
                                    Program.gFuncISO2.Execute(sql);
                                    Program.gFuncISO2.LoadISOData();
                                }
                                else if (strCmd == "UPDATE")
                                {
                                    string sql = "update huni_cntr_tp set ";
                                    sql = sql + "CNTR_SIZ = '" + EscapeSql(newCntr.Size) + "', ";
                                    sql = sql + "CNTR_TYP = '" + EscapeSql(newCntr.Type) + "', ";
                                    sql = sql + "INPUT_DTE = '" + DateTime.Today + "' ";
                                    // Only the row with this ISO_COD changes, and its STATUS is
                                    // left as it is.
                                    sql = sql + "where ISO_COD = '" + EscapeSql(sDiffTpsz) + "'; ";

                                    Program.gFuncISO2.Execute(sql);
                                    Program.gFuncISO2.LoadISOData();
                                }
                            }
                        }
                    }
                }
            }

            // Reached only after every row is handled; the early returns above skip it.
            this.Close();
        }

        private void close_Click(object sender, System.EventArgs e)
        {
            // The designer also gives this button DialogResult.No, which a modal caller receives.
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpSzList = new FarPoint.Win.Spread.FpSpread();
            this.tpSzList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.contList = new FarPoint.Win.Spread.FpSpread();
            this.contList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.label_cntrCnt = new System.Windows.Forms.Label();
            this.label_tpsz = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.close = new System.Windows.Forms.Button();
            this.replaceAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tpSzList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpSzList_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSzList
            // 
            this.tpSzList.AccessibleDescription = "";
            this.tpSzList.Location = new System.Drawing.Point(13, 12);
            this.tpSzList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tpSzList.Name = "tpSzList";
            this.tpSzList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.tpSzList_Sheet1});
            this.tpSzList.Size = new System.Drawing.Size(256, 291);
            this.tpSzList.TabIndex = 7;
            this.tpSzList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.tpSzList_CellClick);
            // 
            // tpSzList_Sheet1
            // 
            this.tpSzList_Sheet1.Reset();
            this.tpSzList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.tpSzList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.tpSzList_Sheet1.ColumnCount = 2;
            this.tpSzList_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.tpSzList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "STD TPSZ";
            this.tpSzList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "HiStow TPSZ";
            this.tpSzList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.tpSzList_Sheet1.Columns.Get(0).Label = "STD TPSZ";
            this.tpSzList_Sheet1.Columns.Get(0).Locked = true;
            this.tpSzList_Sheet1.Columns.Get(0).Width = 100F;
            this.tpSzList_Sheet1.Columns.Get(1).Label = "HiStow TPSZ";
            this.tpSzList_Sheet1.Columns.Get(1).Width = 100F;
            this.tpSzList_Sheet1.PrintInfo.ZoomFactor = 1F;
            this.tpSzList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // contList
            // 
            this.contList.AccessibleDescription = "";
            this.contList.Location = new System.Drawing.Point(308, 61);
            this.contList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.contList.Name = "contList";
            this.contList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.contList_Sheet1});
            this.contList.Size = new System.Drawing.Size(203, 242);
            this.contList.TabIndex = 8;
            // 
            // contList_Sheet1
            // 
            this.contList_Sheet1.Reset();
            this.contList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.contList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.contList_Sheet1.ColumnCount = 1;
            this.contList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Container No.";
            this.contList_Sheet1.Columns.Get(0).Label = "Container No.";
            this.contList_Sheet1.Columns.Get(0).Locked = true;
            this.contList_Sheet1.Columns.Get(0).Width = 100F;
            this.contList_Sheet1.PrintInfo.ZoomFactor = 1F;
            this.contList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // label_cntrCnt
            // 
            this.label_cntrCnt.AutoSize = true;
            this.label_cntrCnt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_cntrCnt.Location = new System.Drawing.Point(308, 34);
            this.label_cntrCnt.Name = "label_cntrCnt";
            this.label_cntrCnt.Size = new System.Drawing.Size(171, 12);
            this.label_cntrCnt.TabIndex = 18;
            this.label_cntrCnt.Text = "Not Matched Container : ";
            // 
            // label_tpsz
            // 
            this.label_tpsz.AutoSize = true;
            this.label_tpsz.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_tpsz.Location = new System.Drawing.Point(308, 16);
            this.label_tpsz.Name = "label_tpsz";
            this.label_tpsz.Size = new System.Drawing.Size(93, 12);
            this.label_tpsz.TabIndex = 17;
            this.label_tpsz.Text = "Detail info of.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(276, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "=>";
            // 
            // close
            // 
            this.close.DialogResult = System.Windows.Forms.DialogResult.No;
            this.close.Location = new System.Drawing.Point(151, 323);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(105, 23);
            this.close.TabIndex = 20;
            this.close.Text = "&Close";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // replaceAll
            // 
            this.replaceAll.Location = new System.Drawing.Point(22, 323);
            this.replaceAll.Name = "replaceAll";
            this.replaceAll.Size = new System.Drawing.Size(105, 23);
            this.replaceAll.TabIndex = 19;
            this.replaceAll.Text = "&Replace All";
            this.replaceAll.UseVisualStyleBackColor = true;
            this.replaceAll.Click += new System.EventHandler(this.replaceAll_Click);
            // 
            // frmTpSzErrorList2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(521, 357);
            this.Controls.Add(this.close);
            this.Controls.Add(this.replaceAll);
            this.Controls.Add(this.label_cntrCnt);
            this.Controls.Add(this.label_tpsz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.contList);
            this.Controls.Add(this.tpSzList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTpSzErrorList2";
            this.Text = "Not Registered Container Type and Size";
            this.Load += new System.EventHandler(this.frmTpSzErrorList2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tpSzList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpSzList_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
