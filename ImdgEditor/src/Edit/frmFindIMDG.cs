/*
 * Searches the IMDG records held in Program.cIMDGClass for a text in one chosen field and lists
 * the matching records in a grid. A click on Search turns the selected combo index into a field
 * through IMDGField, and GetIMDGData copies that field from every record into an array with the
 * same indexes as the records. One of four comparisons, picked by the two check boxes, collects
 * the indexes of matching records. The grid is then rebuilt from those indexes. The enum order
 * must match the order of the combo box items, because the selected index is compared directly
 * with enum values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;


namespace ImdgEditor.Edit
{
    public partial class frmFindIMDG : Form
    {
        #region enum
        /// <summary>
        /// Values run from 0 in the same order as the items in cmbField, so SelectedIndex can be
        /// compared with them directly; adding or reordering an entry here without doing the same
        /// in the combo list would read the wrong record property.
        /// </summary>
        private enum IMDGField
        {
            ClassDivision = 0,
            EmS,
            GeneralRemark,
            IBCInstruction,
            IBCProvisions,
            LimitedQuantities,
            MarinePollutant,
            MFAG,
            OtherCFR49,
            OtherLPK,
            OtherPSA,
            OtherSrilanka,
            PackingGroup,
            PackingInstruction,
            PackingProvisions,
            ProperShipName,
            PropertiesObservation,
            RestrictionOperator,
            RestrictionPort,
            RestrictionVessel,
            SpecialProvisions,
            StowageSegregation,
            SubsidiaryRisk,
            TankIMO,
            TankProvisions,
            TankUN,
            Unno
        }

        #endregion

        public frmFindIMDG()
        {
            InitializeComponent();
            // The window icon is read from the file path held in Program when the form is
            // constructed.
            this.Icon = new System.Drawing.Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A blank TextBox gives an empty string rather than null, so this test mainly stops a
            // search made while no field is selected (SelectedIndex is -1).
            if (txtFindWhat.Text == null || cmbField.Text == null || cmbField.SelectedIndex < 0)
            {
                MessageBox.Show("Not Exist Input Data");
                return;
            }

            // Entry i of this array is the chosen field of record i, so a matched index can later
            // read other properties of the same record.
            string[] arrIMDGData = GetIMDGData(cmbField.SelectedIndex);

            List<int> liIMDG = new List<int>();

            // "Whole word" here compares the entire field value with Equals; otherwise Contains
            // looks for a substring, and with case matching off both sides are uppercased first.
            // For example, with field "Flammable Liquid" and search "liquid", only the branch that
            // is neither whole-word nor case-sensitive finds a match.
            if (chkWholeWord.Checked == true && chkMatchCase.Checked == true)
            {
                for (int i = 0; i < Program.cIMDGClass.Length; i++)
                {
                    if (arrIMDGData[i].Equals(txtFindWhat.Text))
                    {
                        liIMDG.Add(i);
                    }
                }
            }
            else if (chkWholeWord.Checked == true && chkMatchCase.Checked == false)
            {
                for (int i = 0; i < Program.cIMDGClass.Length; i++)
                {
                    if (arrIMDGData[i].ToUpper().Equals(txtFindWhat.Text.ToUpper()))
                    {
                        liIMDG.Add(i);
                    }
                }
            }
            else if (chkWholeWord.Checked == false && chkMatchCase.Checked == true)
            {
                for (int i = 0; i < Program.cIMDGClass.Length; i++)
                {
                    if (arrIMDGData[i].Contains(txtFindWhat.Text))
                    {
                        liIMDG.Add(i);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Program.cIMDGClass.Length; i++)
                {
                    if (arrIMDGData[i].ToUpper().Contains(txtFindWhat.Text.ToUpper()))
                    {
                        liIMDG.Add(i);
                    }
                }
            }

            // Setting RowCount to 0 clears the previous results; rows are then added one at a
            // time, so grid row i shows record liIMDG[i].
            spsSpread.RowCount = 0;

            for (int i = 0; i < liIMDG.Count; i++)
            {
                spsSpread.RowCount += 1;

                // The four columns follow the designer's headers: UN No, Class, Subsidiary and
                // Proper Shipping Name.
                spsSpread.Cells[i, 0].Text = Program.cIMDGClass[liIMDG[i]].sUNNO;
                spsSpread.Cells[i, 1].Text = Program.cIMDGClass[liIMDG[i]].ClassOrDivision;
                spsSpread.Cells[i, 2].Text = Program.cIMDGClass[liIMDG[i]].SubsidiaryRisk;
                spsSpread.Cells[i, 3].Text = Program.cIMDGClass[liIMDG[i]].ProperShippingName;
            }
        }

        /// <summary>
        /// Builds one string per record for the field given by p_iIndex, with the switch run inside
        /// the loop for each record. An index that matches no enum value falls to default and
        /// leaves every entry null.
        /// </summary>
        private string[] GetIMDGData(int p_iIndex)
        {
            String[] arrField = new String[Program.cIMDGClass.Length];

            for (int i = 0; i < Program.cIMDGClass.Length; i++)
            {
                switch (p_iIndex)
                {
                    case (int)IMDGField.ClassDivision:
                        arrField[i] = Program.cIMDGClass[i].ClassOrDivision; break;
                    case (int)IMDGField.EmS:
                        arrField[i] = Program.cIMDGClass[i].EMS; break;
                    case (int)IMDGField.GeneralRemark:
                        arrField[i] = Program.cIMDGClass[i].GeneralRemark; break;
                    case (int)IMDGField.IBCInstruction:
                        arrField[i] = Program.cIMDGClass[i].IBCInstruction; break;
                    case (int)IMDGField.IBCProvisions:
                        arrField[i] = Program.cIMDGClass[i].IBCProvisions; break;
                    case (int)IMDGField.LimitedQuantities:
                        arrField[i] = Program.cIMDGClass[i].LimitedQuantities; break;
                    case (int)IMDGField.MarinePollutant:
                        arrField[i] = Program.cIMDGClass[i].MarinePollutant; break;
                    case (int)IMDGField.MFAG:
                        arrField[i] = Program.cIMDGClass[i].MFAG; break;
                    case (int)IMDGField.OtherCFR49:
                        arrField[i] = Program.cIMDGClass[i].OtherruleCFR49; break;
                    case (int)IMDGField.OtherLPK:
                        arrField[i] = Program.cIMDGClass[i].OtherruleLPK; break;
                    case (int)IMDGField.OtherPSA:
                        arrField[i] = Program.cIMDGClass[i].OtherrulePSA; break;
                    case (int)IMDGField.OtherSrilanka:
                        arrField[i] = Program.cIMDGClass[i].OtherruleSrilanka; break;
                    case (int)IMDGField.PackingGroup:
                        arrField[i] = Program.cIMDGClass[i].PackingGroup; break;
                    case (int)IMDGField.PackingInstruction:
                        arrField[i] = Program.cIMDGClass[i].PackingInstruction; break;
                    case (int)IMDGField.PackingProvisions:
                        arrField[i] = Program.cIMDGClass[i].PackingProvisions; break;
                    case (int)IMDGField.ProperShipName:
                        arrField[i] = Program.cIMDGClass[i].ProperShippingName; break;
                    case (int)IMDGField.PropertiesObservation:
                        arrField[i] = Program.cIMDGClass[i].PropertiesAndObservations; break;
                    case (int)IMDGField.RestrictionOperator:
                        arrField[i] = Program.cIMDGClass[i].RestrictionOperator; break;
                    case (int)IMDGField.RestrictionPort:
                        arrField[i] = Program.cIMDGClass[i].RestrictionPort; break;
                    case (int)IMDGField.RestrictionVessel:
                        arrField[i] = Program.cIMDGClass[i].RestrictionVessel; break;
                    case (int)IMDGField.SpecialProvisions:
                        arrField[i] = Program.cIMDGClass[i].SpecialProvisions; break;
                    case (int)IMDGField.StowageSegregation:
                        arrField[i] = Program.cIMDGClass[i].StowageAndSegregation; break;
                    case (int)IMDGField.SubsidiaryRisk:
                        arrField[i] = Program.cIMDGClass[i].SubsidiaryRisk; break;
                    case (int)IMDGField.TankIMO:
                        arrField[i] = Program.cIMDGClass[i].TankInstructionIMO; break;
                    case (int)IMDGField.TankProvisions:
                        arrField[i] = Program.cIMDGClass[i].TankInstructionProvisions; break;
                    case (int)IMDGField.TankUN:
                        arrField[i] = Program.cIMDGClass[i].TankInstructionUN; break;
                    case (int)IMDGField.Unno:
                        arrField[i] = Program.cIMDGClass[i].sUNNO; break;
                    default:
                        break;
                }
            }

            return arrField;
        }

        /// <summary>
        /// Selecting the first field, "Class or Division", on load means the combo never starts at
        /// -1, so a search can run before the user picks a field.
        /// </summary>
        private void frmFindIMDG_Load(object sender, EventArgs e)
        {
            cmbField.SelectedIndex = 0;
        }
    }
}
