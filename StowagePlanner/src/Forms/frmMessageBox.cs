using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Question box of the stowage checks: the message with the buttons OK, No, All OK and Cancel
    /// that the four flags show; the clicked one is passed to setAnswer before the box closes.
    /// </summary>
    public class frmMessageBox : Form
    {
        public Action<UserDialogResult> setAnswer;

        public frmMessageBox(string msg, string caption, bool bOK, bool bNo, bool bAllOK, bool bCancel)
        {
            this.Text = caption;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            Label lbl = new Label();
            lbl.Text = msg;
            lbl.Location = new Point(15, 15);
            lbl.Size = new Size(360, 50);
            this.Controls.Add(lbl);
            int x = 15;
            bool[] show = { bOK, bNo, bAllOK, bCancel };
            string[] text = { "OK", "No", "All OK", "Cancel" };
            for (int i = 0; i < 4; i++)
            {
                if (!show[i]) continue;
                Button btn = new Button();
                btn.Text = text[i];
                btn.Tag = (UserDialogResult)i;
                btn.Location = new Point(x, 75);
                btn.Click += delegate (object s, EventArgs e) { if (setAnswer != null) setAnswer((UserDialogResult)((Button)s).Tag); this.Close(); };
                this.Controls.Add(btn);
                x += 90;
            }
            this.ClientSize = new Size(390, 110);
        }
    }
}
