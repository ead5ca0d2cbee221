using System;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Progress window shared by the long file jobs (Program.gFrmProgress): the callers set
    /// uProgress Minimum, Maximum and Value and show or hide the window themselves.
    /// </summary>
    public partial class frmProgressBar : Form
    {
        public frmProgressBar()
        {
            InitializeComponent();
        }
    }
}
