/*
 * Edits tool shortcut settings in a two-column grid. Get loads each shortcut element of
 * Registry.xml into a row that shows the tool key and the Shortcut name, and Set rebuilds the
 * whole file from the grid's rows. Each value is kept as the integer of the Shortcut enum, and an
 * empty value means None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CodeEditor.Forms
{
    /// <summary>
    /// Gets and sets the planner's tool shortcuts in Registry.xml of the run folder, the file the
    /// planner's Function.LoadShortcutXml reads and SaveShortcutXml writes:
    /// &lt;histow&gt;&lt;shortcut key="tool key" value="int of Shortcut, or empty"/&gt;...&lt;/histow&gt;.
    /// </summary>
    public class frmSetShortcut : Form
    {
        /// <summary>
        /// The path is resolved against the current working folder at the moment the form is
        /// created.
        /// </summary>
        string sRegistryFile = System.IO.Path.GetFullPath(".") + "\\Registry.xml";
        DataGridView grdShortcut = new DataGridView();
        Button btnGet = new Button();
        Button btnSet = new Button();

        public frmSetShortcut()
        {
            this.Text = "Get / Set HiStow Setting";
            this.Icon = new Icon(Program.ICON_CODE_EDITOR_PATH);
            this.Size = new Size(420, 500);
            grdShortcut.Dock = DockStyle.Fill;
            grdShortcut.AllowUserToAddRows = false;
            grdShortcut.Columns.Add("Key", "Tool");
            grdShortcut.Columns[0].ReadOnly = true;
            grdShortcut.Columns[0].Width = 200;
            DataGridViewComboBoxColumn colShortcut = new DataGridViewComboBoxColumn();
            colShortcut.HeaderText = "Shortcut";
            colShortcut.Width = 150;
            // The combo offers every Shortcut name, which is the same text that Get puts in the
            // cells and Set parses back.
            colShortcut.Items.AddRange(Enum.GetNames(typeof(Shortcut)));
            grdShortcut.Columns.Add(colShortcut);
            Panel pnlButton = new Panel();
            pnlButton.Dock = DockStyle.Bottom;
            pnlButton.Height = 32;
            btnGet.Text = "Get";
            btnGet.Location = new Point(8, 4);
            btnGet.Click += new EventHandler(btnGet_Click);
            btnSet.Text = "Set";
            btnSet.Location = new Point(90, 4);
            btnSet.Click += new EventHandler(btnSet_Click);
            pnlButton.Controls.AddRange(new Control[] { btnGet, btnSet });
            this.Controls.Add(grdShortcut);
            this.Controls.Add(pnlButton);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // The rows are cleared first, so when no file exists the grid is left empty.
            grdShortcut.Rows.Clear();
            if (!System.IO.File.Exists(sRegistryFile)) return;
            System.Xml.XmlDocument oRegistryXml = new System.Xml.XmlDocument();
            oRegistryXml.XmlResolver = null;
            oRegistryXml.Load(sRegistryFile);
            foreach (System.Xml.XmlElement oShortcut in oRegistryXml.SelectNodes("/histow/shortcut"))
            {
                string sValue = oShortcut.GetAttribute("value").Trim();
                // An empty value is read as 0, which is Shortcut.None.
                grdShortcut.Rows.Add(oShortcut.GetAttribute("key"), ((Shortcut)(sValue == "" ? 0 : int.Parse(sValue))).ToString());
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Only the grid's rows are written and the file is replaced, so pressing Set before
            // Get leaves a histow element with no shortcuts.
            xmlDoc.AppendChild(xmlDoc.CreateElement("histow"));
            foreach (DataGridViewRow row in grdShortcut.Rows)
            {
                System.Xml.XmlElement newKeyElement = xmlDoc.CreateElement("shortcut");
                newKeyElement.SetAttribute("key", (string)row.Cells[0].Value);
                // An empty cell and None both end up as an empty value attribute; any other name
                // is stored as its integer.
                Shortcut oShortcut = (Shortcut)Enum.Parse(typeof(Shortcut), Convert.ToString(row.Cells[1].Value) == "" ? "None" : (string)row.Cells[1].Value);
                newKeyElement.SetAttribute("value", oShortcut == Shortcut.None ? "" : ((int)oShortcut).ToString());
                xmlDoc.DocumentElement.AppendChild(newKeyElement);
            }
            // A null encoding makes the writer use UTF-8, and Close flushes the output and
            // releases the file.
            System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(sRegistryFile, null);
            xmlWriter.Formatting = System.Xml.Formatting.Indented;
            xmlDoc.WriteContentTo(xmlWriter);
            xmlWriter.Close();
        }
    }
}
