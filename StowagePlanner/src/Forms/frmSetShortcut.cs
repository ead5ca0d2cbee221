/*
 * Shows each tool of the main toolbar manager with its shortcut and lets the user reassign it.
 * Stored shortcuts are loaded before the list is filled, so the list shows them. Set changes the
 * live tool at once, and Save writes every tool's shortcut and closes. Closing without Save leaves
 * changes applied in memory but not written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Set shortcut: the shortcut of each main-window tool; the list is read from Registry.xml
    /// (Function.LoadShortcutXml) and Save writes it back (Function.SaveShortcutXml).
    /// </summary>
    public class frmSetShortcut : Form
    {
        ListView lvw;
        ComboBox cboShortcut = new ComboBox();

        public frmSetShortcut()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Set Shortcut";
            lvw = frmDisp.NewList(this, "Tool", "Shortcut");
            lvw.MultiSelect = false;
            lvw.Columns[0].Width = 200;
            lvw.Columns[1].Width = 100;
            FlowLayoutPanel pnl = new FlowLayoutPanel();
            pnl.Dock = DockStyle.Bottom;
            pnl.Height = 32;
            cboShortcut.DropDownStyle = ComboBoxStyle.DropDownList;
            // Every value of the WinForms Shortcut enum is offered, including None, so a shortcut
            // can be cleared.
            foreach (Shortcut s in Enum.GetValues(typeof(Shortcut))) cboShortcut.Items.Add(s);
            Button btnSet = new Button();
            btnSet.Text = "Set";
            btnSet.Click += new EventHandler(btnSet_Click);
            Button btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.Click += delegate { Program.gFunction.SaveShortcutXml(Program.gFrmMain.utmStability); this.Close(); };
            pnl.Controls.AddRange(new Control[] { cboShortcut, btnSet, btnSave });
            this.Controls.Add(pnl);
            this.ClientSize = new Size(340, 450);
            // Loading must come before FillList, or the list would show the shortcuts held before
            // the file was read.
            Program.gFunction.LoadShortcutXml(Program.gFrmMain.utmStability);
            FillList();
        }

        private void FillList()
        {
            lvw.Items.Clear();
            // Column 0 holds the tool key, not its caption, because btnSet_Click looks the tool up
            // by that text.
            foreach (ToolBase tool in Program.gFrmMain.utmStability.Tools)
                lvw.Items.Add(new ListViewItem(new string[] { tool.Key, tool.SharedProps.Shortcut == Shortcut.None ? "" : tool.SharedProps.Shortcut.ToString() }));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Without a selected tool and a chosen shortcut, the click does nothing.
            if (lvw.SelectedItems.Count == 0 || cboShortcut.SelectedItem == null) return;
            Program.gFrmMain.utmStability.Tools[lvw.SelectedItems[0].Text].SharedProps.Shortcut = (Shortcut)cboShortcut.SelectedItem;
            lvw.SelectedItems[0].SubItems[1].Text = cboShortcut.SelectedItem.ToString();
        }
    }
}
