/*
 * Fills two lists from the vessel and code folders and preselects the last saved choices. On OK it
 * saves both codes to the registry, loads them, refreshes the main window's voyage text only on
 * success, and closes the form either way.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace StowagePlanner
{
    /// <summary>
    /// Picks a vessel (SHIP\&lt;code&gt;.vif) and a route (CODE\LANECODE.&lt;route&gt;) and loads
    /// both through FuncFile.LoadVesselAndRoute. Program.gFrmOpen is set once a vessel is opened,
    /// which tells frmMain.Lashing that vessel data exist.
    /// </summary>
    public partial class frmOpen : Form
    {
        public frmOpen()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmOpen_Load(object sender, EventArgs e)
        {
            this.Dir(Program.gOption.DirectoryVessel, Program.gOption.DirectoryCode);
        }

        /// <summary>
        /// Lists the vessel codes of the .vif files in st and the route codes (the upper-cased
        /// extensions of the LANECODE files) in rut, then preselects the codes kept in the registry.
        /// </summary>
        public void Dir(string st, string rut)
        {
            // CreateSubKey opens the key or creates it, so the reads below never face a null key.
            // A value not yet saved reads as null, and "" then finds no item, so IndexOf gives -1
            // and the list starts with nothing selected.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\\HiStow\\Configuration");
            string Scode = (string)rk.GetValue("PreviousScode");
            string Lane = (string)rk.GetValue("PreviousLane");

            DirectoryInfo d = new DirectoryInfo(st);
            if (d.Exists)
            {
                foreach (FileInfo fi in d.GetFiles("*.vif"))
                {
                    string str = Path.GetFileNameWithoutExtension(fi.Name);
                    if (!lvNew.Items.Contains(str)) lvNew.Items.Add(str);
                }
            }
            lvNew.SelectedIndex = lvNew.Items.IndexOf(Scode ?? "");

            d = new DirectoryInfo(rut);
            if (d.Exists)
            {
                foreach (FileInfo fi in d.GetFiles("LANECODE.*"))
                {
                    // Substring(1) drops the leading dot, so "LANECODE.asia" lists as "ASIA". The
                    // "" check keeps a blank code out of the list.
                    string str = Path.GetExtension(fi.Name).Substring(1).ToUpper();
                    if (str != "" && !lvRoute.Items.Contains(str)) lvRoute.Items.Add(str);
                }
            }
            lvRoute.SelectedIndex = lvRoute.Items.IndexOf(Lane ?? "");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lvNew.SelectedItem == null || lvRoute.SelectedItem == null)
            {
                MessageBox.Show("Select a vessel and a route.", "Open", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string selectedVessel = lvNew.SelectedItem.ToString();
            string selectedRoute = lvRoute.SelectedItem.ToString();

            // The choice is saved before loading, so it is preselected next time even if the load
            // fails.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\\HiStow\\Configuration");
            rk.SetValue("PreviousScode", selectedVessel);
            rk.SetValue("PreviousLane", selectedRoute);

            Cursor.Current = Cursors.WaitCursor;
            // Set before the load is tried, so it stays set when LoadVesselAndRoute returns false.
            Program.gFrmOpen = this;
            if (Program.gFuncFile.LoadVesselAndRoute(selectedVessel, selectedRoute))
            {
                Program.gFrmMain.SetProfileText(SetProfileTextMode.Voyage);
            }
            // The cursor is reset and the form closed whatever the load returned.
            Cursor.Current = Cursors.Default;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lvNew_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a vessel opens it only when a route is already chosen; otherwise
            // nothing happens.
            if (lvRoute.SelectedItem != null) btnOK_Click(sender, e);
        }
    }
}
