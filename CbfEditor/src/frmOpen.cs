/*
 * Lists the vessel files and lane codes found under Program.filePath once, when the form is built,
 * then on Open loads the chosen pair through the shared Program.gFileRW and refreshes the main
 * window. Program.filePath is joined straight to "SHIP\\" and "Code\\", so it must already end in
 * a separator. Files added while the form is open are not listed until it is opened again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Picks a vessel (its SHIP\&lt;code&gt;.vif) and a lane (the extension of a LANECODE file in Code\,
    /// where FileReadWrite.readGeneral reads it), then reads both and shows them on the info toolbar.
    /// </summary>
    public class frmOpen : Form
    {
        ListBox lvNew = new ListBox();
        ListBox lvRoute = new ListBox();
        Button btnOpen = new Button();

        public frmOpen()
        {
            this.Text = "Vessel";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(250, 266);
            Label lblVessel = new Label();
            lblVessel.Text = "Vessel";
            lblVessel.SetBounds(2, 2, 120, 16);
            Label lblRoute = new Label();
            lblRoute.Text = "Lane";
            lblRoute.SetBounds(126, 2, 120, 16);
            lvNew.SetBounds(2, 18, 120, 212);
            lvRoute.SetBounds(126, 18, 120, 212);
            btnOpen.SetBounds(183, 234, 63, 27);
            btnOpen.Text = "&Open";
            btnOpen.Click += new EventHandler(btnOpen_Click);
            this.Controls.AddRange(new Control[] { lblVessel, lblRoute, lvNew, lvRoute, btnOpen });

            // A missing folder leaves its list empty, and Open then does nothing because no item
            // can be selected.
            if (Directory.Exists(Program.filePath + "SHIP\\"))
                foreach (FileInfo fi in new DirectoryInfo(Program.filePath + "SHIP\\").GetFiles("*.vif"))
                    lvNew.Items.Add(Path.GetFileNameWithoutExtension(fi.Name));
            // A file named LANECODE.abc is listed as "ABC": the extension loses its dot and is
            // uppercased.
            if (Directory.Exists(Program.filePath + "Code\\"))
                foreach (FileInfo fi in new DirectoryInfo(Program.filePath + "Code\\").GetFiles("LANECODE.*"))
                    lvRoute.Items.Add(fi.Extension.Substring(1).ToUpper());
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Returning without Close keeps the form open so the user can finish choosing.
            if (lvNew.SelectedItem == null || lvRoute.SelectedItem == null) return;
            // The reader is created only once and kept in Program.gFileRW for later use.
            if (Program.gFileRW == null)
                Program.gFileRW = new FileReadWrite();
            // Only a true result stores the lane as RouteCode and refreshes the toolbar; on false
            // the previous route code stays.
            if (Program.gFileRW.DataRead(Program.filePath + "SHIP\\" + lvNew.SelectedItem + ".vif", lvRoute.SelectedItem.ToString()))
            {
                Program.gGeneral.RouteCode = lvRoute.SelectedItem.ToString();
                Program.gFrmMain.setVesselInfo();
            }
            // The form closes whether or not the read succeeded.
            this.Close();
        }
    }
}
