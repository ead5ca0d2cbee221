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
    public class frmLoadLineCheck : Form { }
    public class frmAutoSave : Form { }
    public class frmAvgWgtPOD : Form { }
    public class frmConfiguration : Form { }
    public class frmPrintSuezPanama : Form { }
    public class frmPrintLoadingSummary : Form { }
    public class frmPrintLonghatchArrangement : Form { }
    public class frmPrintTransitLandingCargo : Form { }
    public class frmGZ : Form
    {
        public double MinGoM = 0;
        public void RefreshForm() { }
        public double interpolation(double x) { return 0; }
    }
    public class frmDisp : Form { public void RefreshForm() { } }
    public class frmDraftSummary : Form { public void RefreshForm() { } }
    public class frmWind : Form { }
    public class frmAvgVcgofCntr : Form { }
    public class frmSeaWaterDensity : Form { }
    public class frmLashingGraph : Form { public void RefreshForm() { } }
    public class frmLashingPattern : Form
    {
        public ComboBox cboBayNo = new ComboBox();
        public ComboBox cboLashFA = new ComboBox();
        public int bayNo = 0;
    }
    public class frmLashingGear : Form { }
    public class frmAddIMDG : Form { public frmAddIMDG(int bidx, int ridx, int tidx, HoldDeck dh) { } }
    public class frmSpecialRemark : Form { public frmSpecialRemark(int bidx, int ridx, int tidx, HoldDeck dh) { } }
    public class frmFRbundleAndBreakBulk : Form { public frmFRbundleAndBreakBulk(int bidx, int ridx, int tidx, HoldDeck dh) { } }
    public class frmWaitWindow : Form { }
    public class frmMessageBox : Form
    {
        public Action<UserDialogResult> setAnswer;
        public frmMessageBox(string msg, string caption, bool b1, bool b2, bool b3, bool b4) { }
    }
    public class frmSelectBaplieVer : Form
    {
        public string baplieVersion = "";
        public bool baplieCRLFflag = false;
    }
    public class frmSenderRegister : Form { }
    public class frmSetShortcut : Form { }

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
