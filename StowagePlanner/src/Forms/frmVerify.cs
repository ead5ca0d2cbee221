/*
 * Steps through a list of Cntr objects one at a time and asks whether to overwrite one chosen
 * field of each with a replacement value. The field cidx is the cursor that every button shares.
 * Yes changes the container at cidx and advances. No advances without changing it. Yes to All
 * changes cidx through the end of the list, and No to All and Cancel close the form. ChgCntrInfo
 * is the only method that writes to a container, and the buttons decide which index it gets.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
	/// <summary>
	/// Summary description for frmVerify.
	/// </summary>
	public class frmVerify : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbxCntrInfo;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;
		private System.Windows.Forms.Button btnAllYes;
		private System.Windows.Forms.Button btnAllNo;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ItmIdx picks the field that ChgCntrInfo overwrites (0 to 17), and sReplace is the new
        /// value. cidx is the position in alCntr of the container being asked about. "alCntr.Count
        /// &lt; cidx + 1" below means cidx has run past the end.
        /// </summary>
        private int ItmIdx = -1;
        private string sReplace;
        private ArrayList alCntr;
        private int cidx = 0;

        /// <summary>
        /// Builds only the controls, leaving alCntr null and ItmIdx at -1, so the buttons depend on
        /// the three-argument constructor having supplied the list and item.
        /// </summary>
        public frmVerify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the first container. With an empty list the message appears during construction,
        /// and the form is still created.
        /// </summary>
        public frmVerify(int _ItmIdx, System.Collections.ArrayList _alCntr, string _sReplace)
        {
            // This must run before tbxCntrInfo is filled below, because it is what creates the
            // text box.
            InitializeComponent();

            this.ItmIdx = _ItmIdx;
            this.alCntr = _alCntr;
            this.sReplace = _sReplace;

            // cidx is still 0 here, so this test is true only for an empty list: a Count of 0 is
            // less than 1.
            if (alCntr.Count < cidx + 1)
            {
                // The caption comes from Program.gFrmMain, which must already be set when this
                // form is built.
                MessageBox.Show("No replacement were made.", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The display text puts Bay, Row and Tier together with no separator, then Cno,
                // Opr, POL and POD with spaces between them, then Type and Size together, then Wgt
                // directly followed by FullEmpty. The same expression appears in the Yes and No
                // handlers, so all three must change together.
                Cntr cntrTmp = (Cntr)alCntr[this.cidx];
                string sCntrInfo = cntrTmp.Bay + cntrTmp.Row + cntrTmp.Tier + " " +
                    cntrTmp.Cno + " " + cntrTmp.Opr + " " + cntrTmp.POL + " " +
                    cntrTmp.POD + " " + cntrTmp.Type + cntrTmp.Size + " " + cntrTmp.Wgt + cntrTmp.FullEmpty;
                this.tbxCntrInfo.Text = sCntrInfo;
            }
        }

        /// <summary>
        /// Applies the change to the container at cidx, then moves cidx on by one. The text box is
        /// filled after the move, so it shows the next container, if any.
        /// </summary>
        private void btnYes_Click(object sender, System.EventArgs e)
        {
            // After Yes on the last container, cidx equals Count, so a further Yes lands here and
            // changes nothing.
            if (alCntr.Count < cidx + 1)
            {
                MessageBox.Show("No replacement were made.", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // cidx is passed as an explicit index, never as -1, so ChgCntrInfo takes its
                // single-container branch.
                this.ChgCntrInfo(cidx);

                this.cidx++;

                // With 3 containers, Yes on index 2 makes cidx 3, and 3 >= 4 is false, so the text
                // box keeps showing the container just changed.
                if (alCntr.Count >= cidx + 1)
                {
                    Cntr cntrTmp = (Cntr)alCntr[this.cidx];
                    string sCntrInfo = cntrTmp.Bay + cntrTmp.Row + cntrTmp.Tier + " " +
                        cntrTmp.Cno + " " + cntrTmp.Opr + " " + cntrTmp.POL + " " +
                        cntrTmp.POD + " " + cntrTmp.Type + cntrTmp.Size + " " + cntrTmp.Wgt + cntrTmp.FullEmpty;
                    this.tbxCntrInfo.Text = sCntrInfo;
                }
            }
        }

        /// <summary>
        /// Skips the current container by moving cidx first, then shows the next one. Once past the
        /// end, every further click only repeats the message.
        /// </summary>
        private void btnNo_Click(object sender, System.EventArgs e)
        {
            // cidx is advanced before the check and keeps growing on each click past the end. It
            // is only compared there, never used as an index. A later Yes to All then loops zero
            // times.
            this.cidx++;
            if (alCntr.Count < cidx + 1)
            {
                MessageBox.Show("No replacement were made.", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Cntr cntrTmp = (Cntr)alCntr[this.cidx];
                string sCntrInfo = cntrTmp.Bay + cntrTmp.Row + cntrTmp.Tier + " " +
                    cntrTmp.Cno + " " + cntrTmp.Opr + " " + cntrTmp.POL + " " +
                    cntrTmp.POD + " " + cntrTmp.Type + cntrTmp.Size + " " + cntrTmp.Wgt + cntrTmp.FullEmpty;
                this.tbxCntrInfo.Text = sCntrInfo;

            }
        }
        /// <summary>
        /// Changes the container shown and every one after it, leaving those already answered with
        /// Yes or No as they are. The form stays open afterwards.
        /// </summary>
        private void btnAllYes_Click(object sender, System.EventArgs e)
        {
            // cidx is not moved and the text box is not refreshed, so the container shown stays on
            // screen after the change.
            this.ChgCntrInfo(-1);
        }

        /// <summary>
        /// A CntrIdx of -1 means the container at cidx and every one after it; any other value is an
        /// index into alCntr.
        /// Both branches use the same item-to-field switch, so a change to one must be made to the
        /// other.
        /// </summary>
        private void ChgCntrInfo(int CntrIdx)
        {
            Cntr cntrTmp;

            // -1 is the only value that selects the range branch; Yes always passes a non-negative
            // cidx.
            if (CntrIdx == -1)
            {
                // The loop starts at cidx, not 0, so containers before the cursor keep whatever
                // Yes or No left them with.
                for (int i = this.cidx; i < this.alCntr.Count; i++)
                {
                    cntrTmp = (Cntr)this.alCntr[i];
                    // An ItmIdx outside 0 to 17, such as the default -1, matches no case, and each
                    // container stays unchanged.
                    switch (ItmIdx)
                    {
                        case 0:
                            // Cno must be at least as long as sReplace, otherwise Substring throws
                            // ArgumentOutOfRangeException.
                            cntrTmp.Cno = this.sReplace +
                                          cntrTmp.Cno.Substring(this.sReplace.Length, cntrTmp.Cno.Length - this.sReplace.Length);
                            break;
                        case 1:
                            cntrTmp.Opr = this.sReplace;
                            break;
                        case 2:
                            cntrTmp.POR = this.sReplace;
                            break;
                        case 3:
                            cntrTmp.POL = this.sReplace;
                            break;
                        case 4:
                            cntrTmp.POD = this.sReplace;
                            break;
                        case 5:
                            cntrTmp.POD2 = this.sReplace;
                            break;
                        case 6:
                            cntrTmp.FinalPOD = this.sReplace;
                            break;
                        case 7:
                            cntrTmp.FinalDestination = this.sReplace;
                            break;
                        case 8:
                            // sReplace needs at least 4 characters. The first two become Type and
                            // the next two become Size: "ABCD" gives "AB" and "CD". Any further
                            // characters are ignored.
                            cntrTmp.Type = this.sReplace.Substring(0, 2);
                            cntrTmp.Size = this.sReplace.Substring(2, 2);
                            break;
                        case 9:
                            cntrTmp.DeliveryType = this.sReplace;
                            break;
                        case 10:
                            cntrTmp.SpecialLable = this.sReplace;
                            break;
                        case 11:
                            cntrTmp.COD = this.sReplace;
                            break;
                        case 12:
                            cntrTmp.POS = this.sReplace;
                            break;
                        case 13:
                            cntrTmp.ShiftReason = this.sReplace;
                            break;
                        case 14:
                            cntrTmp.ShiftAccount = this.sReplace;
                            break;
                        case 15:
                            cntrTmp.Remark = this.sReplace;
                            break;
                        // Item 16 leaves the container unchanged.
                        case 16:
                            break;
                        case 17:
                            cntrTmp.Shifts = this.sReplace;
                            break;
                    }
                }
            }
            else
            {
                // CntrIdx must be a valid index into alCntr. The Yes handler checks cidx against
                // Count before calling.
                cntrTmp = (Cntr)this.alCntr[CntrIdx];

                switch (ItmIdx)
                {
                    case 0:
                        // Only the leading characters are replaced, and the length is kept. For
                        // example, Cno "ABCDEFG" with sReplace "XY" takes Substring(2, 5), which
                        // is "CDEFG", and gives "XYCDEFG".
                        cntrTmp.Cno = this.sReplace +
                            cntrTmp.Cno.Substring(this.sReplace.Length, cntrTmp.Cno.Length - this.sReplace.Length);
                        break;
                    case 1:
                        cntrTmp.Opr = this.sReplace;
                        break;
                    case 2:
                        cntrTmp.POR = this.sReplace;
                        break;
                    case 3:
                        cntrTmp.POL = this.sReplace;
                        break;
                    case 4:
                        cntrTmp.POD = this.sReplace;
                        break;
                    case 5:
                        cntrTmp.POD2 = this.sReplace;
                        break;
                    case 6:
                        cntrTmp.FinalPOD = this.sReplace;
                        break;
                    case 7:
                        cntrTmp.FinalDestination = this.sReplace;
                        break;
                    case 8:
                        // As in the range branch, sReplace needs at least 4 characters. "ABCD"
                        // sets Type to "AB" and Size to "CD".
                        cntrTmp.Type = this.sReplace.Substring(0, 2);
                        cntrTmp.Size = this.sReplace.Substring(2, 2);
                        break;
                    case 9:
                        cntrTmp.DeliveryType = this.sReplace;
                        break;
                    case 10:
                        cntrTmp.SpecialLable = this.sReplace;
                        break;
                    case 11:
                        cntrTmp.COD = this.sReplace;
                        break;
                    case 12:
                        cntrTmp.POS = this.sReplace;
                        break;
                    case 13:
                        cntrTmp.ShiftReason = this.sReplace;
                        break;
                    case 14:
                        cntrTmp.ShiftAccount = this.sReplace;
                        break;
                    case 15:
                        cntrTmp.Remark = this.sReplace;
                        break;
                    case 16:
                        break;
                    case 17:
                        cntrTmp.Shifts = this.sReplace;
                        break;
                }
            }
        }

        /// <summary>
        /// Leaves the remaining containers untouched. Changes already made through Yes stay in
        /// place.
        /// </summary>
        private void btnAllNo_Click(object sender, System.EventArgs e)
        {
            // The message is shown even when earlier Yes clicks changed containers, and those
            // changes are kept.
            MessageBox.Show("No replacement were made.", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            this.Close();
        }

        /// <summary>
        /// Closes without a message. Containers already changed through Yes or Yes to All keep
        /// their new values.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCntrInfo = new System.Windows.Forms.TextBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnAllYes = new System.Windows.Forms.Button();
            this.btnAllNo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(132, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Replace the below container?";
            // 
            // tbxCntrInfo
            // 
            this.tbxCntrInfo.BackColor = System.Drawing.SystemColors.Window;
            this.tbxCntrInfo.Location = new System.Drawing.Point(22, 26);
            this.tbxCntrInfo.Name = "tbxCntrInfo";
            this.tbxCntrInfo.ReadOnly = true;
            this.tbxCntrInfo.Size = new System.Drawing.Size(399, 21);
            this.tbxCntrInfo.TabIndex = 1;
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(22, 53);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(103, 53);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnAllYes
            // 
            this.btnAllYes.Location = new System.Drawing.Point(184, 53);
            this.btnAllYes.Name = "btnAllYes";
            this.btnAllYes.Size = new System.Drawing.Size(75, 23);
            this.btnAllYes.TabIndex = 2;
            this.btnAllYes.Text = "Yes to All";
            this.btnAllYes.UseVisualStyleBackColor = true;
            this.btnAllYes.Click += new System.EventHandler(this.btnAllYes_Click);
            // 
            // btnAllNo
            // 
            this.btnAllNo.Location = new System.Drawing.Point(265, 53);
            this.btnAllNo.Name = "btnAllNo";
            this.btnAllNo.Size = new System.Drawing.Size(75, 23);
            this.btnAllNo.TabIndex = 2;
            this.btnAllNo.Text = "No to All";
            this.btnAllNo.UseVisualStyleBackColor = true;
            this.btnAllNo.Click += new System.EventHandler(this.btnAllNo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(346, 53);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 85);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAllNo);
            this.Controls.Add(this.btnAllYes);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.tbxCntrInfo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVerify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verify";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
