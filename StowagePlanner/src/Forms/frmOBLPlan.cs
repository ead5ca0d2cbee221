/*
 * Lists the outbound units still to be placed for the profile's POL. An .obl file is loaded on
 * first open if none is held, and again whenever the button is used. RefreshForm rebuilds
 * Program.gSelOBLCntr from gOBLCntr each time and adds the rows in that list's order, so an index
 * from GetSelectedIndices is an index into gSelOBLCntr.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Loading outbound list: the units of an .obl file (FuncFile.LoadOBLCntrList) for the
    /// profile's POL that are not placed yet (gSelOBLCntr); the ones selected here are placed by a
    /// left click on the bay view (FuncPlan.InsertOBLs).
    /// </summary>
    public class frmOBLPlan : Form
    {
        ListBox lstOBL = new ListBox();

        public frmOBLPlan()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Loading Outbound List - " + Program.gProfile.POL;
            lstOBL.Dock = DockStyle.Fill;
            lstOBL.SelectionMode = SelectionMode.MultiExtended;
            lstOBL.Font = new Font("Courier New", 9);
            Button btnLoad = new Button();
            btnLoad.Text = "Load OBL...";
            btnLoad.Dock = DockStyle.Top;
            btnLoad.Click += delegate { if (Program.gFuncFile.LoadOBLCntrList()) RefreshForm(); };
            this.Controls.Add(lstOBL);
            this.Controls.Add(btnLoad);
            this.ClientSize = new Size(420, 400);
            this.Load += delegate
            {
                Program.gFrmOblPlan = this;
                // The file is asked for only when nothing is loaded yet; otherwise reopening the
                // window shows the list already held.
                if (Program.gOBLCntr.Count == 0) Program.gFuncFile.LoadOBLCntrList();
                RefreshForm();
            };
            this.FormClosed += delegate { Program.gFrmOblPlan = null; };
        }

        public void RefreshForm()
        {
            // Units marked deleted are dropped, and the POL comparison trims both sides, so a code
            // padded with trailing spaces still matches the profile's.
            Program.gSelOBLCntr = Program.gOBLCntr.FindAll(delegate (OBLCntr o) { return !o.DeleteTag && o.cntr.POL.Trim() == Program.gProfile.POL.Trim(); });
            lstOBL.Items.Clear();
            foreach (OBLCntr o in Program.gSelOBLCntr)
                lstOBL.Items.Add(o.cntr.Cno.PadRight(12) + o.cntr.Opr.PadRight(4) + o.cntr.POL.PadRight(4) + o.cntr.POD.PadRight(4) + o.cntr.Type + o.cntr.Size + " " + o.cntr.FullEmpty + " " + o.cntr.Wgt.ToString("0.0"));
        }

        public ListBox.SelectedIndexCollection GetSelectedIndices()
        {
            return lstOBL.SelectedIndices;
        }
    }
}
