/*
 * Tallies the units in Program.gCntr that land at or pass through one port, and prints the tally
 * as a single page. The constructor lists the non-blank port codes and defaults to the profile's
 * POL. OK checks that a printer and a port are chosen, then builds a PrintDocument whose page
 * handler calls Count with the port and draws one row per key plus a totals row. Count is static
 * and reads only Program.gCntr, so it needs no form instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Print of the transit and landing cargo at a port (the profile's POL unless another is
    /// picked): units landing there (POD = port) and units staying aboard in transit (neither
    /// loaded nor landed there), by POD, 20' / 40' / 45' full and empty, with weights.
    /// </summary>
    public class frmPrintTransitLandingCargo : Form
    {
        ComboBox cmbPrtName;
        NumericUpDown nudCopy;
        ComboBox cboPort = new ComboBox();

        public frmPrintTransitLandingCargo()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Print Transit / Landing Cargo";
            frmPrintLoadingSummary.AddPrinter(this, out cmbPrtName, out nudCopy);
            Label lbl = new Label();
            lbl.Text = "Port";
            lbl.Location = new Point(10, 70);
            lbl.Size = new Size(60, 20);
            cboPort.Location = new Point(75, 67);
            // The list only offers choices. The combo keeps the default DropDown style, so a port
            // not in the list can still be typed, and the POL is shown even if it is missing from
            // the list.
            foreach (PortCodeClass p in Program.gCode.PortCode)
                if (p.CodeBody.Trim() != "") cboPort.Items.Add(p.CodeBody);
            cboPort.Text = Program.gProfile.POL;
            this.Controls.Add(lbl);
            this.Controls.Add(cboPort);
            this.ClientSize = new Size(380, 100);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
        }

        /// <summary>Per "L|POD" (landing) and "T|POD" (transit): units [0..5] = 20F 40F 45F 20E 40E 45E, [6] = weight.</summary>
        internal static SortedDictionary<string, float[]> Count(string port)
        {
            SortedDictionary<string, float[]> sum = new SortedDictionary<string, float[]>();
            foreach (Cntr c in Program.gCntr)
            {
                string kind;
                // A unit whose POD is the port counts as landing even if its POL is also the port.
                // Units loaded here for elsewhere are skipped, and every other unit counts as
                // transit. The match is exact and case-sensitive, so the port must be trimmed and
                // in the units' case; pd_PrintPage passes it trimmed and upper-cased.
                if (c.POD.Trim() == port) kind = "L|";
                else if (c.POL.Trim() != port) kind = "T|";
                else continue;
                // The "L|" or "T|" prefix makes the sorted keys list all landing rows before all
                // transit rows, each group ordered by POD.
                string key = kind + c.POD.Trim();
                if (!sum.ContainsKey(key)) sum[key] = new float[7];
                // "45" and "48" go to column 2, other sizes starting with '2' go to 0, and
                // everything else goes to 1. For example, sysSize "45" with FullEmpty "E" lands at
                // index 2 + 3 = 5, which is 45E.
                int iSize = (c.sysSize == "45" || c.sysSize == "48") ? 2 : (c.sysSize.StartsWith("2") ? 0 : 1);
                sum[key][iSize + (c.FullEmpty == "E" ? 3 : 0)]++;
                // Weight sums full and empty units alike.
                sum[key][6] += c.Wgt;
            }
            return sum;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no printer or a blank port the click does nothing and the form stays open.
            if (cmbPrtName.SelectedIndex < 0 || cboPort.Text.Trim() == "") return;
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Transit Landing Cargo";
            pd.PrinterSettings.PrinterName = cmbPrtName.SelectedItem.ToString();
            pd.PrinterSettings.Copies = (short)nudCopy.Value;
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            PageImagePrinter.Print(pd);
            this.Close();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Font font = new Font("Tahoma", 9);
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            // The port is read again at print time and upper-cased before Count sees it.
            string port = cboPort.Text.Trim().ToUpper();
            g.DrawString("Transit / Landing Cargo at " + port + "   " + Program.gGeneral.VName + " " + (Program.gVoyageDescription == null ? "" : Program.gVoyageDescription.Voyage), new Font("Tahoma", 12, FontStyle.Bold), Brushes.Black, x, y);
            y += 35;
            string[] head = { "", "POD", "20F", "40F", "45F", "20E", "40E", "45E", "Weight" };
            // Columns are 70 apart. The blank first heading sits over the Landing/Transit label,
            // and nine headings make both rules 630 wide.
            for (int i = 0; i < head.Length; i++) g.DrawString(head[i], font, Brushes.Black, x + i * 70, y);
            y += 20;
            g.DrawLine(Pens.Black, x, y, x + head.Length * 70, y);
            float[] total = new float[7];
            // Count runs again on each page event, so the figures reflect gCntr at print time.
            foreach (KeyValuePair<string, float[]> kv in Count(port))
            {
                y += 5;
                g.DrawString(kv.Key.StartsWith("L") ? "Landing" : "Transit", font, Brushes.Black, x, y);
                // Substring(2) strips the two-character kind prefix, leaving the POD.
                g.DrawString(kv.Key.Substring(2), font, Brushes.Black, x + 70, y);
                for (int i = 0; i < 7; i++)
                {
                    // Value i goes to column i + 2, after the kind and POD columns. Counts print
                    // as whole numbers and the weight at index 6 with one decimal.
                    g.DrawString(kv.Value[i].ToString(i == 6 ? "0.0" : "0"), font, Brushes.Black, x + (i + 2) * 70, y);
                    total[i] += kv.Value[i];
                }
                y += 15;
            }
            g.DrawLine(Pens.Black, x, y + 3, x + head.Length * 70, y + 3);
            g.DrawString("Total", font, Brushes.Black, x, y + 8);
            for (int i = 0; i < 7; i++) g.DrawString(total[i].ToString(i == 6 ? "0.0" : "0"), font, Brushes.Black, x + (i + 2) * 70, y + 8);
            e.HasMorePages = false;
        }
    }
}
