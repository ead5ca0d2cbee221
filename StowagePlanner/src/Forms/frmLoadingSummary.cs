/*
 * Builds a per-destination count of the containers loaded at the current profile's POL and shows
 * it as fixed-width text. RefreshForm scans the global container list twice: the first pass
 * collects each distinct POD+POD2 key, and the second adds counts into a port × column × layer
 * array. Each port becomes one list-box line, and the extra last row becomes the TTL line in
 * lblTotal. The option button switches between the size-only columns and the wider set that adds
 * the RF/DG/OT/FR/PF columns. The form keeps its position and size under the key "Windows04": it
 * reads them on load and writes them back on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public class frmLoadingSummary : Form
    {
        /// <summary>
        /// When true, RefreshForm shows the special-cargo columns 5 to 9 and uses the longer header
        /// text; when false, only the size columns and the two totals are shown.
        /// </summary>
        bool bOption;

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ListBox lbxPort;
        private System.Windows.Forms.Button btnOption;
        private System.ComponentModel.IContainer components = null;

        public frmLoadingSummary()
        {
            InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmLoadingSummary_Load(object sender, EventArgs e)
        {
            // Puts this instance in the global slot so code elsewhere can reach the open form;
            // FormClosed sets the slot back to null.
            Program.gFrmLoadingSummary = this;
            bOption = false;
            
            RefreshForm();

            string sFormName = "Windows04";

            int iX = this.Left;
            int iY = this.Top;
            int iWidth = 0;
            int iHeight = 0;

            // The current Left/Top are passed in as defaults. The stored size is applied after
            // RefreshForm, so on open it replaces the width RefreshForm worked out from the
            // header.
            Program.gFunction.getFormSizeLoc(sFormName, ref iX, ref iY, ref iWidth, ref iHeight);

            this.Location = new Point(iX, iY);
            this.Size = new Size(iWidth, iHeight);
        }

        /// <summary>
        /// Linear search that returns the first PortCode position whose CodeBody equals the trimmed
        /// p, or -1. Only p is trimmed, so a CodeBody with padding never matches.
        /// </summary>
        private int GetPortIndex(string p)
        {
            if (Program.gCode.PortCode.Length > 0)
            {
                int i;
                for (i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (p.Trim() == Program.gCode.PortCode[i].CodeBody)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Maps the trimmed size code to the column index 0 to 4. Sizes "45" and "48" share column
        /// 4, and any other size gives -1, which keeps the container out of every count.
        /// </summary>
        private int GetSizeIndex(Cntr s)
        {
            switch (s.sysSize.Trim())
            {
                case "20":
                    return 0;
                case "25":
                    return 1;
                case "40":
                    return 2;
                case "43":
                    return 3;
                case "45":
                case "48":
                    return 4;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns 0 for "F", 1 for "E" and -1 for anything else; RefreshForm drops a container
        /// whose value is -1.
        /// </summary>
        private int GetFEIndex(String fe)
        {
            switch (fe.Trim())
            {
                case "F":
                    return 0;
                case "E":
                    return 1;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Does nothing when there are no port codes or no containers, so the last lines drawn stay
        /// on screen.
        /// </summary>
        public void RefreshForm()
        {
            if (Program.gCode.PortCode.Length > 0)
            {
                int iPortCount = Program.gCode.PortCode.Length + 1;

                List<string> podPort = new List<string>();

                // Columns 0 to 4 hold the sizes, 5 to 9 hold RF, DG, OT, FR and PF, column 10
                // (sizeCount - 2) holds the box count and column 11 (sizeCount - 1) holds TEU.
                int sizeCount = 12;
                // Layer 0 counts every valid container, full or empty, and layer 1 counts empties
                // only.
                int FE = 3;

                int[, ,] i3Count = new int[iPortCount, sizeCount, FE];

                int i, j, k;
                int iPol = Program.gCode.PortCode.Length;

                if (Program.gCntr.Count > 0)
                {
                    string sTmp;
                    for (i = 0; i < Program.gCntr.Count; i++)
                    {
                        if (Program.gCntr[i].POL.Trim() == Program.gProfile.POL.Trim())
                        {
                            // The key is POD and POD2, each trimmed and joined, so the same POD
                            // with a different POD2 makes its own row. Rows follow the order in
                            // which keys first appear in gCntr.
                            if (!podPort.Contains(Program.gCntr[i].POD.Trim()+Program.gCntr[i].POD2.Trim())) podPort.Add(Program.gCntr[i].POD.Trim()+Program.gCntr[i].POD2.Trim());
                        }
                    }

                    // Reallocated to one row per distinct key plus a final row, podPort.Count,
                    // that collects totals across all ports.
                    i3Count = new int[podPort.Count + 1, sizeCount, FE];

                    for (i = 0; i < Program.gCntr.Count; i++)
                    {
                        if (Program.gCntr[i].POL.Trim() == Program.gProfile.POL.Trim())
                        {
                            j = podPort.IndexOf(Program.gCntr[i].POD.Trim()+Program.gCntr[i].POD2.Trim());
                            k = GetSizeIndex(Program.gCntr[i]);

                            int l = GetFEIndex(Program.gCntr[i].FullEmpty);

                            // Each valid container adds to its port row and to the totals row in
                            // layer 0, whatever its full/empty value.
                            if (j>=0 && k>=0 && l>=0)
                            { 
                                i3Count[j, k, 0]++;
                                i3Count[j, sizeCount - 2, 0]++;
                                // TEU adds 1 for size columns 0 and 1 and 2 for the rest. For
                                // example, two "20" boxes and one "45" box give 1 + 1 + 2 = 4 TEU.
                                i3Count[j, sizeCount - 1, 0] += (k < 2) ? 1 : 2;

                                i3Count[podPort.Count, k, 0]++;
                                i3Count[podPort.Count, sizeCount - 2, 0]++;
                                i3Count[podPort.Count, sizeCount - 1, 0] += (k < 2) ? 1 : 2;


                                // These special columns are not exclusive. A reefer-typed box that
                                // also carries an IMDG entry counts in both column 5 and column 6,
                                // and it is still counted once in column 10.
                                if (Program.gCntr[i].sysType=="RF" || Program.gCntr[i].Temperature.Trim() != "")
                                { 
                                    i3Count[j, 5, 0]++; 
                                    i3Count[podPort.Count, 5, 0]++; 
                                }

                                if (Program.gCntr[i].SpecialLable.Trim() == "DG" || Program.gCntr[i].lstIMDG.Count > 0)
                                { 
                                    i3Count[j, 6, 0]++; 
                                    i3Count[podPort.Count, 6, 0]++; 
                                }

                                if (Program.gCntr[i].sysType=="OT")
                                { 
                                    i3Count[j, 7, 0]++;
                                    i3Count[podPort.Count, 7, 0]++;
                                }

                                if (Program.gCntr[i].sysType=="FR"||Program.gCntr[i].SpecialLable=="FR")
                                { 
                                    i3Count[j, 8, 0]++; 
                                    i3Count[podPort.Count, 8, 0]++; 
                                }

                                if (Program.gCntr[i].sysType=="PF")
                                { 
                                    i3Count[j, 9, 0]++;
                                    i3Count[podPort.Count, 9, 0]++;
                                }
                            }

                            // Repeats the same counting in layer 1 for empties only, so each cell
                            // can show its empty count next to the total.
                            if (j>=0 && k>=0 && l>=0 && l==1)
                            {
                                i3Count[j, k, l]++;
                                i3Count[j, sizeCount - 2, l]++;
                                i3Count[j, sizeCount - 1, l] += (k < 2) ? 1 : 2;

                                i3Count[podPort.Count, k, l]++;
                                i3Count[podPort.Count, sizeCount - 2, l]++;
                                i3Count[podPort.Count, sizeCount - 1, l] += (k < 2) ? 1 : 2;
                                
                                if (Program.gCntr[i].sysType == "RF" ||  Program.gCntr[i].Temperature.Trim() != "")
                                { 
                                    i3Count[j, 5, l]++;
                                    i3Count[podPort.Count, 5, l]++;
                                }

                                if (Program.gCntr[i].SpecialLable.Trim() == "DG" || Program.gCntr[i].lstIMDG.Count > 0)
                                { 
                                    i3Count[j, 6, l]++;
                                    i3Count[podPort.Count, 6, l]++;
                                }

                                if (Program.gCntr[i].sysType == "OT")
                                { 
                                    i3Count[j, 7, l]++;
                                    i3Count[podPort.Count, 7, l]++;
                                }

                                if (Program.gCntr[i].sysType == "FR" || Program.gCntr[i].SpecialLable=="FR")
                                { 
                                    i3Count[j, 8, l]++;
                                    i3Count[podPort.Count, 8, l]++;
                                }

                                if (Program.gCntr[i].sysType == "PF")
                                { 
                                    i3Count[j, 9, l]++;
                                    i3Count[podPort.Count, 9, l]++;
                                }
                            }
                        }
                    }

                    if (bOption)
                    {
                        lblHeader.Text = "POD           20'       20'HC       40'       40'HC        45'        RF         DG         OT        FR         PF         TOTAL       TEU";
                        // The header label is docked, so its preferred width follows the chosen
                        // header text. The form width and the button position are taken from it.
                        this.Width = lblHeader.PreferredWidth + 70;
                        btnOption.Left = this.Width - 45;
                    }
                    else
                    {
                        lblHeader.Text = "POD           20'       20'HC       40'       40'HC        45'     TOTAL       TEU";
                        this.Width = lblHeader.PreferredWidth + 70;
                        btnOption.Left = this.Width - 45;
                    }

                    lbxPort.Items.Clear();

                    for (i = 0; i < podPort.Count; i++)
                    {
                        sTmp = "";

                        // A key longer than three characters gets a slash after its third
                        // character, so "ABCDEF" prints as "ABC/DEF" padded to 8.
                        if (podPort[i].Length > 3)
                        {
                            string pod_tmp = podPort[i].Substring(0, 3) + "/" + podPort[i].Substring(3);
                            sTmp += pod_tmp.PadRight(8, ' ');
                        }
                        else
                        {
                            sTmp += podPort[i].PadRight(8, ' ');
                        }



                        for (j = 0; j < sizeCount; j++)
                        {
                            // In the short view, only columns 0 to 4 and 10 to 11 are written, to
                            // match the shorter header.
                            if (!bOption && !((j <= 4) || (j >= 10)))
                            {
                                continue;
                            }
                            
                            // Each cell is the layer-0 total padded to 5, followed by the empty
                            // count in brackets padded to 4. For example, 12 boxes of which 3 are
                            // empty print as "   12(   3)".
                            sTmp += i3Count[i, j, 0].ToString().PadLeft(5, ' ');
                            sTmp += "(";
                            sTmp += i3Count[i, j, 1].ToString().PadLeft(4, ' ');
                            sTmp += ")";
                            
                        }

                        lbxPort.Items.Add(sTmp);
                    }

                    // The totals row goes to lblTotal, not the list box, so it stays fixed above
                    // the list.
                    sTmp = "";
                    sTmp += "TTL".PadRight(8, ' ');

                    for (j = 0; j < sizeCount; j++)
                    {
                        if (!bOption && !((j <= 4) || (j >= 10)))
                        {
                            continue;
                        }

                        sTmp += i3Count[podPort.Count, j, 0].ToString().PadLeft(5, ' ');
                        sTmp += "(";
                        sTmp += i3Count[podPort.Count, j, 1].ToString().PadLeft(4, ' ');
                        sTmp += ")";
                    }

                    lblTotal.Text = sTmp;
                }
            }

            
        }

        private void frmLoadingSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // The form receives this key even while the list box has focus, because the designer
            // sets KeyPreview.
            if (e.KeyCode == Keys.F5)
            {
                RefreshForm();
            }
        }

        private void frmLoadingSummary_FormClosed(object sender, FormClosedEventArgs e)
        {
            string sFormName = "Windows04";

            // Saved under the same key that the Load handler reads, so the next opening restores
            // this position and size.
            Program.gFunction.setFormSizeLoc(sFormName, this.Left, this.Top, this.Width, this.Height);

            Program.gFrmLoadingSummary = null;
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            // Flips bOption, changes the button image and redraws at once, so the columns, header
            // and form width all follow the new mode.
            switch (bOption)
            {
                case false:
                    btnOption.Image = Properties.Resources.Standard_08;
                    bOption= true;
                    break;
                case true : 
                    btnOption.Image = Properties.Resources.Document_11;
                    bOption = false;
                    break;
            }

            RefreshForm();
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
        /// The labels and the list box use Courier New, because the padded columns line up only
        /// with a fixed-width font. Both labels dock to the top above the filling list box, and the
        /// button is placed by hand at the top right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lbxPort = new System.Windows.Forms.ListBox();
            this.btnOption = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(952, 15);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "POD       20'       20'HC       40'       40'HC        45'        RF         DG         OT        FR         PF         TOTAL       TEU";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotal.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTotal.Location = new System.Drawing.Point(0, 15);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(42, 15);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "TOTAL";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbxPort
            // 
            this.lbxPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxPort.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxPort.FormattingEnabled = true;
            this.lbxPort.IntegralHeight = false;
            this.lbxPort.ItemHeight = 14;
            this.lbxPort.Location = new System.Drawing.Point(0, 30);
            this.lbxPort.Name = "lbxPort";
            this.lbxPort.Size = new System.Drawing.Size(998, 370);
            this.lbxPort.TabIndex = 4;
            // 
            // btnOption
            // 
            this.btnOption.Image = Properties.Resources.Standard_08;
            this.btnOption.Location = new System.Drawing.Point(970, 0);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(28, 23);
            this.btnOption.TabIndex = 5;
            this.btnOption.UseVisualStyleBackColor = true;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // frmLoadingSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 400);
            this.Controls.Add(this.btnOption);
            this.Controls.Add(this.lbxPort);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblHeader);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoadingSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Loading Summary";
            this.Load += new System.EventHandler(this.frmLoadingSummary_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLoadingSummary_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLoadingSummary_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
