/*
 * A print-options dialog for a stowage instruction. On load it lists the installed printers, picks
 * the current default printer and preselects one landscape copy. On OK it reads every checkbox at
 * that moment and builds an ArrayList of option tables in a fixed plan order. It then hands the
 * list, orientation, copy count and printer name to PrintGeneralStowagePlan.Print in a single call
 * and closes. Cancel closes without building anything, and the controls and their Click and Load
 * handlers exist only after InitializeComponent has run.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using StowagePlanner.Print;
using System.Drawing.Printing;

namespace StowagePlanner.Forms
{
	/// <summary>
	/// Dialog that builds one option table per selected plan or report and passes the list,
	/// orientation, copies and printer name to PrintGeneralStowagePlan.
	/// </summary>
	public class frmPrintStowageInstruction : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.NumericUpDown numCopies;
		private System.Windows.Forms.RadioButton rbtnLandscape;
		private System.Windows.Forms.RadioButton rbtnPortait;
		/// <summary>
		/// The combo keeps its default editable drop-down style, so the user can type a printer
		/// name that is not in the list. That typed text is what gets passed to Print.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPrtName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox cbxColor;
		private System.Windows.Forms.CheckBox cbxSelectPort;
		private System.Windows.Forms.CheckBox cbxNoPrefix;
		private System.Windows.Forms.CheckBox cbxTrsCntr;
		private System.Windows.Forms.CheckBox cbxSpcRemark;
		private System.Windows.Forms.CheckBox cbxQtyPOD;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox cbxDGcargo;
		private System.Windows.Forms.CheckBox cbxOprPlan;
		private System.Windows.Forms.CheckBox cbxWgtCls;
		private System.Windows.Forms.CheckBox cbxDlvMode;
		private System.Windows.Forms.CheckBox cbxSpcCntr;
		private System.Windows.Forms.CheckBox cbxSpcCargo;
		private System.Windows.Forms.CheckBox cbxGeneral;
		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent must run before anything touches a control field, because it creates
		/// the controls and attaches the Click and Load handlers. The Load handler runs later, when
		/// the form is first shown.
		/// </summary>
		public frmPrintStowageInstruction()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// ControlBox is turned off, so the title bar has no close button. This button dismisses
		/// the dialog without printing.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Close discards every choice made in the dialog, because no option table is built
			// until OK is clicked.
			Close();
		}
		
		/// <summary>
		/// Fills the printer list from the installed printers and defaults to one landscape copy.
		/// </summary>
		private void frmPrintStowageInstruction_Load(object sender, System.EventArgs e)
		{
			// The designer leaves the copy range at its default of 0 to 100, so the value always
			// fits the int cast at print time.
			numCopies.Value = 1;
			rbtnLandscape.Checked = true;
			
			// InstalledPrinters holds the printer names as strings, in the order the system
			// reports them.
			PrinterSettings.StringCollection printers = PrinterSettings.InstalledPrinters;
			string[] strPrinters = new string[printers.Count];
			for (int i=0; i<printers.Count;i++)
			{
				strPrinters[i] = printers[i].ToString();
				this.cmbPrtName.Items.Add(strPrinters[i]);
				// Echoes each printer name to standard output. This has no effect on the dialog.
				Console.WriteLine(strPrinters[i]);
			}
			// Setting Text selects the list entry whose name matches the current printer. If none
			// matches, nothing is selected. With no printers installed the list stays empty and
			// the Text is left alone.
			if(cmbPrtName.Items.Count > 0)
				this.cmbPrtName.Text = Program.printDialog.PrinterSettings.PrinterName;
		}
		
		/// <summary>
		/// Builds the print request from the checkbox states, prints, and closes only when at least
		/// one entry was produced.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Entries are added in the fixed order of the blocks below, not in the order the boxes
			// were ticked.
			ArrayList larrData;
			// Reused for every entry. Each block assigns a new Hashtable before filling it, so
			// each list element is its own table.
			Hashtable lhashOption;
			
			larrData = new ArrayList();
			
			// Without these globals the click does nothing and the dialog stays open.
			if (Program.gGeneral == null) return;
			// Both globals are checked before any table is built, so an early return leaves
			// nothing half-made.
			if (Program.gCode == null) return;
			
			
			// General Plan
			if(cbxGeneral.Checked)
			{
				// Every entry carries the same seven keys: PLAN, COLOR, PREFIX, REMARK, POD,
				// TRANSIT and PORT. Only PLAN and POD vary between entries.
				lhashOption = new Hashtable();
				// The PLAN code is the only value that tells entries of different plans apart.
				lhashOption.Add("PLAN","GEN");
				// Hashtable stores objects, so each flag is a boxed bool equal to the checkbox
				// state, and a reader must cast it back to bool.
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				// PREFIX is the inverse of the checkbox, because the box reads "Without Port
				// Prefix". The box is disabled in the designer, so PREFIX is true here.
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				// The first entry of every plan has POD false.
				lhashOption.Add("POD",false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
				
				// When per-POD quantity is on, each chosen plan gets two entries: one with POD
				// false, then one with POD true. For example, General plus Special Cargo with this
				// option gives four entries.
				if(cbxQtyPOD.Checked)
				{
					// A new table is needed here. Calling Add again on the first table would throw
					// ArgumentException, because PLAN and the other keys already exist in it.
					lhashOption = new Hashtable();
					lhashOption.Add("PLAN","GEN");
					lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
					lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
					lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
					// The second entry differs from the first only in this key.
					lhashOption.Add("POD",true);
					lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
					lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
					larrData.Add(lhashOption);
				}
			}
			
			// Special Cargo Plan
			if(cbxSpcCargo.Checked)
			{
				lhashOption = new Hashtable();
				// Same seven keys as the General block, with the plan code CGO. The pair rule for
				// per-POD quantity applies here as well.
				lhashOption.Add("PLAN","CGO");
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				lhashOption.Add("POD",false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
				
				if(cbxQtyPOD.Checked)
				{
					lhashOption = new Hashtable();
					lhashOption.Add("PLAN","CGO");
					lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
					lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
					lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
					lhashOption.Add("POD",true);
					lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
					lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
					larrData.Add(lhashOption);
				}
			}
			
			// Special Container Plan
			if(cbxSpcCntr.Checked)
			{
				lhashOption = new Hashtable();
				// Built exactly like the Special Cargo block, with the plan code CTR.
				lhashOption.Add("PLAN","CTR");
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				lhashOption.Add("POD",false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
				
				if(cbxQtyPOD.Checked)
				{
					lhashOption = new Hashtable();
					lhashOption.Add("PLAN","CTR");
					lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
					lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
					lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
					lhashOption.Add("POD",true);
					lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
					lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
					larrData.Add(lhashOption);
				}
			}
			
			// Delivery Mode Plan
			if(cbxDlvMode.Checked)
			{
				lhashOption = new Hashtable();
				// Built exactly like the blocks above, with the plan code DLV.
				lhashOption.Add("PLAN","DLV");
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				lhashOption.Add("POD",false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
				
				if(cbxQtyPOD.Checked)
				{
					lhashOption = new Hashtable();
					lhashOption.Add("PLAN","DLV");
					lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
					lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
					lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
					lhashOption.Add("POD",true);
					lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
					lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
					larrData.Add(lhashOption);
				}
			}
			
			// Weight Class Plan
			if(cbxWgtCls.Checked)
			{
				lhashOption = new Hashtable();
				// Built exactly like the blocks above, with the plan code WGG.
				lhashOption.Add("PLAN","WGG");
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				lhashOption.Add("POD",false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
				
				if(cbxQtyPOD.Checked)
				{
					lhashOption = new Hashtable();
					lhashOption.Add("PLAN","WGG");
					lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
					lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
					lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
					lhashOption.Add("POD",true);
					lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
					lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
					larrData.Add(lhashOption);
				}
			}
			
			// Operator Plan
			if(cbxOprPlan.Checked)
			{
				lhashOption = new Hashtable();
				// Built exactly like the blocks above, with the plan code OPR.
				lhashOption.Add("PLAN","OPR");
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				lhashOption.Add("POD",false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
				
				if(cbxQtyPOD.Checked)
				{
					lhashOption = new Hashtable();
					lhashOption.Add("PLAN","OPR");
					lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
					lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
					lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
					lhashOption.Add("POD",true);
					lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
					lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
					larrData.Add(lhashOption);
				}
			}
			
			// DG Cargo Summary Report
			if(cbxDGcargo.Checked)
			{
				lhashOption = new Hashtable();
				// DGS is added after all the plans, so when it is chosen it is always the last
				// element of the list.
				lhashOption.Add("PLAN","DGS");
				lhashOption.Add("COLOR",cbxColor.Checked==true ? true:false);
				lhashOption.Add("PREFIX",cbxNoPrefix.Checked==true ? false:true);
				lhashOption.Add("REMARK",cbxSpcRemark.Checked==true ? true:false);
				// The DG summary gets a single entry whose POD flag follows the checkbox, instead
				// of the false/true pair the plans get.
				lhashOption.Add("POD",cbxQtyPOD.Checked==true ? true:false);
				lhashOption.Add("TRANSIT",cbxTrsCntr.Checked==true ? true:false);
				lhashOption.Add("PORT",cbxSelectPort.Checked==true?true:false);
				larrData.Add(lhashOption);
			}
			
			// If no plan or report is ticked, nothing is printed and the dialog stays open.
			if (larrData.Count > 0)
			{
				// A new printer object is created on each successful click.
				PrintGeneralStowagePlan lPrint = new PrintGeneralStowagePlan();
				// The name comes from the selected list entry, or from the combo text when no
				// entry is selected. Portrait is disabled in the designer and Landscape is set on
				// load, so the orientation argument is true.
				lPrint.Print("I",larrData, rbtnLandscape.Checked == true ? true:false,(int)numCopies.Value,cmbPrtName.SelectedIndex >= 0 ? cmbPrtName.Items[cmbPrtName.SelectedIndex].ToString() : cmbPrtName.Text);
				// Close runs only after Print returns. If Print throws, the exception leaves this
				// handler and the dialog stays open.
				Close();
			}
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only when Dispose is called directly, not from a finalizer, so
			// managed components are released only in that case.
			if(disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always called, whatever the value of disposing.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates every control, then sets its position, size, text and enabled state. It wires
		/// btnOK, btnCancel and Load to their handlers. SuspendLayout and ResumeLayout defer layout
		/// until all controls are added, and BeginInit and EndInit bracket the setup of numCopies.
		/// Portrait and Without Port Prefix are disabled here, the form uses manual start position
		/// and no auto scaling, and numCopies keeps its default range.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.numCopies = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.rbtnLandscape = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.rbtnPortait = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbPrtName = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbxTrsCntr = new System.Windows.Forms.CheckBox();
			this.cbxNoPrefix = new System.Windows.Forms.CheckBox();
			this.cbxQtyPOD = new System.Windows.Forms.CheckBox();
			this.cbxSpcRemark = new System.Windows.Forms.CheckBox();
			this.cbxColor = new System.Windows.Forms.CheckBox();
			this.cbxSelectPort = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxGeneral = new System.Windows.Forms.CheckBox();
			this.cbxDGcargo = new System.Windows.Forms.CheckBox();
			this.cbxSpcCargo = new System.Windows.Forms.CheckBox();
			this.cbxOprPlan = new System.Windows.Forms.CheckBox();
			this.cbxSpcCntr = new System.Windows.Forms.CheckBox();
			this.cbxWgtCls = new System.Windows.Forms.CheckBox();
			this.cbxDlvMode = new System.Windows.Forms.CheckBox();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCopies)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(350, 231);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(350, 199);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//groupBox3
			//
			this.groupBox3.Controls.Add(this.numCopies);
			this.groupBox3.Controls.Add(this.rbtnLandscape);
			this.groupBox3.Controls.Add(this.rbtnPortait);
			this.groupBox3.Controls.Add(this.cmbPrtName);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new System.Drawing.Point(7, 181);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(335, 111);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Printer";
			//
			//numCopies
			//
			this.numCopies.Location = new System.Drawing.Point(91, 76);
			this.numCopies.Name = "numCopies";
			this.numCopies.Size = new System.Drawing.Size(62, 21);
			this.numCopies.TabIndex = 3;
			this.numCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(28, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "Copies : ";
			//
			//rbtnLandscape
			//
			this.rbtnLandscape.AutoSize = true;
			this.rbtnLandscape.Location = new System.Drawing.Point(224, 53);
			this.rbtnLandscape.Name = "rbtnLandscape";
			this.rbtnLandscape.Size = new System.Drawing.Size(86, 16);
			this.rbtnLandscape.TabIndex = 2;
			this.rbtnLandscape.TabStop = true;
			this.rbtnLandscape.Text = "Landscape";
			this.rbtnLandscape.UseVisualStyleBackColor = true;
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "Orientation : ";
			//
			//rbtnPortait
			//
			this.rbtnPortait.AutoSize = true;
			this.rbtnPortait.Enabled = false;
			this.rbtnPortait.Location = new System.Drawing.Point(91, 50);
			this.rbtnPortait.Name = "rbtnPortait";
			this.rbtnPortait.Size = new System.Drawing.Size(62, 16);
			this.rbtnPortait.TabIndex = 2;
			this.rbtnPortait.TabStop = true;
			this.rbtnPortait.Text = "Portrait";
			this.rbtnPortait.UseVisualStyleBackColor = true;
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(34, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name : ";
			//
			//cmbPrtName
			//
			this.cmbPrtName.FormattingEnabled = true;
			this.cmbPrtName.Location = new System.Drawing.Point(91, 20);
			this.cmbPrtName.Name = "cmbPrtName";
			this.cmbPrtName.Size = new System.Drawing.Size(219, 20);
			this.cmbPrtName.TabIndex = 1;
			//
			//groupBox2
			//
			this.groupBox2.Controls.Add(this.cbxColor);
			this.groupBox2.Controls.Add(this.cbxSelectPort);
			this.groupBox2.Controls.Add(this.cbxNoPrefix);
			this.groupBox2.Controls.Add(this.cbxTrsCntr);
			this.groupBox2.Controls.Add(this.cbxSpcRemark);
			this.groupBox2.Controls.Add(this.cbxQtyPOD);
			this.groupBox2.Location = new System.Drawing.Point(220, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(205, 170);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Option";
			//
			//cbxTrsCntr
			//
			this.cbxTrsCntr.AutoSize = true;
			this.cbxTrsCntr.Location = new System.Drawing.Point(11, 106);
			this.cbxTrsCntr.Name = "cbxTrsCntr";
			this.cbxTrsCntr.Size = new System.Drawing.Size(158, 16);
			this.cbxTrsCntr.TabIndex = 0;
			this.cbxTrsCntr.Text = "With transit container(s)";
			this.cbxTrsCntr.UseVisualStyleBackColor = true;
			//
			//cbxNoPrefix
			//
			this.cbxNoPrefix.AutoSize = true;
			this.cbxNoPrefix.Enabled = false;
			this.cbxNoPrefix.Location = new System.Drawing.Point(11, 40);
			this.cbxNoPrefix.Name = "cbxNoPrefix";
			this.cbxNoPrefix.Size = new System.Drawing.Size(126, 16);
			this.cbxNoPrefix.TabIndex = 0;
			this.cbxNoPrefix.Text = "Without Port Prefix";
			this.cbxNoPrefix.UseVisualStyleBackColor = true;
			//
			//cbxQtyPOD
			//
			this.cbxQtyPOD.AutoSize = true;
			this.cbxQtyPOD.Location = new System.Drawing.Point(11, 84);
			this.cbxQtyPOD.Name = "cbxQtyPOD";
			this.cbxQtyPOD.Size = new System.Drawing.Size(149, 16);
			this.cbxQtyPOD.TabIndex = 0;
			this.cbxQtyPOD.Text = "Quantity by each POD";
			this.cbxQtyPOD.UseVisualStyleBackColor = true;
			//
			//cbxSpcRemark
			//
			this.cbxSpcRemark.AutoSize = true;
			this.cbxSpcRemark.Location = new System.Drawing.Point(11, 62);
			this.cbxSpcRemark.Name = "cbxSpcRemark";
			this.cbxSpcRemark.Size = new System.Drawing.Size(153, 16);
			this.cbxSpcRemark.TabIndex = 0;
			this.cbxSpcRemark.Text = "Check Special Remark";
			this.cbxSpcRemark.UseVisualStyleBackColor = true;
			//
			//cbxColor
			//
			this.cbxColor.AutoSize = true;
			this.cbxColor.Location = new System.Drawing.Point(11, 20);
			this.cbxColor.Name = "cbxColor";
			this.cbxColor.Size = new System.Drawing.Size(108, 16);
			this.cbxColor.TabIndex = 0;
			this.cbxColor.Text = "Print with color";
			this.cbxColor.UseVisualStyleBackColor = true;
			//
			//cbxSelectPort
			//
			this.cbxSelectPort.AutoSize = true;
			this.cbxSelectPort.Location = new System.Drawing.Point(11, 128);
			this.cbxSelectPort.Name = "cbxSelectPort";
			this.cbxSelectPort.Size = new System.Drawing.Size(149, 16);
			this.cbxSelectPort.TabIndex = 0;
			this.cbxSelectPort.Text = "Selected by each Port";
			this.cbxSelectPort.UseVisualStyleBackColor = true;
			//
			//groupBox1
			//
			this.groupBox1.Controls.Add(this.cbxDGcargo);
			this.groupBox1.Controls.Add(this.cbxOprPlan);
			this.groupBox1.Controls.Add(this.cbxWgtCls);
			this.groupBox1.Controls.Add(this.cbxDlvMode);
			this.groupBox1.Controls.Add(this.cbxSpcCntr);
			this.groupBox1.Controls.Add(this.cbxSpcCargo);
			this.groupBox1.Controls.Add(this.cbxGeneral);
			this.groupBox1.Location = new System.Drawing.Point(7, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(207, 171);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select Plan";
			//
			//cbxGeneral
			//
			this.cbxGeneral.AutoSize = true;
			this.cbxGeneral.Location = new System.Drawing.Point(10, 20);
			this.cbxGeneral.Name = "cbxGeneral";
			this.cbxGeneral.Size = new System.Drawing.Size(135, 16);
			this.cbxGeneral.TabIndex = 0;
			this.cbxGeneral.Text = "Stowage Instruction";
			this.cbxGeneral.UseVisualStyleBackColor = true;
			//
			//cbxDGcargo
			//
			this.cbxDGcargo.AutoSize = true;
			this.cbxDGcargo.Location = new System.Drawing.Point(10, 148);
			this.cbxDGcargo.Name = "cbxDGcargo";
			this.cbxDGcargo.Size = new System.Drawing.Size(178, 16);
			this.cbxDGcargo.TabIndex = 0;
			this.cbxDGcargo.Text = "DG Cargo Summary Report";
			this.cbxDGcargo.UseVisualStyleBackColor = true;
			//
			//cbxSpcCargo
			//
			this.cbxSpcCargo.AutoSize = true;
			this.cbxSpcCargo.Location = new System.Drawing.Point(10, 40);
			this.cbxSpcCargo.Name = "cbxSpcCargo";
			this.cbxSpcCargo.Size = new System.Drawing.Size(133, 16);
			this.cbxSpcCargo.TabIndex = 0;
			this.cbxSpcCargo.Text = "Special Cargo Plan";
			this.cbxSpcCargo.UseVisualStyleBackColor = true;
			//
			//cbxOprPlan
			//
			this.cbxOprPlan.AutoSize = true;
			this.cbxOprPlan.Location = new System.Drawing.Point(10, 128);
			this.cbxOprPlan.Name = "cbxOprPlan";
			this.cbxOprPlan.Size = new System.Drawing.Size(101, 16);
			this.cbxOprPlan.TabIndex = 0;
			this.cbxOprPlan.Text = "Operator Plan";
			this.cbxOprPlan.UseVisualStyleBackColor = true;
			//
			//cbxSpcCntr
			//
			this.cbxSpcCntr.AutoSize = true;
			this.cbxSpcCntr.Location = new System.Drawing.Point(10, 62);
			this.cbxSpcCntr.Name = "cbxSpcCntr";
			this.cbxSpcCntr.Size = new System.Drawing.Size(153, 16);
			this.cbxSpcCntr.TabIndex = 0;
			this.cbxSpcCntr.Text = "Special Container Plan";
			this.cbxSpcCntr.UseVisualStyleBackColor = true;
			//
			//cbxWgtCls
			//
			this.cbxWgtCls.AutoSize = true;
			this.cbxWgtCls.Location = new System.Drawing.Point(10, 106);
			this.cbxWgtCls.Name = "cbxWgtCls";
			this.cbxWgtCls.Size = new System.Drawing.Size(127, 16);
			this.cbxWgtCls.TabIndex = 0;
			this.cbxWgtCls.Text = "Weight Class Plan";
			this.cbxWgtCls.UseVisualStyleBackColor = true;
			//
			//cbxDlvMode
			//
			this.cbxDlvMode.AutoSize = true;
			this.cbxDlvMode.Location = new System.Drawing.Point(10, 84);
			this.cbxDlvMode.Name = "cbxDlvMode";
			this.cbxDlvMode.Size = new System.Drawing.Size(134, 16);
			this.cbxDlvMode.TabIndex = 0;
			this.cbxDlvMode.Text = "Delivery Mode Plan";
			this.cbxDlvMode.UseVisualStyleBackColor = true;
			//
			//frmPrintStowageInstruction
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(434, 297);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			
			this.Name = "frmPrintStowageInstruction";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Print Stowage Instruction";
			this.Load += new System.EventHandler(this.frmPrintStowageInstruction_Load);
			
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCopies)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
