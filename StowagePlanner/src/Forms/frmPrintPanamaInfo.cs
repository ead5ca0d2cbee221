/*
 * Lets the user sort port codes into named groups, separately for loading ports (POL) and
 * discharge ports (POD), and then prints a one-page landscape cargo summary of container weights
 * by cargo type and port group. The ungrouped ports sit in aPOL/aPOD. Group membership is a list
 * of Hashtable entries with "GRP" and "PORT" keys in grpPOL/grpPOD. The radio buttons choose which
 * pair of lists the shared controls (cmbGroup, lbxPort, lbxGroup) show. OK turns the entries into
 * ordered name lists (tmpPOL/tmpPOD) and starts printing; the page handler then fills sum from
 * Program.gCntr and draws the form. Those name lists fix each group's column, so OK must run
 * before any page is drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;

using StowagePlanner;


namespace StowagePlanner.Forms
{
    public partial class frmPrintPanamaInfo : Form
    {
        /// <summary>
        /// Number of copies to print, taken from the constructor. It is cast to short for
        /// PrinterSettings.Copies, so in the default unchecked context a value above 32767 wraps.
        /// </summary>
        int iCopy;

        /// <summary>
        /// Pool of POD port codes not yet in any POD group. It starts with every non-blank port
        /// code. btnCrt removes a code when it joins a group, and btnDel appends a deleted group's
        /// codes back at the end, so the pool order can change.
        /// </summary>
        ArrayList aPOD;
        /// <summary>
        /// Pool of POL port codes not yet in any POL group; handled exactly like aPOD but on the
        /// POL side.
        /// </summary>
        ArrayList aPOL;
        /// <summary>
        /// One Hashtable per (group, port) pair, so a group with three ports has three entries
        /// sharing one "GRP" value. An entry whose "PORT" is null stands for a group that has no
        /// ports yet; btnAdd creates it and btnCrt drops it when the first port is added.
        /// </summary>
        ArrayList grpPOD;
        /// <summary>
        /// POL counterpart of grpPOD, with the same entry layout and the same null-PORT placeholder
        /// rule.
        /// </summary>
        ArrayList grpPOL;

        public frmPrintPanamaInfo(int _iCopy)
        {
            InitializeComponent();

            // Icon(string) reads the file at construction time, so a missing file at this path
            // makes the form fail to open.
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            iCopy = _iCopy;

            // All four lists must exist before setPort runs, because setPort adds to both pools.
            aPOD = new ArrayList();
            aPOL = new ArrayList();
            grpPOD = new ArrayList();
            grpPOL = new ArrayList();
            
            setPort();
        }

        #region [ set Port list ]

        /// <summary>
        /// Copies every port code whose trimmed text is non-empty into both pools and into lbxPort.
        /// Only the blank test uses Trim; the stored value keeps any surrounding spaces. A code
        /// listed twice in PortCode is added twice.
        /// </summary>
        private void setPort()
        {
            for (int i = 0; i < Program.gCode.PortCode.Length; i++)
            {
                if (Program.gCode.PortCode[i].CodeBody.Trim() == "") continue;

                aPOD.Add(Program.gCode.PortCode[i].CodeBody);
                aPOL.Add(Program.gCode.PortCode[i].CodeBody);

                // lbxPort is filled here directly, because neither radio button starts checked and
                // so neither setPOL nor setPOD has built the list yet.
                lbxPort.Items.Add(Program.gCode.PortCode[i].CodeBody);
            }
        }

        #endregion

        #region [ Cancel button click ]

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region [ POL click ]
        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as the one being set. When
        /// switching from POD to POL, both handlers run, but the guard lets only the newly checked
        /// side rebuild the controls.
        /// </summary>
        private void rbtnPOL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnPOL.Checked) setPOL();
        }

        /// <summary>
        /// Rebuilds the shared controls from the POL lists. lbxPort gets the ungrouped pool.
        /// cmbGroup gets each group name once, in first-seen order. lbxGroup gets every non-null
        /// port across all POL groups, not only one group's ports. Example: entries
        /// {A,null},{B,X},{B,Y} give cmbGroup A,B and lbxGroup X,Y. Clearing cmbGroup's items also
        /// clears its selection.
        /// </summary>
        private void setPOL()
        {
            cmbGroup.Items.Clear();
            lbxPort.Items.Clear();
            lbxGroup.Items.Clear();

            if (aPOL.Count > 0)
            {
                for (int i = 0; i < aPOL.Count; i++)
                {
                  lbxPort.Items.Add(aPOL[i].ToString());
                }
            }
            if (grpPOL.Count > 0)
            {
                for (int i = 0; i < grpPOL.Count; i++)
                {
                    // A group with n ports has n entries, so without this Contains test its name
                    // would appear n times in the combo.
                    if (!cmbGroup.Items.Contains(((Hashtable)grpPOL[i])["GRP"].ToString()))
                        cmbGroup.Items.Add(((Hashtable)grpPOL[i])["GRP"].ToString());
                    // A null PORT is the placeholder of an empty group and shows nothing in
                    // lbxGroup.
                    if (((Hashtable)grpPOL[i])["PORT"] != null )
                         lbxGroup.Items.Add(((Hashtable)grpPOL[i])["PORT"].ToString());
                }
            }
        }
        #endregion

        #region [ POD click ]

        private void rbtnPOD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnPOD.Checked) setPOD();
        }

        /// <summary>
        /// POD twin of setPOL: it rebuilds the same three controls from aPOD and grpPOD with the
        /// same rules.
        /// </summary>
        private void setPOD()
        {
            cmbGroup.Items.Clear();
            lbxPort.Items.Clear();
            lbxGroup.Items.Clear();

            if (aPOD.Count > 0)
            {
                for (int i = 0; i < aPOD.Count; i++)
                {
                    lbxPort.Items.Add(aPOD[i].ToString());
                }
            }
            if (grpPOD.Count > 0)
            {
                for (int i = 0; i < grpPOD.Count; i++)
                {
                    if (!cmbGroup.Items.Contains(((Hashtable)grpPOD[i])["GRP"].ToString()))
                        cmbGroup.Items.Add(((Hashtable)grpPOD[i])["GRP"].ToString());
                    if (((Hashtable)grpPOD[i])["PORT"] != null)
                         lbxGroup.Items.Add(((Hashtable)grpPOD[i])["PORT"].ToString());
                }
            }
        }

        #endregion

        #region [ Group Name Buttons ]

        /// <summary>
        /// Asks for a new group name and stores it as a placeholder entry (PORT null) in the list
        /// of the checked side, then rebuilds that side's view. If the dialog is cancelled,
        /// InputBox returns an empty string, which fails the blank test. The name is stored
        /// untrimmed and compared case-sensitively, so "A" and " A" count as different groups. When
        /// no radio button is checked, neither branch runs and nothing is stored.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string sGrp;
            string sMsg;

            // One table is made per click, but it reaches a list only after the duplicate-name
            // loop finds no match.
            System.Collections.Hashtable table = new System.Collections.Hashtable();



            if (rbtnPOD.Checked) sMsg = "Input new POD group name...";
            else  sMsg = "Input new POL group name...";

            sGrp = Microsoft.VisualBasic.Interaction.InputBox(sMsg, Program.gFrmMain.Text, "", this.Width / 2, this.Height / 2);

            if (sGrp.Trim() != "")
            {
                // Radio buttons in the same container are mutually exclusive, so at most one of
                // this block and the POL block below runs.
                if (this.rbtnPOD.Checked)
                {
                    for (int i = 0; i < grpPOD.Count; i++)
                    {
                        // An exact match against any entry's GRP, placeholder or not, rejects the
                        // name before anything is added.
                        if (((Hashtable)grpPOD[i])["GRP"].ToString() == sGrp)
                        {
                            MessageBox.Show("Existed Group Name", Program.gFrmMain.Text);
                            return;
                        }
                    }

                    // Hashtable accepts a null value, so the "PORT" key exists but holds null;
                    // that null is what marks an empty group everywhere else in the form.
                    table.Add("GRP", sGrp);
                    table.Add("PORT", null );
                    grpPOD.Add(table);
                    setPOD();
                }
                if (this.rbtnPOL.Checked)
                {
                    for (int i = 0; i < grpPOL.Count; i++)
                    {
                        if (((Hashtable)grpPOL[i])["GRP"].ToString() == sGrp)
                        {
                            MessageBox.Show("Existed Group Name", Program.gFrmMain.Text);
                            return;
                        }
                    }

                    table.Add("GRP", sGrp);
                    table.Add("PORT", null );
                    grpPOL.Add(table);
                    setPOL();
                }
            }
        }

        /// <summary>
        /// Renames the selected group by rewriting GRP in every entry that holds the old name, so
        /// all of its port entries move together. The new name is not checked against other names,
        /// so renaming to an existing name merges both groups' entries under that one name.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            // cmbGroup is a DropDownList, so its Text is the selected item's text, and btnAdd
            // never stores a blank name. A non-blank Text therefore guarantees SelectedIndex is
            // valid for the next lines.
            if (cmbGroup.Text.Trim() == "") return;

            int index = cmbGroup.SelectedIndex;
            
            string sGrp,sMsg;
            string strBefore = cmbGroup.Items[index].ToString();

            if (rbtnPOD.Checked) sMsg = "Edit current POD group name...";
            else sMsg = "Edit current POL group name...";

            // The old name is offered as the dialog's default text; a cancel or a blank answer
            // leaves every entry unchanged.
            sGrp = Microsoft.VisualBasic.Interaction.InputBox(sMsg, Program.gFrmMain.Text, strBefore, this.Width / 2, this.Height / 2);

            if (sGrp.Trim() != "")
            {
                if (this.rbtnPOD.Checked)
                {
                    for (int i = 0; i < grpPOD.Count; i++)
                    {
                        if (((Hashtable)grpPOD[i])["GRP"].ToString() == strBefore)
                            ((Hashtable)grpPOD[i])["GRP"] = sGrp;
                    }
                    setPOD();
                }
                if (this.rbtnPOL.Checked)
                {
                    for (int i = 0; i < grpPOL.Count; i++)
                    {
                        if (((Hashtable)grpPOL[i])["GRP"].ToString() == strBefore)
                            ((Hashtable)grpPOL[i])["GRP"] = sGrp;
                    }
                     setPOL();
                 }
            }
                      
        }

        /// <summary>
        /// Deletes every entry of the selected group from the checked side's list and appends each
        /// non-null port back to that side's pool. The loop bound is read again on each pass
        /// because RemoveAt shrinks the list, and i-- makes the entry that shifted into slot i get
        /// tested too. Example: [{A,X},{A,Y},{B,Z}] with A selected removes index 0 twice, keeps
        /// {B,Z}, and appends X then Y to the pool.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (cmbGroup.SelectedIndex < 0) return;

            string sGrp = cmbGroup.Text;

            // The ternary picks which list's Count bounds the loop, and it is evaluated again on
            // every pass.
            for (int i = 0; i < (this.rbtnPOD.Checked ? grpPOD.Count : grpPOL.Count); i++)
            {
                if (this.rbtnPOD.Checked)
                {
                    Hashtable grp = (Hashtable)grpPOD[i];
                    if (grp["GRP"].ToString() == sGrp)
                    {
                        grpPOD.RemoveAt(i);
                        if (grp["PORT"] != null) aPOD.Add(grp["PORT"].ToString());
                         i--;
                    }
                }
                else if (this.rbtnPOL.Checked)
                {
                    Hashtable grp = (Hashtable)grpPOL[i];
                    if (grp["GRP"].ToString() == sGrp)
                    {
                        grpPOL.RemoveAt(i);
                        if (grp["PORT"] != null) aPOL.Add(grp["PORT"].ToString());
                        i--;
                    }
                }
            }
            // Rebuilding returns the freed ports to lbxPort and drops the deleted name from
            // cmbGroup.
            if (rbtnPOL.Checked) setPOL();
            if (rbtnPOD.Checked) setPOD();
        }
        #endregion

        #region [ Port Add Buttons ]

        /// <summary>
        /// Moves the port selected in lbxPort into the group selected in cmbGroup on the checked
        /// side. It first drops that group's null-PORT placeholder, then rejects a (group, port)
        /// pair that already exists, and only then stores the entry. The port is moved between the
        /// list boxes and removed from the pool, so a pooled port can join only one group on each
        /// side.
        /// </summary>
        private void btnCrt_Click(object sender, EventArgs e)
        {
            System.Collections.Hashtable table = new System.Collections.Hashtable();

            // Needs both a selected port and a selected group.
            if (lbxPort.SelectedItem == null ) return;
            string sSelect = lbxPort.SelectedItem.ToString();
            if(cmbGroup.SelectedIndex < 0) return;
             
            // Because cmbGroup is a DropDownList, cmbGroup.Text equals the selected group name
            // that the loops below compare against.
            table.Add("GRP", cmbGroup.Text );
            table.Add("PORT", sSelect );

             if (rbtnPOD.Checked)
             {                 
                for (int i = 0; i < grpPOD.Count; i++)
                {
                    // Drops the placeholder so that a group with ports has only real entries. It
                    // runs before the duplicate check, so the placeholder is already gone when
                    // that check returns early.
                    if (((Hashtable)grpPOD[i])["GRP"].ToString() == cmbGroup.Text
                        && ((Hashtable)grpPOD[i])["PORT"] == null)
                    {
                       grpPOD.RemoveAt(i);
                       i--;
                    }
                }

                for (int i = 0; i < grpPOD.Count; i++)
                {
                    // After the placeholder removal, this group has no null PORT left, and &&
                    // stops before ToString for other groups' entries, so ToString is never called
                    // on null here.
                    if (((Hashtable)grpPOD[i])["GRP"].ToString() == cmbGroup.Text
                        && ((Hashtable)grpPOD[i])["PORT"].ToString() == sSelect)
                    {
                        MessageBox.Show("Same Port Exist.", Program.gFrmMain.Text);
                        return;
                    }
                }

                grpPOD.Add(table);
                // lbxGroup shows the selected group's ports after a combo selection, so appending
                // keeps it in step without a full rebuild.
                lbxGroup.Items.Add(sSelect);
                lbxPort.Items.Remove(sSelect);
                // ArrayList.Remove drops only the first equal element, so a port code listed twice
                // in the pool leaves one copy behind.
                aPOD.Remove(sSelect);
              }
              if (rbtnPOL.Checked)
              {
                  for (int i = 0; i < grpPOL.Count; i++)
                  {
                      if (((Hashtable)grpPOL[i])["GRP"].ToString() == cmbGroup.Text
                         && ((Hashtable)grpPOL[i])["PORT"] == null)
                      {
                          grpPOL.RemoveAt(i);
                          i--;
                      }
                  }

                  for (int i = 0; i < grpPOL.Count; i++)
                  {
                      if (((Hashtable)grpPOL[i])["GRP"].ToString() == cmbGroup.Text
                          && ((Hashtable)grpPOL[i])["PORT"].ToString() == sSelect)
                      {
                          MessageBox.Show("Same Port Exist.", Program.gFrmMain.Text);
                          return;
                      }
                  }

                  grpPOL.Add(table);
                  lbxGroup.Items.Add(sSelect);
                  lbxPort.Items.Remove(sSelect);
                  aPOL.Remove(sSelect);
              }
        }

        private void btnRmv_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region [ Group Name Change ]

        /// <summary>
        /// Fills lbxGroup with only the ports of the newly selected group on the checked side,
        /// skipping the placeholder entry of an empty group.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbxGroup.Items.Clear();

            if (rbtnPOL.Checked)
            {
                for (int i = 0; i < grpPOL.Count; i++)
                {
                    if (((Hashtable)grpPOL[i])["GRP"].ToString() == cmbGroup.Text)
                    {
                        if (((Hashtable)grpPOL[i])["PORT"] == null) continue;

                        lbxGroup.Items.Add(((Hashtable)grpPOL[i])["PORT"].ToString());
                    }
                }
            }
            if (rbtnPOD.Checked)
            {
                for (int i = 0; i < grpPOD.Count; i++)
                {
                    if (((Hashtable)grpPOD[i])["GRP"].ToString() == cmbGroup.Text)
                    {
                        if (((Hashtable)grpPOD[i])["PORT"] == null) continue;

                        lbxGroup.Items.Add(((Hashtable)grpPOD[i])["PORT"].ToString());
                    }
                }
            }
        }

        #endregion

        #region [ OK button ]
        /// <summary>
        /// Distinct POL group names in first-seen order from grpPOL, rebuilt on each OK. A name's
        /// index here is its column on the printed form and its second index into sum; for example,
        /// entries A,B,A give [A,B], so A is column 0.
        /// </summary>
        ArrayList tmpPOL;
        ArrayList tmpPOD;

        /// <summary>
        /// Builds both name lists from both sides regardless of which radio button is checked, then
        /// prints to the chosen printer. It must run before pd_PrintPage, because getData and
        /// PrintData read tmpPOL and tmpPOD.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            tmpPOL = new ArrayList();

            for (int i = 0; i < grpPOL.Count; i++)
            {
                if (tmpPOL.Contains(((Hashtable)grpPOL[i])["GRP"].ToString()))
                    continue;

                tmpPOL.Add(((Hashtable)grpPOL[i])["GRP"].ToString());
            }
            tmpPOD = new ArrayList();

            for (int i = 0; i < grpPOD.Count; i++)
            {
                if (tmpPOD.Contains(((Hashtable)grpPOD[i])["GRP"].ToString()))
                    continue;

                tmpPOD.Add(((Hashtable)grpPOD[i])["GRP"].ToString());
            }


            // The printer picked from the list, or the combo text when none is picked.
            Print(cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);
        }

        #endregion

        #region [ Print ]

        /// <summary>
        /// Creates a fresh PrintDocument for the named printer, wires the four print handlers, sets
        /// landscape and the copy count, and hands the document to PageImagePrinter.Print.
        /// </summary>
        private void Print(string p_sPrintName)
        {
            PrintDocument prnDoc = new PrintDocument();
            prnDoc.DocumentName = "";
            // If the name is not an installed printer, PrinterSettings.IsValid reports false for
            // this document.
            prnDoc.PrinterSettings.PrinterName = p_sPrintName;
            prnDoc.BeginPrint += new PrintEventHandler(pd_BeginPrint);
            prnDoc.QueryPageSettings += new QueryPageSettingsEventHandler(pd_QueryPageSettings);
            prnDoc.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            prnDoc.EndPrint += new PrintEventHandler(pd_EndPrint);

            prnDoc.DefaultPageSettings.Landscape = true;
            prnDoc.DefaultPageSettings.PrinterSettings.Copies = (short)iCopy;


            PageImagePrinter.Print(prnDoc);
        }

        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {

        }

        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the sums from the current container list each time a page is requested, draws
        /// the whole form, and ends the job after this single page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            getData();

            PaintDocument(g);

            e.HasMorePages = false;
        }


        private void pd_EndPrint(object sender, PrintEventArgs e)
        {
            
        }

        /// <summary>
        /// Sums of container weight indexed as [side, column, type]. Side 0 is POL and side 1 is
        /// POD. Columns 0–5 are group indexes in tmpPOL/tmpPOD, and column 6 holds all containers.
        /// Types are 0 general, 1 with IMDG entries, 2 with a temperature, 3 empty, and 4 the total
        /// of all types.
        /// </summary>
        float[,,] sum;

        /// <summary>
        /// Makes two passes over Program.gCntr, grouping containers by POL and then by POD. Each
        /// container goes to the first entry whose PORT equals its port and takes that group's
        /// index in tmpPOL or tmpPOD. The `as string` makes a placeholder's PORT null, so a
        /// container whose port is null would match an empty group.
        /// </summary>
        private void getData()
        {
            sum = new float[2, 7, 5];

            for (int i = 0; i < sum.GetLength(0); i++)
            {
                for (int j = 0; j < sum.GetLength(1); j++)
                {
                    for (int k = 0; k < sum.GetLength(2); k++)
                    {
                        sum[i, j, k] = 0;
                    }
                }
            }

            int iGrp = -1;
            int iType = -1;

            foreach (Classes.Cntr tmp in Program.gCntr)
            {
                Classes.Cntr cntr = tmp;

                iGrp = -1;

                for (int i = 0; i < grpPOL.Count; i++)
                {
                    if (cntr.POL == (((Hashtable)grpPOL[i])["PORT"] as string))
                    {
                        iGrp = tmpPOL.IndexOf(((Hashtable)grpPOL[i])["GRP"].ToString());
                        break;
                    }
                }

                // The tests run in order of precedence: a container with IMDG entries counts as
                // dangerous even when it also has a temperature or is empty. A refrigerated empty
                // counts as reefer, not as empty.
                if (cntr.lstIMDG.Count != 0)
                {
                    iType = 1;
                }
                else if (cntr.Temperature.Trim() != "")
                {
                    iType = 2;
                }
                else if (cntr.FullEmpty == "E")
                {
                    iType = 3;
                }
                else
                {
                    iType = 0;
                }

                // Only indexes 0–5 have their own columns; index 6 would land in the totals
                // column. An unmatched container (-1) or one in the seventh or a later group
                // counts only in the totals. Example: a 20-unit reefer in POL group index 1 adds
                // 20 to sum[0,1,2], sum[0,1,4], sum[0,6,2] and sum[0,6,4].
                if (iGrp > -1 && iGrp < 6)
                {
                    sum[0, iGrp, iType] += cntr.Wgt;
                    sum[0, iGrp, 4] += cntr.Wgt;
                }                
                // Totals are added for every container, grouped or not, so column 6 of both sides
                // sums the same containers and holds the same values.
                sum[0, 6, iType] += cntr.Wgt;
                sum[0, 6, 4] += cntr.Wgt;
            }
            foreach (Classes.Cntr tmp in Program.gCntr)
            {
                Classes.Cntr cntr = tmp;

                iGrp = -1;
                for (int i = 0; i < grpPOD.Count; i++)
                {
                    if (cntr.POD == (((Hashtable)grpPOD[i])["PORT"] as string))
                    {
                        iGrp = tmpPOD.IndexOf(((Hashtable)grpPOD[i])["GRP"].ToString()); 
                        break;
                    }
                }


                if (cntr.lstIMDG.Count != 0)
                {
                    iType = 1;
                }
                else if (cntr.Temperature.Trim() != "")
                {
                    iType = 2;
                }
                else if (cntr.FullEmpty == "E")
                {
                    iType = 3;
                }
                else
                {
                    iType = 0;
                }

                if (iGrp > -1 && iGrp < 6)
                {
                    sum[1, iGrp, iType] += cntr.Wgt;
                    sum[1, iGrp, 4] += cntr.Wgt;
                }

                sum[1, 6, iType] += cntr.Wgt;
                sum[1, 6, 4] += cntr.Wgt;
            }
        }
        #endregion
        

        /// <summary>
        /// Printable width and height, left edge and top of the drawing area. PaintDocument sets
        /// them from the page bounds, and PrintData and PrintBottom read them.
        /// </summary>
        float m_pw;
        float m_ph;
        float m_px;
        float m_py;
        Rectangle m_bound = new Rectangle();
        Font defFont = new Font("Tahoma", 6);
        Font InfoFont = new Font("Tahoma", 8);
        Font GrpFont = new Font("Tahoma", 10);

        /// <summary>
        /// Sets pixel units before reading VisibleClipBounds, so the bounds come out in the same
        /// units as every drawing call. Example: a 1100×850 page gives m_pw = 1100 − 22 = 1078,
        /// m_ph = 850 − (68 + 11) = 771, m_px = 11, and m_py = 850 − 11 − 771 − H − 20 = 48 − H,
        /// where H is the InfoFont line height.
        /// </summary>
        private void PaintDocument(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;

            m_bound = new Rectangle((int)g.VisibleClipBounds.X,
                                    (int)g.VisibleClipBounds.Y,
                                    (int)g.VisibleClipBounds.Width,
                                    (int)g.VisibleClipBounds.Height);

            int w = m_bound.Width;
            int h = m_bound.Height;

            m_pw = w - (int)(w * 0.02);
            m_ph = h - ((int)(h * 0.08) + (int)(w * 0.01));
            m_px = (int)(w * 0.01);
            m_py = h - (int)(w * 0.01) - m_ph - g.MeasureString("ONLY", InfoFont).Height-20;

            String strDescrip = "ONLY FOR CONTAINERISED CARGO";
            g.DrawString(strDescrip, InfoFont, Brushes.Black, m_px, m_py);

            strDescrip = "CARGO SUMMARY (LONG TONS)";
            // The title is centred on the full page width (m_bound), not on the printable width.
            g.DrawString(strDescrip, InfoFont, Brushes.Black,
                (m_bound.Width - (int)g.MeasureString(strDescrip, InfoFont).Width) / 2, m_py);

            // Moves m_py below the title line plus 5 pixels, so the table starts under the titles.
            m_py += (int)(g.MeasureString(strDescrip, InfoFont).Height) + 5;

            PrintData(g);

            PrintBottom(g);
        }

        /// <summary>
        /// Draws the table in a box m_ph·2/3 tall, cut into 29 row units. The box is 15.5 column
        /// widths wide: 2 for the description, 1.5 for totals, then six POL and six POD group
        /// columns. Example: m_pw 1078 gives a width of about 69.5, so POL columns start about 243
        /// and POD columns about 661 pixels right of m_px. Each cargo block is six row units tall,
        /// starting at rows 4, 10, 16 and 22, and the grand total sits at row 28.
        /// </summary>
        private void PrintData(Graphics g)
        {
            Pen penBold = new Pen(Color.Black);
            // The 10-pixel pen is used only for the grand-total rule and the line between the POL
            // and POD halves.
            penBold.Width = 10;
            Pen penThin = new Pen(Color.Black);

            float x,y;
            x = m_px;
            y = m_py;
            float height = m_ph * 2 / 3 / 29;
            float width = m_pw / (3.5f + 6 + 6);

            g.DrawRectangle(penThin, m_px, m_py, m_pw, m_ph * 2 / 3);
            // A second frame, 10 pixels outside the table box on every side.
            g.DrawRectangle(penThin, m_px - 10, m_py - 10, m_pw+20, m_ph * 2 / 3 + 20);

            PointF point = new PointF();

            //print column headers
            point.X = x + (width * 2 - g.MeasureString("DESCRIPTION", InfoFont).Width) / 2;
            point.Y = y + height;
            g.DrawString("DESCRIPTION", InfoFont, Brushes.Black, point);
            point.X = x + (width * 2 - g.MeasureString("OF CARGO", InfoFont).Width) / 2;
            point.Y = y + height * 2;
            g.DrawString("OF CARGO", InfoFont, Brushes.Black, point);
            point.X = x + width * 2 + (width*1.5f - g.MeasureString("TOTAL", InfoFont).Width) / 2;
            point.Y = y + height;
            g.DrawString("TOTAL", InfoFont, Brushes.Black, point);
            point.X = x + width * 2 + (width*1.5f - g.MeasureString("TONS", InfoFont).Width) / 2;
            point.Y = y + height * 2;
            g.DrawString("TONS", InfoFont, Brushes.Black, point);
            point.X = x + width * 3.5f + (width * 6 - g.MeasureString("COUNTRY OR PORT OF ORIGIN", InfoFont).Width) / 2;
            point.Y = y;
            g.DrawString("COUNTRY OR PORT OF ORIGIN", InfoFont, Brushes.Black, point);
            point.X = x + width * 3.5f + (width * 6 - g.MeasureString("(SHOW TONS LOADED IN EACH)", InfoFont).Width) / 2;
            point.Y = y + height;
            g.DrawString("(SHOW TONS LOADED IN EACH)", InfoFont, Brushes.Black, point);
            point.X = x + width * 9.5f + (width * 6 - g.MeasureString("COUNTRY OR PORT OF DESTINATION", InfoFont).Width) / 2;
            point.Y = y;
            g.DrawString("COUNTRY OR PORT OF DESTINATION", InfoFont, Brushes.Black, point);
            point.X = x + width * 9.5f + (width * 6 - g.MeasureString("SHOW TONS TO BE DISCHARGED IN EACH", InfoFont).Width) / 2;
            point.Y = y + height;
            g.DrawString("SHOW TONS TO BE DISCHARGED IN EACH", InfoFont, Brushes.Black, point);

            // Every name in tmpPOL gets a header, one column width apart from 3.5 widths on, while
            // sums exist only for the first six indexes.
            for (int i = 0; i < tmpPOL.Count; i++)
            {
                point.X = x + width * (3.5f + i) + (width - g.MeasureString(tmpPOL[i].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 2.5f;
                g.DrawString(tmpPOL[i].ToString(), GrpFont, Brushes.Black, point);
            }
            for (int i = 0; i < tmpPOD.Count; i++)
            {
                point.X = x + width * (9.5f + i) + (width - g.MeasureString(tmpPOD[i].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 2.5f;
                g.DrawString(tmpPOD[i].ToString(), GrpFont, Brushes.Black, point);
            }
            //draw horizontal lines
            g.DrawLine(penThin, x + width * 3.5f, y + height * 2, m_px + m_pw, y + height * 2);
            g.DrawLine(penThin, x + width * 3.5f, y + height * 2 + 8, m_px + m_pw, y + height * 2 + 8);

            //print general cargo row
            point.X = x + (width * 2 - g.MeasureString("GENERAL", InfoFont).Width) / 2;
            point.Y = y + height * 6;
            g.DrawString("GENERAL", InfoFont, Brushes.Black, point);
            point.X = x + (width * 2 - g.MeasureString("CARGO", InfoFont).Width) / 2;
            point.Y = y + height * 7;
            g.DrawString("CARGO", InfoFont, Brushes.Black, point);
            // The total column reads side 0's column 6; the POD pass fills sum[1,6,*] from the
            // same containers, so either side gives the same totals.
            point.X = x + width * 2 + (width * 1.5f - g.MeasureString(sum[0,6,0].ToString(), InfoFont).Width) / 2;
            point.Y = y + height * 7;
            g.DrawString(sum[0,6,0].ToString(), InfoFont, Brushes.Black, point);
            g.DrawLine(penThin, x, y + height * 4, m_px + m_pw, y + height * 4);

            //draw horizontal lines
            for (int i = 5; i < 10; i++)
            {
                g.DrawLine(penThin, x + width * 3.5f, y + height * i, m_px + m_pw, y + height * i);
            }

            //print dangerous cargo row
            point.X = x + (width * 2 - g.MeasureString("DANGEROUS", InfoFont).Width) / 2;
            point.Y = y + height * 12;
            g.DrawString("DANGEROUS", InfoFont, Brushes.Black, point);
            point.X = x + (width * 2 - g.MeasureString("CARGO", InfoFont).Width) / 2;
            point.Y = y + height * 13;
            g.DrawString("CARGO", InfoFont, Brushes.Black, point);
            point.X = x + width * 2 + (width * 1.5f - g.MeasureString(sum[0, 6, 1].ToString(), InfoFont).Width) / 2;
            point.Y = y + height * 13;
            g.DrawString(sum[0,6,1].ToString(), InfoFont, Brushes.Black, point);
            g.DrawLine(penThin, x, y + height * 10, m_px + m_pw, y + height * 10);
            
            //draw horizontal lines
            for (int i = 11; i < 16; i++)
            {
                g.DrawLine(penThin, x + width * 3.5f, y + height * i, m_px + m_pw, y + height * i);
            }

            //print reefer cargo row
            point.X = x + (width * 2 - g.MeasureString("REEFER", InfoFont).Width) / 2;
            point.Y = y + height * 18;
            g.DrawString("REEFER", InfoFont, Brushes.Black, point);
            point.X = x + (width * 2 - g.MeasureString("CARGO", InfoFont).Width) / 2;
            point.Y = y + height * 19;
            g.DrawString("CARGO", InfoFont, Brushes.Black, point);
            point.X = x + width * 2 + (width * 1.5f - g.MeasureString(sum[0,6,2].ToString(), InfoFont).Width) / 2;
            point.Y = y + height * 19;
            g.DrawString(sum[0,6,2].ToString(), InfoFont, Brushes.Black, point);
            g.DrawLine(penThin, x, y + height * 16, m_px + m_pw, y + height * 16);
            
            //draw horizontal lines
            for (int i = 17; i < 22; i++)
            {
                g.DrawLine(penThin, x + width * 3.5f, y + height * i, m_px + m_pw, y + height * i);
            }

            //print empties row
            point.X = x + (width * 2 - g.MeasureString("EMPTIES", InfoFont).Width) / 2;
            point.Y = y + height * 24;
            g.DrawString("EMPTIES", InfoFont, Brushes.Black, point);
            point.X = x + width * 2 + (width * 1.5f - g.MeasureString(sum[0,6,3].ToString(), InfoFont).Width) / 2;
            point.Y = y + height * 25;
            g.DrawString(sum[0, 6, 3].ToString(), InfoFont, Brushes.Black, point);
            g.DrawLine(penThin, x, y + height * 22, m_px + m_pw, y + height * 22);
            
            //draw horizontal lines
            for (int i = 23; i < 28; i++)
            {
                g.DrawLine(penThin, x + width * 3.5f, y + height * i, m_px + m_pw, y + height * i);
            }

            //print grand total row
            point.X = x + (width * 2 - g.MeasureString("GRAND TOTAL", InfoFont).Width) / 2;
            point.Y = y + height * 28;
            g.DrawString("GRAND TOTAL", InfoFont, Brushes.Black, point);
            point.X = x + width * 2 + (width * 1.5f - g.MeasureString(sum[0,6,4].ToString(), GrpFont).Width) / 2;
            point.Y = y + height * 28;
            g.DrawString(sum[0,6,4].ToString(), GrpFont, Brushes.Black, point);
            g.DrawLine(penBold, x, y + height * 28, m_px + m_pw, y + height * 28);

            //draw vertical lines
            g.DrawLine(penThin, x + width * 2, y, x + width * 2, y + m_ph * 2 / 3);
            g.DrawLine(penThin, x + width * 3.5f, y, x + width * 3.5f, y + m_ph * 2 / 3);

            // For the first six POL groups, draws each type's sum on its block's top rule (rows 4,
            // 10, 16, 22, 28) and the column's right border at 4.5+i widths. The last pass draws
            // that border at 9.5.
            for (int i = 0; i <= 5; i++)
            {
                point.X = x + width * (3.5f + i) + (width - g.MeasureString(sum[0,i,0].ToString(), InfoFont).Width) / 2;
                point.Y = y + height * 4;
                g.DrawString(sum[0,i,0].ToString(), InfoFont, Brushes.Black, point);
                point.X = x + width * (3.5f + i) + (width - g.MeasureString(sum[0,i,1].ToString(), InfoFont).Width) / 2;
                point.Y = y + height * 10;
                g.DrawString(sum[0,i,1].ToString(), InfoFont, Brushes.Black, point);
                point.X = x + width * (3.5f + i) + (width - g.MeasureString(sum[0,i,2].ToString(), InfoFont).Width) / 2;
                point.Y = y + height * 16;
                g.DrawString(sum[0,i,2].ToString(), InfoFont, Brushes.Black, point);
                point.X = x + width * (3.5f + i) + (width - g.MeasureString(sum[0,i,3].ToString(), InfoFont).Width) / 2;
                point.Y = y + height * 22;
                g.DrawString(sum[0,i,3].ToString(), InfoFont, Brushes.Black, point);
                point.X = x + width * (3.5f + i) + (width - g.MeasureString(sum[0,i,4].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 28;
                g.DrawString(sum[0,i,4].ToString(), GrpFont, Brushes.Black, point);
                g.DrawLine(penThin, x + width * (4.5f + i), y + height * 2, x + width * (4.5f + i), y + m_ph * 2 / 3);

            }

            //last line
            point.X = x + width * 8.5f + (width - g.MeasureString(sum[0,5,4].ToString(), GrpFont).Width) / 2;
            point.Y = y + height * 28;
            g.DrawString(sum[0,5,4].ToString(), GrpFont, Brushes.Black, point);

            // The bold rule at 9.5 widths splits the POL group columns from the POD group columns.
            g.DrawLine(penBold, x + width * 9.5f, y, x + width * 9.5f, y + m_ph * 2 / 3);

            // The POD half mirrors the POL loop from 9.5 widths on, but it draws every row's value
            // in GrpFont instead of only the grand total.
            for (int i = 0; i <= 5; i++)
            {
                point.X = x + width * (9.5f + i) + (width - g.MeasureString(sum[1,i,0].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 4;
                g.DrawString(sum[1,i,0].ToString(), GrpFont, Brushes.Black, point);
                point.X = x + width * (9.5f + i) + (width - g.MeasureString(sum[1,i,1].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 10;
                g.DrawString(sum[1,i,1].ToString(), GrpFont, Brushes.Black, point);
                point.X = x + width * (9.5f + i) + (width - g.MeasureString(sum[1,i,2].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 16;
                g.DrawString(sum[1,i,2].ToString(), GrpFont, Brushes.Black, point);
                point.X = x + width * (9.5f + i) + (width - g.MeasureString(sum[1,i,3].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 22;
                g.DrawString(sum[1,i,3].ToString(), GrpFont, Brushes.Black, point);
                point.X = x + width * (9.5f + i) + (width - g.MeasureString(sum[1,i,4].ToString(), GrpFont).Width) / 2;
                point.Y = y + height * 28;
                g.DrawString(sum[1,i,4].ToString(), GrpFont, Brushes.Black, point);
                g.DrawLine(penThin, x + width * (10.5f + i), y + height * 2, x + width * (10.5f + i), y + m_ph * 2 / 3);
            }

            //last line
            point.X = x + width * 14.5f + (width - g.MeasureString(sum[1,5,4].ToString(), GrpFont).Width) / 2;
            point.Y = y + height * 28;
            g.DrawString(sum[1,5,4].ToString(), GrpFont, Brushes.Black, point);
        }

        /// <summary>
        /// Draws the footer below the table. It starts at m_py + m_ph·2/3 with two captions on one
        /// line and two signature rules, left from m_px to m_pw/4 and right from 3·m_pw/4 to the
        /// right edge. It then writes two text columns that begin at the same height y1: the left
        /// one is left-aligned and the right one is right-aligned.
        /// </summary>
        private void PrintBottom(Graphics g)
        {
            float x = m_px;
            float x1 = m_px + m_pw / 2;
            float y = m_py + m_ph * 2 / 3;
            float y1 = y;
            string strDescrip = "RECEIVED BY :";
            y += g.MeasureString(strDescrip, InfoFont).Height;
            g.DrawString(strDescrip, InfoFont, Brushes.Black, x, y);
            strDescrip = "CERTIRIED CORRECT TO THE BEST OF MY KNOWLEDGE AND BELIEF :";
            g.DrawString(strDescrip, InfoFont, Brushes.Black,
                (m_px + m_pw -
                  g.MeasureString(strDescrip, InfoFont).Width) / 2, y);

            y += g.MeasureString(strDescrip, InfoFont).Height * 2;
            g.DrawLine(Pens.Black, x, y, m_pw / 4, y);
            g.DrawLine(Pens.Black, m_pw * 3 / 4, y, m_px + m_pw, y);

            y += g.MeasureString(strDescrip, InfoFont).Height * 2;
            // y1 stores where both text columns start, so the right column can reset y to it after
            // the left column has moved y down.
            y1 = y;
            strDescrip = "Panama Canal Commision";
            // Centres the caption in the left half, since x1 is m_px plus half the printable
            // width.
            x = m_px + (x1 - g.MeasureString(strDescrip, defFont).Width) / 2;
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);

            x = m_px;
            y += g.MeasureString("Panama", defFont).Height * 2;
            strDescrip = "Public reporting form this collection of information is estimated to vary from 5 minutess to 4 hours per response. The aboce includes";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "the time for reviewing instructions, searching existing data sources, gathering and maintaining the data needed, and completing";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "and reviewing the collection of information. Send comments regarding the burden estimate or any other aspect of ths collection";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "of information, including suggestions for reducing this burden to the chief, Records Management Branch, Panama Canal";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "Commission, Unit 2300, APO AA 34011-2300 and to the Office of Management and Budget, Paperwork Reduction Project";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "(3207-0001), Washington, D.C.20503.";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;

            // Returns to the saved height to start the right column level with the left one.
            y = y1;
            strDescrip = "Sugnature of Master";
            x = m_px + m_pw - g.MeasureString(strDescrip, defFont).Width;
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);

            y += g.MeasureString("Panama", defFont).Height * 2;
            strDescrip = "Paperwork Reduction Act Statement: The information requested on the shippiing and navigation forms will be used by";
            // x is set once from this first line's width against m_pw, and the lines below reuse
            // it, so they share a left edge instead of each being right-aligned.
            x = m_pw - g.MeasureString(strDescrip, defFont).Width;
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "the Panama Canal Commission for economic analysis of traffic, for development of traffic forecasts, and for budget and";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "planning formulations. Further, the information will be used for identification, billing, safety, sanitation, evaluation and";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "statistical purpose. Customs, quarantine, and immigration information is for use by both the Commision and the";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "Government of the Republic of Panama. Some of the information is used by cessel agents to assit in expediting vessel ";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "transits through the Canal. As required, the information provided may be made available to other U.S. Government";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "agencies. The information requested on the shipping and navigation forms is required in order to transit the Panama";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
            y += g.MeasureString(strDescrip, defFont).Height;
            strDescrip = "Canal(35 CFR Part 101) or to book a transit in advance(35 CFR Part 103).";
            g.DrawString(strDescrip, defFont, Brushes.Black, x, y);
        }

        /// <summary>
        /// Lists every installed printer in cmbPrtName and echoes each name to the console. When at
        /// least one printer exists, it puts the name from Program.gFunction.GetDefaultPrinter into
        /// the combo text. btnOK prints to the selected item, or to that text when nothing is
        /// selected.
        /// </summary>
        private void frmPrintPanamaInfo_Load(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrinterSettings.StringCollection ss = PrinterSettings.InstalledPrinters;

            string[] sPrinter = new string[ss.Count];

            for (int i = 0; i < ss.Count; i++)
            {
                sPrinter[i] = ss[i].ToString();
                cmbPrtName.Items.Add(sPrinter[i]);
                System.Console.WriteLine(sPrinter[i]);
            }

            if (cmbPrtName.Items.Count > 0) cmbPrtName.Text = Program.gFunction.GetDefaultPrinter();

        }

        private void btnSummary_Click(object sender, EventArgs e)
        {
        }

    }
}
