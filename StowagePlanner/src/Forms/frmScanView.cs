using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Scan view: the hatches whose indices are given (Program.curScanIdx), each drawn as its front
    /// and back bays (Controls.picJobBayFront / picJobBayBack) in a framed panel pnlTrans[i]; a click
    /// on a hatch selects its panel (red frame, Program.scanSelIdx), and a click on a hatch of the
    /// side view puts that hatch in the selected panel.
    /// </summary>
    public class frmScanView : Form
    {
        Panel pnlScan = new Panel();
        public Controls.transPanel[] pnlTrans = new Controls.transPanel[0];

        public frmScanView(int[] idx)
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Scan View";
            pnlScan.Dock = DockStyle.Fill;
            pnlScan.AutoScroll = true;
            this.Controls.Add(pnlScan);
            bayViewInitJobBay(idx);
            if (pnlTrans.Length > 0)
                this.ClientSize = new Size(pnlTrans[pnlTrans.Length - 1].Right + 5, pnlTrans[0].Bottom + 5);
        }

        public void bayViewInitJobBay(int[] idx)
        {
            pnlTrans = new Controls.transPanel[idx.Length];
            int left = 0;
            for (int i = 0; i < idx.Length; i++)
            {
                pnlTrans[i] = new Controls.transPanel();
                pnlTrans[i].P = new Pen(i == Program.scanSelIdx ? Brushes.Red : Brushes.Gray, i == Program.scanSelIdx ? 2.0f : 1.0f);
                if (idx[i] >= 0 && idx[i] < Program.gGeneral.NoHatches)
                {
                    Controls.picJobBayFront front = new Controls.picJobBayFront(idx[i]);
                    Controls.picJobBayBack back = new Controls.picJobBayBack(idx[i]);
                    front.Location = new Point(3, 3);
                    back.Location = new Point(3, front.Bottom);
                    pnlTrans[i].Controls.Add(front);
                    pnlTrans[i].Controls.Add(back);
                    pnlTrans[i].Size = new Size(Math.Max(front.Width, back.Width) + 6, back.Bottom + 3);
                }
                pnlTrans[i].Location = new Point(left, 0);
                left = pnlTrans[i].Right + 5;
                pnlScan.Controls.Add(pnlTrans[i]);
            }
        }

        public void allDispose()
        {
            foreach (Controls.transPanel p in pnlTrans)
            {
                pnlScan.Controls.Remove(p);
                p.Dispose();
            }
            pnlTrans = new Controls.transPanel[0];
        }

        public void RefreshForm()
        {
            foreach (Controls.transPanel p in pnlTrans)
                foreach (Control c in p.Controls) c.Refresh();
        }
    }
}
