/*
 * Edits program-wide grid column visibility and temperature settings in a two-tab dialog backed
 * entirely by static Program state. On load, each of the 71 numbered checkboxes is filled from
 * Program.bChkCol by the number in its name. The actual-temperature box and the unit combo are
 * filled from Program.sCorF. OK writes the same indices back and reapplies the whole array to the
 * active sheet of each MDI data editor's spread, then stores the unit; Cancel only closes. The ten
 * "All" boxes share one handler that sets every checkbox in the sender's own group box, so dialog
 * edits stay local until OK copies them out.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace DataEditor.Forms
{
	/// <summary>
	/// Options dialog. The Display tab picks which of the editor grid's columns are visible, one
	/// checkbox per column, grouped with "All" toggles. The Config tab holds the actual-value
	/// switches and the default temperature unit. Results go to Program-level state and to the open
	/// editors on OK.
	/// </summary>
	public class frmOptions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts two pages: ultraTabPageControl1 holds the ten column groups, and
        /// ultraTabPageControl2 holds the field-unit settings. The shared controls page is assigned
        /// but given no controls.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Each column group box holds only its numbered checkboxes plus its All box. SetCheckTag
        /// depends on this, because it casts every child of the group to CheckBox.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPort;
        private System.Windows.Forms.CheckBox chk9;
        private System.Windows.Forms.CheckBox chk7;
        private System.Windows.Forms.CheckBox chk8;
        private System.Windows.Forms.CheckBox chk6;
        private System.Windows.Forms.CheckBox chk5;
        private System.Windows.Forms.CheckBox chk4;
        private System.Windows.Forms.CheckBox chk3;
        private System.Windows.Forms.CheckBox chkAllPort;
        private System.Windows.Forms.GroupBox grpAttribute;
        private System.Windows.Forms.CheckBox chk14;
        private System.Windows.Forms.CheckBox chk15;
        private System.Windows.Forms.CheckBox chk13;
        private System.Windows.Forms.CheckBox chk12;
        private System.Windows.Forms.CheckBox chk11;
        private System.Windows.Forms.CheckBox chk10;
        private System.Windows.Forms.CheckBox chkAllAttribute;
        private System.Windows.Forms.GroupBox grpEtc1;
        private System.Windows.Forms.CheckBox chk47;
        private System.Windows.Forms.CheckBox chk46;
        private System.Windows.Forms.CheckBox chk45;
        private System.Windows.Forms.CheckBox chk44;
        private System.Windows.Forms.CheckBox chk43;
        private System.Windows.Forms.CheckBox chk41;
        private System.Windows.Forms.CheckBox chk42;
        private System.Windows.Forms.CheckBox chk40;
        private System.Windows.Forms.CheckBox chk39;
        private System.Windows.Forms.CheckBox chk38;
        private System.Windows.Forms.CheckBox chk37;
        private System.Windows.Forms.CheckBox chkAllEtc1;
        private System.Windows.Forms.GroupBox grpOverSlot;
        private System.Windows.Forms.CheckBox chk36;
        private System.Windows.Forms.CheckBox chk35;
        private System.Windows.Forms.CheckBox chk34;
        private System.Windows.Forms.CheckBox chkAllOverSlot;
        private System.Windows.Forms.GroupBox grpOverDimension;
        private System.Windows.Forms.CheckBox chk33;
        private System.Windows.Forms.CheckBox chk32;
        private System.Windows.Forms.CheckBox chk31;
        private System.Windows.Forms.CheckBox chk30;
        private System.Windows.Forms.CheckBox chk29;
        private System.Windows.Forms.CheckBox chkAllOverDim;
        private System.Windows.Forms.GroupBox grpVoyage;
        private System.Windows.Forms.CheckBox chk28;
        private System.Windows.Forms.CheckBox chk27;
        private System.Windows.Forms.CheckBox chk26;
        private System.Windows.Forms.CheckBox chkAllVoyage;
        private System.Windows.Forms.GroupBox grpEtc2;
        private System.Windows.Forms.CheckBox chk59;
        private System.Windows.Forms.CheckBox chk58;
        private System.Windows.Forms.CheckBox chk57;
        private System.Windows.Forms.CheckBox chk56;
        private System.Windows.Forms.CheckBox chk55;
        private System.Windows.Forms.CheckBox chk53;
        private System.Windows.Forms.CheckBox chk54;
        private System.Windows.Forms.CheckBox chk52;
        private System.Windows.Forms.CheckBox chk51;
        private System.Windows.Forms.CheckBox chk50;
        private System.Windows.Forms.CheckBox chk48;
        private System.Windows.Forms.CheckBox chkAllEtc2;
        private System.Windows.Forms.GroupBox grpIMDG;
        private System.Windows.Forms.CheckBox chk18;
        private System.Windows.Forms.CheckBox chk25;
        private System.Windows.Forms.CheckBox chk24;
        private System.Windows.Forms.CheckBox chk23;
        private System.Windows.Forms.CheckBox chk21;
        private System.Windows.Forms.CheckBox chk22;
        private System.Windows.Forms.CheckBox chk20;
        private System.Windows.Forms.CheckBox chk19;
        private System.Windows.Forms.CheckBox chk17;
        private System.Windows.Forms.CheckBox chk16;
        private System.Windows.Forms.CheckBox chkAllIMDG;
        /// <summary>
        /// Declared among the IMDG fields but added to grpEtc2, where it sits between chk48 and
        /// chk50. Its number, 49, is what ties it to Program.bChkCol and to grid column 49.
        /// </summary>
        private System.Windows.Forms.CheckBox chk49;
        private System.Windows.Forms.CheckBox chk61;
        private System.Windows.Forms.CheckBox chk60;
        /// <summary>
        /// Its caption is "IMDG", the same as grpIMDG, but it holds chk62 through chk70. Find its
        /// members by field name rather than by caption.
        /// </summary>
        private System.Windows.Forms.GroupBox grpCntrRemark;
        private System.Windows.Forms.CheckBox chk63;
        private System.Windows.Forms.CheckBox chk70;
        private System.Windows.Forms.CheckBox chk69;
        private System.Windows.Forms.CheckBox chk67;
        private System.Windows.Forms.CheckBox chk68;
        private System.Windows.Forms.CheckBox chk66;
        private System.Windows.Forms.CheckBox chk65;
        private System.Windows.Forms.CheckBox chk64;
        private System.Windows.Forms.CheckBox chk62;
        private System.Windows.Forms.CheckBox chkAllCntrRemark;
        /// <summary>
        /// The form does not set AcceptButton, so pressing Enter does not run btnOK_Click. Changes
        /// are committed only by clicking this button.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// The form does not set CancelButton, so Escape does not trigger this button. Closing the
        /// window by its frame also skips btnOK_Click, so it discards edits just as Cancel does.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Holds a Label and a ComboBox as well as checkboxes and has no All box. If it were passed
        /// to SetCheckTag, the CheckBox cast in that loop would throw.
        /// </summary>
        private System.Windows.Forms.GroupBox grpFieldUnit;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Uses the default editable drop-down style, so the user may type text other than "C" or
        /// "F". btnOK_Click stores whatever text is present when actual temperature is checked.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTempUnit;
        /// <summary>
        /// Controls what btnOK_Click writes to Program.sCorF: the combo text when checked, the
        /// empty string when not. Load reverses this mapping.
        /// </summary>
        private System.Windows.Forms.CheckBox chkActualTemp;
        private System.Windows.Forms.CheckBox chkActualWgt;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.CheckBox chk2;
        private System.Windows.Forms.CheckBox chk1;
        private System.Windows.Forms.CheckBox chk0;
        private System.Windows.Forms.CheckBox chkAllGeneral;

		/// <summary>
		/// Creates the controls with their designer defaults, all boxes checked and unit "C". The
		/// values from Program are applied later by frmOptions_Load, which runs when the form is
		/// first shown.
		/// </summary>
		public frmOptions()
		{
			// Must run before the icon assignment and before Load, because it creates every
			// control those steps touch.
			InitializeComponent();

			// The icon is read from a file path while the form is built, so a missing file makes
			// construction throw.
			this.Icon = new System.Drawing.Icon(Program.ICON_CONTAINER_EDITOR_PATH);
		}

		#region>>> DISPOSE RESOURCES <<<
        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call. It is skipped
			// on the finalizer path, where disposing is false.
			if (disposing)
			{
				if ( components != null ) 
					components.Dispose();
			}
			// The base Form disposal releases the child controls, including all the checkboxes and
			// the tab control.
			base.Dispose( disposing );
		}
		#endregion<<<>>>

		#region>>> INIT <<<
	    /// <summary>
	    /// Checkbox numbers follow grid column order, not screen position or tab order. For
	    /// example, chk62 sits above chk63 but has a lower tab index than chk18. Each group's "All"
	    /// box has CheckedChanged wired to chkAllGeneral_CheckedChanged.
	    /// </summary>
	    private void InitializeComponent()
	    {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.chk2 = new System.Windows.Forms.CheckBox();
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.chk0 = new System.Windows.Forms.CheckBox();
            this.chkAllGeneral = new System.Windows.Forms.CheckBox();
            this.grpCntrRemark = new System.Windows.Forms.GroupBox();
            this.chk63 = new System.Windows.Forms.CheckBox();
            this.chk70 = new System.Windows.Forms.CheckBox();
            this.chk69 = new System.Windows.Forms.CheckBox();
            this.chk67 = new System.Windows.Forms.CheckBox();
            this.chk68 = new System.Windows.Forms.CheckBox();
            this.chk66 = new System.Windows.Forms.CheckBox();
            this.chk65 = new System.Windows.Forms.CheckBox();
            this.chk64 = new System.Windows.Forms.CheckBox();
            this.chk62 = new System.Windows.Forms.CheckBox();
            this.chkAllCntrRemark = new System.Windows.Forms.CheckBox();
            this.grpIMDG = new System.Windows.Forms.GroupBox();
            this.chk18 = new System.Windows.Forms.CheckBox();
            this.chk25 = new System.Windows.Forms.CheckBox();
            this.chk24 = new System.Windows.Forms.CheckBox();
            this.chk23 = new System.Windows.Forms.CheckBox();
            this.chk21 = new System.Windows.Forms.CheckBox();
            this.chk22 = new System.Windows.Forms.CheckBox();
            this.chk20 = new System.Windows.Forms.CheckBox();
            this.chk19 = new System.Windows.Forms.CheckBox();
            this.chk17 = new System.Windows.Forms.CheckBox();
            this.chk16 = new System.Windows.Forms.CheckBox();
            this.chkAllIMDG = new System.Windows.Forms.CheckBox();
            this.grpEtc2 = new System.Windows.Forms.GroupBox();
            this.chk49 = new System.Windows.Forms.CheckBox();
            this.chk61 = new System.Windows.Forms.CheckBox();
            this.chk60 = new System.Windows.Forms.CheckBox();
            this.chk59 = new System.Windows.Forms.CheckBox();
            this.chk58 = new System.Windows.Forms.CheckBox();
            this.chk57 = new System.Windows.Forms.CheckBox();
            this.chk56 = new System.Windows.Forms.CheckBox();
            this.chk55 = new System.Windows.Forms.CheckBox();
            this.chk53 = new System.Windows.Forms.CheckBox();
            this.chk54 = new System.Windows.Forms.CheckBox();
            this.chk52 = new System.Windows.Forms.CheckBox();
            this.chk51 = new System.Windows.Forms.CheckBox();
            this.chk50 = new System.Windows.Forms.CheckBox();
            this.chk48 = new System.Windows.Forms.CheckBox();
            this.chkAllEtc2 = new System.Windows.Forms.CheckBox();
            this.grpEtc1 = new System.Windows.Forms.GroupBox();
            this.chk47 = new System.Windows.Forms.CheckBox();
            this.chk46 = new System.Windows.Forms.CheckBox();
            this.chk45 = new System.Windows.Forms.CheckBox();
            this.chk44 = new System.Windows.Forms.CheckBox();
            this.chk43 = new System.Windows.Forms.CheckBox();
            this.chk41 = new System.Windows.Forms.CheckBox();
            this.chk42 = new System.Windows.Forms.CheckBox();
            this.chk40 = new System.Windows.Forms.CheckBox();
            this.chk39 = new System.Windows.Forms.CheckBox();
            this.chk38 = new System.Windows.Forms.CheckBox();
            this.chk37 = new System.Windows.Forms.CheckBox();
            this.chkAllEtc1 = new System.Windows.Forms.CheckBox();
            this.grpOverSlot = new System.Windows.Forms.GroupBox();
            this.chk36 = new System.Windows.Forms.CheckBox();
            this.chk35 = new System.Windows.Forms.CheckBox();
            this.chk34 = new System.Windows.Forms.CheckBox();
            this.chkAllOverSlot = new System.Windows.Forms.CheckBox();
            this.grpOverDimension = new System.Windows.Forms.GroupBox();
            this.chk33 = new System.Windows.Forms.CheckBox();
            this.chk32 = new System.Windows.Forms.CheckBox();
            this.chk31 = new System.Windows.Forms.CheckBox();
            this.chk30 = new System.Windows.Forms.CheckBox();
            this.chk29 = new System.Windows.Forms.CheckBox();
            this.chkAllOverDim = new System.Windows.Forms.CheckBox();
            this.grpAttribute = new System.Windows.Forms.GroupBox();
            this.chk14 = new System.Windows.Forms.CheckBox();
            this.chk15 = new System.Windows.Forms.CheckBox();
            this.chk13 = new System.Windows.Forms.CheckBox();
            this.chk12 = new System.Windows.Forms.CheckBox();
            this.chk11 = new System.Windows.Forms.CheckBox();
            this.chk10 = new System.Windows.Forms.CheckBox();
            this.chkAllAttribute = new System.Windows.Forms.CheckBox();
            this.grpVoyage = new System.Windows.Forms.GroupBox();
            this.chk28 = new System.Windows.Forms.CheckBox();
            this.chk27 = new System.Windows.Forms.CheckBox();
            this.chk26 = new System.Windows.Forms.CheckBox();
            this.chkAllVoyage = new System.Windows.Forms.CheckBox();
            this.grpPort = new System.Windows.Forms.GroupBox();
            this.chk9 = new System.Windows.Forms.CheckBox();
            this.chk7 = new System.Windows.Forms.CheckBox();
            this.chk8 = new System.Windows.Forms.CheckBox();
            this.chk6 = new System.Windows.Forms.CheckBox();
            this.chk5 = new System.Windows.Forms.CheckBox();
            this.chk4 = new System.Windows.Forms.CheckBox();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.chkAllPort = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpFieldUnit = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTempUnit = new System.Windows.Forms.ComboBox();
            this.chkActualTemp = new System.Windows.Forms.CheckBox();
            this.chkActualWgt = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.grpCntrRemark.SuspendLayout();
            this.grpIMDG.SuspendLayout();
            this.grpEtc2.SuspendLayout();
            this.grpEtc1.SuspendLayout();
            this.grpOverSlot.SuspendLayout();
            this.grpOverDimension.SuspendLayout();
            this.grpAttribute.SuspendLayout();
            this.grpVoyage.SuspendLayout();
            this.grpPort.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.grpFieldUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(655, 430);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Display";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Config";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(651, 404);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grpGeneral);
            this.ultraTabPageControl1.Controls.Add(this.grpCntrRemark);
            this.ultraTabPageControl1.Controls.Add(this.grpIMDG);
            this.ultraTabPageControl1.Controls.Add(this.grpEtc2);
            this.ultraTabPageControl1.Controls.Add(this.grpEtc1);
            this.ultraTabPageControl1.Controls.Add(this.grpOverSlot);
            this.ultraTabPageControl1.Controls.Add(this.grpOverDimension);
            this.ultraTabPageControl1.Controls.Add(this.grpAttribute);
            this.ultraTabPageControl1.Controls.Add(this.grpVoyage);
            this.ultraTabPageControl1.Controls.Add(this.grpPort);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(651, 404);
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.chk2);
            this.grpGeneral.Controls.Add(this.chk1);
            this.grpGeneral.Controls.Add(this.chk0);
            this.grpGeneral.Controls.Add(this.chkAllGeneral);
            this.grpGeneral.Location = new System.Drawing.Point(3, 3);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(124, 93);
            this.grpGeneral.TabIndex = 10;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Checked = true;
            this.chk2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk2.Location = new System.Drawing.Point(15, 72);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(49, 16);
            this.chk2.TabIndex = 3;
            this.chk2.Text = "OPR";
            this.chk2.UseVisualStyleBackColor = true;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Checked = true;
            this.chk1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk1.Location = new System.Drawing.Point(15, 56);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(63, 16);
            this.chk1.TabIndex = 2;
            this.chk1.Text = "CntrNo";
            this.chk1.UseVisualStyleBackColor = true;
            // 
            // chk0
            // 
            this.chk0.AutoSize = true;
            this.chk0.Checked = true;
            this.chk0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk0.Location = new System.Drawing.Point(15, 40);
            this.chk0.Name = "chk0";
            this.chk0.Size = new System.Drawing.Size(46, 16);
            this.chk0.TabIndex = 1;
            this.chk0.Text = "Cell";
            this.chk0.UseVisualStyleBackColor = true;
            // 
            // chkAllGeneral
            // 
            this.chkAllGeneral.AutoSize = true;
            this.chkAllGeneral.Checked = true;
            this.chkAllGeneral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllGeneral.Location = new System.Drawing.Point(15, 24);
            this.chkAllGeneral.Name = "chkAllGeneral";
            this.chkAllGeneral.Size = new System.Drawing.Size(38, 16);
            this.chkAllGeneral.TabIndex = 0;
            this.chkAllGeneral.Text = "All";
            this.chkAllGeneral.UseVisualStyleBackColor = true;
            this.chkAllGeneral.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpCntrRemark
            // 
            this.grpCntrRemark.Controls.Add(this.chk63);
            this.grpCntrRemark.Controls.Add(this.chk70);
            this.grpCntrRemark.Controls.Add(this.chk69);
            this.grpCntrRemark.Controls.Add(this.chk67);
            this.grpCntrRemark.Controls.Add(this.chk68);
            this.grpCntrRemark.Controls.Add(this.chk66);
            this.grpCntrRemark.Controls.Add(this.chk65);
            this.grpCntrRemark.Controls.Add(this.chk64);
            this.grpCntrRemark.Controls.Add(this.chk62);
            this.grpCntrRemark.Controls.Add(this.chkAllCntrRemark);
            this.grpCntrRemark.Location = new System.Drawing.Point(523, 209);
            this.grpCntrRemark.Name = "grpCntrRemark";
            this.grpCntrRemark.Size = new System.Drawing.Size(124, 188);
            this.grpCntrRemark.TabIndex = 16;
            this.grpCntrRemark.TabStop = false;
            this.grpCntrRemark.Text = "IMDG";
            this.grpCntrRemark.Enter += new System.EventHandler(this.grpCntrRemark_Enter);
            // 
            // chk63
            // 
            this.chk63.AutoSize = true;
            this.chk63.Checked = true;
            this.chk63.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk63.Location = new System.Drawing.Point(15, 56);
            this.chk63.Name = "chk63";
            this.chk63.Size = new System.Drawing.Size(47, 16);
            this.chk63.TabIndex = 14;
            this.chk63.Text = "BN1";
            this.chk63.UseVisualStyleBackColor = true;
            // 
            // chk70
            // 
            this.chk70.AutoSize = true;
            this.chk70.Checked = true;
            this.chk70.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk70.Location = new System.Drawing.Point(15, 168);
            this.chk70.Name = "chk70";
            this.chk70.Size = new System.Drawing.Size(84, 16);
            this.chk70.TabIndex = 8;
            this.chk70.Text = "Substance";
            this.chk70.UseVisualStyleBackColor = true;
            // 
            // chk69
            // 
            this.chk69.AutoSize = true;
            this.chk69.Checked = true;
            this.chk69.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk69.Location = new System.Drawing.Point(15, 152);
            this.chk69.Name = "chk69";
            this.chk69.Size = new System.Drawing.Size(58, 16);
            this.chk69.TabIndex = 7;
            this.chk69.Text = "HgtBB";
            this.chk69.UseVisualStyleBackColor = true;
            // 
            // chk67
            // 
            this.chk67.AutoSize = true;
            this.chk67.Checked = true;
            this.chk67.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk67.Location = new System.Drawing.Point(15, 120);
            this.chk67.Name = "chk67";
            this.chk67.Size = new System.Drawing.Size(61, 16);
            this.chk67.TabIndex = 6;
            this.chk67.Text = "LenBB";
            this.chk67.UseVisualStyleBackColor = true;
            // 
            // chk68
            // 
            this.chk68.AutoSize = true;
            this.chk68.Checked = true;
            this.chk68.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk68.Location = new System.Drawing.Point(15, 136);
            this.chk68.Name = "chk68";
            this.chk68.Size = new System.Drawing.Size(62, 16);
            this.chk68.TabIndex = 5;
            this.chk68.Text = "BrthBB";
            this.chk68.UseVisualStyleBackColor = true;
            // 
            // chk66
            // 
            this.chk66.AutoSize = true;
            this.chk66.Checked = true;
            this.chk66.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk66.Location = new System.Drawing.Point(15, 104);
            this.chk66.Name = "chk66";
            this.chk66.Size = new System.Drawing.Size(47, 16);
            this.chk66.TabIndex = 4;
            this.chk66.Text = "BN4";
            this.chk66.UseVisualStyleBackColor = true;
            // 
            // chk65
            // 
            this.chk65.AutoSize = true;
            this.chk65.Checked = true;
            this.chk65.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk65.Location = new System.Drawing.Point(15, 88);
            this.chk65.Name = "chk65";
            this.chk65.Size = new System.Drawing.Size(47, 16);
            this.chk65.TabIndex = 3;
            this.chk65.Text = "BN3";
            this.chk65.UseVisualStyleBackColor = true;
            // 
            // chk64
            // 
            this.chk64.AutoSize = true;
            this.chk64.Checked = true;
            this.chk64.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk64.Location = new System.Drawing.Point(15, 72);
            this.chk64.Name = "chk64";
            this.chk64.Size = new System.Drawing.Size(47, 16);
            this.chk64.TabIndex = 2;
            this.chk64.Text = "BN2";
            this.chk64.UseVisualStyleBackColor = true;
            // 
            // chk62
            // 
            this.chk62.AutoSize = true;
            this.chk62.Checked = true;
            this.chk62.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk62.Location = new System.Drawing.Point(15, 40);
            this.chk62.Name = "chk62";
            this.chk62.Size = new System.Drawing.Size(79, 16);
            this.chk62.TabIndex = 1;
            this.chk62.Text = "S.Remark";
            this.chk62.UseVisualStyleBackColor = true;
            // 
            // chkAllCntrRemark
            // 
            this.chkAllCntrRemark.AutoSize = true;
            this.chkAllCntrRemark.Checked = true;
            this.chkAllCntrRemark.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllCntrRemark.Location = new System.Drawing.Point(15, 24);
            this.chkAllCntrRemark.Name = "chkAllCntrRemark";
            this.chkAllCntrRemark.Size = new System.Drawing.Size(38, 16);
            this.chkAllCntrRemark.TabIndex = 0;
            this.chkAllCntrRemark.Text = "All";
            this.chkAllCntrRemark.UseVisualStyleBackColor = true;
            this.chkAllCntrRemark.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpIMDG
            // 
            this.grpIMDG.Controls.Add(this.chk18);
            this.grpIMDG.Controls.Add(this.chk25);
            this.grpIMDG.Controls.Add(this.chk24);
            this.grpIMDG.Controls.Add(this.chk23);
            this.grpIMDG.Controls.Add(this.chk21);
            this.grpIMDG.Controls.Add(this.chk22);
            this.grpIMDG.Controls.Add(this.chk20);
            this.grpIMDG.Controls.Add(this.chk19);
            this.grpIMDG.Controls.Add(this.chk17);
            this.grpIMDG.Controls.Add(this.chk16);
            this.grpIMDG.Controls.Add(this.chkAllIMDG);
            this.grpIMDG.Location = new System.Drawing.Point(523, 3);
            this.grpIMDG.Name = "grpIMDG";
            this.grpIMDG.Size = new System.Drawing.Size(124, 202);
            this.grpIMDG.TabIndex = 15;
            this.grpIMDG.TabStop = false;
            this.grpIMDG.Text = "IMDG";
            // 
            // chk18
            // 
            this.chk18.AutoSize = true;
            this.chk18.Checked = true;
            this.chk18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk18.Location = new System.Drawing.Point(15, 56);
            this.chk18.Name = "chk18";
            this.chk18.Size = new System.Drawing.Size(57, 16);
            this.chk18.TabIndex = 14;
            this.chk18.Text = "UNNo";
            this.chk18.UseVisualStyleBackColor = true;
            // 
            // chk25
            // 
            this.chk25.AutoSize = true;
            this.chk25.Checked = true;
            this.chk25.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk25.Location = new System.Drawing.Point(15, 184);
            this.chk25.Name = "chk25";
            this.chk25.Size = new System.Drawing.Size(84, 16);
            this.chk25.TabIndex = 9;
            this.chk25.Text = "DGRemark";
            this.chk25.UseVisualStyleBackColor = true;
            // 
            // chk24
            // 
            this.chk24.AutoSize = true;
            this.chk24.Checked = true;
            this.chk24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk24.Location = new System.Drawing.Point(15, 168);
            this.chk24.Name = "chk24";
            this.chk24.Size = new System.Drawing.Size(79, 16);
            this.chk24.TabIndex = 8;
            this.chk24.Text = "AcceptNo";
            this.chk24.UseVisualStyleBackColor = true;
            // 
            // chk23
            // 
            this.chk23.AutoSize = true;
            this.chk23.Checked = true;
            this.chk23.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk23.Location = new System.Drawing.Point(15, 152);
            this.chk23.Name = "chk23";
            this.chk23.Size = new System.Drawing.Size(69, 16);
            this.chk23.TabIndex = 7;
            this.chk23.Text = "S.RISK4";
            this.chk23.UseVisualStyleBackColor = true;
            // 
            // chk21
            // 
            this.chk21.AutoSize = true;
            this.chk21.Checked = true;
            this.chk21.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk21.Location = new System.Drawing.Point(15, 120);
            this.chk21.Name = "chk21";
            this.chk21.Size = new System.Drawing.Size(69, 16);
            this.chk21.TabIndex = 6;
            this.chk21.Text = "S.RISK2";
            this.chk21.UseVisualStyleBackColor = true;
            // 
            // chk22
            // 
            this.chk22.AutoSize = true;
            this.chk22.Checked = true;
            this.chk22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk22.Location = new System.Drawing.Point(15, 136);
            this.chk22.Name = "chk22";
            this.chk22.Size = new System.Drawing.Size(69, 16);
            this.chk22.TabIndex = 5;
            this.chk22.Text = "S.RISK3";
            this.chk22.UseVisualStyleBackColor = true;
            // 
            // chk20
            // 
            this.chk20.AutoSize = true;
            this.chk20.Checked = true;
            this.chk20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk20.Location = new System.Drawing.Point(15, 104);
            this.chk20.Name = "chk20";
            this.chk20.Size = new System.Drawing.Size(69, 16);
            this.chk20.TabIndex = 4;
            this.chk20.Text = "S.RISK1";
            this.chk20.UseVisualStyleBackColor = true;
            // 
            // chk19
            // 
            this.chk19.AutoSize = true;
            this.chk19.Checked = true;
            this.chk19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk19.Location = new System.Drawing.Point(15, 88);
            this.chk19.Name = "chk19";
            this.chk19.Size = new System.Drawing.Size(57, 16);
            this.chk19.TabIndex = 3;
            this.chk19.Text = "N.Wgt";
            this.chk19.UseVisualStyleBackColor = true;
            // 
            // chk17
            // 
            this.chk17.AutoSize = true;
            this.chk17.Checked = true;
            this.chk17.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk17.Location = new System.Drawing.Point(15, 72);
            this.chk17.Name = "chk17";
            this.chk17.Size = new System.Drawing.Size(57, 16);
            this.chk17.TabIndex = 2;
            this.chk17.Text = "Class";
            this.chk17.UseVisualStyleBackColor = true;
            // 
            // chk16
            // 
            this.chk16.AutoSize = true;
            this.chk16.Checked = true;
            this.chk16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk16.Location = new System.Drawing.Point(15, 40);
            this.chk16.Name = "chk16";
            this.chk16.Size = new System.Drawing.Size(55, 16);
            this.chk16.TabIndex = 1;
            this.chk16.Text = "IMDG";
            this.chk16.UseVisualStyleBackColor = true;
            // 
            // chkAllIMDG
            // 
            this.chkAllIMDG.AutoSize = true;
            this.chkAllIMDG.Checked = true;
            this.chkAllIMDG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllIMDG.Location = new System.Drawing.Point(15, 24);
            this.chkAllIMDG.Name = "chkAllIMDG";
            this.chkAllIMDG.Size = new System.Drawing.Size(38, 16);
            this.chkAllIMDG.TabIndex = 0;
            this.chkAllIMDG.Text = "All";
            this.chkAllIMDG.UseVisualStyleBackColor = true;
            this.chkAllIMDG.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpEtc2
            // 
            this.grpEtc2.Controls.Add(this.chk49);
            this.grpEtc2.Controls.Add(this.chk61);
            this.grpEtc2.Controls.Add(this.chk60);
            this.grpEtc2.Controls.Add(this.chk59);
            this.grpEtc2.Controls.Add(this.chk58);
            this.grpEtc2.Controls.Add(this.chk57);
            this.grpEtc2.Controls.Add(this.chk56);
            this.grpEtc2.Controls.Add(this.chk55);
            this.grpEtc2.Controls.Add(this.chk53);
            this.grpEtc2.Controls.Add(this.chk54);
            this.grpEtc2.Controls.Add(this.chk52);
            this.grpEtc2.Controls.Add(this.chk51);
            this.grpEtc2.Controls.Add(this.chk50);
            this.grpEtc2.Controls.Add(this.chk48);
            this.grpEtc2.Controls.Add(this.chkAllEtc2);
            this.grpEtc2.Location = new System.Drawing.Point(393, 3);
            this.grpEtc2.Name = "grpEtc2";
            this.grpEtc2.Size = new System.Drawing.Size(124, 394);
            this.grpEtc2.TabIndex = 12;
            this.grpEtc2.TabStop = false;
            this.grpEtc2.Text = "Etc2";
            this.grpEtc2.Enter += new System.EventHandler(this.grpEtc2_Enter);
            // 
            // chk49
            // 
            this.chk49.AutoSize = true;
            this.chk49.Checked = true;
            this.chk49.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk49.Location = new System.Drawing.Point(15, 56);
            this.chk49.Name = "chk49";
            this.chk49.Size = new System.Drawing.Size(62, 16);
            this.chk49.TabIndex = 14;
            this.chk49.Text = "SeqNo";
            this.chk49.UseVisualStyleBackColor = true;
            // 
            // chk61
            // 
            this.chk61.AutoSize = true;
            this.chk61.Checked = true;
            this.chk61.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk61.Location = new System.Drawing.Point(14, 248);
            this.chk61.Name = "chk61";
            this.chk61.Size = new System.Drawing.Size(55, 16);
            this.chk61.TabIndex = 13;
            this.chk61.Text = "Shifts";
            this.chk61.UseVisualStyleBackColor = true;
            // 
            // chk60
            // 
            this.chk60.AutoSize = true;
            this.chk60.Checked = true;
            this.chk60.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk60.Location = new System.Drawing.Point(14, 232);
            this.chk60.Name = "chk60";
            this.chk60.Size = new System.Drawing.Size(71, 16);
            this.chk60.TabIndex = 12;
            this.chk60.Text = "PODSeq";
            this.chk60.UseVisualStyleBackColor = true;
            // 
            // chk59
            // 
            this.chk59.AutoSize = true;
            this.chk59.Checked = true;
            this.chk59.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk59.Location = new System.Drawing.Point(15, 216);
            this.chk59.Name = "chk59";
            this.chk59.Size = new System.Drawing.Size(66, 16);
            this.chk59.TabIndex = 11;
            this.chk59.Text = "PODGT";
            this.chk59.UseVisualStyleBackColor = true;
            // 
            // chk58
            // 
            this.chk58.AutoSize = true;
            this.chk58.Checked = true;
            this.chk58.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk58.Location = new System.Drawing.Point(15, 200);
            this.chk58.Name = "chk58";
            this.chk58.Size = new System.Drawing.Size(70, 16);
            this.chk58.TabIndex = 10;
            this.chk58.Text = "POLSeq";
            this.chk58.UseVisualStyleBackColor = true;
            // 
            // chk57
            // 
            this.chk57.AutoSize = true;
            this.chk57.Checked = true;
            this.chk57.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk57.Location = new System.Drawing.Point(15, 184);
            this.chk57.Name = "chk57";
            this.chk57.Size = new System.Drawing.Size(65, 16);
            this.chk57.TabIndex = 9;
            this.chk57.Text = "POLGT";
            this.chk57.UseVisualStyleBackColor = true;
            // 
            // chk56
            // 
            this.chk56.AutoSize = true;
            this.chk56.Checked = true;
            this.chk56.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk56.Location = new System.Drawing.Point(15, 168);
            this.chk56.Name = "chk56";
            this.chk56.Size = new System.Drawing.Size(50, 16);
            this.chk56.TabIndex = 8;
            this.chk56.Text = "WkFl";
            this.chk56.UseVisualStyleBackColor = true;
            // 
            // chk55
            // 
            this.chk55.AutoSize = true;
            this.chk55.Checked = true;
            this.chk55.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk55.Location = new System.Drawing.Point(15, 152);
            this.chk55.Name = "chk55";
            this.chk55.Size = new System.Drawing.Size(58, 16);
            this.chk55.TabIndex = 7;
            this.chk55.Text = "CustH";
            this.chk55.UseVisualStyleBackColor = true;
            // 
            // chk53
            // 
            this.chk53.AutoSize = true;
            this.chk53.Checked = true;
            this.chk53.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk53.Location = new System.Drawing.Point(15, 120);
            this.chk53.Name = "chk53";
            this.chk53.Size = new System.Drawing.Size(54, 16);
            this.chk53.TabIndex = 6;
            this.chk53.Text = "YTier";
            this.chk53.UseVisualStyleBackColor = true;
            // 
            // chk54
            // 
            this.chk54.AutoSize = true;
            this.chk54.Checked = true;
            this.chk54.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk54.Location = new System.Drawing.Point(15, 136);
            this.chk54.Name = "chk54";
            this.chk54.Size = new System.Drawing.Size(49, 16);
            this.chk54.TabIndex = 5;
            this.chk54.Text = "DGT";
            this.chk54.UseVisualStyleBackColor = true;
            // 
            // chk52
            // 
            this.chk52.AutoSize = true;
            this.chk52.Checked = true;
            this.chk52.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk52.Location = new System.Drawing.Point(15, 104);
            this.chk52.Name = "chk52";
            this.chk52.Size = new System.Drawing.Size(57, 16);
            this.chk52.TabIndex = 4;
            this.chk52.Text = "YRow";
            this.chk52.UseVisualStyleBackColor = true;
            // 
            // chk51
            // 
            this.chk51.AutoSize = true;
            this.chk51.Checked = true;
            this.chk51.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk51.Location = new System.Drawing.Point(15, 88);
            this.chk51.Name = "chk51";
            this.chk51.Size = new System.Drawing.Size(54, 16);
            this.chk51.TabIndex = 3;
            this.chk51.Text = "YBay";
            this.chk51.UseVisualStyleBackColor = true;
            // 
            // chk50
            // 
            this.chk50.AutoSize = true;
            this.chk50.Checked = true;
            this.chk50.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk50.Location = new System.Drawing.Point(15, 72);
            this.chk50.Name = "chk50";
            this.chk50.Size = new System.Drawing.Size(49, 16);
            this.chk50.TabIndex = 2;
            this.chk50.Text = "YBlk";
            this.chk50.UseVisualStyleBackColor = true;
            // 
            // chk48
            // 
            this.chk48.AutoSize = true;
            this.chk48.Checked = true;
            this.chk48.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk48.Location = new System.Drawing.Point(15, 40);
            this.chk48.Name = "chk48";
            this.chk48.Size = new System.Drawing.Size(58, 16);
            this.chk48.TabIndex = 1;
            this.chk48.Text = "GCNo";
            this.chk48.UseVisualStyleBackColor = true;
            // 
            // chkAllEtc2
            // 
            this.chkAllEtc2.AutoSize = true;
            this.chkAllEtc2.Checked = true;
            this.chkAllEtc2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllEtc2.Location = new System.Drawing.Point(15, 24);
            this.chkAllEtc2.Name = "chkAllEtc2";
            this.chkAllEtc2.Size = new System.Drawing.Size(38, 16);
            this.chkAllEtc2.TabIndex = 0;
            this.chkAllEtc2.Text = "All";
            this.chkAllEtc2.UseVisualStyleBackColor = true;
            this.chkAllEtc2.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpEtc1
            // 
            this.grpEtc1.Controls.Add(this.chk47);
            this.grpEtc1.Controls.Add(this.chk46);
            this.grpEtc1.Controls.Add(this.chk45);
            this.grpEtc1.Controls.Add(this.chk44);
            this.grpEtc1.Controls.Add(this.chk43);
            this.grpEtc1.Controls.Add(this.chk41);
            this.grpEtc1.Controls.Add(this.chk42);
            this.grpEtc1.Controls.Add(this.chk40);
            this.grpEtc1.Controls.Add(this.chk39);
            this.grpEtc1.Controls.Add(this.chk38);
            this.grpEtc1.Controls.Add(this.chk37);
            this.grpEtc1.Controls.Add(this.chkAllEtc1);
            this.grpEtc1.Location = new System.Drawing.Point(263, 3);
            this.grpEtc1.Name = "grpEtc1";
            this.grpEtc1.Size = new System.Drawing.Size(124, 393);
            this.grpEtc1.TabIndex = 8;
            this.grpEtc1.TabStop = false;
            this.grpEtc1.Text = "Etc1";
            // 
            // chk47
            // 
            this.chk47.AutoSize = true;
            this.chk47.Checked = true;
            this.chk47.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk47.Location = new System.Drawing.Point(15, 200);
            this.chk47.Name = "chk47";
            this.chk47.Size = new System.Drawing.Size(50, 16);
            this.chk47.TabIndex = 11;
            this.chk47.Text = "Door";
            this.chk47.UseVisualStyleBackColor = true;
            // 
            // chk46
            // 
            this.chk46.AutoSize = true;
            this.chk46.Checked = true;
            this.chk46.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk46.Location = new System.Drawing.Point(15, 184);
            this.chk46.Name = "chk46";
            this.chk46.Size = new System.Drawing.Size(44, 16);
            this.chk46.TabIndex = 10;
            this.chk46.Text = "Flip";
            this.chk46.UseVisualStyleBackColor = true;
            // 
            // chk45
            // 
            this.chk45.AutoSize = true;
            this.chk45.Checked = true;
            this.chk45.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk45.Location = new System.Drawing.Point(15, 168);
            this.chk45.Name = "chk45";
            this.chk45.Size = new System.Drawing.Size(41, 16);
            this.chk45.TabIndex = 9;
            this.chk45.Text = "AC";
            this.chk45.UseVisualStyleBackColor = true;
            // 
            // chk44
            // 
            this.chk44.AutoSize = true;
            this.chk44.Checked = true;
            this.chk44.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk44.Location = new System.Drawing.Point(15, 152);
            this.chk44.Name = "chk44";
            this.chk44.Size = new System.Drawing.Size(35, 16);
            this.chk44.TabIndex = 8;
            this.chk44.Text = "HI";
            this.chk44.UseVisualStyleBackColor = true;
            // 
            // chk43
            // 
            this.chk43.AutoSize = true;
            this.chk43.Checked = true;
            this.chk43.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk43.Location = new System.Drawing.Point(15, 136);
            this.chk43.Name = "chk43";
            this.chk43.Size = new System.Drawing.Size(41, 16);
            this.chk43.TabIndex = 7;
            this.chk43.Text = "SC";
            this.chk43.UseVisualStyleBackColor = true;
            // 
            // chk41
            // 
            this.chk41.AutoSize = true;
            this.chk41.Checked = true;
            this.chk41.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk41.Location = new System.Drawing.Point(15, 104);
            this.chk41.Name = "chk41";
            this.chk41.Size = new System.Drawing.Size(56, 16);
            this.chk41.TabIndex = 6;
            this.chk41.Text = "SftAct";
            this.chk41.UseVisualStyleBackColor = true;
            // 
            // chk42
            // 
            this.chk42.AutoSize = true;
            this.chk42.Checked = true;
            this.chk42.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk42.Location = new System.Drawing.Point(15, 120);
            this.chk42.Name = "chk42";
            this.chk42.Size = new System.Drawing.Size(39, 16);
            this.chk42.TabIndex = 5;
            this.chk42.Text = "BL";
            this.chk42.UseVisualStyleBackColor = true;
            // 
            // chk40
            // 
            this.chk40.AutoSize = true;
            this.chk40.Checked = true;
            this.chk40.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk40.Location = new System.Drawing.Point(15, 88);
            this.chk40.Name = "chk40";
            this.chk40.Size = new System.Drawing.Size(60, 16);
            this.chk40.TabIndex = 4;
            this.chk40.Text = "SftRsn";
            this.chk40.UseVisualStyleBackColor = true;
            // 
            // chk39
            // 
            this.chk39.AutoSize = true;
            this.chk39.Checked = true;
            this.chk39.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk39.Location = new System.Drawing.Point(15, 72);
            this.chk39.Name = "chk39";
            this.chk39.Size = new System.Drawing.Size(49, 16);
            this.chk39.TabIndex = 3;
            this.chk39.Text = "POS";
            this.chk39.UseVisualStyleBackColor = true;
            // 
            // chk38
            // 
            this.chk38.AutoSize = true;
            this.chk38.Checked = true;
            this.chk38.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk38.Location = new System.Drawing.Point(15, 56);
            this.chk38.Name = "chk38";
            this.chk38.Size = new System.Drawing.Size(65, 16);
            this.chk38.TabIndex = 2;
            this.chk38.Text = "PreCell";
            this.chk38.UseVisualStyleBackColor = true;
            // 
            // chk37
            // 
            this.chk37.AutoSize = true;
            this.chk37.Checked = true;
            this.chk37.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk37.Location = new System.Drawing.Point(15, 40);
            this.chk37.Name = "chk37";
            this.chk37.Size = new System.Drawing.Size(69, 16);
            this.chk37.TabIndex = 1;
            this.chk37.Text = "PreCOD";
            this.chk37.UseVisualStyleBackColor = true;
            // 
            // chkAllEtc1
            // 
            this.chkAllEtc1.AutoSize = true;
            this.chkAllEtc1.Checked = true;
            this.chkAllEtc1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllEtc1.Location = new System.Drawing.Point(15, 24);
            this.chkAllEtc1.Name = "chkAllEtc1";
            this.chkAllEtc1.Size = new System.Drawing.Size(38, 16);
            this.chkAllEtc1.TabIndex = 0;
            this.chkAllEtc1.Text = "All";
            this.chkAllEtc1.UseVisualStyleBackColor = true;
            this.chkAllEtc1.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpOverSlot
            // 
            this.grpOverSlot.Controls.Add(this.chk36);
            this.grpOverSlot.Controls.Add(this.chk35);
            this.grpOverSlot.Controls.Add(this.chk34);
            this.grpOverSlot.Controls.Add(this.chkAllOverSlot);
            this.grpOverSlot.Location = new System.Drawing.Point(133, 255);
            this.grpOverSlot.Name = "grpOverSlot";
            this.grpOverSlot.Size = new System.Drawing.Size(124, 141);
            this.grpOverSlot.TabIndex = 11;
            this.grpOverSlot.TabStop = false;
            this.grpOverSlot.Text = "Over Slot";
            // 
            // chk36
            // 
            this.chk36.AutoSize = true;
            this.chk36.Checked = true;
            this.chk36.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk36.Location = new System.Drawing.Point(15, 72);
            this.chk36.Name = "chk36";
            this.chk36.Size = new System.Drawing.Size(55, 16);
            this.chk36.TabIndex = 3;
            this.chk36.Text = "OvSS";
            this.chk36.UseVisualStyleBackColor = true;
            // 
            // chk35
            // 
            this.chk35.AutoSize = true;
            this.chk35.Checked = true;
            this.chk35.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk35.Location = new System.Drawing.Point(15, 56);
            this.chk35.Name = "chk35";
            this.chk35.Size = new System.Drawing.Size(55, 16);
            this.chk35.TabIndex = 2;
            this.chk35.Text = "OvSP";
            this.chk35.UseVisualStyleBackColor = true;
            // 
            // chk34
            // 
            this.chk34.AutoSize = true;
            this.chk34.Checked = true;
            this.chk34.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk34.Location = new System.Drawing.Point(15, 40);
            this.chk34.Name = "chk34";
            this.chk34.Size = new System.Drawing.Size(55, 16);
            this.chk34.TabIndex = 1;
            this.chk34.Text = "OvSH";
            this.chk34.UseVisualStyleBackColor = true;
            // 
            // chkAllOverSlot
            // 
            this.chkAllOverSlot.AutoSize = true;
            this.chkAllOverSlot.Checked = true;
            this.chkAllOverSlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllOverSlot.Location = new System.Drawing.Point(15, 24);
            this.chkAllOverSlot.Name = "chkAllOverSlot";
            this.chkAllOverSlot.Size = new System.Drawing.Size(38, 16);
            this.chkAllOverSlot.TabIndex = 0;
            this.chkAllOverSlot.Text = "All";
            this.chkAllOverSlot.UseVisualStyleBackColor = true;
            this.chkAllOverSlot.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpOverDimension
            // 
            this.grpOverDimension.Controls.Add(this.chk33);
            this.grpOverDimension.Controls.Add(this.chk32);
            this.grpOverDimension.Controls.Add(this.chk31);
            this.grpOverDimension.Controls.Add(this.chk30);
            this.grpOverDimension.Controls.Add(this.chk29);
            this.grpOverDimension.Controls.Add(this.chkAllOverDim);
            this.grpOverDimension.Location = new System.Drawing.Point(133, 97);
            this.grpOverDimension.Name = "grpOverDimension";
            this.grpOverDimension.Size = new System.Drawing.Size(124, 155);
            this.grpOverDimension.TabIndex = 10;
            this.grpOverDimension.TabStop = false;
            this.grpOverDimension.Text = "Over Dimension";
            // 
            // chk33
            // 
            this.chk33.AutoSize = true;
            this.chk33.Checked = true;
            this.chk33.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk33.Location = new System.Drawing.Point(15, 104);
            this.chk33.Name = "chk33";
            this.chk33.Size = new System.Drawing.Size(55, 16);
            this.chk33.TabIndex = 6;
            this.chk33.Text = "OvDS";
            this.chk33.UseVisualStyleBackColor = true;
            // 
            // chk32
            // 
            this.chk32.AutoSize = true;
            this.chk32.Checked = true;
            this.chk32.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk32.Location = new System.Drawing.Point(15, 88);
            this.chk32.Name = "chk32";
            this.chk32.Size = new System.Drawing.Size(55, 16);
            this.chk32.TabIndex = 4;
            this.chk32.Text = "OvDP";
            this.chk32.UseVisualStyleBackColor = true;
            // 
            // chk31
            // 
            this.chk31.AutoSize = true;
            this.chk31.Checked = true;
            this.chk31.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk31.Location = new System.Drawing.Point(15, 72);
            this.chk31.Name = "chk31";
            this.chk31.Size = new System.Drawing.Size(55, 16);
            this.chk31.TabIndex = 3;
            this.chk31.Text = "OvDA";
            this.chk31.UseVisualStyleBackColor = true;
            // 
            // chk30
            // 
            this.chk30.AutoSize = true;
            this.chk30.Checked = true;
            this.chk30.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk30.Location = new System.Drawing.Point(15, 56);
            this.chk30.Name = "chk30";
            this.chk30.Size = new System.Drawing.Size(54, 16);
            this.chk30.TabIndex = 2;
            this.chk30.Text = "OvDF";
            this.chk30.UseVisualStyleBackColor = true;
            // 
            // chk29
            // 
            this.chk29.AutoSize = true;
            this.chk29.Checked = true;
            this.chk29.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk29.Location = new System.Drawing.Point(15, 40);
            this.chk29.Name = "chk29";
            this.chk29.Size = new System.Drawing.Size(55, 16);
            this.chk29.TabIndex = 1;
            this.chk29.Text = "OvDH";
            this.chk29.UseVisualStyleBackColor = true;
            // 
            // chkAllOverDim
            // 
            this.chkAllOverDim.AutoSize = true;
            this.chkAllOverDim.Checked = true;
            this.chkAllOverDim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllOverDim.Location = new System.Drawing.Point(15, 24);
            this.chkAllOverDim.Name = "chkAllOverDim";
            this.chkAllOverDim.Size = new System.Drawing.Size(38, 16);
            this.chkAllOverDim.TabIndex = 0;
            this.chkAllOverDim.Text = "All";
            this.chkAllOverDim.UseVisualStyleBackColor = true;
            this.chkAllOverDim.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpAttribute
            // 
            this.grpAttribute.Controls.Add(this.chk14);
            this.grpAttribute.Controls.Add(this.chk15);
            this.grpAttribute.Controls.Add(this.chk13);
            this.grpAttribute.Controls.Add(this.chk12);
            this.grpAttribute.Controls.Add(this.chk11);
            this.grpAttribute.Controls.Add(this.chk10);
            this.grpAttribute.Controls.Add(this.chkAllAttribute);
            this.grpAttribute.Location = new System.Drawing.Point(3, 255);
            this.grpAttribute.Name = "grpAttribute";
            this.grpAttribute.Size = new System.Drawing.Size(124, 142);
            this.grpAttribute.TabIndex = 8;
            this.grpAttribute.TabStop = false;
            this.grpAttribute.Text = "Attribute";
            // 
            // chk14
            // 
            this.chk14.AutoSize = true;
            this.chk14.Checked = true;
            this.chk14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk14.Location = new System.Drawing.Point(15, 104);
            this.chk14.Name = "chk14";
            this.chk14.Size = new System.Drawing.Size(55, 16);
            this.chk14.TabIndex = 6;
            this.chk14.Text = "Label";
            this.chk14.UseVisualStyleBackColor = true;
            // 
            // chk15
            // 
            this.chk15.AutoSize = true;
            this.chk15.Checked = true;
            this.chk15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk15.Location = new System.Drawing.Point(15, 120);
            this.chk15.Name = "chk15";
            this.chk15.Size = new System.Drawing.Size(57, 16);
            this.chk15.TabIndex = 5;
            this.chk15.Text = "Temp";
            this.chk15.UseVisualStyleBackColor = true;
            // 
            // chk13
            // 
            this.chk13.AutoSize = true;
            this.chk13.Checked = true;
            this.chk13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk13.Location = new System.Drawing.Point(15, 88);
            this.chk13.Name = "chk13";
            this.chk13.Size = new System.Drawing.Size(48, 16);
            this.chk13.TabIndex = 4;
            this.chk13.Text = "Delv";
            this.chk13.UseVisualStyleBackColor = true;
            // 
            // chk12
            // 
            this.chk12.AutoSize = true;
            this.chk12.Checked = true;
            this.chk12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk12.Location = new System.Drawing.Point(15, 72);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(45, 16);
            this.chk12.TabIndex = 3;
            this.chk12.Text = "F/E";
            this.chk12.UseVisualStyleBackColor = true;
            // 
            // chk11
            // 
            this.chk11.AutoSize = true;
            this.chk11.Checked = true;
            this.chk11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk11.Location = new System.Drawing.Point(15, 56);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(44, 16);
            this.chk11.TabIndex = 2;
            this.chk11.Text = "Wgt";
            this.chk11.UseVisualStyleBackColor = true;
            // 
            // chk10
            // 
            this.chk10.AutoSize = true;
            this.chk10.Checked = true;
            this.chk10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk10.Location = new System.Drawing.Point(15, 40);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(49, 16);
            this.chk10.TabIndex = 1;
            this.chk10.Text = "Sztp";
            this.chk10.UseVisualStyleBackColor = true;
            // 
            // chkAllAttribute
            // 
            this.chkAllAttribute.AutoSize = true;
            this.chkAllAttribute.Checked = true;
            this.chkAllAttribute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllAttribute.Location = new System.Drawing.Point(15, 24);
            this.chkAllAttribute.Name = "chkAllAttribute";
            this.chkAllAttribute.Size = new System.Drawing.Size(38, 16);
            this.chkAllAttribute.TabIndex = 0;
            this.chkAllAttribute.Text = "All";
            this.chkAllAttribute.UseVisualStyleBackColor = true;
            this.chkAllAttribute.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpVoyage
            // 
            this.grpVoyage.Controls.Add(this.chk28);
            this.grpVoyage.Controls.Add(this.chk27);
            this.grpVoyage.Controls.Add(this.chk26);
            this.grpVoyage.Controls.Add(this.chkAllVoyage);
            this.grpVoyage.Location = new System.Drawing.Point(133, 3);
            this.grpVoyage.Name = "grpVoyage";
            this.grpVoyage.Size = new System.Drawing.Size(124, 93);
            this.grpVoyage.TabIndex = 9;
            this.grpVoyage.TabStop = false;
            this.grpVoyage.Text = "Voyage";
            // 
            // chk28
            // 
            this.chk28.AutoSize = true;
            this.chk28.Checked = true;
            this.chk28.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk28.Location = new System.Drawing.Point(15, 72);
            this.chk28.Name = "chk28";
            this.chk28.Size = new System.Drawing.Size(100, 16);
            this.chk28.TabIndex = 3;
            this.chk28.Text = "2ndVslVoyNo";
            this.chk28.UseVisualStyleBackColor = true;
            // 
            // chk27
            // 
            this.chk27.AutoSize = true;
            this.chk27.Checked = true;
            this.chk27.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk27.Location = new System.Drawing.Point(15, 56);
            this.chk27.Name = "chk27";
            this.chk27.Size = new System.Drawing.Size(92, 16);
            this.chk27.TabIndex = 2;
            this.chk27.Text = "2ndVslCode";
            this.chk27.UseVisualStyleBackColor = true;
            // 
            // chk26
            // 
            this.chk26.AutoSize = true;
            this.chk26.Checked = true;
            this.chk26.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk26.Location = new System.Drawing.Point(15, 40);
            this.chk26.Name = "chk26";
            this.chk26.Size = new System.Drawing.Size(83, 16);
            this.chk26.TabIndex = 1;
            this.chk26.Text = "VoyageNo";
            this.chk26.UseVisualStyleBackColor = true;
            // 
            // chkAllVoyage
            // 
            this.chkAllVoyage.AutoSize = true;
            this.chkAllVoyage.Checked = true;
            this.chkAllVoyage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllVoyage.Location = new System.Drawing.Point(15, 24);
            this.chkAllVoyage.Name = "chkAllVoyage";
            this.chkAllVoyage.Size = new System.Drawing.Size(38, 16);
            this.chkAllVoyage.TabIndex = 0;
            this.chkAllVoyage.Text = "All";
            this.chkAllVoyage.UseVisualStyleBackColor = true;
            this.chkAllVoyage.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // grpPort
            // 
            this.grpPort.Controls.Add(this.chk9);
            this.grpPort.Controls.Add(this.chk7);
            this.grpPort.Controls.Add(this.chk8);
            this.grpPort.Controls.Add(this.chk6);
            this.grpPort.Controls.Add(this.chk5);
            this.grpPort.Controls.Add(this.chk4);
            this.grpPort.Controls.Add(this.chk3);
            this.grpPort.Controls.Add(this.chkAllPort);
            this.grpPort.Location = new System.Drawing.Point(3, 97);
            this.grpPort.Name = "grpPort";
            this.grpPort.Size = new System.Drawing.Size(124, 155);
            this.grpPort.TabIndex = 4;
            this.grpPort.TabStop = false;
            this.grpPort.Text = "Port";
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.Checked = true;
            this.chk9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk9.Location = new System.Drawing.Point(15, 136);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(69, 16);
            this.chk9.TabIndex = 7;
            this.chk9.Text = "2ndPOD";
            this.chk9.UseVisualStyleBackColor = true;
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.Checked = true;
            this.chk7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk7.Location = new System.Drawing.Point(15, 104);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(56, 16);
            this.chk7.TabIndex = 6;
            this.chk7.Text = "FPOD";
            this.chk7.UseVisualStyleBackColor = true;
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.Checked = true;
            this.chk8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk8.Location = new System.Drawing.Point(15, 120);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(49, 16);
            this.chk8.TabIndex = 5;
            this.chk8.Text = "Dest";
            this.chk8.UseVisualStyleBackColor = true;
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.Checked = true;
            this.chk6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk6.Location = new System.Drawing.Point(15, 88);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(49, 16);
            this.chk6.TabIndex = 4;
            this.chk6.Text = "POD";
            this.chk6.UseVisualStyleBackColor = true;
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.Checked = true;
            this.chk5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk5.Location = new System.Drawing.Point(15, 72);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(48, 16);
            this.chk5.TabIndex = 3;
            this.chk5.Text = "POL";
            this.chk5.UseVisualStyleBackColor = true;
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.Checked = true;
            this.chk4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk4.Location = new System.Drawing.Point(15, 56);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(49, 16);
            this.chk4.TabIndex = 2;
            this.chk4.Text = "POR";
            this.chk4.UseVisualStyleBackColor = true;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Checked = true;
            this.chk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3.Location = new System.Drawing.Point(15, 40);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(47, 16);
            this.chk3.TabIndex = 1;
            this.chk3.Text = "PLR";
            this.chk3.UseVisualStyleBackColor = true;
            // 
            // chkAllPort
            // 
            this.chkAllPort.AutoSize = true;
            this.chkAllPort.Checked = true;
            this.chkAllPort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllPort.Location = new System.Drawing.Point(15, 24);
            this.chkAllPort.Name = "chkAllPort";
            this.chkAllPort.Size = new System.Drawing.Size(38, 16);
            this.chkAllPort.TabIndex = 0;
            this.chkAllPort.Text = "All";
            this.chkAllPort.UseVisualStyleBackColor = true;
            this.chkAllPort.CheckedChanged += new System.EventHandler(this.chkAllGeneral_CheckedChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grpFieldUnit);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(651, 404);
            // 
            // grpFieldUnit
            // 
            this.grpFieldUnit.Controls.Add(this.label1);
            this.grpFieldUnit.Controls.Add(this.cmbTempUnit);
            this.grpFieldUnit.Controls.Add(this.chkActualTemp);
            this.grpFieldUnit.Controls.Add(this.chkActualWgt);
            this.grpFieldUnit.Location = new System.Drawing.Point(10, 15);
            this.grpFieldUnit.Name = "grpFieldUnit";
            this.grpFieldUnit.Size = new System.Drawing.Size(637, 79);
            this.grpFieldUnit.TabIndex = 1;
            this.grpFieldUnit.TabStop = false;
            this.grpFieldUnit.Text = "Field Unit";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(350, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Default Unit : ";
            // 
            // cmbTempUnit
            // 
            this.cmbTempUnit.FormattingEnabled = true;
            this.cmbTempUnit.Items.AddRange(new object[] {
            "C",
            "F"});
            this.cmbTempUnit.Location = new System.Drawing.Point(436, 44);
            this.cmbTempUnit.Name = "cmbTempUnit";
            this.cmbTempUnit.Size = new System.Drawing.Size(48, 20);
            this.cmbTempUnit.TabIndex = 2;
            this.cmbTempUnit.Text = "C";
            // 
            // chkActualTemp
            // 
            this.chkActualTemp.AutoSize = true;
            this.chkActualTemp.Checked = true;
            this.chkActualTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActualTemp.Location = new System.Drawing.Point(15, 46);
            this.chkActualTemp.Name = "chkActualTemp";
            this.chkActualTemp.Size = new System.Drawing.Size(302, 16);
            this.chkActualTemp.TabIndex = 1;
            this.chkActualTemp.Text = "Use Actual Temperature for Reefer Container(RF)";
            this.chkActualTemp.UseVisualStyleBackColor = true;
            // 
            // chkActualWgt
            // 
            this.chkActualWgt.AutoSize = true;
            this.chkActualWgt.Checked = true;
            this.chkActualWgt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActualWgt.Location = new System.Drawing.Point(15, 24);
            this.chkActualWgt.Name = "chkActualWgt";
            this.chkActualWgt.Size = new System.Drawing.Size(228, 16);
            this.chkActualWgt.TabIndex = 0;
            this.chkActualWgt.Text = "Use Actual Weight of Container(Wgt)";
            this.chkActualWgt.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(435, 436);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 33);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(547, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 33);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 473);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ultraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpCntrRemark.ResumeLayout(false);
            this.grpCntrRemark.PerformLayout();
            this.grpIMDG.ResumeLayout(false);
            this.grpIMDG.PerformLayout();
            this.grpEtc2.ResumeLayout(false);
            this.grpEtc2.PerformLayout();
            this.grpEtc1.ResumeLayout(false);
            this.grpEtc1.PerformLayout();
            this.grpOverSlot.ResumeLayout(false);
            this.grpOverSlot.PerformLayout();
            this.grpOverDimension.ResumeLayout(false);
            this.grpOverDimension.PerformLayout();
            this.grpAttribute.ResumeLayout(false);
            this.grpAttribute.PerformLayout();
            this.grpVoyage.ResumeLayout(false);
            this.grpVoyage.PerformLayout();
            this.grpPort.ResumeLayout(false);
            this.grpPort.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.grpFieldUnit.ResumeLayout(false);
            this.grpFieldUnit.PerformLayout();
            this.ResumeLayout(false);

	    }
        #endregion<<<>>>

        /// <summary>
        /// Overwrites the designer defaults, which are all checked, with the current global column
        /// choices each time the dialog opens.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // The number in each checkbox name is its index in Program.bChkCol, so the array needs
            // at least 71 entries. Only the "All" boxes have CheckedChanged handlers, so these
            // assignments do not cascade. The "All" boxes keep their designer value of checked
            // whatever the members load as.
            chk0.Checked = Program.bChkCol[0];
            chk1.Checked = Program.bChkCol[1];
            chk2.Checked = Program.bChkCol[2];
            chk3.Checked = Program.bChkCol[3];
            chk4.Checked = Program.bChkCol[4];
            chk5.Checked = Program.bChkCol[5];
            chk6.Checked = Program.bChkCol[6];
            chk7.Checked = Program.bChkCol[7];
            chk8.Checked = Program.bChkCol[8];
            chk9.Checked = Program.bChkCol[9];
            chk10.Checked = Program.bChkCol[10];
            chk11.Checked = Program.bChkCol[11];
            chk12.Checked = Program.bChkCol[12];
            chk13.Checked = Program.bChkCol[13];
            chk14.Checked = Program.bChkCol[14];
            chk15.Checked = Program.bChkCol[15];
            chk16.Checked = Program.bChkCol[16];
            chk17.Checked = Program.bChkCol[17];
            chk18.Checked = Program.bChkCol[18];
            chk19.Checked = Program.bChkCol[19];
            chk20.Checked = Program.bChkCol[20];
            chk21.Checked = Program.bChkCol[21];
            chk22.Checked = Program.bChkCol[22];
            chk23.Checked = Program.bChkCol[23];
            chk24.Checked = Program.bChkCol[24];
            chk25.Checked = Program.bChkCol[25];
            chk26.Checked = Program.bChkCol[26];
            chk27.Checked = Program.bChkCol[27];
            chk28.Checked = Program.bChkCol[28];
            chk29.Checked = Program.bChkCol[29];
            chk30.Checked = Program.bChkCol[30];
            chk31.Checked = Program.bChkCol[31];
            chk32.Checked = Program.bChkCol[32];
            chk33.Checked = Program.bChkCol[33];
            chk34.Checked = Program.bChkCol[34];
            chk35.Checked = Program.bChkCol[35];
            chk36.Checked = Program.bChkCol[36];
            chk37.Checked = Program.bChkCol[37];
            chk38.Checked = Program.bChkCol[38];
            chk39.Checked = Program.bChkCol[39];
            chk40.Checked = Program.bChkCol[40];
            chk41.Checked = Program.bChkCol[41];
            chk42.Checked = Program.bChkCol[42];
            chk43.Checked = Program.bChkCol[43];
            chk44.Checked = Program.bChkCol[44];
            chk45.Checked = Program.bChkCol[45];
            chk46.Checked = Program.bChkCol[46];
            chk47.Checked = Program.bChkCol[47];
            chk48.Checked = Program.bChkCol[48];
            chk49.Checked = Program.bChkCol[49];
            chk50.Checked = Program.bChkCol[50];
            chk51.Checked = Program.bChkCol[51];
            chk52.Checked = Program.bChkCol[52];
            chk53.Checked = Program.bChkCol[53];
            chk54.Checked = Program.bChkCol[54];
            chk55.Checked = Program.bChkCol[55];
            chk56.Checked = Program.bChkCol[56];
            chk57.Checked = Program.bChkCol[57];
            chk58.Checked = Program.bChkCol[58];
            chk59.Checked = Program.bChkCol[59];
            chk60.Checked = Program.bChkCol[60];
            chk61.Checked = Program.bChkCol[61];
            chk62.Checked = Program.bChkCol[62];
            chk63.Checked = Program.bChkCol[63];
            chk64.Checked = Program.bChkCol[64];
            chk65.Checked = Program.bChkCol[65];
            chk66.Checked = Program.bChkCol[66];
            chk67.Checked = Program.bChkCol[67];
            chk68.Checked = Program.bChkCol[68];
            chk69.Checked = Program.bChkCol[69];
            chk70.Checked = Program.bChkCol[70];

            // When sCorF is null, both controls keep their designer values, actual temperature
            // checked and unit "C". A first OK then stores "C" unless the user changed something.
            if (Program.sCorF != null)
            {
                // The empty string can only come from an earlier OK with actual temperature off,
                // so it maps back to an unchecked box. Any other text, such as "F", maps to
                // checked.
                chkActualTemp.Checked = Program.sCorF != "";
                if (chkActualTemp.Checked)
                {
                    // Runs only when the saved value is non-empty. Example: sCorF is "". The box
                    // loads unchecked and the combo stays "C". If the user checks the box and
                    // presses OK, "C" is stored.
                    cmbTempUnit.Text = Program.sCorF;
                }
            }
        }

        private void grpEtc2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves Program.bChkCol and Program.sCorF unchanged, so edits made in the dialog are
        /// dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Commits the choices. The global array is written first, then pushed to every open data
        /// editor, then the temperature unit is stored before closing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Writes back by the same index as the Load handler, so each checkbox number stays
            // bound to one grid column.
            Program.bChkCol[0] = chk0.Checked;
            Program.bChkCol[1] = chk1.Checked;
            Program.bChkCol[2] = chk2.Checked;
            Program.bChkCol[3] = chk3.Checked;
            Program.bChkCol[4] = chk4.Checked;
            Program.bChkCol[5] = chk5.Checked;
            Program.bChkCol[6] = chk6.Checked;
            Program.bChkCol[7] = chk7.Checked;
            Program.bChkCol[8] = chk8.Checked;
            Program.bChkCol[9] = chk9.Checked;
            Program.bChkCol[10] = chk10.Checked;
            Program.bChkCol[11] = chk11.Checked;
            Program.bChkCol[12] = chk12.Checked;
            Program.bChkCol[13] = chk13.Checked;
            Program.bChkCol[14] = chk14.Checked;
            Program.bChkCol[15] = chk15.Checked;
            Program.bChkCol[16] = chk16.Checked;
            Program.bChkCol[17] = chk17.Checked;
            Program.bChkCol[18] = chk18.Checked;
            Program.bChkCol[19] = chk19.Checked;
            Program.bChkCol[20] = chk20.Checked;
            Program.bChkCol[21] = chk21.Checked;
            Program.bChkCol[22] = chk22.Checked;
            Program.bChkCol[23] = chk23.Checked;
            Program.bChkCol[24] = chk24.Checked;
            Program.bChkCol[25] = chk25.Checked;
            Program.bChkCol[26] = chk26.Checked;
            Program.bChkCol[27] = chk27.Checked;
            Program.bChkCol[28] = chk28.Checked;
            Program.bChkCol[29] = chk29.Checked;
            Program.bChkCol[30] = chk30.Checked;
            Program.bChkCol[31] = chk31.Checked;
            Program.bChkCol[32] = chk32.Checked;
            Program.bChkCol[33] = chk33.Checked;
            Program.bChkCol[34] = chk34.Checked;
            Program.bChkCol[35] = chk35.Checked;
            Program.bChkCol[36] = chk36.Checked;
            Program.bChkCol[37] = chk37.Checked;
            Program.bChkCol[38] = chk38.Checked;
            Program.bChkCol[39] = chk39.Checked;
            Program.bChkCol[40] = chk40.Checked;
            Program.bChkCol[41] = chk41.Checked;
            Program.bChkCol[42] = chk42.Checked;
            Program.bChkCol[43] = chk43.Checked;
            Program.bChkCol[44] = chk44.Checked;
            Program.bChkCol[45] = chk45.Checked;
            Program.bChkCol[46] = chk46.Checked;
            Program.bChkCol[47] = chk47.Checked;
            Program.bChkCol[48] = chk48.Checked;
            Program.bChkCol[49] = chk49.Checked;
            Program.bChkCol[50] = chk50.Checked;
            Program.bChkCol[51] = chk51.Checked;
            Program.bChkCol[52] = chk52.Checked;
            Program.bChkCol[53] = chk53.Checked;
            Program.bChkCol[54] = chk54.Checked;
            Program.bChkCol[55] = chk55.Checked;
            Program.bChkCol[56] = chk56.Checked;
            Program.bChkCol[57] = chk57.Checked;
            Program.bChkCol[58] = chk58.Checked;
            Program.bChkCol[59] = chk59.Checked;
            Program.bChkCol[60] = chk60.Checked;
            Program.bChkCol[61] = chk61.Checked;
            Program.bChkCol[62] = chk62.Checked;
            Program.bChkCol[63] = chk63.Checked;
            Program.bChkCol[64] = chk64.Checked;
            Program.bChkCol[65] = chk65.Checked;
            Program.bChkCol[66] = chk66.Checked;
            Program.bChkCol[67] = chk67.Checked;
            Program.bChkCol[68] = chk68.Checked;
            Program.bChkCol[69] = chk69.Checked;
            Program.bChkCol[70] = chk70.Checked;

            // Open editors are updated only when the dialog's owner is the main form. Otherwise
            // Program.bChkCol still changes, but no open grid is touched.
            if(this.Owner is frmMain)
            {
                // Only MDI children of the owner are visited. Editors opened as separate top-level
                // windows are not updated.
                foreach (Form frmChild in this.Owner.MdiChildren)
                {
                    // Non-editor MDI children are passed over. Each editor is updated on its own,
                    // so one editor without a spread does not stop the others.
                    if (frmChild is frmDataEditor)
                    {
                        frmDataEditor frmData = (frmDataEditor)frmChild;
                        // With searchAllChildren false, only direct children of the editor form
                        // are searched. A spread nested inside a panel would be skipped and that
                        // editor would keep its old columns.
                        Control[] arrCon = frmData.Controls.Find("spdSpread", false);
                        // An editor with no direct child named spdSpread is left unchanged. Its
                        // columns will not reflect the new choices until some other code applies
                        // Program.bChkCol.
                        if (arrCon.Length > 0)
                        {
                            // The first match is cast to FpSpread. Another control type with the
                            // name spdSpread would make this cast throw partway through the loop,
                            // after some editors were already updated.
                            FarPoint.Win.Spread.FpSpread spd = (FarPoint.Win.Spread.FpSpread)arrCon[0];
                            // Only the sheet that is active at this moment is changed. Other
                            // sheets in the same spread keep their earlier column visibility.
                            FarPoint.Win.Spread.SheetView sheet = spd.ActiveSheet;
                            // Column j of the active sheet is taken to be the column that chkj
                            // controls. Every entry of Program.bChkCol is applied, not just the
                            // first 71.
                            for (int j = 0; j < Program.bChkCol.Length; ++j)
                            {
                                // Example: with chk12 (F/E) unchecked, bChkCol[12] becomes false
                                // and column 12 is hidden in every visited editor. Re-checking it
                                // and pressing OK again makes it visible.
                                sheet.Columns[j].Visible = Program.bChkCol[j];
                            }
                        }
                    }
                }
            }

            // Program.sCorF takes the combo text as typed, "C" or "F" from the list. It is the
            // empty string whenever actual temperature is turned off.
            if (chkActualTemp.Checked)
            {
                Program.sCorF = cmbTempUnit.Text;
            }
            else
            {
                Program.sCorF = "";
            }

            // No DialogResult is set. If the dialog was opened with ShowDialog, the caller sees
            // the same result as after Cancel. The committed values live only in Program.bChkCol
            // and Program.sCorF.
            this.Close();
        }

        /// <summary>
        /// Shared by every group's "All" box. The sender's parent group decides which boxes change.
        /// Clicking a single member never updates its "All" box, so "All" can show checked while
        /// some members are off.
        /// </summary>
        private void chkAllGeneral_CheckedChanged(object sender, EventArgs e)
        {
            // Only the ten All boxes are wired to this handler, so the sender is always a
            // CheckBox. Its Parent is the group box it was added to in InitializeComponent.
            CheckBox chk = (CheckBox)sender;
            // Example: unchecking chkAllPort passes grpPort and false, so chk3 through chk9 are
            // cleared. Checking it again sets all seven back to checked, whatever their earlier
            // mix.
            SetCheckTag((GroupBox)chk.Parent, chk.Checked);
        }

        /// <summary>
        /// Sets every box in the group, the "All" box included, to one state.
        /// </summary>
        private void SetCheckTag(GroupBox p_gParent, bool p_bChecked)
        {
            // Every control in a group box must be a CheckBox, or this cast throws. The "All" box
            // is included and is set to the value it already has. Checked raises CheckedChanged
            // only when the value changes, so this does not re-enter the handler.
            foreach (CheckBox chk in p_gParent.Controls)
            {
                // Changes only the dialog's controls. Program.bChkCol is untouched until
                // btnOK_Click copies every numbered box back, and a later Cancel discards these
                // changes.
                chk.Checked = p_bChecked;
            }
        }

        private void grpCntrRemark_Enter(object sender, EventArgs e)
        {

        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }
    }

}
