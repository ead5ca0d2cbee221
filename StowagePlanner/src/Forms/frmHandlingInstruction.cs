/*
 * Edits the two handling-instruction choices of the loading profile as radio groups built from the
 * HandlingInstruction1 and HandlingInstruction2 enum names. Each group starts on the current
 * gOption value. On OK the checked buttons are stored back, and the main window updates the
 * matching toolbar states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// The two handling instructions of the loading profile (stowage position, away-from); OK sets
    /// gOption.HandlingInstruction1/2 and checks the matching toolbar buttons.
    /// </summary>
    public class frmHandlingInstruction : Form
    {
        RadioButton[] rbtn1;
        RadioButton[] rbtn2;

        public frmHandlingInstruction()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Handling Instruction";
            rbtn1 = frmWeightCls.AddRadioGroup(this, "Stowage", Enum.GetNames(typeof(HandlingInstruction1)), (int)Program.gOption.HandlingInstruction1, 5);
            // The second group is placed 5 pixels below the panel that holds the first.
            rbtn2 = frmWeightCls.AddRadioGroup(this, "Segregation", Enum.GetNames(typeof(HandlingInstruction2)), (int)Program.gOption.HandlingInstruction2, rbtn1[0].Parent.Bottom + 5);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < rbtn1.Length; i++)
                if (rbtn1[i].Checked) Program.gOption.HandlingInstruction1 = (HandlingInstruction1)i;
            for (int i = 0; i < rbtn2.Length; i++)
                if (rbtn2[i].Checked) Program.gOption.HandlingInstruction2 = (HandlingInstruction2)i;
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.HandlingInstruction1);
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.HandlingInstruction2);
            this.Close();
        }
    }
}
