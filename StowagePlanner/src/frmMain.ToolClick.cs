/*
 * Handles tool clicks from the utmStability toolbar manager, choosing a command by the clicked
 * tool's key string. Before any command runs, a USB lock check has to pass. Each case then either
 * opens or raises a form, loads or saves plan files, runs a stowage check, or writes one option
 * into the shared Program.gOption settings. Nearly all state is shared through static members of
 * Program, such as gGeneral, gProfile, gCntr, gBay and the form references, and many cases do
 * nothing while gGeneral is null. Cases that change the plan rebuild occupancy and stacking
 * weight, then refresh the plan views in a fixed order.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using StowagePlanner.Classes;
using StowagePlanner.Forms;
using StowagePlanner.Controls;

using Infragistics.Win.UltraWinStatusBar  ;      
using Infragistics.Win;                      
using Infragistics.Win.UltraWinToolbars;

using ImdgEditor;

using Microsoft.Win32;

namespace StowagePlanner
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Control event

		/// <summary>
		/// Runs on the UI thread for each tool click. It returns nothing; each case works only
		/// through side effects on Program's shared fields and on forms.
		/// </summary>
		private void utmStability_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The lock is checked on every click, not once at startup. If getUSBLock returns
			// false, a message is shown and the method returns before the switch, so no command,
			// not even Exit, runs.
			StowagePlanner.Classes.USBLock oUSBLock = new USBLock() ;
			if ( oUSBLock.getUSBLock() == false )
			{
				MessageBox.Show("USB Lock not Found");
				return ;
			}

			
			#region variable
			// All locals are declared up front because the whole switch block is one declaration
			// space in C#. A name declared inside one case section would be in scope for the
			// others and would clash with a same-named declaration there. Several of these locals
			// share their names with form types, for example frmIMDG.
			StateButtonTool st;

			bool chkSaveFile ;
			bool bRet;
			frmSelPartner dlgSelPartner;
			frmSelPartner frmSelPartner2;
			string strVoyNo;
			string strLane;
			string strPrevViewFile;
			Microsoft.Win32.RegistryKey regKey;


			string strFilePath;
			System.Diagnostics.Process showScreen;


			frmFixOptionalCntr frmFixOptionalCntr;
			frmStatus frmStatus;

			bool bRes;
			List<Cntr> alRehandTemp ;
			int intCnt;
			Cntr objCheckedCntr;

			
			CaspFileWriter oCaspWriter ;
			System.IO.DirectoryInfo oResultInfo;

			frmPortRotation frmPortRotation;
			frmDeliveryMode frmDeliveryMode;			
			frmCargoCntrTyp frmCargoCntrTyp;
			frmWeightCls frmWeightCls;
			frmShiftingCategory frmShiftingCategory;
			frmHandlingInstruction frmHandlingInstruction;
			frmConfiguration frmConfiguration;
			frmDirectoryConfig frmDirectoryConfig;
			frmPrintGeneralStowagePlan frmPrintGeneralStowagePlan;
			frmPrintStowageInstruction frmPrintStowageInstruction;
			frmPrintDischargingPlan frmPrintDischargingPlan;
			frmPrintScannedPlan frmPrintScannedPlan;
			frmPrintLonghatchArrangement frmPrintLonghatchArrangement;
			frmPrintLoadingSummary frmPrintLoadingSummary;
			frmPrintSuezPanama frmPrintSuezPanama;
			frmPrintTransitLandingCargo frmPrintTransitLandingCargo;
			frmPrintTScargoSummary frmPrintTScargoSummary ;
			frmPrintOthersItem frmPrintOthersItem ;
			frmIMDG frmIMDG;
			
			#endregion			


			// The key has to match a tool key exactly, including spaces and case, for example
			// "Single Export" or "IMDG Count". A key with no matching case falls through the
			// switch and nothing happens.
			string strCmd = e.Tool.Key ;
			switch ( strCmd )
			{
						#region Menu & Button
						case "Open":
						case "Vessel":
							// "Open" and "Vessel" share this body. The open form is loaded only
							// when CheckValidation returns true, which is the same gate used by
							// Exit.
							if(Program.gFuncFile.CheckValidation())
							{
								Program.CheckLoadForm<frmOpen>();
							}
							break;
						case "LoadStowagePlan":
							if(Program.gFuncFile.CheckValidation())
							{
								// The steps after a successful load run in this order: update the
								// profile text, recalculate stability, clear then rebuild the
								// occupancy info, recompute stacking weight, and redraw
								// everything. PreFiles and the discharge command repeat the same
								// occupancy-and-weight sequence, so a change here should be
								// mirrored there.
								if(Program.gFuncFile.LoadStowagePlan())
								{
									SetProfileText(SetProfileTextMode.Voyage);

									Program.gFrmMain.RefreshStability();

									Program.gFuncPlan.ClearOccupyInfo();
									Program.gFuncPlan.SetOccupyInfo();
									Program.gFuncPlan.SetStackingWeight();

									Program.gFuncPlan.RefreshAll();

									// The voyage description takes its route from the global route
									// that the load has just set.
									Program.gVoyageDescription.Route = Program.gRoute ;

									// The general plan window opens only when the
									// ShowGeneralPlanAtStartUp option is set and a vessel is
									// present. PreFiles checks UpdateGeneralPlan instead.
									if(Program.gOption.ShowGeneralPlanAtStartUp)
									{
										if(Program.gGeneral != null)
										{
											Program.CheckLoadForm<frmVesselView>();
										}
									}

									this.setRecentFile();

									// Open OOG pop-up
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
									Program.CheckLoadForm<frmOOGPop>();
								}
							}
							break;
						case "SaveStowagePlan":
						{
							// gChkSave is true only while SaveStowagePlan runs. Code elsewhere
							// that reads it can use it to tell this save path apart from others.
							// The result in chkSaveFile is not examined afterwards.
							Program.gChkSave = true;
							chkSaveFile = Program.gFuncFile.SaveStowagePlan();
							Program.gChkSave = false;

							break;
						}
						case "SaveAS":
						
							// SaveAs uses the same gChkSave bracket. The recent-file list is
							// refreshed whatever bRet holds, so it updates even when the save-as
							// returns false.
							Program.gChkSave = true;
							bRet = Program.gFuncFile.SaveAsStowagePlan();
							Program.gChkSave = false;

							this.setRecentFile();

							break;

						// Single export needs at least one loaded container. The selection form is
						// created with the mode string "Export" and shown as an MDI child of the
						// main form, not as a modal dialog.
						case "Single Export":
							if(Program.gCntr!=null && Program.gCntr.Count>0)
							{
								dlgSelPartner = new frmSelPartner("Export");
								dlgSelPartner.MdiParent = Program.gFrmMain;
								dlgSelPartner.Show();
							}
							break;

						case "Multi Export":
							// Multi export checks the vessel code instead of the container list. A
							// null, empty or all-blank VCode stops it. The partner form is given
							// an empty mode string.
							if(Program.gGeneral!=null && Program.gGeneral.VCode!=null && Program.gGeneral.VCode.Trim()!="" )
							{
								dlgSelPartner = new frmSelPartner("");
								dlgSelPartner.MdiParent = Program.gFrmMain;
								dlgSelPartner.Show();
							}
							break;

						// Import needs only a loaded vessel (gGeneral). "MovinsToEDI" needs
						// containers, while "EDItoMovins" opens its form with mode "Mimport" and
						// no precondition at all.
						case "Import":
							if(Program.gGeneral!=null)
							{
								dlgSelPartner = new frmSelPartner("Import");
								dlgSelPartner.MdiParent = Program.gFrmMain;
								dlgSelPartner.Show();
							}
							break;

						case "MovinsToEDI":
							if(Program.gCntr!=null && Program.gCntr.Count>0)
							{
								dlgSelPartner = new frmSelPartner("Mexport");
								dlgSelPartner.MdiParent = Program.gFrmMain;
								dlgSelPartner.Show();
							}
							break;

						case "EDItoMovins":
							frmSelPartner2 = new frmSelPartner("Mimport");
							frmSelPartner2.MdiParent = Program.gFrmMain;
							frmSelPartner2.Show();
							break;

						// Reference-data maintenance forms for partners, operator codes and port
						// codes open through the shared CheckLoadForm helper, with no vessel
						// required.
						case "Partner":
							Program.CheckLoadForm<frmPartner>();
							break;

						case "Operator Codes":
							Program.CheckLoadForm<frmOprCode>();
							break;

						case "Port Codes":
							Program.CheckLoadForm<FrmPortCode>();
							break;

						case "SendTo":
							// These keys only show a message box and change no state.
							MessageBox.Show("Under Construction.", "...", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
							break;

						case "LoadTankData":
							MessageBox.Show("You have no authority !", "...", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
							break;

						case "SaveTankData":
							MessageBox.Show("You have no authority !", "...", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
							break;

						case "PrintActiveWindow":
							MessageBox.Show("Under Construction.");
							break;

						case "PrinterSetup":
							// Uses the single shared print dialog held on Program, so printer
							// choices made here stay in that one object.
							Program.printDialog.ShowDialog();
							break;

						case "Exit":
							// The main form is closed only when validation passes. Otherwise the
							// click does nothing and the window stays open.
							if(Program.gFuncFile.CheckValidation())
							{							
								this.Close();
							}
							break;

						// Opens an entry from the recent-files list. The selected list item
						// supplies both the plan file path (its Text) and the lane (its Key).
						case "PreFiles":

							// A false result from CheckValidation leads to a save of the current
							// plan first, with a confirmation box on success. The new file is
							// loaded afterwards either way, including when the save fails.
							if ( !Program.gFuncFile.CheckValidation() )
							{
								if(Program.gFuncFile.SaveStowagePlan())	MessageBox.Show("Save Complete", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}

							// The voyage number is the last four characters of the file's
							// directory path. For example, a path ending "...\V001\plan" gives the
							// directory "...\V001" and the voyage "V001". A directory path shorter
							// than four characters makes Substring throw.
							strVoyNo = System.IO.Path.GetDirectoryName(e.ListToolItem.Text);
							strVoyNo = strVoyNo.Substring(strVoyNo.Length-4,4);
							// The lane is the first three characters of the list item key. For
							// example, a key of "ABC..." gives "ABC". A key shorter than three
							// characters throws.
							strLane = e.ListToolItem.Key.Substring(0,3);
							strPrevViewFile = e.ListToolItem.Text;
							// A new frmOpen is created and stored in gFrmOpen before the vessel is
							// loaded. This handler never shows it.
							Program.gFrmOpen = new frmOpen();

							
							if(Program.gFuncFile.LoadVesselAndRoute(strVoyNo,strLane))
							{
								try
								{
									regKey = null;
									// Create Registry
									regKey = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\\HiStow\\Configuration"); 
									regKey.SetValue("PreviousScode", strVoyNo);
									regKey.SetValue("PreviousLane",  strLane);
								}
								catch(System.Exception IOEx)
								{
								}

								
								// Validation runs again after the vessel and route have loaded.
								// The plan file itself loads only when the vessel code is
								// non-blank.
								if(Program.gFuncFile.CheckValidation()){
									if ( Program.gGeneral != null && Program.gGeneral.VCode!=null && Program.gGeneral.VCode.Trim()!="")
									{
										if(Program.gFuncFile.LoadStowagePlan(strPrevViewFile))
										{
											// Keep the last opened file name
											Program.gOption.FilenamePlan = strPrevViewFile;
											
											// The tank file is looked up next to the plan, with
											// the same name and the extension "tks". For example,
											// "...\V001\plan.xyz" becomes "...\V001\plan.tks".
											// Tank data loads only if that file exists. If it
											// doesn't, the plan still opens without tank data.
											strPrevViewFile = System.IO.Path.ChangeExtension( strPrevViewFile ,"tks");
											if(System.IO.File.Exists( strPrevViewFile ))
											{
												if(Program.gFuncFile.LoadTankData(strPrevViewFile))
												{
													// Keep the last opened tank file name
													Program.gOption.FilenameTank = strPrevViewFile;
													
													// When tank data loads, stability is recalculated
													// here and then again a few lines below. An open
													// tank input form is refreshed so that it shows the
													// new tanks.
													Program.gFrmMain.RefreshStability();

													if(Program.gFrmTnkInput!=null)
													{
														Program.gFrmTnkInput.RefreshForm();
													}
												}
											}

											SetProfileText(SetProfileTextMode.Voyage);

											Program.gFrmMain.RefreshStability();

											Program.gFuncPlan.ClearOccupyInfo();
											Program.gFuncPlan.SetOccupyInfo();
											Program.gFuncPlan.SetStackingWeight();

											Program.gFuncPlan.RefreshAll();

											if(Program.gOption.UpdateGeneralPlan)
											{
												if(Program.gGeneral != null)
												{
													Program.CheckLoadForm<frmVesselView>();
												}
											}
					
											this.setRecentFile();
											// After loading, an IMDG segregation check runs. The
											// general and bay views are redrawn here only when
											// that check reports at least one case.
											if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.IMDGSegrigation)>0)
											{
												Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
												Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
											}
										}
									}
								}
							}
							break;


						case "ContainerEditor":

							// The path is built by plain concatenation, so FilePath needs a
							// trailing separator. For example, "D:\App\" becomes "D:\App\Exe
							// Files\Files\Files\DataEditor.exe".
							strFilePath = Program.gOption.FilePath + @"Exe Files\Files\Files\DataEditor.exe";

							if(!System.IO.File.Exists(strFilePath))
							{
								MessageBox.Show("DataEditor file is not exist", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							}

							// Backslashes are swapped for the platform's directory separator,
							// which leaves the path unchanged on Windows. The editor runs as a
							// separate process that is not waited on.
							showScreen = System.Diagnostics.Process.Start(strFilePath.Replace(@"\", System.IO.Path.DirectorySeparatorChar.ToString()));

							break;

						case "Copy":
							MessageBox.Show("Under Construction.");
							break;

					
						case "VoyageDescription":
							Program.CheckLoadForm<frmVoyageDescription>();
							break;

						case "Find":
							Program.CheckLoadForm<frmFind>();
							break;
					
						case "FindContainerNo":
							Program.CheckLoadForm<frmFindContainerNo>();
							break;
					
						case "FixOptionalContainer":
							// This needs code tables (gCode). The form is created only while
							// gFrmFixOptionalCntr is null, and its Show(this) makes it an owned
							// window of the main form, not an MDI child. Otherwise the existing
							// window is brought to the front.
							if(Program.gCode==null)
								break;
					
							if(Program.gFrmFixOptionalCntr == null)
							{
								frmFixOptionalCntr = new frmFixOptionalCntr();
								frmFixOptionalCntr.Show(this);
							}
							else
							{
								Program.gFrmFixOptionalCntr.BringToFront();
							}

							break;

						case "Replace":
							Program.CheckLoadForm<frmReplace>();
							break;
						
						case "LoadLineSelect":
							Program.CheckLoadForm<frmLoadLineCheck>();
							break;

						case "FloatStatusBar":

							// This toggles between a docked status toolbar and a floating status
							// form. When the toolbar is hidden, it is docked at the top, shown,
							// its caption changed to "Float Status Bar...", and the floating form
							// closed. Otherwise the toolbar is hidden and the floating form is
							// created or raised.
							if(utmStability.Toolbars["utbStatus"].Visible == false)
							{
								utmStability.Toolbars["utbStatus"].DockedPosition = DockedPosition.Top;
								utmStability.Toolbars["utbStatus"].Visible = true;
								this.utmStability.Tools["FloatStatusBar"].SharedProps.Caption = "Float Status Bar...";
								Program.gFrmStatus.Close();
							}
							else
							{
								utmStability.Toolbars["utbStatus"].Visible = false;
								this.utmStability.Tools["FloatStatusBar"].SharedProps.Caption = "Dock Status Bar...";
								if(Program.gFrmStatus == null)
								{
									frmStatus = new frmStatus();
									frmStatus.Show(this);
								}
								else
								{
									Program.gFrmStatus.BringToFront();
								}
							}

							break;

						case "ShowExtendedToolBar":

							// This toggles the extended toolbar's visibility. The menu caption
							// always names the action the next click will take.
							if(utmStability.Toolbars["utbExtended"].Visible == true)
							{
								utmStability.Toolbars["utbExtended"].Visible = false;
								this.utmStability.Tools["ShowExtendedToolBar"].SharedProps.Caption = "Show Extended Bar...";
							}
							else
							{
								utmStability.Toolbars["utbExtended"].Visible = true;
								this.utmStability.Tools["ShowExtendedToolBar"].SharedProps.Caption = "Hide Extended Bar...";
							}

							break;

						case "AutoSave":
							Program.CheckLoadForm<frmAutoSave>();
							break;
						
						case "StowagePlan":
							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmVesselView>();
							}
							break;

						case "SidePlanView":

							if(Program.gGeneral != null)
							{
								// A new side view is created when none exists or the current one
								// is hidden. It is placed at the MDI client origin. An already
								// visible instance is left as it is and not reactivated.
								if(Program.gFrmSide==null || !Program.gFrmSide.Visible)
								{
									Program.gFrmSide = new frmSide();
									Program.gFrmSide.MdiParent = this;
									Program.gFrmSide.Location = new System.Drawing.Point(0, 0);
									Program.gFrmSide.Show();
								}
							}

							break;

                        case "ScanViewPlan":

							if(Program.gGeneral != null)
							{
								if(Program.gFrmScanView==null || !Program.gFrmScanView.Visible)
								{
									// The scan view opens on the current scan index
									// (Program.curScanIdx). The hatch view below is always created
									// with index 0.
									Program.gFrmScanView = new frmScanView(Program.curScanIdx);
									Program.gFrmScanView.MdiParent = this;
									Program.gFrmScanView.Location = new System.Drawing.Point(0, 0);
									Program.gFrmScanView.Show();
								}
							}

							break;

						case "HatchPlanView":

							if(Program.gGeneral != null)
							{
								if(Program.gFrmHatch==null || !Program.gFrmHatch.Visible)
								{
									Program.gFrmHatch = new frmHatch(0);
									Program.gFrmHatch.MdiParent = this;
									Program.gFrmHatch.Location = new System.Drawing.Point(0, 0);
									Program.gFrmHatch.Show();
								}
							}

							break;

						case "BayPlanView":

							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmBayView>();
							}

							break;

						// Discharges every container bound for the selected POD from the plan.
						case "DichargeAllContainer":

							if(Program.gGeneral != null)
							{
								// This goes ahead only when a POD is designated and no POL is
								// selected. A blank POD, or any non-blank POL, shows the prompt
								// and stops.
								if(Program.gProfile.POD.Trim() == "" || Program.gProfile.POL.Trim() != "")
								{
									MessageBox.Show("Designate POD to discharge.", Program.gFrmMain.Text);
									break;
								}
							
								if(MessageBox.Show("All containers of above POD will be discharged.", Program.gFrmMain.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
									break;

								bRes = true;

								// The rehandling check runs unless SkipRehandlingCheck is set. It
								// first clears old over-stowage marks, then collects containers
								// over-stowing the POD's cargo.
								if(Program.gOption.SkipRehandlingCheck==false)
								{
									Program.gFuncTool.ClearOverStowageContainer();
									
									// 오버스토우지 Check 2006-07-20
									alRehandTemp = Program.gFuncTool.GetIrrCntrListForOverStowage(Program.gProfile.POD, false, false);
	
									if(alRehandTemp.Count > 0)
									{
										// Any over-stowed container cancels the discharge (bRes
										// false), whether the user answers Yes or No. Answering
										// Yes only marks and shows the offending cells.
										bRes = false;;
										
										if(System.Windows.Forms.DialogResult.Yes == MessageBox.Show(alRehandTemp.Count + " unit(s) of container should be restowed.\nDo you want to display them on bay plan?", 
																							"HiStow", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
										{
											for(intCnt=0; intCnt < alRehandTemp.Count; intCnt++)
											{
												objCheckedCntr = alRehandTemp[intCnt];
												// A container is marked only when its bay, row and
												// tier indices are all non-negative. dhidx 0 selects
												// the DCell grid, and any other value selects HCell.
												// For example, bidx 3, ridx 2, tidx 1 with dhidx 0
												// sets gBay[3].DCell[2,1].OverStowage.
												if(objCheckedCntr.bidx >= 0 && objCheckedCntr.ridx >= 0 && objCheckedCntr.tidx >= 0)
												{
													// Set IrrCntrOverStowageFlag
													if(objCheckedCntr.dhidx == 0)
													{ Program.gBay[objCheckedCntr.bidx].DCell[objCheckedCntr.ridx, objCheckedCntr.tidx].OverStowage = true; } 
													else
													{ Program.gBay[objCheckedCntr.bidx].HCell[objCheckedCntr.ridx, objCheckedCntr.tidx].OverStowage = true; }
												}
											}

											Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
											Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
											// gDiscPORT is set only on the Yes path, after the
											// views have been redrawn with the marks.
											Program.gDiscPORT = Program.gProfile.POD;
										}

										// Set Listbox
										if(alRehandTemp.Count > 0)
										{
											// The over-stowing containers are listed in the
											// irregular-stowage list box whatever the user
											// answered.
											Program.gFuncTool.SetIrrCntrToListbox(IrregularStowageMode.OverStowage, alRehandTemp, null);
										} 
										else
										{
											if(Program.gFrmIrr != null)
											{Program.gFrmIrr.Close();}
										}
									}
								}

								if(bRes)
								{
									// DischargingAllContainerByPOD returns a count. Zero leaves
									// the plan untouched, with no dirty flag, no recalculation and
									// no file written.
									if(Program.gFuncPlan.DischargingAllContainerByPOD(Program.gProfile.POD.Trim())>0)
									{
										Program.DirtyFlag = true;

										Program.gFuncPlan.ClearOccupyInfo();
										Program.gFuncPlan.SetOccupyInfo();
										Program.gFuncPlan.SetStackingWeight();

										Program.gFuncPlan.RefreshAll();
										Program.gFrmMain.RefreshStability();

										oCaspWriter = new CaspFileWriter();
										// The output folder is DirectoryPlan plus the trimmed
										// vessel code, created if missing. For example, "D:\Plan"
										// and VCode " ABC " give "D:\Plan\ABC\", and with POD
										// "XYZ" the count file is "D:\Plan\ABC\ABC_XYZ.dcp". The
										// POD part is not trimmed.
										oResultInfo = new System.IO.DirectoryInfo(Program.gOption.DirectoryPlan + @"\" + Program.gGeneral.VCode.Trim()+ "\\" );	
										if(!oResultInfo.Exists) oResultInfo.Create();

										if(Program.gProfile.POD.Trim()!="")
											oCaspWriter.writeDischargingCount(oResultInfo.FullName + Program.gGeneral.VCode.Trim()+"_"+Program.gProfile.POD+".dcp",Program.gCntrDisc);
										
									}
								}
							}
							break;
						case "ShiftingContainers":
							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmShiftingCntr>();
							}
							break;

						case "ContainerBookingForcast":
							// The booking forecast needs a non-blank POL, and this check is
							// null-safe for the profile and its POL. The outbound-list case below
							// checks POL for null but reads gProfile directly.
							if(Program.gProfile==null || Program.gProfile.POL==null || Program.gProfile.POL.Trim() == "")
							{
								MessageBox.Show("Designate POL to load CBF.", Program.gFrmMain.Text);
							}
							else
							{
								Program.CheckLoadForm<frmCntrBkgForecast>();
							}
							break;

						case "LoadingOutboundList":
							if(Program.gProfile.POL==null || Program.gProfile.POL.Trim() == "")
							{
								MessageBox.Show("Designate POL to load OBL.", Program.gFrmMain.Text);
								break;
							}

							Program.CheckLoadForm<frmOBLPlan>();
							break;
						
						case "IMDGmap":
							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmIMDGMap>();
							}

							break;

						case "LongHatchArrangement":

							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmLongHatchArrangement> ();
							}

							break;

						case "Visibility":

							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmVisibilityView> ();
							}

							break;

						case "PortRotation":
							
							if(Program.gCode==null)
								break;

							// The port rotation form uses the same single-instance pattern as the
							// optional-container form: it is created while the global reference is
							// null and raised otherwise.
							if(Program.gFrmPortRotation == null)
							{
								frmPortRotation = new frmPortRotation();
								frmPortRotation.Show(this);
							}
							else
							{
								Program.gFrmPortRotation.BringToFront();
							}

							break;

						case "DeliveryType":

							// These reference editors open as modal dialogs owned by the main
							// form. Each click creates a fresh instance, and the handler waits
							// until it closes.
							frmDeliveryMode = new frmDeliveryMode();
							frmDeliveryMode.ShowDialog(this);
							break;

						case "SpecialCargo":

							frmCargoCntrTyp = new frmCargoCntrTyp();
							frmCargoCntrTyp.ShowDialog(this);
							break;

						case "WeightClass":

							frmWeightCls = new frmWeightCls();
							frmWeightCls.ShowDialog(this);
							break;
						
						case "ShifitingCategory":
							frmShiftingCategory = new frmShiftingCategory();
							frmShiftingCategory.ShowDialog(this);
							break;

						case "HandlingInstruction":

							frmHandlingInstruction = new frmHandlingInstruction();
							frmHandlingInstruction.ShowDialog(this);
							break;

						case "PreConditionOfWgt":

							// Editing average weight per POD needs a designated POL. Trim is
							// called on POL directly, so a null POL would throw here.
							if(Program.gProfile.POL.Trim()!="")
								Program.CheckLoadForm<frmAvgWgtPOD>();
							else
								MessageBox.Show("Designate POL before editing average weight.", Program.gFrmMain.Text);
							break;

						case "Configuration":

							frmConfiguration = new frmConfiguration();
							frmConfiguration.ShowDialog(this);

							break;
						
						case "CODhistory":
						
							// The tool is a state button, and its Checked state becomes
							// CodWithHistory. Turning it on also forces Plan job mode, syncs the
							// job-mode buttons, and puts the COD icon on the MODE tool. Turning it
							// off restores the PLAN icon but leaves JobMode as it is.
							st = (StateButtonTool)e.Tool ;

							Program.gOption.CodWithHistory = st.Checked ;

							if(Program.gOption.CodWithHistory == true)   // CodWithHistory
							{																																							
								Program.gOption.JobMode  = JobMode.Plan;

								SetStateButtonCheckedOption(CheckStateButtonMode.JobMode) ;
							
								st = (StateButtonTool)this.utmStability.Tools["MODE"];
								st.SharedProps.AppearancesSmall.Appearance.Image = global::StowagePlanner.Properties.Resources.COD;
							}
							else
							{
								st = (StateButtonTool)this.utmStability.Tools["MODE"];
								st.SharedProps.AppearancesSmall.Appearance.Image = global::StowagePlanner.Properties.Resources.PLAN;
							}

							break;


						case "DirectionConfiguration":

							frmDirectoryConfig = new frmDirectoryConfig();
							frmDirectoryConfig.ShowDialog(this);

							break;

						case "DraftSummary":
							
							if(Program.gGeneral != null)
							{
								// Stability-based forms open only when ChkStabilityData(true)
								// returns true. The same gate is used by the displacement, GZ,
								// wind, lashing and stability-print commands below.
								bool bRtn = ChkStabilityData(true) ;
								if(bRtn == true)
								{
								Program.CheckLoadForm<frmDraftSummary> () ;
								}
							}
							break;

						case "LoadingSummary":

							if(Program.gProfile==null || Program.gProfile.POL==null ||Program.gProfile.POL.Trim() == "")
							{
								MessageBox.Show("Designate POL", Program.gFrmMain.Text);
								break;
							}

							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmLoadingSummary>();
							}
					
							break;
					
						case "CargoWeight":
							Program.CheckLoadForm<frmCargoWeight>();
							break;

						case "InquireContainer":
							Program.CheckLoadForm<frmInquiryContainers>();
							break;

						case "IMDG_DB":
							break;

						case "IMDG Count":
							Program.CheckLoadForm<frmIMDGList>();
							break;

						case "OOG Count":
							Program.CheckLoadForm<frmOOGCount>();
							break;

						case "stb_CargoSummary":
						    
							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmSummary>() ;
							}
							break;


						case "stb_EditTank":
							if(Program.gGeneral != null)
							{
								// The tank input form needs tank data. Without it, the user gets a
								// message, and the vessel check comes first.
								if(Program.gTank != null)
									Program.CheckLoadForm<frmTankInput>() ;
								else
									MessageBox.Show("Tank data is not exist", "Exclamation",
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;

						case "stb_DispSummary":
							
							if(Program.gGeneral != null)
							{
								if(ChkStabilityData(true)==true)
								Program.CheckLoadForm<frmDisp> () ;
							}
							break;

						case "stb_Summary":
							
							if(Program.gGeneral != null)
							{
								if(ChkStabilityData(true)==true)
								Program.CheckLoadForm<frmGZ> () ;
							}
							break;

						case "stb_LongStress":
							{
								if(Program.gGeneral != null)
								{
									// Longitudinal strength and torsion need frame data. Because
									// of the && short-circuit, ChkStabilityData is not called when
									// NoFrame is zero or negative, and then nothing is shown.
									if(Program.gGeneral.NoFrame > 0 && ChkStabilityData(true) == true)
										Program.CheckLoadForm<frmSFBM> () ;
									else
									{
									}
								}
							}
							break;

						case "stb_Torsion":
							{
								if(Program.gGeneral != null)
								{
									if(Program.gGeneral.NoFrame > 0 && ChkStabilityData(true) == true)
										Program.CheckLoadForm<frmTM> () ;
									else
									{
									}
								}
							}
							break;

						case "stb_WindForce":
						
							if(Program.gGeneral != null)
							{
								if(ChkStabilityData(true)==true)
								Program.CheckLoadForm<frmWind> () ;
							}
							break;

						case "stb_VCG":

							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmAvgVcgofCntr> () ;
							}
							break;

						case "stb_SeaWater":

							if(Program.gGeneral != null)
							{
								Program.CheckLoadForm<frmSeaWaterDensity> () ;
							}

						    break;

						case "stb_Draft":

							MessageBox.Show("Under Construction.");
							break;

						case "stb_Constant":
						    
							MessageBox.Show("Under Construction.");
							break;

						case "stb_AutoBallast":
							
							MessageBox.Show("Under Construction.");
							break;

						case "Lash_Calcurate":

							if(Program.gGeneral != null)
							{
								if(ChkStabilityData(true)==true)
								{
									Program.CheckLoadForm<frmLashingCalc> () ;
									// The hold lashing calculation form opens as well, but only
									// when isHold is positive.
									if(Program.isHold > 0) Program.CheckLoadForm<frmLashingCalcH>() ;
								}
							}
							break;

						case "Lash_Graph":
							if(Program.gGeneral != null)
							{
								// Same create-if-absent-or-hidden pattern as the plan views,
								// applied to the lashing graph and lashing pattern windows.
								if(Program.gFrmLG == null || !Program.gFrmLG.Visible)
								{
									Program.gFrmLG = new frmLashingGraph();
									Program.gFrmLG.MdiParent = this;
									Program.gFrmLG.Location = new System.Drawing.Point(0, 0);
									Program.gFrmLG.Show();
								}
							}

							break;

						case "Lash_Pattern":

							if(Program.gGeneral != null)
							{
								if(Program.gFrmLashPattern == null || !Program.gFrmLashPattern.Visible)
								{
									Program.gFrmLashPattern = new frmLashingPattern();
									Program.gFrmLashPattern.MdiParent = this;
									Program.gFrmLashPattern.Location = new System.Drawing.Point(0, 0);
									Program.gFrmLashPattern.Show();
								}
							}

							break;

						case "Lash_Gears":

							if(Program.gGeneral != null)
							{
								if(ChkStabilityData(true)==true)
								Program.CheckLoadForm<frmLashingGear> () ;
							}
						    break;
						
						case "Lash_Simulation":

							MessageBox.Show("Under Construction.");
							break;

						
						case "Lash_ActValue":
						
							// The lashing mode is switched first, and then each open lashing
							// window is refreshed so that it recomputes under the new mode.
							// Windows that are closed pick up the option when they next open.
							Program.gOption.LashingCalculationMode = LashingCalculationMode.Actual;
							
							if(Program.gFrmLashPatternNew != null)
							{
								Program.gFrmLashPatternNew.RefreshForm();										
							}
							else
							{}					
							
							if(Program.gFrmLashingCalc != null)	Program.gFrmLashingCalc.RefreshForm() ;
							if(Program.gFrmLashingCalcHold != null) Program.gFrmLashingCalcHold.RefreshForm() ;
						    break;

						case "Lash_Percent":
							
							// Same as the actual-value case, but it switches to percentage mode
							// before refreshing the open lashing windows.
							Program.gOption.LashingCalculationMode = LashingCalculationMode.Percentage;
							
							if(Program.gFrmLashPatternNew != null)
							{
								Program.gFrmLashPatternNew.RefreshForm();			
							}
							else
							{}					

							if(Program.gFrmLashingCalc != null)	Program.gFrmLashingCalc.RefreshForm() ;							
							if(Program.gFrmLashingCalcHold != null) Program.gFrmLashingCalcHold.RefreshForm() ;
							break;

						case "Lash_CheckOver":

							MessageBox.Show("Under Construction.");
							break;

						case "Lash_Pattern_New":
							
							// The stability check is evaluated only when a vessel is loaded, and
							// the new lashing pattern window then opens only if that check passes.
							if(Program.gGeneral != null && ChkStabilityData(true)==true)
							{
								if(Program.gFrmLashPatternNew == null || !Program.gFrmLashPatternNew.Visible)
								{
									Program.gFrmLashPatternNew = new frmLashingPatternNew();
									Program.gFrmLashPatternNew.MdiParent = this;
									Program.gFrmLashPatternNew.Location = new System.Drawing.Point(0, 0);
									Program.gFrmLashPatternNew.Show();
								}
							}						
							break;

						case "prtBayPlan":
							// The bay plan print form opens through CheckLoadForm. The other print
							// forms below are created fresh and shown modally.
							if(Program.gGeneral==null)break;
							Program.CheckLoadForm<frmPrintBayPlan>();

							break;	

						case "prtGeneralStowagePlan":
							if(Program.gGeneral==null)break;
							frmPrintGeneralStowagePlan = new frmPrintGeneralStowagePlan() ;
							frmPrintGeneralStowagePlan.ShowDialog(this);

							break;	

						case "prtStowageInstruction":
							if(Program.gGeneral==null)break;
							// The stowage instruction print needs a profile with a non-blank POL.
							// POL is trimmed without a null check.
							if(Program.gProfile==null)break;
					
							if(Program.gProfile.POL.Trim()=="")
							{
								MessageBox.Show("Select a POL before printing Stowage Instruction", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;

							}
							frmPrintStowageInstruction = new frmPrintStowageInstruction() ;
							frmPrintStowageInstruction.ShowDialog(this);

							break;	


						case "prtDischargingPlan":
							// The discharging plan print needs a non-blank POD and, unlike its
							// neighbours, no vessel check.
							if(Program.gProfile==null)break;
							if(Program.gProfile.POD==null || Program.gProfile.POD.Trim()=="")
							{
								MessageBox.Show("Select a POD before printing Stowage Instruction", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;

							}

							frmPrintDischargingPlan = new frmPrintDischargingPlan() ;
							frmPrintDischargingPlan.ShowDialog(this);

							break;	

						case "prtScanningInstruction":
							if(Program.gGeneral==null)break;
							if(Program.gProfile==null)break;
							if(Program.gProfile.POL==null || Program.gProfile.POL.Trim()=="")
							{
								MessageBox.Show("Please select POL first", Program.gFrmMain.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;

							}

							// Stability is recalculated before printing the scanning instruction.
							// The dialog opens only if gCalc is non-null afterwards.
							Program.gStability.CalcStability();
						
							if(Program.gCalc==null)
								break;

							frmPrintScannedPlan = new frmPrintScannedPlan();
							frmPrintScannedPlan.ShowDialog(this);

							break;	

						case "prtLongHatch":

							if(Program.gGeneral == null)break;
							frmPrintLonghatchArrangement = new frmPrintLonghatchArrangement();
							frmPrintLonghatchArrangement.ShowDialog(this);
							break;
						
						case "prtLoadingSummary":	
					
							if(Program.gGeneral == null)break;
							frmPrintLoadingSummary  = new frmPrintLoadingSummary();
							frmPrintLoadingSummary.ShowDialog(this);
							break;

						case "prtStabilitySummary":
							{
								if(Program.gGeneral != null)
								{
									if(ChkStabilityData(true)==true)
									{
										if(Program.gFrmPrint == null || !Program.gFrmPrint.Visible)
										{
											// New strength (SFBM) and torsion (TM) forms are
											// created and stored in their global fields before the
											// print form is shown. This happens only when no print
											// form is visible.
											Program.gFrmSFBM = new frmSFBM() ;
											Program.gFrmTM = new frmTM() ;
											Program.gFrmPrint = new frmPrint();
											Program.gFrmPrint.MdiParent = this;
											Program.gFrmPrint.Location = new System.Drawing.Point(0, 0);
											Program.gFrmPrint.Show();
										}
									}
								}
							}
							break;
						
						case "prtCurrentSummary":

							MessageBox.Show("Under Construction.");
							break;
					
						case "prtCurrentIrregularStowage":

							MessageBox.Show("Under Construction.");
							break;
						
						case "prtPanamaSuezCanal":
							if(Program.gGeneral == null)break;
							frmPrintSuezPanama  = new frmPrintSuezPanama();
							frmPrintSuezPanama.ShowDialog(this);
							break;

						case "prtTransitLandingSummary":
							if(Program.gGeneral == null)break;
							frmPrintTransitLandingCargo  = new frmPrintTransitLandingCargo();
							frmPrintTransitLandingCargo.ShowDialog(this);
							break;

						case "prtTSSummary":
							if(Program.gGeneral == null)break;
							frmPrintTScargoSummary  = new frmPrintTScargoSummary();
							frmPrintTScargoSummary.ShowDialog(this);
							break;
					
						case "prtLashingPrint":
							
							if(Program.gGeneral == null)break;

							if(ChkStabilityData(true)==true)
								Program.CheckLoadForm<frmLashingPrint>();							
							break;

						case "OtherPrinterForm":
						{
							if(Program.gGeneral == null)break;
							frmPrintOthersItem  = new frmPrintOthersItem();
							frmPrintOthersItem.ShowDialog(this);
						}
						break;					

						// Selecting POL puts the plan into POL-pick mode. Unchecking clears POL,
						// leaves pick mode, and refreshes six views. In both cases the port form
						// is loaded, its text updated, and the POL profile text set.
						case "LoadingPort":
							st = (StateButtonTool)e.Tool ;

							if(st.Checked==true)
							{
								Program.gOption.PortSelectMode = PortSelectMode.Pol;
							}
							else
							{
								Program.gOption.PortSelectMode = PortSelectMode.None;
								Program.gProfile.POL = "" ;
								Program.gFuncPlan.RefreshForm(RefreshFormMode.LongHatch);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.IMDGCount);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.OOGCount);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.OBLPlan);
							}
							
							Program.CheckLoadForm<frmPort>();
							Program.gFrmPort.setMainText();

							SetProfileText(SetProfileTextMode.POL);
							break;
					
						case "DischargingPort":

							st = (StateButtonTool)e.Tool ;

							// Same as POL, for POD. Unchecking clears POD but refreshes only the
							// long-hatch, IMDG, OOG and outbound views, not the general or bay
							// plans.
							if(st.Checked==true)
							{
								Program.gOption.PortSelectMode = PortSelectMode.Pod;
							}
							else
							{
								Program.gOption.PortSelectMode = PortSelectMode.None;
								Program.gProfile.POD = "" ;
								Program.gFuncPlan.RefreshForm(RefreshFormMode.LongHatch);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.IMDGCount);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.OOGCount);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.OBLPlan);
							}

							Program.CheckLoadForm<frmPort>();
							Program.gFrmPort.setMainText();
							SetProfileText(SetProfileTextMode.POD);
							break;

						case "2ndDischargingPort":

							st = (StateButtonTool)e.Tool ;

							// Unchecking the second POD clears POD2 and asks an open long-hatch
							// arrangement form to refresh. No other view is refreshed.
							if(st.Checked==true)
							{
								Program.gOption.PortSelectMode = PortSelectMode.Pod2;
							}
							else
							{
								Program.gOption.PortSelectMode = PortSelectMode.None;
								Program.gProfile.POD2 = "" ;
								if(Program.gFrmLongHatchArrangement != null)
								{
									Program.gFrmLongHatchArrangement.setRefresh(true);
								}
							}
							Program.CheckLoadForm<frmPort>();
							Program.gFrmPort.setMainText();
							SetProfileText(SetProfileTextMode.POD2);
							break;

						case "MODE":

							st = (StateButtonTool)e.Tool ;

							// A checked MODE tool means Plan mode and unchecked means Information
							// mode. The tool's own icon is swapped to match.
							if(st.Checked==true)   // PLAN
							{			

								Program.gOption.JobMode = JobMode.Plan;	
								e.Tool.SharedProps.AppearancesSmall.Appearance.Image = global::StowagePlanner.Properties.Resources.PLAN;
							}
							else  // INFORM
							{
								Program.gOption.JobMode = JobMode.Information;		
								e.Tool.SharedProps.AppearancesSmall.Appearance.Image = global::StowagePlanner.Properties.Resources.Yard_04;
							}
							break;

						case "Size_20":
						{
							// Size marks change only when the tool becomes checked. Unchecking
							// leaves the previous size mode in place.
							st = (StateButtonTool)e.Tool ;

							if(st.Checked==true)
							{
								Program.gOption.SizeMarkMode = SizeMarkMode.Size20 ;
							}
							break;
						}
						case "Size_40":

							st = (StateButtonTool)e.Tool ;

							if(st.Checked==true)
							{
								Program.gOption.SizeMarkMode = SizeMarkMode.Size40 ;
							}
							break;

						case "RowAndTierNo":

							st = (StateButtonTool) e.Tool ;

							// These three display flags follow the button's Checked state
							// directly, on or off.
							Program.gOption.RowNoVisible = st.Checked ;
							break;
						
						case "StackingWeight":

							st = (StateButtonTool) e.Tool ;

							Program.gOption.StackingWeightVisible = st.Checked ;

							break;
					
						case "HcCgClearance":

							st = (StateButtonTool) e.Tool ;

							Program.gOption.ClearanceVisible = st.Checked ;

							break;

						case "Exchange":

							st = (StateButtonTool) e.Tool ;

							// Exchange, Move and Copy all write the one EditingMode field.
							// Checking one replaces any other, and unchecking it sets None.
							if(st.Checked == true)
							{
								Program.gOption.EditingMode = EditingMode.Exchange ;
							}
							else
							{
								Program.gOption.EditingMode = EditingMode.None ;
							}
							break;
					
						case "Move":

							st = (StateButtonTool) e.Tool ;

							if(st.Checked == true)
							{
								Program.gOption.EditingMode = EditingMode.Move ;
							}
							else
							{
								Program.gOption.EditingMode = EditingMode.None ;
							}
							break;

						case "CopyCntrData":

							st = (StateButtonTool) e.Tool ;

							if(st.Checked == true)
							{
								Program.gOption.EditingMode = EditingMode.Copy ;
							}
							else
							{
								Program.gOption.EditingMode = EditingMode.None ;
							}

							break;					
					
						// Shifting mode is set directly from the key, without reading any button
						// state.
						case "ShiftNone":

							Program.gOption.ShiftingMode = ShiftingMode.None ;

							break;
					
						case "ShiftFrom":
						
							Program.gOption.ShiftingMode = ShiftingMode.From ;
						
							break;

						case "ShiftTo":

							Program.gOption.ShiftingMode = ShiftingMode.To ;
						
							break;

						// Zoom keys set GeneralPlanMode. Some enum values differ from the key
						// text: "200%" gives P200_GeneralView, "400%" gives P450_ScanView, and
						// "800%" gives P800_BayView.
						case "100%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P100 ;
						
							break;

						case "200%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P200_GeneralView ;
						
							break;

						case "250%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P250 ;
						
							break;

						case "300%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P300 ;
						
							break;

						case "400%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P450_ScanView ;
						
							break;

						case "800%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P800_BayView ;
						
							break;

						case "125%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P125;
						
							break;
						
						case "150%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P150;
						
							break;

						case "175%":

							Program.gOption.GeneralPlanMode = BayControlZoomStyle.P175;
						
							break;

					
						// This acts as a toggle. A click while the 45-foot (ZB) mode is active
						// clears it. Otherwise checked marks are cleared and a search runs, and
						// the mode is set only when FindLoadablePosition finds at least one
						// position. Both views are redrawn on either path.
						case "FindPosition_45":

							if(Program.gGeneral != null)
							{
								if(Program.gOption.CheckedMode == CheckedMode.ZB)
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
								}
								else
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
									if(Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.ZB)>0)
									{
										Program.gOption.CheckedMode = CheckedMode.ZB ;						
									}
								}
								Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
							}
							break;

						case "FindPosition_IMDG":
							if(Program.gGeneral != null)
							{
								// The IMDG position search works differently. When not active, it
								// opens the frmIMDG dialog instead of searching here, and the
								// views are redrawn only on the clear path.
								if(Program.gOption.CheckedMode == CheckedMode.IMDG)
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
								else
								{
									frmIMDG = new frmIMDG();
									frmIMDG.ShowDialog(this);
								}
							}
							break;
					
						case "FindPosition_HC":
							if(Program.gGeneral != null)
							{
								// Same toggle as the 45-foot search, using the HC mode and search.
								if(Program.gOption.CheckedMode == CheckedMode.HC)
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
								}
								else
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
									if(Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.HC)>0)
									{
										Program.gOption.CheckedMode = CheckedMode.HC ;						
									}
								}
								Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
							}
							break;
				
						case "FindPosition_RF":
							if(Program.gGeneral != null)
							{
								// Same toggle, using the Reefer mode and search.
								if(Program.gOption.CheckedMode == CheckedMode.Reefer)
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
								}
								else
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
									if(Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.Reefer)>0)
									{
										Program.gOption.CheckedMode = CheckedMode.Reefer ;						
									}
								}
								Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
							}
							break;

						case "LoadableSpace":
							if(Program.gGeneral != null)
							{
								// Same toggle for empty loadable space. The search mode is Space,
								// but the checked mode recorded is Loadable.
								if(Program.gOption.CheckedMode == CheckedMode.Loadable)
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
								}
								else
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
									if(Program.gFuncTool.FindLoadablePosition(LoadablePositionMode.Space)>0)
									{
										Program.gOption.CheckedMode = CheckedMode.Loadable ;						
									}
								}
								Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
							}
							break;

						case "CheckOverStowage":
							if(Program.gGeneral != null)
							{
								// This handler can clear the OverStow checked mode but never sets
								// it. A new run only redraws when CheckIrregularStowage reports at
								// least one over-stowage.
								if(Program.gOption.CheckedMode == CheckedMode.OverStow)
								{
									Program.gOption.CheckedMode = CheckedMode.None ;

									Program.gFuncPlan.ClearCheckedInfo();

									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
								else
								{
									Program.gOption.CheckedMode = CheckedMode.None ;
									Program.gFuncPlan.ClearCheckedInfo();
						
									if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.OverStowage)>0)
									{
										Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
										Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
									}
								}
							}
							break;

						case "ClearResetChecking":

							if(Program.gGeneral != null)
							{
								// Resets the checked mode and clears both the checked marks and
								// the over-stowage marks, then redraws. This removes marks left by
								// the discharge and over-stowage commands.
								Program.gOption.CheckedMode = CheckedMode.None ;

								Program.gFuncPlan.ClearCheckedInfo();
								Program.gFuncPlan.ClearOverStowageInfo();

								Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
								Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
							}
							break;

						case "Irr_StackWeight":

							if(Program.gGeneral != null)
							{
								// Each irregular-stowage command from here down runs
								// CheckIrregularStowage with its own mode and redraws the general
								// and bay plans only when the result is positive. None of them
								// changes CheckedMode.
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.StackingWeight)>0)
								{                                     
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "ReeferReceptacleCheck":

							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.ReeferReceptacle)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "IMDGsegregation":

							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.IMDGSegrigation)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "VoidSpace":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.VoidSpace)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "OverSlotted":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.OverSlotted)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "HatchCoverClearance":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.HatchCoverClearance)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "CellGuideClearance":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.CellGuideClearance)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "OverStowage":

							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.OverStowage)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "IncorrectCntrNo":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.IncorrectContainerNo)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "DuplicatedCntrNo":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.DuplicateContainerNo)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "ContainerSizeTypeCheck":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.ContainerSizeType)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "45ContainerCheck":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.ZBContainer)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "LashingForceCheck":
							if(Program.gGeneral != null)
							{
								if(Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.LashingForce)>0)
								{
									Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
									Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
								}
							}
							break;

						case "IrregularStowage":
							if(Program.gGeneral != null)
							{
								// Opens the grouped irregular-stowage form, with a vessel
								// required.
								Program.CheckLoadForm<frmIrregularStowageGroup>() ;
							}
							break;

						case "DryCargo":

							// The cargo-type keys set one shared field, so the last key clicked
							// wins. The container-type, size and weight-class groups below work
							// the same way.
							Program.gOption.CargoType = CargoType.Normal ;
							break;

						case "Empty":

							Program.gOption.CargoType = CargoType.Empty ;
							break;
						
						case "Reefer":
						
							Program.gOption.CargoType = CargoType.Reefer ;
							break;

						case "BreakBulk":

							Program.gOption.CargoType = CargoType.BreakBulk ;
							break;

						case "AwkwardCargo":

							Program.gOption.CargoType = CargoType.Awkward ;
							break;

						case "FRbundle":
						
							Program.gOption.CargoType = CargoType.Bundle ;
							break;

						case "Damaged":

							Program.gOption.CargoType = CargoType.Damaged ;
							break;

						case "NormarCntr":

							Program.gOption.ContainerType = ContainerType.Normal ;
							break;

						case "ReeferCntr":

							Program.gOption.ContainerType = ContainerType.Reefer ;
							break;

						case "OpenTop":

							Program.gOption.ContainerType = ContainerType.OpenTop ;
							break;

						case "TankCntr":

							Program.gOption.ContainerType = ContainerType.Tank ;
							break;

						case "FlatRackCntr":

							Program.gOption.ContainerType = ContainerType.FlatRack ;
							break;

						case "PlatformCntr":

							Program.gOption.ContainerType = ContainerType.Platform ;
							break;

						case "OpenSideCntr":

							Program.gOption.ContainerType = ContainerType.OpenSide ;
							break;
					
						case "StandardSiz":

							Program.gOption.ContainerSize = ContainerSize.Normal ;
							break;

						case "HighCubicSiz":

							Program.gOption.ContainerSize = ContainerSize.HC ;
							break;

						case "JumboSiz":
					
							Program.gOption.ContainerSize = ContainerSize.ZB ;
							break;

						case "WeightN":

							Program.gOption.WeightClass = WeightClass.None ;
							break;

						case "WeightX":

							Program.gOption.WeightClass = WeightClass.ExtraHeavy ;
							break;

						case "WeightH":

							Program.gOption.WeightClass = WeightClass.Heavy ;
							break;

						case "WeightM":

							Program.gOption.WeightClass = WeightClass.Medium ;
							break;

						case "WeightL":

							Program.gOption.WeightClass = WeightClass.Light ;
							break;

						case "WeightU":

							Program.gOption.WeightClass = WeightClass.UltraLight ;
							break;

						case "Opt1_None":
										
							// Handling instruction 1 and handling instruction 2 are separate
							// fields, so one value from each group can be set at the same time.
							Program.gOption.HandlingInstruction1 = HandlingInstruction1.None ;
							break;

						case "Opt1_TopStowage":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.TopStowage ;
							break;

						case "Opt1_OnDeckStowage":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.OnDeckStowage ;
							break;

						case "Opt1_OnDeckTop":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.OnDeckTop ;
							break;

						case "Opt1_OnDeckProtected":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.OnDeckProtected ;
							break;

						case "Opt1_ExceptOnDeckTop":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.ExceptOnDeckTop ;
							break;

						case "Opt1_UnderDeck":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.UnderDeck ;
							break;

						case "Opt1_UnderDeckTop":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.UnderDeckTop ;
							break;

						case "Opt1_UnderWaterline":

							Program.gOption.HandlingInstruction1 = HandlingInstruction1.UnderWaterline ;
							break;

						case "Opt2_None":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.None ;
							break;

						case "Opt2_AwayBoiler":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.AwayFromBoiler ;
							break;

						case "Opt2_AwayLiving":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.AwayFromLivingQuarters ;
							break;

						case "Opt2_AwayFood":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.AwayFromFoodStuffs ;
							break;

						case "Opt2_AwayHeat":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.AwayFromHeatSource ;
							break;

						case "Opt2_AwayIgnition":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.AwayFromIgnitionSource ;
							break;

						case "Opt2_Block":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.BlockStowage ;
							break;

						case "Opt2_NotStow":

							Program.gOption.HandlingInstruction2 = HandlingInstruction2.NotOverStow ;
							break;

						case "ExactCell":

							// The key "WithinCell" maps to ShiftingCategory.ExactBay. The other
							// shifting keys match their enum names.
							Program.gOption.ShiftingCategory = ShiftingCategory.ExactCell ;
							break;

						case "WithinCell":
						
							Program.gOption.ShiftingCategory = ShiftingCategory.ExactBay ;
							break;
					
						case "ExactBayRow":

							Program.gOption.ShiftingCategory = ShiftingCategory.ExactBayRow ;
							break;
					
						case "ExactBayTier":

							Program.gOption.ShiftingCategory = ShiftingCategory.ExactBayTier ;
							break;

						case "DisplayWgtCls":

							// ProfileDisplayMode is set here, with the value chosen by the clicked
							// key.
							Program.gOption.ProfileDisplayMode = ProfileDisplayMode.WeightClass ;
							break;

						case "DisplayInstruction":

							Program.gOption.ProfileDisplayMode = ProfileDisplayMode.HandlingInstruction ;
							break;

						case "Cell_POD":

							// Chooses what each cell shows. The combined keys show two values, for
							// example "Cell_PodOpr" gives Pod_Operator, and "Cell_Desc" gives
							// Destination.
							Program.gOption.CellDisplayMode = CellDisplayMode.Pod ;
							break;

						case "Cell_POL":

							Program.gOption.CellDisplayMode = CellDisplayMode.Pol ;
							break;

						case "Cell_Opr":

							Program.gOption.CellDisplayMode = CellDisplayMode.Operator ;
							break;

						case "Cell_WGG":

							Program.gOption.CellDisplayMode = CellDisplayMode.WeightClass ;
							break;

						case "Cell_PodPol":

							Program.gOption.CellDisplayMode = CellDisplayMode.Pod_Pol ;
							break;

						case "Cell_PodOpr":

							Program.gOption.CellDisplayMode = CellDisplayMode.Pod_Operator ;
							break;
						
						case "Cell_PodDlv":

							Program.gOption.CellDisplayMode = CellDisplayMode.Pod_DeliveryType ;
							break;

						case "Cell_PodWgg":

							Program.gOption.CellDisplayMode = CellDisplayMode.Pod_WeightClass ;
							break;

						case "Cell_PodDest":

							Program.gOption.CellDisplayMode = CellDisplayMode.Pod_Destination ;
							break;

						case "Cell_Desc":

							Program.gOption.CellDisplayMode = CellDisplayMode.Destination ;
							break;

						case "blink_none":

							// Sets which cells blink. The key "blink_HC" maps to Size43.
							Program.gOption.CellBlinkMode = CellBlinkMode.None ;
							break;

						case "blink_SpcRmk":

							Program.gOption.CellBlinkMode = CellBlinkMode.SpecialRemark ;
							break;

						case "blink_restowing":

							Program.gOption.CellBlinkMode = CellBlinkMode.Restow ;
							break;

						case "blink_BBAK":

							Program.gOption.CellBlinkMode = CellBlinkMode.BB_AK ;
							break;

						case "blink_RF":

							Program.gOption.CellBlinkMode = CellBlinkMode.Reefer ;
							break;

						case "blink_RFrecept":

							Program.gOption.CellBlinkMode = CellBlinkMode.ReeferReceptacle ;
							break;

						case "blink_HC":

							Program.gOption.CellBlinkMode = CellBlinkMode.Size43 ;
							break;

						case "blink_chkPosition":

							Program.gOption.CellBlinkMode = CellBlinkMode.CheckedPosition ;
							break;

						case "blink_45ft":

							Program.gOption.CellBlinkMode = CellBlinkMode.Size45 ;
							break;

						case "blink_Empty":

							Program.gOption.CellBlinkMode = CellBlinkMode.Empty ;
							break;

						case "blink_OverWgt":

							Program.gOption.CellBlinkMode = CellBlinkMode.OverWeight ;
							break;

						case "blink_IMDG":

							Program.gOption.CellBlinkMode = CellBlinkMode.IMDG ;
							break;

						case "IMDG Info":

							// These IMDG database and segregation forms come from the ImdgEditor
							// library and open through the same CheckLoadForm helper.
							Program.CheckLoadForm<ImdgEditor.IMDG.frmIMDGDB>();
							break;
						case "IMDG Segregation":
							Program.CheckLoadForm<ImdgEditor.IMDG.frmSegregation>();
							break;

						case "SetShortcut":	
						
						
							// The shortcut setup form uses its fully qualified name but is
							// otherwise loaded like the other forms.
							Program.CheckLoadForm<StowagePlanner.Forms.frmSetShortcut>();

							break;
						
							#endregion
			}
		}
		#endregion
	}
}
