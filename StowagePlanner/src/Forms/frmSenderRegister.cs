using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Sender of an EDI message: the sender id (UNB), carrier and sender port that the BAPLIE and
    /// MOVINS writers put in the headers (Program.gSndID, gCarrier, gSndPort).
    /// </summary>
    public class frmSenderRegister : Form
    {
        TextBox[] tbx;

        public frmSenderRegister()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Sender Register";
            tbx = frmSpecialRemark.AddFields(this, new string[] { "Sender ID", "Carrier", "Sender Port" },
                new string[] { Program.gSndID, Program.gCarrier, Program.gSndPort != "" ? Program.gSndPort : (Program.gVoyageDescription == null ? "" : Program.gVoyageDescription.DeparturePort) },
                new int[] { 35, 17, 5 }, 120);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Program.gSndID = tbx[0].Text.Trim().ToUpper();
            Program.gCarrier = tbx[1].Text.Trim().ToUpper();
            Program.gSndPort = tbx[2].Text.Trim().ToUpper();
            this.DialogResult = DialogResult.OK;
        }
    }
}
