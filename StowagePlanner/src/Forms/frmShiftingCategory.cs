/*
 * Edits the loading profile's shifting category through one radio group. The current category's
 * integer value is passed to AddRadioGroup. OK maps the checked button's index back to the enum,
 * updates the matching toolbar state and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Shifting category of the loading profile; OK sets gOption.ShiftingCategory and checks the
    /// matching toolbar button.
    /// </summary>
    public class frmShiftingCategory : Form
    {
        RadioButton[] rbtn;

        public frmShiftingCategory()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Shifting Category";
            rbtn = frmWeightCls.AddRadioGroup(this, "Shifting Category", new string[] { "Exact Cell", "Within Bay", "Exact Bay-Row", "Exact Bay-Tier" }, (int)Program.gOption.ShiftingCategory, 5);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index i is cast straight to ShiftingCategory, so the label order must match the enum
            // values 0..3. If no button is checked the option is unchanged.
            for (int i = 0; i < rbtn.Length; i++)
                if (rbtn[i].Checked) Program.gOption.ShiftingCategory = (ShiftingCategory)i;
            // The toolbar state is synced even when the category did not change.
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.ShiftingCategory);
            this.Close();
        }
    }
}
