/*
 * Builds a check box for each name in Flags and a text box for each name in Numbers, reading and
 * writing Option members by reflection. Every Flags name must therefore be a bool property of
 * Option, and the first two Numbers names must be int properties. OK checks all numbers, copies
 * every value back, calls setConfiguration and refreshes the plan.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// Configuration: the Option settings that Option.setConfiguration keeps in the registry
    /// (windows to update, loading restrictions, other and display options, zoom rates, the
    /// maximum tier weights); OK stores them and writes the registry.
    /// </summary>
    public class frmConfiguration : Form
    {
        static readonly string[] Flags = { "UpdateDraftSummary", "UpdateStabilitySummary", "UpdateLongitudinalStress", "UpdateTorsionalMoment",
            "UpdateGeneralPlan", "UpdateGeneralArrangement", "UpdateScanView", "UpdateImdgMap", "UpdateVisibility", "DeleteNonUpdateWindow",
            "FontBoldStatusbar", "ShowGeneralPlanAtStartUp", "DisplayActualCntrHeight", "CheckCbfQuantity", "CheckHCClearance",
            "CheckImdgSegregationRule", "CheckReeferReceptacle", "CheckOverSlot", "CheckDgCargoLQ", "CheckAllowSizMix", "DisplayCompulsoryCell",
            "SkipRehandlingCheck", "CodWarningMessage", "CheckVoidSpaceFileSave", "Neglect43forVcgCalculation", "EnableSubsidiaryRiskInput",
            "UseActualTemperature", "RowDisplayModeAll", "CheckSizeTypeFileOpen", "DisplayDraft", "DisplayTrim", "DisplayDisplacement",
            "DisplayAllowanceWeight", "DisplayCargoTankWeight", "DisplayGM", "DisplayMaxSFBM", "DisplayMaxTorsionalMoment", "UseMaxTierWeight" };
        static readonly string[] Numbers = { "LongHatchZoomRate", "ScanViewHatchCount", "Max weight tier 2", "Max weight tier 3", "Max weight tier 4", "Max weight tier 5", "Max weight tier 6" };
        /// <summary>
        /// Parallel to Flags and Numbers: the box at index i belongs to the name at index i.
        /// </summary>
        CheckBox[] cbx = new CheckBox[Flags.Length];
        TextBox[] tbx = new TextBox[Numbers.Length];

        public frmConfiguration()
        {
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            this.Text = "Configuration";
            for (int i = 0; i < Flags.Length; i++)
            {
                cbx[i] = new CheckBox();
                cbx[i].Text = Flags[i];
                cbx[i].Checked = (bool)Prop(Flags[i]).GetValue(Program.gOption, null);
                // Nineteen boxes per column, so the flags fill two columns; for example, i = 20
                // goes to x 240, y 32.
                cbx[i].Location = new Point(10 + (i / 19) * 230, 10 + (i % 19) * 22);
                cbx[i].Size = new Size(225, 20);
                this.Controls.Add(cbx[i]);
            }
            for (int i = 0; i < Numbers.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = Numbers[i];
                lbl.Location = new Point(480, 13 + i * 27);
                lbl.Size = new Size(120, 20);
                tbx[i] = new TextBox();
                tbx[i].Location = new Point(605, 10 + i * 27);
                tbx[i].Size = new Size(60, 20);
                // Entries 2 to 6, labelled tier 2 to 6, map to sMaxTierWeight[1] to [5]; for
                // example, i = 2 reads index 1.
                tbx[i].Text = i < 2 ? Prop(Numbers[i]).GetValue(Program.gOption, null).ToString() : Program.gOption.sMaxTierWeight[i - 1].ToString();
                this.Controls.Add(lbl);
                this.Controls.Add(tbx[i]);
            }
            this.ClientSize = new Size(770, 440);
            frmWeightCls.AddOkCancel(this, btnOK_Click);
            frmSpecialRemark.MoveButtons(this);
        }

        private static PropertyInfo Prop(string name)
        {
            // Looked up by exact public property name, since GetProperty matches case-sensitively.
            return typeof(Option).GetProperty(name);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float f;
            // All numbers are checked before anything is stored, so one bad entry focuses that box
            // and changes no option.
            foreach (TextBox t in tbx)
                if (!float.TryParse(t.Text, out f))
                {
                    MessageBox.Show("Input a number.", this.Text);
                    t.Focus();
                    return;
                }
            for (int i = 0; i < Flags.Length; i++) Prop(Flags[i]).SetValue(Program.gOption, cbx[i].Checked, null);
            // The two int options take the truncated value, so 2.7 becomes 2, while the tier
            // weights keep the float.
            for (int i = 0; i < Numbers.Length; i++)
                if (i < 2) Prop(Numbers[i]).SetValue(Program.gOption, (int)float.Parse(tbx[i].Text), null);
                else Program.gOption.sMaxTierWeight[i - 1] = float.Parse(tbx[i].Text);
            // Options are stored first so that the plan views redrawn next use the new settings.
            Program.gOption.setConfiguration();
            Program.gFuncPlan.RefreshAll();
            this.Close();
        }
    }
}
