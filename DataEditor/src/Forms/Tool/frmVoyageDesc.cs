/*
 * Edits the eight header values of a VoyageDescription in place: the constructor copies them into
 * text boxes, OK writes the boxes back into the same object the caller passed in, and Cancel
 * leaves it untouched. The text boxes are built in a loop in InitializeComponent. Index i of
 * txtFields matches the i-th label, length limit, constructor value and OK assignment, so those
 * four lists must keep one order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataEditor.Classes;

namespace DataEditor.Forms.Tool
{
    /// <summary>
    /// Edits the $604 voyage header fields of the active plan in place. Field lengths are the
    /// widths the writer gives them.
    /// </summary>
    public class frmVoyageDesc : Form
    {
        private VoyageDescription _voyageDesc;
        /// <summary>
        /// Both loops run to this array's length, so the label, length and value arrays must each
        /// hold at least eight entries.
        /// </summary>
        private TextBox[] txtFields = new TextBox[8];
        private Button btnOk;
        private Button btnCancel;

        public frmVoyageDesc(VoyageDescription p_voyageDesc)
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_CONTAINER_EDITOR_PATH);
            _voyageDesc = p_voyageDesc;
            string[] sValues = { _voyageDesc.VesselCode, _voyageDesc.VesselName, _voyageDesc.Voyage, _voyageDesc.UserName,
                _voyageDesc.DeparturePort, _voyageDesc.DepartureDate, _voyageDesc.ComVoyage, _voyageDesc.PortVoyage };
            for (int i = 0; i < txtFields.Length; i++)
            {
                // MaxLength limits only what the user types. A longer stored value assigned here
                // is shown in full and is written back in full unless it is edited.
                txtFields[i].Text = sValues[i];
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each assignment uses the index that the constructor's values array gave that field.
            _voyageDesc.VesselCode = txtFields[0].Text;
            _voyageDesc.VesselName = txtFields[1].Text;
            _voyageDesc.Voyage = txtFields[2].Text;
            _voyageDesc.UserName = txtFields[3].Text;
            _voyageDesc.DeparturePort = txtFields[4].Text;
            _voyageDesc.DepartureDate = txtFields[5].Text;
            _voyageDesc.ComVoyage = txtFields[6].Text;
            _voyageDesc.PortVoyage = txtFields[7].Text;
            this.Close();
        }

        private void InitializeComponent()
        {
            string[] sLabels = { "Vessel Code", "Vessel Name", "Voyage", "User Name", "Departure Port", "Departure Date (yyyyMMdd)", "Com. Voyage", "Port Voyage" };
            int[] iLengths = { 4, 20, 12, 12, 3, 8, 12, 12 };
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            for (int i = 0; i < txtFields.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(12, 15 + 27 * i);
                label.Text = sLabels[i];
                txtFields[i] = new TextBox();
                txtFields[i].Location = new Point(180, 12 + 27 * i);
                txtFields[i].MaxLength = iLengths[i];
                txtFields[i].Name = "txtField" + i;
                txtFields[i].Size = new Size(160, 21);
                this.Controls.Add(label);
                this.Controls.Add(txtFields[i]);
            }
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(350, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(84, 27);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(350, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(84, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmVoyageDesc
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(440, 228);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmVoyageDesc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Voyage Description";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
