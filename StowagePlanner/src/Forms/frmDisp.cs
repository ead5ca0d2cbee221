/*
 * Shows a displacement table of weight and centres for lightship, deadweight constants, tanks,
 * cargo and their total, followed by deadweight, trim, drafts, GM values and heel. RefreshForm
 * first has Program.gStability recompute, then reads its Disp results and sums tank and cargo
 * moments itself to get group centres. While the window is open it is published in
 * Program.gFrmDisp, and it is cleared on close. NewList and AddRow are static helpers that the
 * other summary windows reuse to build and fill the same kind of list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Displacement summary: weight and centres of lightship, deadweight constants, tanks and
    /// cargo, their sum (Stability.cDisp.CalcDisplacement), and the trim, drafts and GM that follow.
    /// </summary>
    public class frmDisp : Form
    {
        ListView lvw;

        public frmDisp()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Displacement Summary";
            lvw = NewList(this, "Item", "Weight (t)", "LCG (m)", "VCG (m)", "TCG (m)");
            this.ClientSize = new Size(480, 330);
            // The instance is registered and the list filled only once the window loads, so
            // RefreshForm never runs before the list exists.
            this.Load += delegate { Program.gFrmDisp = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmDisp = null; };
        }

        public void RefreshForm()
        {
            // The stability is recomputed before Disp is read, so every row reflects the current
            // plan rather than the last calculation.
            Program.gStability.CalcStability();
            Stability.cDisp d = Program.gStability.Disp;
            // tw/tl/tv/tt hold the tank weight and summed Lmt/Vmt/Tmt, and cw/cl/cv/ct hold the
            // same for cargo.
            double tw = 0, tl = 0, tv = 0, tt = 0, cw = 0, cl = 0, cv = 0, ct = 0;
            if (Program.gTank != null)
                foreach (Tank t in Program.gTank) { tw += t.Weigt; tl += t.Lmt; tv += t.Vmt; tt += t.Tmt; }
            foreach (cCargo c in Program.gStability.Cargo) { cw += c.Wgt; cl += c.Lmt; cv += c.Vmt; ct += c.Tmt; }
            lvw.Items.Clear();
            AddRow(lvw, "Light Ship", Program.gGeneral.LightWgt, Program.gGeneral.LightLcg, Program.gGeneral.LightVcg, Program.gGeneral.LightTcg);
            AddRow(lvw, "Constant", d.TotWgtDWConst, d.TotLcgDWConst, d.TotVcgDWConst, d.TotTcgDWConst);
            // Each group centre is its summed moment divided by its summed weight; for example,
            // tanks of 100 t and 50 t with Lmt 2000 and 1500 give 3500 / 150 = 23.333. When the
            // weight is zero, 0 is shown rather than dividing by zero.
            AddRow(lvw, "Tank", tw, tw > 0 ? tl / tw : 0, tw > 0 ? tv / tw : 0, tw > 0 ? tt / tw : 0);
            AddRow(lvw, "Cargo", cw, cw > 0 ? cl / cw : 0, cw > 0 ? cv / cw : 0, cw > 0 ? ct / cw : 0);
            AddRow(lvw, "Displacement", d.DspWgt, d.DspLcg, d.DspVcg, d.DspTcg);
            // Deadweight is displacement minus lightship, so 30,000 t and 9,000 t give 21,000 t.
            AddRow(lvw, "Deadweight", d.DspWgt - Program.gGeneral.LightWgt);
            // AddRow fills the columns from "Weight" onward in order, so single values such as
            // trim and heel appear under the Weight header. Pairs such as AP/FP drafts take the
            // Weight and LCG columns.
            AddRow(lvw, "Trim (m, + by head)", d.Trim);
            AddRow(lvw, "Draft AP / FP (m)", d.DraftAP, d.DraftFP);
            AddRow(lvw, "GM / GGo / GoM (m)", d.GM, d.GGo, d.GoM);
            AddRow(lvw, "Heel (deg)", d.HeelAngle);
        }

        internal static ListView NewList(Form frm, params string[] columns)
        {
            ListView lvw = new ListView();
            lvw.View = View.Details;
            lvw.FullRowSelect = true;
            lvw.Dock = DockStyle.Fill;
            // The first column (item names) is 160 pixels wide and every value column is 75.
            for (int i = 0; i < columns.Length; i++) lvw.Columns.Add(columns[i], i == 0 ? 160 : 75);
            frm.Controls.Add(lvw);
            return lvw;
        }

        internal static void AddRow(ListView lvw, string item, params double[] values)
        {
            ListViewItem li = new ListViewItem(item);
            // Every value is shown with three decimals and thousands grouping; 12345.6789 becomes
            // "12,345.679".
            foreach (double v in values) li.SubItems.Add(v.ToString("#,##0.000"));
            lvw.Items.Add(li);
        }
    }
}
