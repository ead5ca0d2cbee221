/*
 * Collects the loading summary options and passes them to PrintLoadSummary.Print: a one-letter
 * grouping code, the POD-order and units-only switches in a Hashtable, the copies and the printer
 * name. AddPrinter builds the printer and copies controls and is also used by the long hatch print
 * form. The remaining controls are placed below the radio group, so the layout follows its height.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Print of the loading summary (Print.PrintLoadSummary): units (and weights) by POL, operator
    /// and POD; asks the printer, the copies, the operator grouping (each / own and others / all),
    /// the POD order (port rotation) and whether weights are left out.
    /// </summary>
    public class frmPrintLoadingSummary : Form
    {
        ComboBox cmbPrtName;
        NumericUpDown nudCopy;
        RadioButton[] rbtnType;
        CheckBox cbxOrder = new CheckBox();
        CheckBox cbxWise = new CheckBox();

        public frmPrintLoadingSummary()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Print Loading Summary";
            AddPrinter(this, out cmbPrtName, out nudCopy);
            rbtnType = frmWeightCls.AddRadioGroup(this, "Operator", new string[] { "Each operator", "Own (" + Program.gProfile.Opr + ") and others", "All" }, 0, 65);
            cbxOrder.Text = "POD in port rotation order";
            // The checkboxes are positioned from the bottom of the radio buttons' container, so
            // they move down if the group grows.
            cbxOrder.Location = new Point(10, rbtnType[0].Parent.Bottom + 5);
            cbxOrder.Size = new Size(250, 20);
            cbxWise.Text = "Units only (no weight)";
            cbxWise.Location = new Point(10, cbxOrder.Bottom + 3);
            cbxWise.Size = new Size(250, 20);
            this.Controls.Add(cbxOrder);
            this.Controls.Add(cbxWise);
            // The client height ends 10 units below the last checkbox before the OK and Cancel
            // buttons are added.
            this.ClientSize = new Size(380, cbxWise.Bottom + 10);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
        }

        /// <summary>A printer combo (the installed printers, the set-up printer chosen) and a copies box at the top.</summary>
        internal static void AddPrinter(Form frm, out ComboBox cmbPrtName, out NumericUpDown nudCopy)
        {
            Label lbl = new Label();
            lbl.Text = "Printer";
            lbl.Location = new Point(10, 15);
            lbl.Size = new Size(60, 20);
            cmbPrtName = new ComboBox();
            cmbPrtName.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPrtName.Location = new Point(75, 12);
            cmbPrtName.Size = new Size(200, 20);
            foreach (string p in PrinterSettings.InstalledPrinters) cmbPrtName.Items.Add(p);
            // Selecting by name picks the set-up printer if it is installed. Otherwise
            // SelectedIndex stays -1 and the first printer is taken. With no printers installed
            // the combo stays empty and OK does nothing.
            cmbPrtName.SelectedItem = Program.printDialog.PrinterSettings.PrinterName;
            if (cmbPrtName.SelectedIndex < 0 && cmbPrtName.Items.Count > 0) cmbPrtName.SelectedIndex = 0;
            Label lbl2 = new Label();
            lbl2.Text = "Copies";
            lbl2.Location = new Point(10, 42);
            lbl2.Size = new Size(60, 20);
            nudCopy = new NumericUpDown();
            nudCopy.Location = new Point(75, 40);
            nudCopy.Size = new Size(50, 20);
            // Copies range from 1 to 99 and are passed on to Print as an int.
            nudCopy.Minimum = 1;
            nudCopy.Maximum = 99;
            frm.Controls.AddRange(new Control[] { lbl, cmbPrtName, lbl2, nudCopy });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbPrtName.SelectedIndex < 0) return;
            // Radio indexes 0, 1 and 2 map to F, O and A in button order, so checking "Own and
            // others" sends "O". F is used if no button is checked.
            string[] types = { "F", "O", "A" };
            string type = "F";
            for (int i = 0; i < rbtnType.Length; i++)
                if (rbtnType[i].Checked) type = types[i];
            Hashtable table = new Hashtable();
            // The two options travel as boxed booleans under the keys ORDER and WISE.
            table["ORDER"] = cbxOrder.Checked;
            table["WISE"] = cbxWise.Checked;
            new StowagePlanner.Print.PrintLoadSummary().Print(type, table, (int)nudCopy.Value, cmbPrtName.SelectedItem.ToString());
            this.Close();
        }
    }
}
