/*
 * Shows the GZ curve above a list that checks each intact criterion against its required value.
 * RefreshForm recomputes stability, reads gStability.GZ and Disp, and calls interpolation to get
 * the minimum GoM from the damage-condition table at the current displacement. The GoM requirement
 * is the larger of that minimum and the criterion's own value, and each row reads OK when the
 * actual value reaches the required one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Stability summary: the GZ curve (Controls.picGZ) and the intact criteria of Stability.cGZ
    /// against their required values, the minimum GoM taken from the vessel's damage-condition
    /// table at the current displacement (interpolation).
    /// </summary>
    public class frmGZ : Form
    {
        /// <summary>
        /// Set by each call to interpolation and read back as the damage-table minimum; it is 0
        /// when no table is loaded.
        /// </summary>
        public double MinGoM = 0;
        ListView lvw;
        Controls.picGZ picGZ = new Controls.picGZ();

        public frmGZ()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Stability Summary";
            lvw = frmDisp.NewList(this, "Criterion", "Actual", "Required", "Result");
            // The list docks to the bottom at 190 pixels, and the curve, brought to the front,
            // fills the rest of the window.
            lvw.Dock = DockStyle.Bottom;
            lvw.Height = 190;
            picGZ.Dock = DockStyle.Fill;
            this.Controls.Add(picGZ);
            picGZ.BringToFront();
            this.ClientSize = new Size(480, 560);
            this.Load += delegate { Program.gFrmGZ = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmGZ = null; };
        }

        /// <summary>Minimum GoM of the damage-condition table (Disp, MinGM), linear between rows, at displacement disp.</summary>
        public double interpolation(double disp)
        {
            MinGoM = 0;
            DmgCon[] t = Program.gDmgCon;
            // With no damage-condition table the minimum stays 0, so only gz.ReqGoM applies.
            if (t == null || t.Length == 0) return MinGoM;
            int i = 0;
            while (i < t.Length && t[i].Disp < disp) i++;
            // Below the first row the first minimum is used, and beyond the last row the last
            // minimum is used. Between rows it is linear; for example, rows (10000, 0.5) and
            // (20000, 0.7) give 0.6 at 15000.
            if (i == 0) MinGoM = t[0].MinGM;
            else if (i >= t.Length) MinGoM = t[t.Length - 1].MinGM;
            else MinGoM = Stability.LinearInter(disp, t[i - 1].Disp, t[i].Disp, t[i - 1].MinGM, t[i].MinGM);
            return MinGoM;
        }

        public void RefreshForm()
        {
            Program.gStability.CalcStability();
            Stability.cGZ gz = Program.gStability.GZ;
            Stability.cDisp d = Program.gStability.Disp;
            interpolation(d.DspWgt);
            double gz30 = gz.Y[60];
            // The stricter of the two applies; ReqGoM 0.15 with a table minimum of 0.6 requires
            // 0.6.
            double reqGoM = Math.Max(gz.ReqGoM, MinGoM);
            lvw.Items.Clear();
            Row("Area 0-30 deg (m-rad)", gz.Area30, gz.ReqArea30);
            Row("Area 0-40 deg (m-rad)", gz.Area40, gz.ReqArea40);
            // The 30–40 degree area is derived as the 0–40 area minus the 0–30 area.
            Row("Area 30-40 deg (m-rad)", gz.Area40 - gz.Area30, gz.ReqArea3040);
            Row("GZ at 30 deg (m)", gz30, gz.ReqGZ30);
            Row("Angle of max. GZ (deg)", gz.MaxGZAngle, gz.ReqMaxGz);
            Row("GoM (m)", d.GoM, reqGoM);
            picGZ.Refresh();
        }

        private void Row(string item, double actual, double required)
        {
            ListViewItem li = new ListViewItem(item);
            li.SubItems.Add(actual.ToString("0.000"));
            li.SubItems.Add(required.ToString("0.000"));
            // Equal values pass, and anything below the requirement shows NG.
            li.SubItems.Add(actual >= required ? "OK" : "NG");
            lvw.Items.Add(li);
        }
    }
}
