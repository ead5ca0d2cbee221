/*
 * Shows the seven header fields of the loaded forecast as labelled text boxes and writes them back
 * on OK. sField, sCaption and iLength are parallel arrays, and each field is found on General by
 * name through reflection, so every entry in sField must match a public string field of General
 * exactly. After the values are stored, the main form's vessel information is refreshed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbfEditor
{
    /// <summary>
    /// Edits the "11" header fields of Program.gGeneral, each within its width in the CBF file.
    /// </summary>
    public class frmGeneral : Form
    {
        string[] sField = { "VoyageNo", "POL", "RouteCode", "DateMsg", "ETA", "PreFinal", "PriorDay" };
        string[] sCaption = { "Voyage No", "POL", "Route", "Date (Msg)", "ETA", "Pre / Final", "Prior Day" };
        /// <summary>
        /// Maximum characters for each field, applied as the text box MaxLength; for example,
        /// VoyageNo takes at most 12 characters and PreFinal takes 1.
        /// </summary>
        int[] iLength = { 12, 3, 3, 8, 12, 1, 2 };
        TextBox[] tbxField = new TextBox[7];

        public frmGeneral()
        {
            this.Text = "General";
            this.Icon = new Icon(Program.ICON_CBF_EDITOR_PATH);
            this.ClientSize = new Size(260, 7 * 26 + 44);
            for (int i = 0; i < sField.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = sCaption[i];
                lbl.SetBounds(8, 11 + i * 26, 90, 18);
                tbxField[i] = new TextBox();
                tbxField[i].MaxLength = iLength[i];
                tbxField[i].SetBounds(100, 8 + i * 26, 150, 20);
                if (Program.gGeneral != null)
                    tbxField[i].Text = ((string)typeof(General).GetField(sField[i]).GetValue(Program.gGeneral) ?? "").Trim();
                this.Controls.Add(lbl);
                this.Controls.Add(tbxField[i]);
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(175, 7 * 26 + 12, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(btnOK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no forecast loaded, nothing is stored and the form stays open.
            if (Program.gGeneral == null) return;
            for (int i = 0; i < sField.Length; i++)
                typeof(General).GetField(sField[i]).SetValue(Program.gGeneral, tbxField[i].Text.Trim());
            Program.gFrmMain.setVesselInfo();
            this.Close();
        }
    }
}
