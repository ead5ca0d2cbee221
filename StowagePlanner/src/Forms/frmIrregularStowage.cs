/*
 * Shows irregular-stowage rows in a fixed-width list and lets the user act on them. Load registers
 * the form in Program.gFrmIrr and restores saved bounds, and FormClosed saves them and clears that
 * reference. Callers fill the list through SetListbox. Double-clicking a row selects its bay in
 * the bay view, and the status-strip labels copy the rows to the clipboard or pass them to the
 * shifting copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    public partial class frmIrregularStowage : Form
    {
        public frmIrregularStowage()
        {
            InitializeComponent();
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmIrregularStowage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Must match the key used in Load so the saved bounds are found again.
            string formkey = "Windows10";
            Program.gFunction.setFormSizeLoc(formkey, Left, Top, Width, Height);
            Program.gFrmIrr = null;
        }

        private void frmIrregularStowage_Load(object sender, EventArgs e)
        {
            Program.gFrmIrr = this;

            string formkey = "Windows10";
            int left = Left;
            int top = Top;
            int width = Width;
            int height = Height;
            // The ref variables start at the current bounds, so these are what the call receives
            // before it writes back any saved values.
            Program.gFunction.getFormSizeLoc(formkey, ref left, ref top, ref width, ref height);
            Location = new Point(left, top);
            Size = new Size(width, height);

            lblMessage.Text = "";
        }

        
        /// <summary>
        /// Replaces the whole list and updates the count; lstStr must not be null, since foreach
        /// over null throws. For three strings, lblTotal shows 3.
        /// </summary>
        public void SetListbox(List<string> lstStr)
        {
            lbxList.Items.Clear();
            lblMessage.Text = "";

            foreach(string element in lstStr)
            {
                lbxList.Items.Add(element);
            }
            lblTotal.Text = lbxList.Items.Count.ToString();
        }

        private void lbxList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lbxList.SelectedItem == null) return;
            // The bay number is the first two characters of the row, trimmed: a row beginning " 4"
            // yields "4". Rows shorter than two characters make Substring throw.
            string strBayNo = lbxList.SelectedItem.ToString().Substring(0, 2).Trim();
            int index = Program.gGeneral.getBayIndex(strBayNo);
            if (index < 0) return;

            Program.CheckLoadForm<frmBayView>();

            Infragistics.Win.UltraWinToolbars.ComboBoxTool tool = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"];
            if (tool.SelectedIndex != index)
            {
                tool.SelectedIndex = index;
            }
        }

        private void tsbCopyClipboard_Click(object sender, EventArgs e)
        {
            // Cleared first, so if either global below is null the clipboard is left empty and no
            // message is shown.
            Clipboard.Clear();

            string text = "";
            if (Program.gVoyageDescription == null) return;
            if (Program.gProfile == null) return;
            text = "Vsl Name : " + Program.gVoyageDescription.VesselName + "\r\n";
            text = text + "Voy No. : " + Program.gVoyageDescription.Voyage+ "\r\n";
            text = text + "Port : " + Program.gVoyageDescription.DeparturePort + "\r\n";
            text = text + "Date : " + Program.gVoyageDescription.DepartureDate + "\r\n";
            text = text + "Selected POL : " + Program.gProfile.POL + "\r\n";
            text = text + "Selected POD : " + Program.gProfile.POD + "\r\n";
            text += "\r\n";
            for (int i = 0; i < 70; i++) text += "=";
            text += "\r\n";


            for (int i = 0; i < lbxList.Items.Count; i++)
            {
                text = text + lbxList.Items[i].ToString() + "\r\n";
            }
            Clipboard.SetDataObject(text, true);

            lblMessage.Text = "Copied";
        }

        private void tsbCopyShifting_Click(object sender, EventArgs e)
        {
            if (Program.gGeneral != null)
            {
                Program.CheckLoadForm<frmShiftingCntr>();
                
            }
            Program.gFuncPlan.CopyShifting(this, lbxList);
        }
    }
}
