/*
 * Counts the dangerous-goods units of the plan per POD and IMDG class, plus a total per POD.
 * CountIMDG builds sorted "POD|class" keys with unit counts, and RefreshForm splits each key back
 * into the POD and Class columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// IMDG count: the number of dangerous-goods units of the plan per POD and IMDG class, with the
    /// total per POD.
    /// </summary>
    public class frmIMDGList : Form
    {
        ListView lvw = new ListView();

        public frmIMDGList()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "IMDG Count";
            lvw.View = View.Details;
            lvw.Dock = DockStyle.Fill;
            lvw.Columns.Add("POD", 60);
            lvw.Columns.Add("Class", 60);
            lvw.Columns.Add("Units", 60);
            this.Controls.Add(lvw);
            this.ClientSize = new Size(200, 350);
            // The list is filled on load, and the window is held in Program.gFrmIMDGList while
            // open.
            this.Load += delegate { Program.gFrmIMDGList = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmIMDGList = null; };
        }

        /// <summary>Units per "POD|class" (a unit with several entries of one class counts once), and per "POD|TOTAL".</summary>
        internal static SortedDictionary<string, int> CountIMDG()
        {
            SortedDictionary<string, int> count = new SortedDictionary<string, int>();
            foreach (Cntr c in Program.gCntr)
            {
                // Units without IMDG entries are skipped, so they appear neither under a class nor
                // in a total.
                if (c.lstIMDG == null || c.lstIMDG.Count == 0) continue;
                // seen gathers the distinct classes of one unit plus "TOTAL". For example, entries
                // of class 3, 3 and 8 on a unit for POD X add one each to X|3, X|8 and X|TOTAL.
                List<string> seen = new List<string>();
                foreach (AddIMDGInfo d in c.lstIMDG)
                    if (!seen.Contains(d.DGClass.Trim())) seen.Add(d.DGClass.Trim());
                seen.Add("TOTAL");
                foreach (string k in seen)
                {
                    string key = c.POD.Trim() + "|" + k;
                    // A key is created at 1 on its first unit and incremented afterwards.
                    count[key] = count.ContainsKey(key) ? count[key] + 1 : 1;
                }
            }
            return count;
        }

        public void RefreshForm()
        {
            lvw.Items.Clear();
            foreach (KeyValuePair<string, int> kv in CountIMDG())
                lvw.Items.Add(new ListViewItem(new string[] { kv.Key.Split('|')[0], kv.Key.Split('|')[1], kv.Value.ToString() }));
        }
    }
}
