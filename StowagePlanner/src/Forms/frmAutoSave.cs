/*
 * Lets the user switch periodic saving on or off and set its period, both stored in
 * Program.gOption; one static timer serves every instance, and SetTimer applies the current
 * options to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Auto save (Option.AutoSave, AutoSaveTime in minutes): while on, a changed plan that has a
    /// file name is saved to it every AutoSaveTime minutes (FuncFile.SaveStowagePlan).
    /// </summary>
    public class frmAutoSave : Form
    {
        static Timer tmrSave = new Timer();
        CheckBox cbxAuto = new CheckBox();
        NumericUpDown nudTime = new NumericUpDown();

        public frmAutoSave()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Auto Save";
            cbxAuto.Text = "Auto save every (min)";
            cbxAuto.Location = new Point(10, 14);
            cbxAuto.Size = new Size(150, 20);
            cbxAuto.Checked = Program.gOption.AutoSave;
            nudTime.Location = new Point(165, 12);
            nudTime.Size = new Size(40, 20);
            nudTime.Minimum = 1;
            nudTime.Maximum = 120;
            // A stored period outside 1 to 120 is clamped so that setting Value cannot throw, e.g.
            // 0 shows as 1.
            nudTime.Value = Math.Max(1, Math.Min(120, Program.gOption.AutoSaveTime));
            this.Controls.Add(cbxAuto);
            this.Controls.Add(nudTime);
            this.ClientSize = new Size(295, 75);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Program.gOption.AutoSave = cbxAuto.Checked;
            Program.gOption.AutoSaveTime = (int)nudTime.Value;
            SetTimer();
            this.Close();
        }

        internal static void SetTimer()
        {
            tmrSave.Stop();
            // Removing before adding keeps exactly one Tick handler however often SetTimer runs.
            tmrSave.Tick -= tmrSave_Tick;
            tmrSave.Tick += tmrSave_Tick;
            // Minutes to milliseconds: 5 gives 300000.
            tmrSave.Interval = Program.gOption.AutoSaveTime * 60000;
            if (Program.gOption.AutoSave) tmrSave.Start();
        }

        internal static void tmrSave_Tick(object sender, EventArgs e)
        {
            // Saves only when there are unsaved changes, a plan is loaded (gGeneral) and a plan
            // file name exists.
            if (Program.DirtyFlag && Program.gGeneral != null && Program.gOption.FilenamePlan != "")
                Program.gFuncFile.SaveStowagePlan();
        }
    }
}
