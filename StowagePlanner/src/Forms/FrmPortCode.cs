using System;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Port codes of an EDI partner: the planner's port code (CASP) and the UN/LOCODE (NATION +
    /// UNLO) in EDI60_v61.mdb TB_PORTCODE, which MDB.getPortCode / getPortCode2 read.
    /// </summary>
    public class FrmPortCode : Form
    {
        public FrmPortCode()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Port Codes";
            frmOprCode.CodeTable(this, "TB_PORTCODE", "CASP", "NATION", "UNLO");
        }
    }
}
