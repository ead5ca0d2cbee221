/*
 * A form whose constructor builds its controls, then sets its window icon from a file.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ImdgEditor.IMDG
{
    public partial class frmTableofSegregation : Form
    {
        public frmTableofSegregation()
        {
            InitializeComponent();
            // The icon loads from disk on each construction, so a missing file throws here.
            this.Icon = new System.Drawing.Icon(Program.ICON_IMDG_EDITOR_PATH);            
        }
    }
}
