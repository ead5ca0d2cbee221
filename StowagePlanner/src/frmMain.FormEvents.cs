/*
 * Handlers for the main form that keep the stability toolbar, the user options and the other open
 * windows in step. Visibility flags and the zoom mode live in Program.gOption, and the bay index
 * goes into Program.gLashing. The other windows are reached through the Program.gFrm fields and
 * are touched only when non-null. On closing, the recent-files list is written to the current
 * user's registry and then read back into the same toolbar list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolbars;

namespace StowagePlanner
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region : SetStabilityVisibleOption

		/// <summary>
		/// Copies the current display flags from Program.gOption onto groups of stability toolbar
		/// tools, one flag per group. The toolbar does not follow later option changes, so this
		/// must be called again whenever those flags change.
		/// </summary>
		public void SetStabilityVisibleOption()
		{
			utmStability.Tools ["inTf"].SharedProps.Visible = Program.gOption.DisplayDraft;
			utmStability.Tools ["inTa"].SharedProps.Visible = Program.gOption.DisplayDraft;

			utmStability.Tools ["sTf"].SharedProps.Visible = Program.gOption.DisplayDraft;
			utmStability.Tools ["sTa"].SharedProps.Visible = Program.gOption.DisplayDraft;

			utmStability.Tools ["inTrim"].SharedProps.Visible = Program.gOption.DisplayTrim;
			utmStability.Tools ["inHeel"].SharedProps.Visible = Program.gOption.DisplayTrim;

			utmStability.Tools ["sTrim"].SharedProps.Visible = Program.gOption.DisplayTrim;
			utmStability.Tools ["sHeel"].SharedProps.Visible = Program.gOption.DisplayTrim;

			utmStability.Tools ["inDisp"].SharedProps.Visible = Program.gOption.DisplayDisplacement;
			utmStability.Tools ["sDisp"].SharedProps.Visible = Program.gOption.DisplayDisplacement;

			utmStability.Tools ["inAvDwt"].SharedProps.Visible = Program.gOption.DisplayAllowanceWeight;
			utmStability.Tools ["sAvDwt"].SharedProps.Visible = Program.gOption.DisplayAllowanceWeight;

			utmStability.Tools ["inCargo"].SharedProps.Visible = Program.gOption.DisplayCargoTankWeight;
			utmStability.Tools ["inTank"].SharedProps.Visible = Program.gOption.DisplayCargoTankWeight;

			utmStability.Tools ["sCargo"].SharedProps.Visible = Program.gOption.DisplayCargoTankWeight;
			utmStability.Tools ["sTank"].SharedProps.Visible = Program.gOption.DisplayCargoTankWeight;

			utmStability.Tools ["inGoM"].SharedProps.Visible = Program.gOption.DisplayGM;
			utmStability.Tools ["inGM"].SharedProps.Visible = Program.gOption.DisplayGM;
			utmStability.Tools ["sGoM"].SharedProps.Visible = Program.gOption.DisplayGM;
			utmStability.Tools ["sGM"].SharedProps.Visible = Program.gOption.DisplayGM;

			utmStability.Tools ["inSF"].SharedProps.Visible = Program.gOption.DisplayMaxSFBM;
			utmStability.Tools ["inBM"].SharedProps.Visible = Program.gOption.DisplayMaxSFBM;
			utmStability.Tools ["sSF"].SharedProps.Visible = Program.gOption.DisplayMaxSFBM;
			utmStability.Tools ["sBM"].SharedProps.Visible = Program.gOption.DisplayMaxSFBM;

			utmStability.Tools ["inTM"].SharedProps.Visible = Program.gOption.DisplayMaxTorsionalMoment;
			utmStability.Tools ["sTM"].SharedProps.Visible = Program.gOption.DisplayMaxTorsionalMoment;
		}
		#endregion

		/// <summary>
		/// The recent-file list is saved even when validation fails and the close is cancelled,
		/// because setRecentFile runs after the check in both cases.
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(!Program.gFuncFile.CheckValidation())
			{
				e.Cancel = true;
			}
			setRecentFile();
		}


		/// <summary>
		/// Builds up to four entries, newest first: the open plan if there is one, then at most the
		/// first three items already in the PreFiles list. Each entry is saved as RecentFileN, and
		/// the list is then rebuilt from those values. For example, an open plan plus a list of
		/// five items saves four entries, and the last two old items are dropped.
		/// </summary>
		private void setRecentFile()
		{
			System.Collections.Hashtable hsTable = new System.Collections.Hashtable();

			System.Collections.ArrayList al = new System.Collections.ArrayList();
			int nKey = 0;

			if(Program.gOption != null && Program.gOption.FilenamePlan.Trim() != "")
			{
				hsTable = new System.Collections.Hashtable();
				hsTable.Add("PreFile",Program.gOption.FilenamePlan);
				// The route is the last three characters of FilenameCode, so FilenameCode must be
				// at least three characters long. This line sits outside the try block, so a
				// shorter code throws out of the method.
				hsTable.Add("PreRoute",Program.gOption.FilenameCode.Substring(Program.gOption.FilenameCode.Length - 3,3));
				al.Add(hsTable);
			}

			// The three blocks below are the same; nKey advances only when an item is copied, so
			// copying stops once the list runs out. Each item's Key begins with its
			// three-character route, and its Text holds the file name.
			if(((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems.Count > nKey)
			{
				hsTable = new System.Collections.Hashtable();
				hsTable.Add("PreFile",((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems[nKey].Text);
				hsTable.Add("PreRoute",((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems[nKey].Key.Substring(0,3));
				al.Add(hsTable);
				nKey ++;
			}
			if(((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems.Count > nKey)
			{
				hsTable = new System.Collections.Hashtable();
				hsTable.Add("PreFile",((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems[nKey].Text);
				hsTable.Add("PreRoute",((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems[nKey].Key.Substring(0,3));
				al.Add(hsTable);
				nKey ++;
			}
			if(((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems.Count > nKey)
			{
				hsTable = new System.Collections.Hashtable();
				hsTable.Add("PreFile",((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems[nKey].Text);
				hsTable.Add("PreRoute",((ListTool)utmStability.Tools ["PreFiles"]).ListToolItems[nKey].Key.Substring(0,3));
				al.Add(hsTable);
				nKey ++;
			}


			try
			{
				// Exceptions from the registry writes and the reload are swallowed, so the form
				// still closes normally after a registry error.
				RegistryKey rkRegistryKey = null;
				rkRegistryKey = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Recent Files"); 

				int nRowCount = 0;
				foreach(System.Collections.Hashtable hsResult in al)
				{
					nRowCount ++;
					// Stored as route, then "|", then file. A three-character route puts the file
					// at index 4, which the reload relies on when it calls Substring(4).
					rkRegistryKey.SetValue("RecentFile" + nRowCount.ToString(), hsResult["PreRoute"].ToString() + "|" + hsResult["PreFile"].ToString());
				}
				////			Reload
				((ListTool)Program.gFrmMain.utmStability.Tools ["PreFiles"]).ListToolItems.Clear();

				rkRegistryKey = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Recent Files");

				string strRecent1 = (string)rkRegistryKey.GetValue("RecentFile1");
				string strRecent2 = (string)rkRegistryKey.GetValue("RecentFile2");
				string strRecent3 = (string)rkRegistryKey.GetValue("RecentFile3");
				string strRecent4 = (string)rkRegistryKey.GetValue("RecentFile4");

				// Key is the whole stored string, so Substring(0,3) still yields the route on the
				// next save, while the text shown is the file part. The Length > 5 test rejects
				// "ABC|x", which has a single character after the separator, and accepts "ABC|xy".
				if(strRecent1 != null && strRecent1.Trim() != "" && strRecent1.Length > 5) ((ListTool)Program.gFrmMain.utmStability.Tools ["PreFiles"]).ListToolItems.Add(strRecent1,strRecent1.Substring(4));
				if(strRecent2 != null && strRecent2.Trim() != "" && strRecent2.Length > 5) ((ListTool)Program.gFrmMain.utmStability.Tools ["PreFiles"]).ListToolItems.Add(strRecent2,strRecent2.Substring(4));
				if(strRecent3 != null && strRecent3.Trim() != "" && strRecent3.Length > 5) ((ListTool)Program.gFrmMain.utmStability.Tools ["PreFiles"]).ListToolItems.Add(strRecent3,strRecent3.Substring(4));
				if(strRecent4 != null && strRecent4.Trim() != "" && strRecent4.Length > 5) ((ListTool)Program.gFrmMain.utmStability.Tools ["PreFiles"]).ListToolItems.Add(strRecent4,strRecent4.Substring(4));
			}
			catch(Exception)
			{ 
			}
		}

		#region : ToolStrip

		/// <summary>
		/// A negative index means the selection was cleared, so the mode is left unchanged. Text
		/// that matches no case also leaves the mode unchanged, but SetStateButtonCheckedOption is
		/// still called. Note that "400%" selects P450_ScanView.
		/// </summary>
		private void cmbRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (cmbRate.SelectedIndex < 0) return;
			
			switch(cmbRate.Text)
			{
				case "100%" : 
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P100;
					break;


                case "200%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P200_GeneralView;
					break;

                case "250%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P250;
					break;

                case "300%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P300;
					break;

                case "400%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P450_ScanView;
					break;
				case "800%" : 
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P800_BayView;
					break;


                case "125%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P125;

                    break;

                case "150%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P150;
					break;

                case "175%":
                    Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P175;
					break;
			}

			// Refreshes the checked state of the toolbar buttons to match the mode just chosen.
			this.SetStateButtonCheckedOption(CheckStateButtonMode.GeneralPlanMode);
		}

		#endregion




		private void frmMain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Hides the shared progress window once the main form is first displayed.
		/// </summary>
		private void frmMain_Shown(object sender, EventArgs e)
		{
			Program.gFrmProgress.Visible = false;
		}

		/// <summary>
		/// Dispatches on the key of the toolbar tool whose value changed; keys other than BAY, OPR
		/// and cmbRate are ignored.
		/// </summary>
		private void utmStability_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			
			switch(e.Tool.Key)
			{
				case "BAY":
					// An empty or blank bay selection is ignored, so the other windows keep their
					// current bay.
					if(((ComboBoxTool)utmStability.Tools["BAY"]).SelectedItem == null
						|| ((ComboBoxTool)utmStability.Tools["BAY"]).SelectedItem.ToString().Trim() == "")
						break;

					if(Program.gFrmBayView != null)
					{
						Program.gFrmBayView.SetBayIndex();
						Program.gFrmBayView.BringToFront();
					}

					// The toolbar's selected index becomes the shared bay number, and both lashing
					// pattern combos are set to that same index. Their item order must therefore
					// match the toolbar's BAY list.
					Program.gLashing.bayNo = ((ComboBoxTool)utmStability.Tools["BAY"]).SelectedIndex;

					if(Program.gFrmLashPatternNew != null)
					{
						Program.gFrmLashPatternNew.tscBay.SelectedIndex = Program.gLashing.bayNo;
					}

					if(Program.gFrmLashPattern != null)
					{
						Program.gFrmLashPattern.cboBayNo.SelectedIndex = Program.gLashing.bayNo;
					}

					// Each lashing or calculation window is refreshed only if it is currently
					// open.
					if(Program.gFrmLashingCalc != null)
					{
						Program.gFrmLashingCalc.RefreshForm();
					}

					if(Program.gFrmLashingCalcHold != null)
				    { 
                        Program.gFrmLashingCalcHold.RefreshForm();
				    } 

					if(Program.gFrmLG != null)
					{
						Program.gFrmLG.RefreshForm();
					}
					
                    break;


				case "OPR":
					// Stores the selected operator's text in the profile. This assumes an item is
					// selected, since a null SelectedItem would throw here.
					Program.gProfile.Opr = ((ComboBoxTool)utmStability.Tools["OPR"]).SelectedItem.ToString();
					break;


				case "cmbRate":
                
                    // Returns rather than breaks, so a cleared selection also skips the
                    // button-state refresh below.
                    if (((ComboBoxTool)utmStability.Tools["cmbRate"]).SelectedIndex < 0)
                        return;
                    
                    string strRate = ((ComboBoxTool)utmStability.Tools ["cmbRate"]).Text;
	
					// This mapping repeats the one in cmbRate_SelectedIndexChanged; change both
					// together so the two zoom controls choose the same mode for the same text.
					switch(strRate)
					{
						case "100%" :
							Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P100;
							break;

                        case "200%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P200_GeneralView;
							break;

                        case "250%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P250;
							break;

                        case "300%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P300;
							break;

                        case "400%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P450_ScanView;
							break;
						case "800%" : 
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P800_BayView;
							break;


                        case "125%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P125;
                            break;

                        case "150%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P150;
							break;

                        case "175%":
                            Program.gOption.GeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P175;
							break;

					}

					this.SetStateButtonCheckedOption(CheckStateButtonMode.GeneralPlanMode);
					break;

			}
		}

		/// <summary>
		/// The designer's components container is released only on an explicit dispose, before the
		/// base form disposes its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
