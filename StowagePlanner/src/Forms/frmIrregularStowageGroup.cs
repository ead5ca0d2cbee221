/*
 * Edits the eleven group-check flags in Program.gOption and runs the matching irregular-stowage
 * checks. The constructor copies each flag into its check box. OK writes all boxes back and then
 * calls Program.gFuncTool.CheckIrregularStowage once per ticked box. Cancel closes without
 * touching the options.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmIrregularStowageGroup : Form
    {
        /// <summary>
        /// Only reads the options; nothing in gOption changes until OK is clicked.
        /// </summary>
        public frmIrregularStowageGroup()
        {
            InitializeComponent();
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
            cbxStackWgt.Checked = Program.gOption.GroupCheckStackingWeight;
            cbxRfRecept.Checked = Program.gOption.GroupCheckReeferReceptacle;
            cbxIMDG.Checked = Program.gOption.GroupCheckImdgSegregation;
            cbxVoidSpace.Checked = Program.gOption.GroupCheckVoidSpace;
            cbxOverSlot.Checked = Program.gOption.GroupCheckOverSlotted;
            cbxHatchCover.Checked = Program.gOption.GroupCheckHatchCoverClearance;
            cbxCellGuide.Checked = Program.gOption.GroupCheckCellGuideClearance;
            cbxOverStowage.Checked = Program.gOption.GroupCheckOverStowage;
            cbxIncorrectCntr.Checked = Program.gOption.GroupCheckIncorrectContainerNo;
            cbxDupliCntr.Checked = Program.gOption.GroupCheckDuplicateContainerNo;
            cbx45CntrCheck.Checked = Program.gOption.GroupCheck45ContainerCheck;
        }

        /// <summary>
        /// Flags are saved before any check runs, so they persist even when Program.gGeneral is
        /// null and every check is skipped. OK does not close the form, so the user can rerun
        /// checks with a different selection.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each box writes back to the same property it was loaded from in the constructor, so
            // the two lists must stay paired one to one.
            Program.gOption.GroupCheckStackingWeight = cbxStackWgt.Checked;
            Program.gOption.GroupCheckReeferReceptacle = cbxRfRecept.Checked;
            Program.gOption.GroupCheckImdgSegregation = cbxIMDG.Checked;
            Program.gOption.GroupCheckVoidSpace = cbxVoidSpace.Checked;
            Program.gOption.GroupCheckOverSlotted = cbxOverSlot.Checked;
            Program.gOption.GroupCheckHatchCoverClearance = cbxHatchCover.Checked;
            Program.gOption.GroupCheckCellGuideClearance = cbxCellGuide.Checked;
            Program.gOption.GroupCheckOverStowage = cbxOverStowage.Checked;
            Program.gOption.GroupCheckIncorrectContainerNo = cbxIncorrectCntr.Checked;
            Program.gOption.GroupCheckDuplicateContainerNo = cbxDupliCntr.Checked;
            Program.gOption.GroupCheck45ContainerCheck = cbx45CntrCheck.Checked;

            // Checks run one after another in this fixed order, stacking weight first and 45ft
            // containers last; with stacking weight and IMDG ticked, exactly two calls are made,
            // in that order.
            if (cbxStackWgt.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.StackingWeight); }
            if (cbxRfRecept.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.ReeferReceptacle); }
            if (cbxIMDG.Checked) { if (Program.gGeneral != null)Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.IMDGSegrigation); }
            if (cbxVoidSpace.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.VoidSpace); }
            if (cbxOverSlot.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.OverSlotted); }
            if (cbxHatchCover.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.HatchCoverClearance); }
            if (cbxCellGuide.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.CellGuideClearance); }
            if (cbxOverStowage.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.OverStowage); }
            if (cbxIncorrectCntr.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.IncorrectContainerNo); }
            if (cbxDupliCntr.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.DuplicateContainerNo); }
            // The 45ft Container Check box maps to IrregularStowageMode.ZBContainer.
            if (cbx45CntrCheck.Checked) { if (Program.gGeneral != null) Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.ZBContainer); }
        }
        /// <summary>
        /// Closes without saving; the check boxes' state is discarded, and gOption keeps the values
        /// read in the constructor.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
