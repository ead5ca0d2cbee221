/*
 * Lays out the weather-criterion window with the picWind drawing filling the space and a 250-pixel
 * list docked right, and it stores itself in Program.gFrmWind while open. RefreshForm reruns the
 * stability and weather calculations, lists the values of Program.gStability.Weather and repaints
 * the drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Weather criterion: Stability.CalcWeatherCriteria drawn by Controls.picWind, with its levers,
    /// angles and the areas a and b (b must not be less than a).
    /// </summary>
    public class frmWind : Form
    {
        ListView lvw;
        Controls.picWind picWind = new Controls.picWind();

        public frmWind()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Wind Force (Weather Criterion)";
            lvw = frmDisp.NewList(this, "Item", "Value");
            lvw.Dock = DockStyle.Right;
            lvw.Width = 250;
            picWind.Dock = DockStyle.Fill;
            this.Controls.Add(picWind);
            // BringToFront puts picWind at the front of the z-order, which WinForms docks last, so
            // the Fill drawing gets only the space left beside the right-docked list.
            picWind.BringToFront();
            this.ClientSize = new Size(750, 420);
            this.Load += delegate { Program.gFrmWind = this; RefreshForm(); };
            this.FormClosed += delegate { Program.gFrmWind = null; };
        }

        public void RefreshForm()
        {
            Program.gStability.CalcStability();
            // Stability is recalculated before the weather criteria, and both run before Weather
            // is read.
            Program.gStability.CalcWeatherCriteria();
            Stability.cWeather w = Program.gStability.Weather;
            lvw.Items.Clear();
            frmDisp.AddRow(lvw, "Wind area AL (m2)", w.AL);
            frmDisp.AddRow(lvw, "Wind lever Z (m)", w.Z);
            frmDisp.AddRow(lvw, "Lw1 (m)", w.Lw1);
            frmDisp.AddRow(lvw, "Lw2 (m)", w.Lw2);
            frmDisp.AddRow(lvw, "Roll period T (s)", w.T);
            frmDisp.AddRow(lvw, "Angle 0 (deg)", w.Angle0);
            frmDisp.AddRow(lvw, "Angle 1 (deg)", w.Angle1);
            frmDisp.AddRow(lvw, "Angle 2 (deg)", w.Angle2);
            frmDisp.AddRow(lvw, "Angle c (deg)", w.AngleC_O);
            frmDisp.AddRow(lvw, "Area a (m-rad)", w.AreaA);
            frmDisp.AddRow(lvw, "Area b (m-rad)", w.AreaB);
            // Equal areas pass: b of 0.050 against a of 0.050 gives OK.
            lvw.Items.Add(new ListViewItem(new string[] { "Result (b >= a)", w.AreaB >= w.AreaA ? "OK" : "NG" }));
            // The drawing is repainted after the list so it reflects the same recalculated values.
            picWind.Refresh();
        }
    }
}
