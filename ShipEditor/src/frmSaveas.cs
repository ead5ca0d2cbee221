/*
 * Asks for a four-character vessel code, saves the vessel data to SHIP\<code>.vif under
 * Program.filePath and makes that code current; both Cancel and a successful save dispose the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// Saves the vessel under a new four-character code. DataSave reads Saveasyesno and SaveName
	/// from Program.frmsaveas, so Exit and Save also create one, unshown, only to hold "No".
	/// </summary>
	public class frmSaveas : System.Windows.Forms.Form
	{
		public string Saveasyesno = "No";
		public string SaveName = "";
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox txtsVCode;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCan;

		public frmSaveas()
		{
			InitializeComponent();
			Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
		}

		public void Saveas()
		{
			// Both fields are set before DataSave is created because DataSave reads them; with
			// code ABCD the file is <filePath>SHIP\ABCD.vif.
			Saveasyesno = "Yes";
			SaveName = txtsVCode.Text;
			new DataSave(Program.filePath + "SHIP\\" + SaveName + ".vif");
			Program.VCode = SaveName;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// MaxLength 4 and upper casing already bound the text box, so only a shorter code is
			// refused here.
			if (txtsVCode.Text.Length != 4)
			{
				MessageBox.Show("Please, Write in Vessel Code.", "CAUTION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			Saveas();
			this.Dispose();
		}

		private void btnCan_Click(object sender, System.EventArgs e)
		{
			this.Dispose();
		}

		private void InitializeComponent()
		{
			this.lblCode = new System.Windows.Forms.Label();
			this.txtsVCode = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCan = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblCode.Location = new System.Drawing.Point(10, 15);
			this.lblCode.Size = new System.Drawing.Size(125, 18);
			this.lblCode.Text = "New Vessel Code :";
			this.txtsVCode.BackColor = System.Drawing.Color.LightYellow;
			this.txtsVCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtsVCode.Location = new System.Drawing.Point(140, 12);
			this.txtsVCode.MaxLength = 4;
			this.txtsVCode.Size = new System.Drawing.Size(100, 22);
			this.btnSave.Location = new System.Drawing.Point(108, 48);
			this.btnSave.Size = new System.Drawing.Size(63, 27);
			this.btnSave.Text = "&Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnCan.Location = new System.Drawing.Point(177, 48);
			this.btnCan.Size = new System.Drawing.Size(63, 27);
			this.btnCan.Text = "&Cancel";
			this.btnCan.Click += new System.EventHandler(this.btnCan_Click);
			this.ClientSize = new System.Drawing.Size(250, 82);
			this.Controls.AddRange(new Control[] { this.lblCode, this.txtsVCode, this.btnSave, this.btnCan });
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Name = "frmSaveas";
			this.Text = "Save As";
			this.ResumeLayout(false);
		}
	}
}
