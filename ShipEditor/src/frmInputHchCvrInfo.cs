/*
 * Edits one hatch-cover entry, Program.gCoverStat.hchCoverSet[selIdx], in a small dialog that
 * shares its data with other forms through Program's static fields. The constructor turns the
 * bays' row definitions into a row lookup table, which the checks and the text-to-position
 * conversion both read. OK, or Enter in any field, runs updateInfo. If every field passes,
 * updateInfo writes the entry and disposes the dialog, and btnInput_Click takes that disposal as
 * the sign to refresh the cover grid and set setOk. If a check fails, the dialog stays open with
 * the bad fields yellow; Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ShipEditor
{
	/// <summary>
	/// Summary description for frmInputHchCvrInfo.
	/// </summary>
	public class frmInputHchCvrInfo : Form
	{
		/// <summary>
		/// Index of the cover in hchCoverSet that OK writes to; in edit mode it is also the grid
		/// row that setGridUpdate refreshes.
		/// </summary>
		private int selIdx;
		/// <summary>
		/// Row numbers by position, filled once in the constructor. Positions whose row no bay
		/// defines stay 0. Row checks and row positions both look rows up here.
		/// </summary>
		private int[] iRowSet;
		/// <summary>
		/// Compared with "New" exactly; any other value, null included, takes the edit path in both
		/// OK and Cancel.
		/// </summary>
		private string strNewMode;

		
		/// <summary>
		/// Designer container; it may stay null, so Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox txtName;
		public System.Windows.Forms.ComboBox cboType;
		private UltraGroupBox ultraGroupBox4;
		public System.Windows.Forms.TextBox txtRowSt;
		private UltraGroupBox ultraGroupBox1;
		public System.Windows.Forms.TextBox txtRowFn;
		private UltraGroupBox ultraGroupBox2;
		public System.Windows.Forms.TextBox txtBaySt;
		private UltraGroupBox ultraGroupBox3;
		public System.Windows.Forms.TextBox txtBayFn;
		private System.Windows.Forms.Button btnInput;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Shows "Data Error!!" on red after a failed check and is cleared to empty and transparent
		/// on success.
		/// </summary>
		private System.Windows.Forms.Label lblCheck;

		/// <summary>
		/// idx must be a valid index into hchCoverSet, because updateInfo writes hchCoverSet[idx]
		/// directly. The drawing is refreshed before the row table is built.
		/// </summary>
		public frmInputHchCvrInfo(int idx, string mode)
		{
			InitializeComponent();
			Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
			Program.frmHachCvrD.picDraw.Refresh();
			// One slot per row position up to iDMaxRows, so the array's length also fixes the
			// "last row + 2" rule in rowCheck and getRowSt.
			iRowSet = new int[Program.gShip.iDMaxRows];

			for(int i = 0 ; i < Program.gShip.iDMaxRows ; i++)
			{
				// Bays are scanned from the last one back, so a row number given in several bays
				// is taken from the highest-indexed bay.
				for(int j = Program.gShip.iNoBays - 1 ; j >= 0 ; j--)
				{
					if(Program.gBay[j].dRowInf[i].sNo.Trim() != "")
					{
						// int.Parse allows surrounding spaces, so the untrimmed text works; a
						// non-blank sNo that is not a whole number throws here and the dialog is
						// never built.
						iRowSet[i] = int.Parse(Program.gBay[j].dRowInf[i].sNo);
						break;
					}
				}
			}
			selIdx = idx;
			strNewMode = mode;
		}

		/// <summary>
		/// Cancel writes nothing to the entry, so in edit mode the cover keeps its previous values.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// In New mode the caller has already added an entry at the end of hchCoverSet. Cancel
			// removes it by cutting the array back to the smaller count.
			if(this.strNewMode == "New")
			{
				Program.gCoverStat.iNoCoverSet --;
				// The count goes down first so the new length equals it: with 5 entries including
				// the new one, the count becomes 4 and the array keeps entries 0 to 3.
				Array.Resize(ref Program.gCoverStat.hchCoverSet, Program.gCoverStat.iNoCoverSet);
			}
			Program.frmHachCvrD.picDraw.Refresh();
			// Focus goes back to the cover drawing form, while a successful OK focuses
			// Program.frm.
			Dispose();
			Program.frmHachCvrD.Focus();
		}

		private void btnInput_Click(object sender, System.EventArgs e)
		{
			updateInfo();
			// updateInfo disposes the form only when every check passes, so a form still alive
			// means a failed check: no grid update happens and setOk is left unchanged.
			if(!IsDisposed)
			{
				return;
			}
			if(strNewMode == "New")
			{
				if(Program.frmcvrSet != null)
				{
					// A new cover gets a new last grid row, and that row is filled from the cover
					// data. An edited cover refreshes its own row at selIdx.
					Program.frmcvrSet.fpsCoverSet.RowCount += 1;
					Program.frmcvrSet.setGridUpdate(Program.frmcvrSet.fpsCoverSet.RowCount - 1);	
					Program.frmHachCvrD.setCoverStartEnd();
				}
			}
			else
			{
				if(Program.frmcvrSet != null)
				{
					Program.frmcvrSet.setGridUpdate(selIdx);
					Program.frmHachCvrD.setCoverStartEnd();
				}
			}
			// Set after any successful save, even when no cover grid form is open.
			Program.frmHachCvrD.setOk = true;
		}

		
		private void updateInfo()
		{
			string tmpFrmRow = txtRowSt.Text;
			string tmpToRow = txtRowFn.Text;
			// The order matters because the later checks parse the text. Each range check runs
			// only after both of its fields pass on their own.
			if(rowCheck(txtRowSt.Text) && rowCheck(txtRowFn.Text) && 
				bayCheck(txtBaySt.Text) && bayCheck(txtBayFn.Text) && 
				bayStFnCheck() && rowStFnCheck())
			{
				Program.gCoverStat.hchCoverSet[selIdx].sSetName = txtName.Text;
				// Rows are stored as positions in iRowSet plus the fraction, not as the typed row
				// numbers, while the bays keep the typed text, so "3" is stored as "3" rather than
				// the padded "03" that bayCheck compares.
				Program.gCoverStat.hchCoverSet[selIdx].fRowSt = getRowSt(tmpFrmRow, txtBaySt.Text);
				Program.gCoverStat.hchCoverSet[selIdx].fRowFn = getRowSt(tmpToRow, txtBayFn.Text);
				Program.gCoverStat.hchCoverSet[selIdx].sBaySt= txtBaySt.Text;
				Program.gCoverStat.hchCoverSet[selIdx].sBayFn = txtBayFn.Text;
				lblCheck.BackColor = System.Drawing.Color.Transparent;
				lblCheck.Text = "";
				Program.frmHachCvrD.picDraw.Refresh();
				// On success the dialog disposes itself, and focus goes to the main form.
				Dispose();
				Program.frm.Focus();
			}
			else
			{
				// The single-field checks run again only to pick colours; a valid field is reset
				// to white so a yellow left from an earlier try is cleared.
				if(!rowCheck(txtRowSt.Text))
				{
					txtRowSt.BackColor = System.Drawing.Color.Yellow;
				}
				else
				{
					txtRowSt.BackColor = System.Drawing.Color.White;	
				}
				if(!rowCheck(txtRowFn.Text))
				{
					txtRowFn.BackColor = System.Drawing.Color.Yellow;
				}
				else 
				{
					txtRowFn.BackColor = System.Drawing.Color.White;
				}

				if(!bayCheck(txtBaySt.Text))
				{
					txtBaySt.BackColor = System.Drawing.Color.Yellow;
				}
				else 
				{
					txtBaySt.BackColor = System.Drawing.Color.White;
				}
				if(!bayCheck(txtBayFn.Text))
				{
					txtBayFn.BackColor = System.Drawing.Color.Yellow;
				}
				else 
				{
					txtBayFn.BackColor = System.Drawing.Color.White;
				}

				// The pair checks run after the single-field colours are set. They can turn both
				// fields yellow, or turn them back to white, but only when each field is valid
				// alone.
				if(rowCheck(txtRowSt.Text) && rowCheck(txtRowFn.Text))
				{
					if(!rowStFnCheck())
					{
						txtRowSt.BackColor = System.Drawing.Color.Yellow;
						txtRowFn.BackColor = System.Drawing.Color.Yellow;
					}
					else
					{
						txtRowSt.BackColor = System.Drawing.Color.White;
						txtRowFn.BackColor = System.Drawing.Color.White;
					}
				}

				if(bayCheck(txtBaySt.Text) && bayCheck(txtBayFn.Text))
				{
					if(!bayStFnCheck())
					{
						txtBaySt.BackColor = System.Drawing.Color.Yellow;
						txtBayFn.BackColor = System.Drawing.Color.Yellow;
					}
					else
					{
						txtBaySt.BackColor = System.Drawing.Color.White;
						txtBayFn.BackColor = System.Drawing.Color.White;
					}
				}

				// Set on every failed attempt, whichever check failed.
				lblCheck.Text = "Data Error!!";
				lblCheck.BackColor = System.Drawing.Color.Red;
			}
		}

		private bool rowStFnCheck()
		{
			bool flag = false;

			// With rows {1, 3, 5}: From 3 and To 3 both give 1, difference 0, fail; From 1.5 and
			// To 3 give 0.5 and 1, pass.
			float fromRow = getRowSt(txtRowSt.Text , txtBaySt.Text);
			float toRow = getRowSt(txtRowFn.Text , txtBaySt.Text);
			// Rows must strictly increase, so From Row equal to To Row fails. Bays may be equal.
			if(toRow - fromRow <= 0)
			{
				flag = false;
			}
			else
			{
				flag = true;
			}
			return flag;
		}

		private bool bayStFnCheck()
		{
			bool flag = false;

			// int.Parse is only reached after bayCheck has passed for both fields, because the &&
			// chains short-circuit.
			int fromBay = int.Parse(txtBaySt.Text);
			int toBay = int.Parse(txtBayFn.Text);
			// From 10 to 10 passes; From 12 to 10 gives -2 and fails.
			if(toBay - fromBay < 0)
			{
				flag = false;
			}
			else
			{
				flag = true;
			}
			return flag;
		}

		private bool rowCheck(string data)
		{
			bool retValue = false;
			bool flag = false;
			bool decRowFlag = false;
			// Only the text before the first dot is the row number; empty text or a bare fraction
			// such as ".5" fails TryParse and returns false at once.
			string strRow = data.Split('.')[0];
			int rowNo;
			if(!int.TryParse(strRow, out rowNo)) return false;
			string decRow = "";
			// "8." splits into "8" and "", so decRow is "" and the fraction check below fails.
			if(data.Split('.').Length == 1)
			{
				decRow = "0";
			}
			else
			{
				decRow = data.Split('.')[1];
			}

			// Only the fractions .0, .25, .5 and .75 are allowed, and they must be typed exactly
			// like that. "8.50" or "8.250" fail.
			if(decRow != "0" && decRow != "25" && decRow != "5"	&& decRow != "75")
			{
				decRowFlag = false;
			}
			else
			{
				decRowFlag = true;
			}

			if(decRowFlag)
			{
				// Positions never filled hold 0, so row "0" passes here whenever such a position
				// exists.
				for(int i = 0 ; i < iRowSet.Length ; i++)
				{
					if(iRowSet[i] == int.Parse(strRow))
					{
						retValue = true;
						break;
					}
				}
			}
		

			// One row beyond the table is also accepted: the last row number plus 2, but only as a
			// whole row. With rows {1, 3, 5}, "7" passes and "7.5" fails.
			if(iRowSet[iRowSet.Length - 1] + 2 == int.Parse(strRow))
			{
				if(decRow == "0")
				{
					retValue = true;
				}
				else 
				{
					retValue = false;
				}
			}

			// Even when the last-row rule set retValue, a fraction outside the allowed four still
			// fails through decRowFlag.
			if(decRowFlag && retValue != false)
			{
				flag = true;
			}
			else
			{
				flag = false;
			}
			return flag;
		}

		private bool bayCheck(string data)
		{
			bool retValue = false;
			
			int intBay;
			// Empty or non-numeric text fails here; the key filter lets only digits through, but
			// pasted text is not filtered and reaches this check.
			if(!int.TryParse(data, out intBay)) return false;
			// Bay numbers are stored with two digits, so "3" is turned into "03" before it is
			// compared.
			string bayNo = intBay.ToString("00");

			// The input is parsed before padding, so "007" becomes "07" too and matches bay "07".
			for(int i = 0 ; i < Program.gShip.iNoBays ; i++)
			{
				if(Program.gBay[i].sBayNo == bayNo)
				{
					retValue = true;
					break;
				}
			}

			return retValue;
		}

		/// <summary>
		/// Callers reach this only after rowCheck has passed for the text, because int.Parse below
		/// throws on a non-numeric row.
		/// </summary>
		private float getRowSt(string strRowSt , string bayNo)
		{
			string strRow;
			string decRow = "";
			float res = 0;
			float tmpRow = 0;

			int intBayNo;
			int.TryParse(bayNo, out intBayNo);
			string strBayNo = intBayNo.ToString("00");

			res = 0;
			tmpRow = 0;

			if(strRowSt.Split('.').Length == 1)
			{
				strRow = strRowSt.Split('.')[0];
				decRow = "0";
			}
			else
			{
				strRow = strRowSt.Split('.')[0];
				decRow = strRowSt.Split('.')[1];
			}
			int intRow = int.Parse(strRow);
			// Padding to two digits and parsing again in the loop gives back the same number, so
			// "03" and "3" find the same position.
			strRow = intRow.ToString("00");
			// A fraction outside these cases leaves tmpRow at 0; rowCheck has already rejected
			// such input.
			switch(decRow)
			{
				case "0":
					tmpRow = 0f;
					break;
				case "25":
					tmpRow = 0.25f;
					break;
				case "5":
					tmpRow = 0.5f;
					break;
				case "75":
					tmpRow = 0.75f;
					break;
			}

			// A row becomes its position in iRowSet plus the fraction. With rows {1, 3, 5}, "3.25"
			// gives 1.25 and "7" (last + 2) gives 3. A row that is not found gives 0, the same as
			// the first row.
			for(int i = 0 ; i < iRowSet.Length ; i++)
			{
				if(iRowSet[i] == int.Parse(strRow))
				{
					res = i + tmpRow;
					break;
				}
			}

			// Checked after the loop, so this rule overrides a table match for the same number.
			if(iRowSet[iRowSet.Length - 1] + 2 == int.Parse(strRow))
			{
				res = iRowSet.Length + (float)tmpRow;
			}
			return res;
		}

		private void txtRowSt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The dot count includes the key being typed. Once the text would hold two dots, only
			// digits and backspace are let through.
			int dot_count = getDotCount(this.txtRowSt.Text + e.KeyChar);
			if (dot_count >= 2)
			{
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back))
                {				// For Only Input of Number and Validate Backspace.
					e.Handled = true;
				}
			}
			else
			{
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.')
                {				// For Only Input of Number and Validate Backspace.
					e.Handled = true;
				}
			}
			// Enter runs the same validation and save as OK.
			if(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
			{
				// Enter is not a digit, backspace or dot, so the filter above has already marked
				// it handled and it is not inserted before OK runs.
				btnInput_Click(sender, e);
			}
		}

		/// <summary>
		/// Counts '.' characters; the KeyPress handlers pass the current text with the pending key
		/// appended.
		/// </summary>
		private int getDotCount(string strValue)
		{
			int count = 0;
			for(int i = 0 ; i < strValue.Length ; i++)
			{
				if(strValue.ToCharArray()[i] == '.')
				{
					count++;
				}
			}
			return count;
		}

		private void txtRowFn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter and Enter handling as the From Row box.
			int dot_count = getDotCount(this.txtRowFn.Text  + e.KeyChar);
			if (dot_count >= 2)
			{
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back))
                {				// For Only Input of Number and Validate Backspace.
					e.Handled = true;
				}
			}
			else
			{
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back) && e.KeyChar != '.')
                {				// For Only Input of Number and Validate Backspace.
					e.Handled = true;
				}
			}
			if(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
			{
				btnInput_Click(sender, e);
			}
		}

		private void txtBaySt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // Bay boxes accept digits and backspace only, with no dot, because bays are whole
            // numbers read by int.TryParse and int.Parse.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back))
            {				// For Only Input of Number and Validate Backspace.
				e.Handled = true;
			}
			if(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
			{
				btnInput_Click(sender, e);
			}		
		}

		private void txtBayFn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back))
            {				// For Only Input of Number and Validate Backspace.
				e.Handled = true;
			}
			if(e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
			{
				btnInput_Click(sender, e);
			}		
		}

		private void txtName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // The name and type boxes have no filter; only Enter is acted on, so the name can hold
            // any text.
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                btnInput_Click(sender, e);
            }		
		}

		private void cboType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                btnInput_Click(sender, e);
            }		
		}
        
		/// <summary>
		/// Disposes the designer container on an explicit Dispose, then the base form; updateInfo
		/// and btnCancel_Click call Dispose() directly to close the dialog.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: four group boxes each hold one row or bay text box, every editable box
		/// wires a KeyPress handler so Enter acts as OK, and cboType offers "Open" and "Folding".
		/// ControlBox is off, leaving OK and Cancel as the buttons that close it, and StartPosition
		/// is Manual, so placement is left to the caller.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtRowSt = new System.Windows.Forms.TextBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtRowFn = new System.Windows.Forms.TextBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtBaySt = new System.Windows.Forms.TextBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtBayFn = new System.Windows.Forms.TextBox();
            this.btnInput = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCheck = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 0;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cover Name : ";
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Open",
            "Folding"});
            this.cboType.Location = new System.Drawing.Point(265, 9);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(91, 21);
            this.cboType.TabIndex = 8;
            this.cboType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboType_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(189, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Cover Type :";
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.Name = "Tahoma";
            this.ultraGroupBox4.Appearance = appearance1;
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox4.Controls.Add(this.txtRowSt);
            this.ultraGroupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGroupBox4.HeaderAppearance = appearance2;
            this.ultraGroupBox4.Location = new System.Drawing.Point(10, 45);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(86, 52);
            this.ultraGroupBox4.TabIndex = 20;
            this.ultraGroupBox4.Text = "From Row";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtRowSt
            // 
            this.txtRowSt.Location = new System.Drawing.Point(6, 24);
            this.txtRowSt.Name = "txtRowSt";
            this.txtRowSt.Size = new System.Drawing.Size(74, 21);
            this.txtRowSt.TabIndex = 24;
            this.txtRowSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRowSt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRowSt_KeyPress);
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.Name = "Tahoma";
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.txtRowFn);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGroupBox1.HeaderAppearance = appearance4;
            this.ultraGroupBox1.Location = new System.Drawing.Point(102, 44);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(86, 52);
            this.ultraGroupBox1.TabIndex = 21;
            this.ultraGroupBox1.Text = "To Row";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtRowFn
            // 
            this.txtRowFn.Location = new System.Drawing.Point(6, 25);
            this.txtRowFn.Name = "txtRowFn";
            this.txtRowFn.Size = new System.Drawing.Size(74, 21);
            this.txtRowFn.TabIndex = 25;
            this.txtRowFn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRowFn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRowFn_KeyPress);
            // 
            // ultraGroupBox2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.Name = "Tahoma";
            this.ultraGroupBox2.Appearance = appearance5;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox2.Controls.Add(this.txtBaySt);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGroupBox2.HeaderAppearance = appearance6;
            this.ultraGroupBox2.Location = new System.Drawing.Point(194, 44);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(76, 52);
            this.ultraGroupBox2.TabIndex = 22;
            this.ultraGroupBox2.Text = "From Bay";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtBaySt
            // 
            this.txtBaySt.Location = new System.Drawing.Point(6, 25);
            this.txtBaySt.Name = "txtBaySt";
            this.txtBaySt.Size = new System.Drawing.Size(64, 21);
            this.txtBaySt.TabIndex = 26;
            this.txtBaySt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBaySt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBaySt_KeyPress);
            // 
            // ultraGroupBox3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.FontData.Name = "Tahoma";
            this.ultraGroupBox3.Appearance = appearance7;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox3.Controls.Add(this.txtBayFn);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGroupBox3.HeaderAppearance = appearance8;
            this.ultraGroupBox3.Location = new System.Drawing.Point(276, 44);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(78, 52);
            this.ultraGroupBox3.TabIndex = 23;
            this.ultraGroupBox3.Text = "To Bay";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtBayFn
            // 
            this.txtBayFn.Location = new System.Drawing.Point(6, 25);
            this.txtBayFn.Name = "txtBayFn";
            this.txtBayFn.Size = new System.Drawing.Size(66, 21);
            this.txtBayFn.TabIndex = 27;
            this.txtBayFn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBayFn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBayFn_KeyPress);
            // 
            // btnInput
            // 
            this.btnInput.Location = new System.Drawing.Point(192, 102);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(78, 25);
            this.btnInput.TabIndex = 24;
            this.btnInput.Text = "OK";
            this.btnInput.UseVisualStyleBackColor = true;
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(276, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCheck
            // 
            this.lblCheck.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheck.Location = new System.Drawing.Point(13, 102);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(169, 22);
            this.lblCheck.TabIndex = 26;
            this.lblCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmInputHchCvrInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 133);
            this.ControlBox = false;
            this.Controls.Add(this.lblCheck);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInput);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmInputHchCvrInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hatch Cover Detail";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
