/*
 * Edits the lashing settings by reflection. Each name in Fields is looked up as a public field of
 * LashingKRNewRule2015, then read from or written to the shared Program.gLashing object. The
 * constructor copies every field into a text box. OK checks every box before writing any of them,
 * then redraws whichever lashing pattern and calculation windows are open. Closing clears
 * Program.gFrmLashGear so other code can see the window is gone.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Lashing gears: the rod, twistlock and container strength settings of the lashing
    /// calculation (the 26 values kept in the vessel's .lsh); OK stores them and recalculates.
    /// </summary>
    public class frmLashingGear : Form
    {
        /// <summary>
        /// The order here is the order of the text boxes, so tbx[i] always belongs to Fields[i].
        /// Each name must match a public field of LashingKRNewRule2015, or Field(i) returns null.
        /// </summary>
        static readonly string[] Fields = { "E2", "E1", "DiameterL", "DiameterS", "l2", "l1", "SwlL", "SwlS", "N1", "N2", "Racking20", "Racking40", "TF20", "TF40",
            "Compresive20", "Compresive40", "SF20", "SF40", "ShipSpd", "WindSpd", "TwistLock", "SimulX", "SimulY", "SimulZ", "CntrWid", "CntrHgt" };
        TextBox[] tbx;

        public frmLashingGear()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Lashing Gears";
            string[] values = new string[Fields.Length];
            int[] len = new int[Fields.Length];
            for (int i = 0; i < Fields.Length; i++)
            {
                values[i] = Field(i).GetValue(Program.gLashing).ToString();
                len[i] = 12;
            }
            tbx = frmSpecialRemark.AddFields(this, Fields, values, len, 90);
            this.AutoScroll = true;
            this.ClientSize = new Size(this.ClientSize.Width, 500);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.FormClosed += delegate { Program.gFrmLashGear = null; };
        }

        private static FieldInfo Field(int i)
        {
            return typeof(LashingKRNewRule2015).GetField(Fields[i]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float f;
            // The first pass only checks that every box parses, so one bad entry leaves gLashing
            // untouched instead of half written. For example, if the SwlL box holds letters, the
            // message names SwlL and nothing is stored.
            for (int i = 0; i < Fields.Length; i++)
                if (!float.TryParse(tbx[i].Text, out f))
                {
                    MessageBox.Show(Fields[i] + " : input a number.", this.Text);
                    return;
                }
            // The second pass parses each box again and stores it; after the first pass every
            // parse here succeeds.
            for (int i = 0; i < Fields.Length; i++) Field(i).SetValue(Program.gLashing, float.Parse(tbx[i].Text));
            // Each dependent window is refreshed only while it is open, that is, while its global
            // is non-null.
            if (Program.gFrmLashPatternNew != null) Program.gFrmLashPatternNew.RefreshForm();
            if (Program.gFrmLashingCalc != null) Program.gFrmLashingCalc.RefreshForm();
            if (Program.gFrmLashingCalcHold != null) Program.gFrmLashingCalcHold.RefreshForm();
            this.Close();
        }
    }
}
