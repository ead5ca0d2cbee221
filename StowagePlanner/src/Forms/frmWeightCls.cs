using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Weight class of the loading profile: one button per WeightClass; OK sets gOption.WeightClass
    /// (which writes gProfile.WGG and the sts_WGT box) and checks the matching toolbar button.
    /// </summary>
    public class frmWeightCls : Form
    {
        RadioButton[] rbtn;

        public frmWeightCls()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Weight Class";
            rbtn = frmWeightCls.AddRadioGroup(this, "Weight Class", Enum.GetNames(typeof(WeightClass)), (int)Program.gOption.WeightClass, 5);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < rbtn.Length; i++)
                if (rbtn[i].Checked) Program.gOption.WeightClass = (WeightClass)i;
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.WeightClass);
            this.Close();
        }

        /// <summary>A group box of radio buttons at top y, the one at index iChecked checked; the form grows to hold it.</summary>
        internal static RadioButton[] AddRadioGroup(Form frm, string title, string[] names, int iChecked, int y)
        {
            GroupBox gbox = new GroupBox();
            gbox.Text = title;
            RadioButton[] rb = new RadioButton[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                rb[i] = new RadioButton();
                rb[i].Text = names[i];
                rb[i].Location = new Point(10, 18 + i * 22);
                rb[i].Size = new Size(180, 20);
                rb[i].Checked = (i == iChecked);
                gbox.Controls.Add(rb[i]);
            }
            gbox.Location = new Point(5, y);
            gbox.Size = new Size(200, 26 + names.Length * 22);
            frm.Controls.Add(gbox);
            frm.ClientSize = new Size(295, Math.Max(frm.ClientSize.Height < 80 ? 0 : frm.ClientSize.Height, gbox.Bottom + 5));
            return rb;
        }

        /// <summary>OK (runs onOK) and Cancel (closes) on the right of a small dialog.</summary>
        internal static void AddOkCancel(Form frm, EventHandler onOK)
        {
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(213, 12);
            btnOK.Click += onOK;
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(213, 41);
            btnCancel.Click += delegate { frm.Close(); };
            frm.Controls.Add(btnOK);
            frm.Controls.Add(btnCancel);
            frm.AcceptButton = btnOK;
            frm.CancelButton = btnCancel;
            frm.FormBorderStyle = FormBorderStyle.FixedSingle;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
