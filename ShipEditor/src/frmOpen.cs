/*
 * On Load the form builds the SHIP folder path and fills the list, and a click copies the focused
 * name into the label; Open or a double-click then reads that name's file, records its code and
 * closes the MDI children before the form disposes itself.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// Lists the vessel files in the SHIP folder (as frmDel and frmCopyNew do) and loads the chosen
	/// one. Program.VCode is set to its code, so a later Save writes back to the same file.
	/// </summary>
	public class frmOpen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvOpen;
		private System.Windows.Forms.Label lblOpen;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnCan;
		private string DBPath;

		public frmOpen()
		{
			InitializeComponent();
			Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
		}

		public void Dir(String st)
		{
			foreach (FileInfo f in new DirectoryInfo(st).GetFiles())
			{
				// Case-sensitive, as in frmDel.
				if (f.Extension == ".vif")
					lvOpen.Items.Add(Path.GetFileNameWithoutExtension(f.ToString()));
			}
			// The list sorts ascending, so item 0 is the first name alphabetically, and the label
			// starts on it, so Open works without a click.
			if (lvOpen.Items.Count > 0)
			{
				lvOpen.Items[0].Focused = true;
				lblOpen.Text = lvOpen.FocusedItem.Text;
			}
		}

		public void Open()
		{
			// An empty label means the folder held no .vif file, so nothing is read.
			if (lblOpen.Text == "") return;
			new DataRead(DBPath + lblOpen.Text + ".vif");
			Program.VCode = lblOpen.Text;
			Program.frm.closeMDIChildren();
		}

		private void frmOpen_Load(object sender, System.EventArgs e)
		{
			// The trailing backslash lets Open append the name and ".vif" directly.
			DBPath = Program.filePath + "SHIP\\";
			Dir(DBPath);
		}

		private void lvOpen_Click(object sender, System.EventArgs e)
		{
			lblOpen.Text = lvOpen.FocusedItem.Text;
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			Open();
			// The form closes even when Open returned without reading.
			this.Dispose();
		}

		private void btnCan_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
		}

		private void InitializeComponent()
		{
			this.lvOpen = new System.Windows.Forms.ListView();
			this.lblOpen = new System.Windows.Forms.Label();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnCan = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblOpen.BackColor = System.Drawing.Color.LightYellow;
			this.lblOpen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOpen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblOpen.Location = new System.Drawing.Point(5, 5);
			this.lblOpen.Size = new System.Drawing.Size(120, 21);
			this.lvOpen.Location = new System.Drawing.Point(5, 32);
			this.lvOpen.MultiSelect = false;
			this.lvOpen.Size = new System.Drawing.Size(308, 228);
			this.lvOpen.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvOpen.View = System.Windows.Forms.View.SmallIcon;
			this.lvOpen.Click += new System.EventHandler(this.lvOpen_Click);
			this.lvOpen.DoubleClick += new System.EventHandler(this.btnOpen_Click);
			this.btnOpen.Location = new System.Drawing.Point(180, 266);
			this.btnOpen.Size = new System.Drawing.Size(63, 27);
			this.btnOpen.Text = "&Open";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			this.btnCan.Location = new System.Drawing.Point(249, 266);
			this.btnCan.Size = new System.Drawing.Size(63, 27);
			this.btnCan.Text = "&Cancel";
			this.btnCan.Click += new System.EventHandler(this.btnCan_Click);
			this.ClientSize = new System.Drawing.Size(317, 296);
			this.Controls.AddRange(new Control[] { this.lblOpen, this.lvOpen, this.btnOpen, this.btnCan });
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "frmOpen";
			this.Text = "Open";
			this.Load += new System.EventHandler(this.frmOpen_Load);
			this.ResumeLayout(false);
		}
	}
}
