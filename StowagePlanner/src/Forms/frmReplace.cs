/*
 * Lets the user pick one container attribute, a value to find, a replacement and a bay range, then
 * writes the replacement into the matching containers of Program.gCntr. Choosing an item in
 * cmbItem decides which input pair is shown: combo boxes filled from the global code tables, or
 * upper-case text boxes with a length cap set for that item. Both Verify and Replace All first
 * rebuild alCntr through getList. Verify then hands that list and the new value to frmVerify,
 * while Replace All passes it to setReplace, which edits the listed containers. The form's
 * position and size are read on load and stored on close under one shared key.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;
using Infragistics.Win.UltraWinToolbars;

namespace StowagePlanner.Forms
{
	public class frmReplace : System.Windows.Forms.Form
	{
		/// <summary>
		/// Containers selected by the latest getList call, built anew on every Verify or Replace
		/// All click; the same list object is handed to frmVerify and walked by setReplace.
		/// </summary>
		private System.Collections.ArrayList alCntr;
		/// <summary>
		/// Its item order in InitializeComponent defines the indexes 0 to 17 that the switch
		/// statements in cmbItem_SelectedIndexChanged, getList and setReplace rely on, so
		/// reordering the items changes which field each case reads or writes.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbxFrom;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbxTo;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.TextBox tbxToBay;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbxFrBay;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton rbtnBays;
		private System.Windows.Forms.RadioButton rbtnAllBay;
		private System.Windows.Forms.RadioButton rbtnCurBay;
		private System.Windows.Forms.Button btnVerify;
		private System.Windows.Forms.Button btnReplace;
		private System.Windows.Forms.Button btnCnl;
		/// <summary>
		/// Sits in the same spot as tbxFrom; the click handlers and setReplace decide which of the
		/// two to read by checking Visible.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbFrom;
		private System.Windows.Forms.ComboBox cmbTo;

		/// 
		/// 생성자
		/// 
		public frmReplace()
		{
			InitializeComponent();
			Icon  = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
		}

		/// 
		/// 로드 핸들러
		/// 콤보박스 초기화, 폼 사이즈를 초기화한다.
		/// 
		private void frmReplace_Load(object sender, System.EventArgs e)
		{
			// Moving from no selection to index 0 raises SelectedIndexChanged, so the Container
			// Prefix inputs are set up before the form appears; All Bay is the default range and
			// applies no bay filter.
			cmbItem.SelectedIndex = 0;
			rbtnAllBay.Checked = true;

			// frmReplace_FormClosed stores under this same key, so both places must use the same
			// string for the saved layout to be found again.
			string formName = "Windows31";

            // The current values go in by ref so getFormSizeLoc can replace them; whatever comes
            // back is applied to the form below.
            int formLeft = this.Left;
            int formTop = this.Top;
            int formWidth = this.Width;
            int formHeigh = this.Height;
		    Program.gFunction.getFormSizeLoc(formName, ref formLeft, ref formTop, ref formWidth, ref formHeigh);
			
			this.Location = new Point(formLeft,formTop);
			this.Size = new Size(formWidth,formHeigh);
		}

		
		/// 
		/// 인덱스 체인지 핸들러
		/// 선택된 항목에 재책정 하는 방법을 보여준다.
		/// 
		private void cmbItem_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Every case sets the visibility of both pairs, so exactly one pair is shown after any
			// selection.
			switch (cmbItem.SelectedIndex)
			{
                case 0:  // Container Number Prefix  
					// Both boxes are emptied so a value typed for the previous item is not matched
					// against this one; MaxLength then caps the typed length for this item.
					tbxFrom.Text = "";
					tbxTo.Text = "";
					tbxFrom.MaxLength = 4;
					tbxTo.MaxLength = 4;
					tbxFrom.Visible = true;
					tbxTo.Visible = true;
					cmbFrom.Visible = false;
					cmbTo.Visible = false;
					break;

                case 1:  // Operator
					// The lists are cleared first so switching between combo-based items does not
					// stack up entries; both combos get the same operator codes in the same order.
					cmbFrom.Items.Clear();
					cmbTo.Items.Clear();
					for (int i = 0; i < Program.gCode.OperatorCode.Length; i++)
					{
						cmbFrom.Items.Add(Program.gCode.OperatorCode[i].Code);
						cmbTo.Items.Add(Program.gCode.OperatorCode[i].Code);
					}
					// Preselects the first code in each list, so a value is always chosen once the
					// pair is shown.
					cmbFrom.SelectedIndex = 0;
					cmbTo.SelectedIndex = 0;
					cmbFrom.Visible = true;
					cmbTo.Visible = true;
					tbxFrom.Visible = false;
					tbxTo.Visible = false;
					break;
					
                //선적지
                case 2:  // POR  
                //선적항
                case 3:  // POL  
                //양륙항
                case 4:  // POD  
                //양륙항2
                case 5:  // POD 2
                //목적항
                case 6:  // Destination port
                case 11:  // Previous Port of COD
				case 12:  // Port where Shifting occued at
					// These seven items share one port list built from CodeBody, while getList and
					// setReplace still route each index to its own Cntr field.
					cmbFrom.Items.Clear();
					cmbTo.Items.Clear();
					for (int i = 0; i < Program.gCode.PortCode.Length; i++)
					{
						cmbFrom.Items.Add(Program.gCode.PortCode[i].CodeBody);
						cmbTo.Items.Add(Program.gCode.PortCode[i].CodeBody);
					}
					cmbFrom.SelectedIndex = 0;
					cmbTo.SelectedIndex = 0;
					cmbFrom.Visible = true;
					cmbTo.Visible = true;
					tbxFrom.Visible = false;
					tbxTo.Visible = false;
					break;
                    //최종목적지
                case 7:  // local port
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 5;
                    tbxTo.MaxLength = 5;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 8:  // Container Type & Size
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    // getList compares this entry with Type and Size joined, so the type
                    // characters come first.
                    tbxFrom.MaxLength = 4;
                    tbxTo.MaxLength = 4;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 9:  // Delivery Type   
					cmbFrom.Items.Clear();
					cmbTo.Items.Clear();
					// A blank entry comes first and is preselected below. As Find what it is
					// refused by the empty check in the click handlers, and as Replace what it
					// writes a single space into DeliveryType.
					cmbFrom.Items.Add(" ");
					cmbFrom.Items.Add("H");
					cmbFrom.Items.Add("R");
					cmbFrom.Items.Add("O");
					cmbFrom.Items.Add("T");
					cmbFrom.Items.Add("V");
					cmbFrom.Items.Add("B");
					cmbFrom.Items.Add("P");
					cmbFrom.Items.Add("S");
					cmbTo.Items.Add(" ");
					cmbTo.Items.Add("H");
					cmbTo.Items.Add("R");
					cmbTo.Items.Add("O");
					cmbTo.Items.Add("T");
					cmbTo.Items.Add("V");
					cmbTo.Items.Add("B");
					cmbTo.Items.Add("P");
					cmbTo.Items.Add("S");
					cmbFrom.SelectedIndex = 0;
					cmbTo.SelectedIndex = 0;
					cmbFrom.Visible = true;
					cmbTo.Visible = true;
					tbxFrom.Visible = false;
					tbxTo.Visible = false;
					break;

                case 10:  // Special Label
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 2;
                    tbxTo.MaxLength = 2;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 13:  // shifting Reason
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 3;
                    tbxTo.MaxLength = 3;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 14:  // Shifting Account
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 6;
                    tbxTo.MaxLength = 6;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 15:  // Special Remark 
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 70;
                    tbxTo.MaxLength = 70;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 16:  // Receipt Yard
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 5;
                    tbxTo.MaxLength = 5;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

                case 17:  // Shifting ( 횟수 )
                    tbxFrom.Text = "";
                    tbxTo.Text = "";
                    tbxFrom.MaxLength = 1;
                    tbxTo.MaxLength = 1;
                    tbxFrom.Visible = true;
                    tbxTo.Visible = true;
                    cmbFrom.Visible = false;
                    cmbTo.Visible = false;
                    break;

			}
		}

		
		/// 
		/// 검증버튼 핸들러
		/// 재책정 정보를 가진 폼을 띄운다.
		/// 
		private void btnVerify_Click(object sender, System.EventArgs e)
		{
			if (this.cmbFrom.Visible)
			{
				// Only the visible input is checked, because each item shows either the combo pair
				// or the text-box pair, never both. The Replace What value is checked only for
				// Type & Size, which needs four characters, so an empty replacement is allowed.
				if (cmbFrom.Text.Trim() == "")
				{
					// The main form's title serves as the caption of the message box.
					MessageBox.Show("Fill in the Fine Information.", Program.gFrmMain.Text);
					return;
				}
			}
			if (this.tbxFrom.Visible)
			{
				if (tbxFrom.Text.Trim() == "")
				{
					MessageBox.Show("Fill in the Fine Information.", Program.gFrmMain.Text);
					return;
				}
			}

			// Checked before getList, so no list is built and frmVerify is not opened for a
			// replacement that setReplace would turn away.
			if (cmbItem.SelectedIndex == 8 && tbxTo.Text.Length < 4)
			{
				MessageBox.Show("Fill in the Fine Information.", Program.gFrmMain.Text);
				return;
			}
			
			// Must run before the dialog is built, so frmVerify gets the containers that match the
			// current item, find value and range rather than those from an earlier click.
			this.getList();

			// The replacement comes from whichever pair is visible; frmVerify receives the item
			// index, the matched containers and that value, and this handler itself changes no
			// container.
			frmVerify frm = new frmVerify(cmbItem.SelectedIndex, alCntr, (cmbTo.Visible ? cmbTo.Text : tbxTo.Text));
			frm.ShowDialog(this);
		}

		
		
		/// 
		/// 바꾸기버튼 핸들러
		/// 검색된 정보에 재책정 정보를 책정
		/// 
		private void btnReplace_Click(object sender, System.EventArgs e)
		{
			// Same find-value checks as btnVerify_Click; the four-character rule for Type & Size
			// is enforced later, inside setReplace, after getList has run.
			if (this.cmbFrom.Visible)
			{
				if (cmbFrom.Text.Trim() == "")
				{
					MessageBox.Show("Fill in the Fine Information.", Program.gFrmMain.Text);
					return;
				}
			}

			if (this.tbxFrom.Visible)
			{
				if (tbxFrom.Text.Trim() == "")
				{
					MessageBox.Show("Fill in the Fine Information.", Program.gFrmMain.Text);
					return;
				}
			}
			
			// The order matters: setReplace walks alCntr, so without a fresh getList it would work
			// on a list from an earlier click, or on none at all.
			this.getList();
			this.setReplace();
		}


		
		/// 
		/// 재책정
		/// 
		private void setReplace()
		{
			if (cmbItem.SelectedIndex < 0) return;

			// Reads the visible input pair, the same value btnVerify_Click passes to frmVerify.
			string temp = tbxTo.Visible ? tbxTo.Text : cmbTo.Text;

			if (cmbItem.SelectedIndex == 8 && temp.Length < 4)
			{
				MessageBox.Show("Fill in the Fine Information.", Program.gFrmMain.Text);
				return;
			}

			// alCntr holds the objects read from Program.gCntr, and each one is changed in place.
			foreach (Cntr stack in this.alCntr)
			{
				switch (cmbItem.SelectedIndex)
				{
                    case 0: // Container Prefix
                        // Overwrites as many leading characters as the replacement has and keeps
                        // the rest: ABCU1234567 with replacement XYZU becomes XYZU1234567. The
                        // count of characters comes from the replacement, not from the Find what
                        // text.
                        stack.Cno = temp + stack.Cno.Substring(temp.Length, stack.Cno.Length - temp.Length);
                        break;                                      
								   
                    case 1:  // Operator
						stack.Opr = temp;
						break;
						
                    case 2:  // POR  
						stack.POR = temp;
						break;

                    case 3:  // POL  
						stack.POL = temp;
						break;

                    case 4:  // POD  
						stack.POD = temp;
						break;

                    case 5:  // POD 2
						stack.POD2 = temp;
						break;

                    case 6:  // Destination port
						stack.FinalPOD = temp;
						break;

                    case 7:  // local port
						stack.FinalDestination = temp;
						break;

                    case 8:  // Container Type & Size
                        // Splits the 4-character entry into a 2-character type and a 2-character
                        // size. An entry shorter than 4 characters is turned away before the loop,
                        // because MaxLength only caps the length and sets no minimum.
                        stack.Type = temp.Substring(0, 2);
                        stack.Size = temp.Substring(2, 2);
						break;

                    case 9:  // Delivery Type   
						stack.DeliveryType = temp;
						break;

                    case 10:  // Special Label
						stack.SpecialLable = temp;
						break;

                    case 11:  // Previous Port of COD
						stack.COD = temp;
						break;

                    case 12:  // Port where Shifting occued at
						stack.POS = temp;
						break;

                    case 13:  // shifting Reason
						stack.ShiftReason = temp;
						break;

                    case 14:  // Shifting Account
						stack.ShiftAccount = temp;
						break;

                    case 15:  // Special Remark 
						stack.Remark = temp;
						break;

                    case 16:  // Receipt Yard
						break;

                    case 17:  // Shifting ( 횟수 )
						stack.Shifts = temp;
						break;

				}

			}
		}

		
		/// <summary>
		/// Keeps a container when it falls in the chosen bay range and the field for the selected
		/// item equals Find what. Comparisons use exact, case-sensitive string equality, and the
		/// text boxes force upper case, so a stored value in lower case never matches a typed one.
		/// </summary>
		private void getList()
		{
			// A new list on each call, so containers from earlier searches never carry over.
			this.alCntr = new ArrayList();

			// Read once before the loop from the BAY combo on the main form's toolbar. Current Bay
			// compares it with stack.Bay as strings, so 02 and 2 count as different bays.
			string curBay = ((ComboBoxTool)Program.gFrmMain.utmStability.Tools["BAY"]).Text;

			for (int i = 0; i < Program.gCntr.Count; i++)
			{
				Cntr stack = Program.gCntr[i];

				if (rbtnCurBay.Checked)
					if (stack.Bay != curBay) continue;

				if (rbtnBays.Checked)
				{
					// Both bounds are inclusive and each is optional. With From 10 and To 20, bays
					// 10 through 20 are kept while 09 and 21 are skipped; with only From 10, every
					// bay from 10 up is kept. Here bays are compared as integers.
					if (tbxFrBay.Text.Trim() != "")
						if (Convert.ToInt32(tbxFrBay.Text) > Convert.ToInt32(stack.Bay))
							continue;
					if (tbxToBay.Text.Trim() != "")
						if (Convert.ToInt32(tbxToBay.Text) < Convert.ToInt32(stack.Bay))
							continue;
				}

				switch (cmbItem.SelectedIndex)
				{
                    case 0:  // Container Prefix
						// Containers with an empty number are skipped. Otherwise the leading
						// characters, as many as Find what has, must equal it, so ABC matches
						// ABCU1234567.
						if (stack.Cno.Length > 0)
							if (stack.Cno.Substring(0, tbxFrom.Text.Length) == tbxFrom.Text)
								alCntr.Add(stack);
						break;

                    case 1:  // Operator
						if (stack.Opr == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 2:  // POR  
						if (stack.POR == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 3:  // POL  
						if (stack.POL == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 4:  // POD  
						if (stack.POD == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 5:  // POD 2
						if (stack.POD2 == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 6:  // Destination port
						if (stack.FinalPOD == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 7:  // local port
						if (stack.FinalDestination == tbxFrom.Text)
							alCntr.Add(stack);
						break;

                    case 8:  // Container Type & Size
						// Type and Size are joined before the comparison, so Find what must hold
						// both, type first.
						if (stack.Type + stack.Size == tbxFrom.Text)
							alCntr.Add(stack);
						break;

                    case 9:  // Delivery Type   
						if (stack.DeliveryType == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 10:  // Special Label
						if (stack.SpecialLable == tbxFrom.Text)
							alCntr.Add(stack);
						break;

                    case 11:  // Previous Port of COD
						if (stack.COD == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 12:  // Port where Shifting occued at
						if (stack.POS == cmbFrom.Text)
							alCntr.Add(stack);
						break;

                    case 13:  // shifting Reason
						if (stack.ShiftReason == tbxFrom.Text)
							alCntr.Add(stack);
						break;

                    case 14:  // Shifting Account
						if (stack.ShiftAccount == tbxFrom.Text)
							alCntr.Add(stack);
						break;

                    case 15:  // Special Remark 
						if (stack.Remark == tbxFrom.Text)
							alCntr.Add(stack);
						break;

                    case 16:  // Receipt Yard
						break;

                    case 17:  // Shifting ( 횟수 )
						if (stack.Shifts == tbxFrom.Text)
							alCntr.Add(stack);
						break;
				}
			}
		}

		
		/// <summary>
		/// Stores the final position and size under the key that frmReplace_Load reads on the next
		/// opening.
		/// </summary>
		private void frmReplace_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			string formName = "Windows31";

			Program.gFunction.setFormSizeLoc(formName, this.Left, this.Top, this.Width, this.Height);
		}

		#region Windows Form Designer generated code
		/// 
		/// Required designer variable.
		/// 
		private System.ComponentModel.IContainer components = null;

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbItem = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbxFrom = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbxTo = new System.Windows.Forms.TextBox();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.tbxToBay = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbxFrBay = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.rbtnBays = new System.Windows.Forms.RadioButton();
			this.rbtnAllBay = new System.Windows.Forms.RadioButton();
			this.rbtnCurBay = new System.Windows.Forms.RadioButton();
			this.btnVerify = new System.Windows.Forms.Button();
			this.btnReplace = new System.Windows.Forms.Button();
			this.btnCnl = new System.Windows.Forms.Button();
			this.cmbFrom = new System.Windows.Forms.ComboBox();
			this.cmbTo = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbItem
			// 
			this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbItem.FormattingEnabled = true;
			this.cmbItem.Items.AddRange(new object[] {
            "Container Prefix",
            "Operator Code",
            "Port of Origin",
            "Port of Loading",
            "Port of Discharging",
            "2nd Optional Port of Discharging",
            "Destination Port",
            "Final Delivery Point",
            "Container Type & Size",
            "Delivery Mode",
            "Special Label",
            "Previous Port of COD",
            "Port where Shifting occued at ",
            "shifting reason",
            "Shifting Account",
            "Special Remark",
            "Place of Receipt",
            "the number of Shifting"});
			this.cmbItem.Location = new System.Drawing.Point(12, 26);
			this.cmbItem.Name = "cmbItem";
			this.cmbItem.Size = new System.Drawing.Size(285, 20);
			this.cmbItem.TabIndex = 0;
			this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "Item";
			// 
			// tbxFrom
			// 
			this.tbxFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbxFrom.Location = new System.Drawing.Point(12, 72);
			this.tbxFrom.Name = "tbxFrom";
			this.tbxFrom.Size = new System.Drawing.Size(139, 21);
			this.tbxFrom.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "Find what";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(158, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "Replace what";
			// 
			// tbxTo
			// 
			this.tbxTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbxTo.Location = new System.Drawing.Point(158, 72);
			this.tbxTo.Name = "tbxTo";
			this.tbxTo.Size = new System.Drawing.Size(139, 21);
			this.tbxTo.TabIndex = 4;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.tbxToBay);
			this.ultraGroupBox1.Controls.Add(this.label4);
			this.ultraGroupBox1.Controls.Add(this.tbxFrBay);
			this.ultraGroupBox1.Controls.Add(this.label5);
			this.ultraGroupBox1.Controls.Add(this.rbtnBays);
			this.ultraGroupBox1.Controls.Add(this.rbtnAllBay);
			this.ultraGroupBox1.Controls.Add(this.rbtnCurBay);
			this.ultraGroupBox1.Location = new System.Drawing.Point(12, 99);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(174, 109);
			this.ultraGroupBox1.TabIndex = 6;
			this.ultraGroupBox1.Text = "Range";
			// 
			// tbxToBay
			// 
			this.tbxToBay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbxToBay.Location = new System.Drawing.Point(130, 80);
			this.tbxToBay.MaxLength = 2;
			this.tbxToBay.Name = "tbxToBay";
			this.tbxToBay.Size = new System.Drawing.Size(31, 21);
			this.tbxToBay.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(106, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(20, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "To";
			// 
			// tbxFrBay
			// 
			this.tbxFrBay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbxFrBay.Location = new System.Drawing.Point(67, 80);
			this.tbxFrBay.MaxLength = 2;
			this.tbxFrBay.Name = "tbxFrBay";
			this.tbxFrBay.Size = new System.Drawing.Size(31, 21);
			this.tbxFrBay.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(31, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 12);
			this.label5.TabIndex = 3;
			this.label5.Text = "From";
			// 
			// rbtnBays
			// 
			this.rbtnBays.AutoSize = true;
			this.rbtnBays.Location = new System.Drawing.Point(17, 61);
			this.rbtnBays.Name = "rbtnBays";
			this.rbtnBays.Size = new System.Drawing.Size(52, 16);
			this.rbtnBays.TabIndex = 4;
			this.rbtnBays.TabStop = true;
			this.rbtnBays.Text = "Bays";
			this.rbtnBays.UseVisualStyleBackColor = true;
			// 
			// rbtnAllBay
			// 
			this.rbtnAllBay.AutoSize = true;
			this.rbtnAllBay.Location = new System.Drawing.Point(17, 41);
			this.rbtnAllBay.Name = "rbtnAllBay";
			this.rbtnAllBay.Size = new System.Drawing.Size(63, 16);
			this.rbtnAllBay.TabIndex = 3;
			this.rbtnAllBay.TabStop = true;
			this.rbtnAllBay.Text = "All Bay";
			this.rbtnAllBay.UseVisualStyleBackColor = true;
			// 
			// rbtnCurBay
			// 
			this.rbtnCurBay.AutoSize = true;
			this.rbtnCurBay.Location = new System.Drawing.Point(17, 21);
			this.rbtnCurBay.Name = "rbtnCurBay";
			this.rbtnCurBay.Size = new System.Drawing.Size(90, 16);
			this.rbtnCurBay.TabIndex = 2;
			this.rbtnCurBay.TabStop = true;
			this.rbtnCurBay.Text = "Current Bay";
			this.rbtnCurBay.UseVisualStyleBackColor = true;
			// 
			// btnVerify
			// 
			this.btnVerify.Location = new System.Drawing.Point(199, 124);
			this.btnVerify.Name = "btnVerify";
			this.btnVerify.Size = new System.Drawing.Size(98, 23);
			this.btnVerify.TabIndex = 7;
			this.btnVerify.Text = "Verify";
			this.btnVerify.UseVisualStyleBackColor = true;
			this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
			// 
			// btnReplace
			// 
			this.btnReplace.Location = new System.Drawing.Point(199, 156);
			this.btnReplace.Name = "btnReplace";
			this.btnReplace.Size = new System.Drawing.Size(98, 23);
			this.btnReplace.TabIndex = 8;
			this.btnReplace.Text = "Replace All";
			this.btnReplace.UseVisualStyleBackColor = true;
			this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
			// 
			// btnCnl
			// 
			this.btnCnl.Location = new System.Drawing.Point(199, 185);
			this.btnCnl.Name = "btnCnl";
			this.btnCnl.Size = new System.Drawing.Size(98, 23);
			this.btnCnl.TabIndex = 9;
			this.btnCnl.Text = "Cancel";
			this.btnCnl.UseVisualStyleBackColor = true;
			// 
			// cmbFrom
			// 
			this.cmbFrom.DropDownHeight = 80;
			this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFrom.FormattingEnabled = true;
			this.cmbFrom.IntegralHeight = false;
			this.cmbFrom.Location = new System.Drawing.Point(12, 73);
			this.cmbFrom.Name = "cmbFrom";
			this.cmbFrom.Size = new System.Drawing.Size(80, 20);
			this.cmbFrom.TabIndex = 10;
			this.cmbFrom.Visible = false;
			// 
			// cmbTo
			// 
			this.cmbTo.DropDownHeight = 80;
			this.cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTo.FormattingEnabled = true;
			this.cmbTo.IntegralHeight = false;
			this.cmbTo.Location = new System.Drawing.Point(158, 73);
			this.cmbTo.Name = "cmbTo";
			this.cmbTo.Size = new System.Drawing.Size(80, 20);
			this.cmbTo.TabIndex = 10;
			this.cmbTo.Visible = false;
			// 
			// frmReplace
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(309, 221);
			this.Controls.Add(this.cmbTo);
			this.Controls.Add(this.cmbFrom);
			this.Controls.Add(this.btnCnl);
			this.Controls.Add(this.btnReplace);
			this.Controls.Add(this.btnVerify);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbxTo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbxFrom);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbItem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReplace";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Replace";
			this.Load += new System.EventHandler(this.frmReplace_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReplace_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
