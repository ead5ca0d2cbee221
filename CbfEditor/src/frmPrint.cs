/*
 * Lets the user print every port or only the current POL, then hands that choice to the shared
 * PrintCBF and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Prints the forecast, one page per port of the rotation or only the current POL.
    /// </summary>
    public class frmPrint : Form
    {
        RadioButton rdoAll = new RadioButton();
        RadioButton rdoCurrent = new RadioButton();

        public frmPrint()
        {
            this.Text = "Print CBF";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(260, 100);
            rdoAll.Text = "All ports";
            rdoAll.SetBounds(10, 8, 240, 22);
            // With this default, pressing Print straight away prints all ports.
            rdoAll.Checked = true;
            rdoCurrent.Text = "Current POL";
            rdoCurrent.SetBounds(10, 34, 240, 22);
            Button btnPrint = new Button();
            btnPrint.Text = "Print";
            btnPrint.SetBounds(175, 66, 75, 25);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            this.Controls.AddRange(new Control[] { rdoAll, rdoCurrent, btnPrint });
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The printer object is created on first use and reused afterwards.
            if (Program.gPrint == null)
                Program.gPrint = new PrintCBF();
            // The second argument is true only when Current POL is selected.
            Program.gPrint.PrintFile(false, rdoCurrent.Checked);
            this.Close();
        }
    }
}
