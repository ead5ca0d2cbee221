// Placeholders for the 007 forms that issues 13-15 write as real forms: each class carries only
// the members its callers use, so that the whole program compiles. Each class is removed from here
// when its real form file is added.
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public class frmSelPartner : Form { public frmSelPartner(string mode) { } }
    public class frmPartner : Form { }
    public class frmOprCode : Form { }
    public class FrmPortCode : Form { }
    public class frmPrintSuezPanama : Form { }
    public class frmPrintLoadingSummary : Form { }
    public class frmPrintLonghatchArrangement : Form { }
    public class frmPrintTransitLandingCargo : Form { }
    public class frmWaitWindow : Form { }
    public class frmSelectBaplieVer : Form
    {
        public string baplieVersion = "";
        public bool baplieCRLFflag = false;
    }
    public class frmSenderRegister : Form { }
    // The missing part of frmInquiryContainers (its search) and of frmPrint (the summary page).
    public partial class frmInquiryContainers
    {
        private System.ComponentModel.IContainer components = null;
        private List<Cntr> alCntr = null;
        private ArrayList pList = new ArrayList();
        private int[] iPadLen = new int[29];
        private SortOrder sortOrder = SortOrder.Ascending;
        private int tabIdx = 0;
        private int intPage = 0;
        private Rectangle m_bound;
        private Font DataFont = new Font("Courier New", 8);
        private Font NameFont = new Font("Arial", 9);
        private Font vslFont = new Font("Arial", 12);
        private CheckBox cbxTpSz;
        private void getSummary() { }
        private void setSummary() { }
        private void btnSearch_Click(object sender, EventArgs e) { }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cbxTpSz_CheckedChanged(object sender, EventArgs e) { }
        private void cbxCargo_FR_CheckedChanged(object sender, EventArgs e) { }
        private void cbxCargo_RF_CheckedChanged(object sender, EventArgs e) { }
    }
    public partial class frmPrint
    {
        private void Sum(Graphics g, PrintPageEventArgs e) { }
    }
}

namespace ImdgEditor.IMDG
{
    public class frmIMDGDB : Form { }
    public class frmSegregation : Form { }
}
