/*
 * Runs the main window's file actions against shared static state on Program: opening and saving
 * plan, shift and tank files, loading vessel and route data, and converting between plan files and
 * EDIFACT messages. Before a plan is replaced, CheckValidation runs the shift check and then the
 * unsaved-changes prompt, and either one can stop the caller. The BAPLIE 1.5, 2.0.7 and 2.2 and
 * MOVINS exports build the whole message from Program.gCntr in memory, counting segments for the
 * UNT trailer, and write it in one call. The imports split an EDI file into segments and rebuild
 * Program.gCntrEDI and a new Program.gVoyageDescription, then save that list as a plan file. Small
 * helpers split EDI components, take right-hand substrings, map ISO size-type codes and build
 * five-character UN port codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using StowagePlanner.Forms;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// Holds the file-level actions of the main window: opening and saving plan and tank files,
    /// loading vessel and route data, and converting between plan files and EDI messages. All state
    /// is read from and written to the static fields on Program.
    /// </summary>
    class FuncFile
    {
        /// <summary>
        /// Runs before the current plan is replaced. If shift moves are still pending, the user
        /// must confirm. The pending list is then written to a ".sft" file next to the plan, so it
        /// can be reloaded with the plan. If nothing is pending, any old ".sft" file is deleted, so
        /// a stale shift list is not picked up on the next load.
        /// </summary>
        private bool CheckValidationShift()
        {
            // With no plan file name there is nowhere to put the ".sft" file, so the check is
            // skipped and the caller may go on.
            if (Program.gOption.FilenamePlan != "")
            {
                // The shift file always shares the plan's path and name; only the extension
                // differs. LoadStowagePlan(string) relies on this same rule to find it.
                string sFilename = Path.ChangeExtension(Program.gOption.FilenamePlan, "sft");
                // The FileInfo is built before the branch because both outcomes, pending shifts or
                // none, may need to delete the existing shift file at this path.
                FileInfo tFile = new FileInfo(sFilename);                
                
                // gCntrShift holds the shift moves that are still open. A count above zero means
                // the list must be kept on disk before the plan is replaced; zero means any file
                // already on disk is stale.
                if (Program.gCntrShift.Count > 0)
                {
                    // The default button is No, so pressing Enter keeps the current plan open.
                    string strMsg = "The shifting operation was not finished completely.\n Are you sure you want to continue?";
                    // The main window's title is the caption. With only Yes and No offered, those
                    // are the only two results the code below has to handle.
                    DialogResult result = MessageBox.Show(strMsg, Program.gFrmMain.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    // No returns before anything is deleted or written, so the open plan and its
                    // existing .sft file stay exactly as they were.
                    if (result == DialogResult.No)
                        return false;

                    // 파일을 삭제한다.
                    if (tFile.Exists) tFile.Delete();
                    // The old file was removed just above, so the writer starts a fresh file. The
                    // writePlan used for plan files is given the shift list instead of
                    // Program.gCntr; LoadStowagePlan(string) reads this file back with
                    // readTempPlan.
                    CaspFileWriter writer = new CaspFileWriter();
                    // The current voyage header is written together with the shift list. The
                    // writer's result is not looked at, so the caller is told to go on even when
                    // this write fails.
                    writer.writePlan(sFilename, Program.gCntrShift, Program.gVoyageDescription);                    
                    return true;                    
                }
                else
                {
                    //파일을 삭제
                    if (tFile.Exists) tFile.Delete();
                }
            }            
            // Reached when there is no plan file name, or when no shifts were pending and any
            // stale file was removed. Both cases let the caller go on.
            return true;
        }

        /// <summary>
        /// Asks whether to save unsaved changes. Yes saves and goes on only if the save worked. No
        /// drops the changes. Cancel stops the caller.
        /// </summary>
        private bool CheckValidationDirtyFlag()
        {
            // With DirtyFlag false nothing is unsaved, so no prompt appears and the method returns
            // true at the end.
            if (Program.DirtyFlag)
            {
                string strMsg = "The bay plan has been changed.\nDo you want to save the changes?";
                // Yes is the default button here, unlike the shift prompt, so pressing Enter
                // saves. Closing the box with the window's close button gives Cancel, which stops
                // the caller.
                DialogResult result = MessageBox.Show(strMsg, Program.gFrmMain.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Yes saves through SaveFiles, which may itself show the void-space question or a
                // Save As dialog when the plan has no file name yet.
                if (result == DialogResult.Yes)
                {
                    // A failed or cancelled save returns false, so the caller does not throw away
                    // the unsaved plan.
                    if (SaveFiles())
                    {
                        // Cleared once the save reports success, so the same changes are not
                        // offered for saving again at the next check.
                        Program.DirtyFlag = false;
                    }
                    else
                    {
                        return false;
                    }
                }

                else if (result == DialogResult.No)
                { }
                else if (result == DialogResult.Cancel)
                    return false;
            }

            // Reached for a clean plan, after a successful save, or after No. In each case the
            // caller may replace the plan.
            return true;
        }

        /// <summary>
        /// The shift check runs first. Answering No there stops the action before any save prompt
        /// appears.
        /// </summary>
        public bool CheckValidation()
        {
            //New, Open 버튼으로 구조체를 변경하기 전에 호출됨
            //반환값: T - Create or Open
            //      : F - Cancel

            if (!CheckValidationShift())
                return false;

            // Runs only when the shift check let the action go on. A Yes in this prompt may open a
            // Save As dialog, and cancelling that dialog also stops the caller.
            if (!CheckValidationDirtyFlag())
                return false;

            return true;            
        }

        /// <summary>
        /// The tank file is written only after the plan save succeeds. Its own result is ignored,
        /// so a failed tank save still counts as success.
        /// </summary>
        private bool SaveFiles()
        {
            // Save StowagePlan File
            if (SaveStowagePlan())
            {
                // Save TankSounding File
                SaveTankData();
                return true;
            }

            // Reached when no vessel is loaded, the void-space question was answered No, the Save
            // As dialog was cancelled, or the plan write failed. No tank file is written in any of
            // these cases.
            return false;
        }

        /// <summary>
        /// Loads a vessel and a route and resets everything tied to the previous plan. This
        /// includes port fields, file names, container and cell occupancy, the lashing data and the
        /// open child windows. Returns false only when LoadVessel fails.
        /// </summary>
        public bool LoadVesselAndRoute(string VesselCode, string RouteCode)
        {
            // When the vessel step fails nothing below runs, so the previous plan, file names and
            // windows are kept and the caller gets false.
            if (LoadVessel(VesselCode))
            {                
                // Load Route
                LoadRoute(RouteCode);

                // BayPlan의 파일 정보를 Clear
                Program.gProfile.POL = "";
                // Clearing the plan file names makes the next Save act as Save As, so the old plan
                // file is not overwritten with data from the new vessel.
                Program.gProfile.POD = "";
                Program.gProfile.POD2 = "";
                // An empty FilenamePlan sends the next SaveStowagePlan to Save As, and makes
                // CheckValidationShift skip the .sft step because there is no name to derive it
                // from.
                Program.gOption.FilenamePlan = "";
                // An empty FilenameTank makes the next SaveTankData ask for a name instead of
                // writing over the previous plan's tank file.
                Program.gOption.FilenameTank = "";
                // The cbf and outbound list names are cleared together with the plan and tank
                // names, so no file of the previous plan is reused by a later action.
                Program.gOption.FilenameCbf = "";
                Program.gOption.FilenameOutboudList = "";

                // Each port label on the main window is redrawn from its now empty field, one call
                // each for POL, POD and POD2.
                Program.gFrmMain.SetProfileText(SetProfileTextMode.POL);
                Program.gFrmMain.SetProfileText(SetProfileTextMode.POD);
                Program.gFrmMain.SetProfileText(SetProfileTextMode.POD2);

                // Container Information을 Clear
                Program.gFuncPlan.ResetCntrInfo();
                // Occupancy is cleared before it is set again, so cells from the previous vessel
                // do not stay marked as occupied.
                Program.gFuncPlan.ClearOccupyInfo();
                Program.gFuncPlan.SetOccupyInfo();
                Program.gFuncPlan.SetStackingWeight();                

                // OpenOK
                Program.OpenOK = true;                                
                
                // A new lashing object is created for each vessel load. The per-vessel lashing
                // file read below fills it only if that file exists.
                Program.gLashing = new LashingKRNewRule2015();
                // Lashing() is called on the new, still empty object; the lashing file, if any, is
                // read only afterwards.
                Program.gFrmMain.Lashing();                

                // FilenameLashing was set by LoadVessel just above. That call must run first, or
                // this would use the previous vessel's path.
                string sLashingFile = Program.gOption.FilenameLashing;
                if (File.Exists(sLashingFile)) 
                {
                    LashingRead lashingRead = new LashingRead(sLashingFile);
                }

                // Child windows opened for the previous vessel are closed before the bay and
                // operator lists are filled again for the new one.
                Program.gFrmMain.closeMDIChildren();
                Program.gFrmMain.SetBayComboBox();
                Program.gFrmMain.SetOprComboBox();
                Program.gFrmMain.SetProfileText(SetProfileTextMode.VesselName);
                Program.gFrmMain.SetProfileText(SetProfileTextMode.VesselCode);
                // The stability display is switched on and its option setting applied before
                // RefreshStability draws it.
                Program.gFrmMain.SetStabilityVisible(true);
                Program.gFrmMain.SetStabilityVisibleOption();

                // RefreshStability runs last, after every list, label and window above has been
                // set up.
                Program.gFrmMain.RefreshStability();

                // True is returned once the vessel step succeeded. The result of LoadRoute is not
                // used, so a route file that fails to load does not change it.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the vessel and lashing file paths from the vessel code. Example: code "ABC" gives
        /// "&lt;DirectoryVessel&gt;ABC.vif" and "&lt;DirectoryVessel&gt;LASHING\ABC.lsh". As
        /// written it always returns true.
        /// </summary>
        private bool LoadVessel(string VesselCode)
        {
            // Open Vessel            
            string fileName = Program.gOption.DirectoryVessel + VesselCode + ".vif";

            // Only the DataRead constructor is called with the path. Nothing is read back from the
            // object here, and the return value of this method does not depend on it.
            DataRead reader = new DataRead(fileName);
            // FilenameVessel is stored whatever the read did, so later steps treat this .vif path
            // as the current vessel file.
            Program.gOption.FilenameVessel = fileName;            
            Program.gOption.FilenameLashing = Program.gOption.DirectoryVessel + "LASHING\\" + VesselCode + ".lsh";

            return true;
        }

        /// <summary>
        /// Stores the route code and route file path on Program, then reads the file into
        /// Program.gCode and returns the reader's result. FilenameCode and gRoute are set before
        /// the read, so they hold the new values even when the read fails.
        /// </summary>
        public bool LoadRoute(string RouteCode)
        {
            // The route code is used as the file extension. Example: code "AE1" gives
            // "<DirectoryCode>LANECODE.AE1".
            string strRouteFile = Program.gOption.DirectoryCode + "LANECODE." + RouteCode;
            
            // Load Route
            CaspFileReader reader = new CaspFileReader();
            Program.gOption.FilenameCode = strRouteFile;
            // gRoute is copied into the Route field of every voyage description the EDI readers in
            // this class build.
            Program.gRoute = RouteCode;

            // Program.gCode is passed by ref, so readCode can replace the object itself. The EDI
            // writers and readers here take DeliveryCode, PortCode and SizeTypeCode from
            // Program.gCode.
            return reader.readCode(strRouteFile, ref Program.gCode);
        }

        /// <summary>
        /// Shows an Open dialog inside the vessel's plan folder. On success it loads the plan and,
        /// if a ".tks" file with the same name exists, the tank data too. It returns true once the
        /// plan loads, even when the tank file is missing or fails to load.
        /// </summary>
        public bool LoadStowagePlan()
        {
            // A plan can only be opened after a vessel is loaded, because the folder name comes
            // from the vessel code.
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                #region 기본 폴더 기본 설정
                // The trimmed vessel code names the folder. Example: code "ABC" gives a folder ABC
                // under DirectoryPlan.
                DirectoryInfo mgDir = new DirectoryInfo(Program.gOption.DirectoryPlan + "\\" + Program.gGeneral.VCode.Trim() + "\\");
                
                if (!mgDir.Exists)
                {
                    // The folder is created so the dialog can open in it even for a vessel that
                    // has no plans yet.
                    mgDir.Create();
                }
                #endregion

                OpenFileDialog DataFileDialog = new OpenFileDialog();
                // The dialog starts in the vessel's plan folder. RestoreDirectory puts the
                // process's current folder back after the dialog closes.
                DataFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";                
                DataFileDialog.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
                DataFileDialog.FilterIndex = 1;
                DataFileDialog.RestoreDirectory = true;
                // Only the name part of the current plan is offered. Example: a path ending in
                // "\ABC\V01.asc" gives "V01.asc"; an empty FilenamePlan leaves the name box empty.
                DataFileDialog.FileName = Path.GetFileName(Program.gOption.FilenamePlan);                

                if (DataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int iLength = DataFileDialog.FileName.Length;
                    if (iLength > 0)
                    {
                        string sFileName = DataFileDialog.FileName;
                        // LoadStowagePlan(string) clears errors, container attributes and cells
                        // before it reads, so even a failed read has already reset the plan state;
                        // this method then returns false.
                        if (LoadStowagePlan(sFileName))
                        {
                            // The file name is stored only after a successful read, so a failed
                            // open keeps the previous name for Save.
                            Program.gOption.FilenamePlan = sFileName;

                            //Tank File 로딩을 시도한다.
                            sFileName = Path.ChangeExtension(sFileName, "tks");
                            // The tank file is looked for next to the plan with the same name.
                            // Example: "V01.asc" gives "V01.tks".
                            if (File.Exists(sFileName))
                            {
                                // A failed tank read is silent: the plan stays loaded,
                                // FilenameTank is not changed and the stability view is not
                                // refreshed here.
                                if (LoadTankData(sFileName))
                                {
                                    // FilenameTank changes only after a successful tank read.
                                    // Otherwise it keeps its previous value, which may still point
                                    // at the tank file of a plan opened earlier.
                                    Program.gOption.FilenameTank = sFileName;

                                    //마지막에 값을 세팅한다.
                                    Program.gFrmMain.RefreshStability();
                                    // The tank input window may be closed; it is refreshed only
                                    // while the reference is set.
                                    if (Program.gFrmTnkInput != null)
                                    {
                                        Program.gFrmTnkInput.RefreshForm();
                                    }
                                }
                            }
                            return true;
                        }
                    }
                }
            }

            // Reached with no vessel loaded, a cancelled dialog, or a failed plan read.
            return false;
        }

        /// <summary>
        /// Reads a plan file into Program.gCntr and Program.gVoyageDescription. Error, container
        /// and cell state are reset first, so nothing from the previous plan stays behind. A ".sft"
        /// file with the same name, if present, fills Program.gCntrShift.
        /// </summary>
        public bool LoadStowagePlan(string Filename)
        {
            // One reader instance is used for both the plan and the shift file.
            CaspFileReader reader = new CaspFileReader();

            // Initailize the Container Error Array
            Program.gCntrErr.Clear();

            // Initailize Attributes of the Container Array
            Program.gFuncPlan.ResetCntrInfo();

            // Initialize Cell Array
            Program.gFuncPlan.ResetCellInfo();

            // Read Stowage Plan File
            bool bResult = reader.readPlan(Filename, ref Program.gCntr, ref Program.gVoyageDescription);

            //Shifting Voyage 정보를 읽어들인다.
            String sFilenameShift = Path.ChangeExtension(Filename, "sft");
            // The shift file path follows the rule CheckValidationShift uses when writing it: same
            // folder and name, extension .sft.
            FileInfo tFile = new FileInfo(sFilenameShift);
            // When no shift file exists, Program.gCntrShift is left as it was; nothing in this
            // method clears it.
            if (tFile.Exists)
            {
                VoyageDescription voy = new VoyageDescription();
                // The shift file holds its own voyage header. It is read into a throwaway object
                // so it cannot overwrite the plan's voyage data.
                reader.readTempPlan(sFilenameShift, ref Program.gCntrShift, ref voy);
            }

            // Only the plan read decides the result; the outcome of the shift file read is not
            // part of it.
            return bResult;
        }

        /// <summary>
        /// Same steps as LoadStowagePlan(string) except for the reader method called. Keep the two
        /// in step when changing either.
        /// </summary>
        public bool LoadStowagePlan_Test(string Filename)
        {
            // As in LoadStowagePlan(string), error, container and cell state are reset before the
            // read, whatever its result turns out to be.
            CaspFileReader reader = new CaspFileReader();

            // Initailize the Container Error Array
            Program.gCntrErr.Clear();

            // Initailize Attributes of the Container Array
            Program.gFuncPlan.ResetCntrInfo();

            // Initialize Cell Array
            Program.gFuncPlan.ResetCellInfo();

            // Read Stowage Plan File
            bool bResult = reader.readPlan_Test(Filename, ref Program.gCntr, ref Program.gVoyageDescription);

            //Shifting Voyage 정보를 읽어들인다.
            String sFilenameShift = Path.ChangeExtension(Filename, "sft");
            FileInfo tFile = new FileInfo(sFilenameShift);
            if (tFile.Exists)
            {
                VoyageDescription voy = new VoyageDescription();
                // The shift file's own voyage header goes into the local voy and is then dropped,
                // so the plan's voyage data is kept.
                reader.readTempPlan(sFilenameShift, ref Program.gCntrShift, ref voy);
            }

            // Only readPlan_Test decides the result.
            return bResult;
        }

        /// <summary>
        /// Reads the given file into Program.gOBLCntr with readOBLList and returns the reader's
        /// result. Nothing else is reset first, and Program.gCntr is not touched.
        /// </summary>
        public bool LoadOBLCntr(string Filename)
        {
            CaspFileReader reader = new CaspFileReader();
            return reader.readOBLList(Filename, ref Program.gOBLCntr);
        }

        /// <summary>
        /// Lets the user pick a ".obl" list and loads it into Program.gOBLCntr. The default name is
        /// the plan's file name.
        /// </summary>
        public bool LoadOBLCntrList()
        {
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
              OpenFileDialog DataFileDialog = new OpenFileDialog();
              // Same folder rule as the plan dialog, but here the folder is not created when it
              // does not exist.
              DataFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
              DataFileDialog.Filter = "OBL Files (*.obl)|*.obl|All files (*.*)|*.*";
              DataFileDialog.FilterIndex = 1;
              DataFileDialog.RestoreDirectory = true;
              // The plan's file name, with its own extension, is offered as the default name.
              DataFileDialog.FileName = Path.GetFileName(Program.gOption.FilenamePlan);

              if (DataFileDialog.ShowDialog() == DialogResult.OK)
              {
                  int iLength = DataFileDialog.FileName.Length;
                  if (iLength > 0)
                  {
                      string sFileName = DataFileDialog.FileName;
                      // The chosen name is not stored anywhere after the load, unlike the plan and
                      // tank dialogs, so the next OBL dialog offers the plan name again.
                      if (LoadOBLCntr(sFileName))
                      {
                          return true;
                      }
                  }
              }
            }

            // Reached with no vessel loaded, a cancelled dialog, or a failed read.
            return false;
        }

        /// <summary>
        /// Saves to the current plan file, or goes to Save As when there is none. If the void-space
        /// check finds any cases, the user must confirm before anything is written. DirtyFlag is
        /// cleared only after a successful write.
        /// </summary>
        public bool SaveStowagePlan()
        {
            // Without a loaded vessel code nothing is saved and false is returned, so DirtyFlag
            // stays set.
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                // File Name is not defined
                if (Program.gOption.FilenamePlan == "")
                {
                    // The Save As path runs its own void-space check, so the check in the else
                    // branch is not run twice.
                    return SaveAsStowagePlan();
                }
                else
                {
                    // Only the VoidSpace mode of CheckIrregularStowage is asked here, and any
                    // count above zero triggers the question.
                    int i = Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.VoidSpace);
                    if (i > 0)
                    {
                        // The caption is the fixed text "Question" and no default button is given,
                        // so Yes is the default. No stops before the file is touched.
                        if (DialogResult.No == MessageBox.Show("Do you want to save this plan?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            return false;                        
                    }

                    // Save Stowage Plan File
                    if (SaveStowagePlan(Program.gOption.FilenamePlan))
                    {
                        Program.DirtyFlag = false;
                        return true;
                    }
                }
            }

            // Reached with no vessel, a refused question or a failed write; DirtyFlag keeps its
            // value in all three cases.
            return false;
        }

        /// <summary>
        /// Asks for a target file, then opens the voyage description form before writing, so the
        /// header saved with the plan can be edited first. The form's result is not checked.
        /// </summary>
        public bool SaveAsStowagePlan()
        {
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                // The void-space question comes before the file dialog, so answering No never
                // shows the dialog.
                int i = Program.gFuncTool.CheckIrregularStowage(IrregularStowageMode.VoidSpace);
                if (i > 0)
                {
                    if (DialogResult.No == MessageBox.Show("Do you want to save this plan?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        return false;                    
                }
                SaveFileDialog DataFileDialog = new SaveFileDialog();
                // With a current plan file the dialog opens in that file's folder, which may lie
                // outside the vessel folder; otherwise it opens in the vessel's plan folder.
                if (Program.gOption.FilenamePlan != "")
                {
                    DataFileDialog.InitialDirectory = Path.GetDirectoryName(Program.gOption.FilenamePlan);
                }
                else
                {
                    // Example: DirectoryPlan followed by code "ABC" gives the ABC folder, ending
                    // in a backslash.
                    DataFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
                }
                DataFileDialog.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
                DataFileDialog.FilterIndex = 1;
                // An empty FilenamePlan gives an empty name box, so the user must type a new name.
                DataFileDialog.FileName = Path.GetFileName(Program.gOption.FilenamePlan);

                if (DataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    frmVoyageDescription frm = new frmVoyageDescription();
                    // The form opens only after OK in the file dialog, so cancelling the file
                    // dialog never shows it. It is modal to the main window.
                    frm.ShowDialog(Program.gFrmMain);

                    int iLength = DataFileDialog.FileName.Length;
                    if (iLength > 0)
                    {
                        string sFileName = DataFileDialog.FileName;
                        // The name and DirtyFlag change only after the write succeeds, so a failed
                        // write leaves the old name for the next Save.
                        if (SaveAsStowagePlan(sFileName))
                        {
                            Program.gOption.FilenamePlan = sFileName;
                            Program.DirtyFlag = false;
                            return true;
                        }
                    }
                }
            }

            // Reached with no vessel, a refused question, a cancelled dialog or a failed write.
            return false;
        }

        /// <summary>
        /// This and SaveAsStowagePlan(string) write the same data in the same way. Neither changes
        /// FilenamePlan.
        /// </summary>
        public bool SaveStowagePlan(string Filename)
        {
            bool bResult = false;

            CaspFileWriter writer = new CaspFileWriter();
            // The whole container list and voyage header go to writePlan, and its result is passed
            // straight back to the caller.
            bResult = writer.writePlan(Filename, Program.gCntr, Program.gVoyageDescription);

            return bResult;
        }

        public bool SaveAsStowagePlan(string Filename)
        {
            bool bResult = false;

            CaspFileWriter writer = new CaspFileWriter();
            bResult = writer.writePlan(Filename, Program.gCntr, Program.gVoyageDescription);

            return bResult;
        }

        /// <summary>
        /// Exports the plan as a BAPLIE message. Order of steps: choose the file, check the
        /// required header fields, choose the message version, then register the sender. Returns
        /// true once the sender form is confirmed, even if the chosen version matches none of the
        /// cases and no file is written.
        /// </summary>
        public bool ExportBaplie()
        {
            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Title = "Save File As";
            // The .EDI filter comes first; with "All files" chosen, the typed name is used as it
            // is.
            FileDialog.Filter = "BayPlan (*.EDI)|*.EDI|All files (*.*)|*.*";
            FileDialog.FilterIndex = 1;
            // The default file name is the current date, in yyyyMMdd form.
            string fileName = DateTime.Now.ToString("yyyyMMdd");
            FileDialog.FileName = fileName;

            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is kept here, but nothing is written until the header check, the
                // version form and the sender form have all passed.
                string FileName = FileDialog.FileName;
                // InitialDirectory is never set on this dialog, so this value carries no
                // information. The writers take it but do not use it.
                string FilePath = FileDialog.InitialDirectory;

                // The check runs after the dialog, so a missing call sign is reported only once
                // the user has picked a file.
                if (!EdiValidation())
                    return false;
                // The version form's own dialog result is not checked. Its baplieVersion and
                // baplieCRLFflag fields are read only after the sender form closes.
                frmSelectBaplieVer BaplieVer = new frmSelectBaplieVer();
                BaplieVer.ShowDialog();

                #region Sender Register
                // The sender form comes after the version choice; any result other than OK returns
                // false and writes nothing.
                frmSenderRegister SenderRegister = new frmSenderRegister();

                if (SenderRegister.ShowDialog() == DialogResult.OK)
                {
                    // The version strings must match the ones frmSelectBaplieVer puts in
                    // baplieVersion exactly.
                    switch (BaplieVer.baplieVersion)
                    {
                        case "BAPLIE 1.5":
                            // baplieCRLFflag true puts each segment on its own line; false writes
                            // all segments on one line.
                            SaveEdiFile_Ver15(FileName, FilePath, BaplieVer.baplieCRLFflag);
                            break;

                        case "BAPLIE 2.0.7":
                            // SaveEdiFile_Ver20 writes UNH as BAPLIE D:95B with SMDG20 and the 2.x
                            // header.
                            SaveEdiFile_Ver20(FileName, FilePath, BaplieVer.baplieCRLFflag);
                            break;

                        case "BAPLIE 2.2":
                            // SaveEdiFile_Ver22 is the 2.0.7 layout plus stored VGM text segments
                            // and the VGM weight qualifier.
                            SaveEdiFile_Ver22(FileName, FilePath, BaplieVer.baplieCRLFflag);
                            break;
                    }

                    return true;
                }
                #endregion
            }

            // Reached when the file dialog, the header check or the sender form stops the export.
            return false;
        }

        /// <summary>
        /// Exports the plan as a MOVINS message. There is no version choice; the segments are
        /// always written with a plain "\n" line end.
        /// </summary>
        public bool ExportMovinsToEDI()
        {
           
            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Title = "Save File As";
            // Only .EDI is offered, and DefaultExt lets the dialog add the extension when the user
            // types a name without one.
            FileDialog.Filter = "BayPlan (*.EDI)|*.EDI";
            FileDialog.DefaultExt = ".EDI";
            string fileName = DateTime.Now.ToString("yyyyMMdd");
            FileDialog.FileName = fileName;

            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                // The header check runs right after the file is chosen; a failure returns false
                // with no file written.
                if (!EdiValidation())
                    return false;

                string FileName = FileDialog.FileName;
                // SaveMovinsFile builds its output from FileName alone; FilePath is passed along
                // but not read there.
                string FilePath = FileDialog.InitialDirectory;

                #region Sender Register
                frmSenderRegister SenderRegister = new frmSenderRegister();

                // Cancel in the sender form returns false and no file is written.
                if (SenderRegister.ShowDialog() == DialogResult.OK)
                {
                    // SaveMovinsFile writes only containers whose POL equals the departure port,
                    // and shows and hides the progress window itself.
                    SaveMovinsFile(FileName, FilePath);
                    return true;
                }
                #endregion
            }

            return false;
        }

        /// <summary>
        /// Opens an EDI file and continues only if its message type is MOVINS. It converts the file
        /// into Program.gCntrEDI and then asks where to save it as a plan file. Returns true once
        /// the import step is reached, even if the save dialog is cancelled.
        /// </summary>
        public bool LoadMovinsEDI()
        {
            // The dialog offers only .EDI files; its result decides whether anything below runs at
            // all.
            OpenFileDialog oDialog = new OpenFileDialog();
            oDialog.Title = "Open EDI File";
            oDialog.Filter = "EDI File (*.EDI)|*.EDI";
            oDialog.DefaultExt = ".EDI";

            string FileName = "";
            string FilePath = "";
            // bCheck turns true only when the header shows a MOVINS message; every other case ends
            // with false.
            bool bCheck = false; // EDI 선별

            #region EDISP 선별
            // A cancelled dialog skips both the check and the import, and the method returns
            // false.
            if (oDialog.ShowDialog() == DialogResult.OK)
            {
                FileName = oDialog.FileName;
                FilePath = oDialog.InitialDirectory;

                // Only the first line is read. This is enough to find the UNH segment, which must
                // be in that line or the next one.
                StreamReader sr = new StreamReader(new FileStream(FileName, FileMode.Open));
                // Only the first physical line is read at first. A file with one segment per line
                // needs one more read to reach UNH.
                string str = sr.ReadLine();

                char[] split_c = { '\'' };
                // Segments end with an apostrophe. If the whole interchange is on one line,
                // split[1] is the UNH segment. If each segment is on its own line, split has at
                // most two parts and UNH is on the next line.
                string[] split = str.Split(split_c);
                // split_s[0] is the tag of the first segment. Example: "UNB+UNOA:1+..." gives
                // "UNB", and a file that starts directly with UNH gives "UNH".
                string[] split_s = split[0].Split(new char[] { '+' });

                // A file that starts with UNB needs its next segment checked; one that starts with
                // UNH can be checked at once.
                if (split_s[0].Trim() == "UNB")
                {
                    // Example: a file with one segment per line reads "UNB+...'" as two parts, the
                    // segment and an empty tail, so the next line is read for UNH.
                    if (split.Length <= 2)
                    {
                        // Reads the second physical line, which must hold UNH for the check to
                        // pass.
                        str = sr.ReadLine();
                        split = str.Split(split_c);
                        split_s = split[0].Split(new char[] { '+' });
                    }
                    else
                    {
                        // On a single-line file the second segment is taken, the one that follows
                        // UNB directly.
                        split_s = split[1].Split(new char[] { '+' });                        
                    }

                    // In "UNH+<ref>+MOVINS:D:95B..." the message type is the first component of
                    // the third element.
                    if (GetMigValue(split_s[2].Trim(), 0) == "MOVINS")
                    {
                        bCheck = true;
                    }
                }
                else if (split_s[0].Trim() == "UNH")
                {
                    // The length check makes sure a short UNH with no message type element is
                    // rejected quietly.
                    if (split_s.Length > 2)
                    {
                        // Example: "UNH+1+MOVINS:D:95B:UN:SMDG20" gives split_s[2]
                        // "MOVINS:D:95B:UN:SMDG20", whose first component is "MOVINS".
                        if (GetMigValue(split_s[2].Trim(), 0) == "MOVINS")
                        {
                            bCheck = true;
                        }
                    }
                }

                // The reader is closed once the type is known; ConvertMovinsEdiToAscFile opens the
                // file again on its own.
                sr.Close();
            }
            #endregion

            #region Import Data
            if (bCheck)
            {
                // Fills a new Program.gCntrEDI and replaces Program.gVoyageDescription with the
                // voyage read from the file.
                ConvertMovinsEdiToAscFile(FileName, FilePath);

                // Program.gDiffSztp is not reset by ConvertMovinsEdiToAscFile. This count may
                // therefore still hold ISO codes collected by an earlier import.
                if (Program.gDiffSztp.Count != 0)
                {
                    string tString = "Not Registered Type & Size are found! Do you want to replace it ?";
                    // No is the default button, so Enter stops the import before the save dialog;
                    // the converted list stays in Program.gCntrEDI.
                    DialogResult dr = MessageBox.Show(tString, "EDI", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        // Argument "2" selects the type-and-size replacement mode that matches the
                        // version 2 writer.
                        frmTpSzErrorList2 frmError = new frmTpSzErrorList2("2");
                        var result = frmError.ShowDialog();

                        // Any dialog result other than No goes on to the save step.
                        if (result == DialogResult.No) return false;
                    }
                    else
                    {
                        return false;
                    }
                }

                #region 2018-09-13 편의성 Import
                SaveFileDialog FileDialog = new SaveFileDialog();
                // The folder comes from the loaded vessel's code, not from the vessel code read
                // out of the message.
                FileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
                FileDialog.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
                FileDialog.FilterIndex = 1;
                // The current plan's name is offered. Saving writes the imported containers to
                // disk only; Program.gCntr and FilenamePlan are not changed here.
                FileDialog.FileName = Path.GetFileName(Program.gOption.FilenamePlan);
                if (FileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A zero-length name writes nothing, and the method still returns true below.
                    int iLength = FileDialog.FileName.Length;
                    if (iLength > 0)
                    {
                        CaspFileWriter write = new CaspFileWriter();
                        // The MOVINS import is saved with the same writer as the BAPLIE 1.x
                        // import.
                        write.writeEDI1toPlan(FileDialog.FileName, Program.gCntrEDI, Program.gVoyageDescription);
                    }
                }
                #endregion

                return true;
            }
            #endregion

            else return false;            
        }
        /// <summary>
        /// Imports a BAPLIE file. The version is taken from the UNB syntax identifier: "UNOA:1"
        /// goes to the 1.5 reader and "UNOA:2" to the 2.0 reader. Any other value skips the
        /// conversion, but the save dialog is still shown. Any exception is reported as an invalid
        /// format and returns false. A cancelled open dialog returns true.
        /// </summary>
        public bool ImportEDItoPlan()
        {
            #region EDI File Open
            OpenFileDialog oDialog = new OpenFileDialog();
            oDialog.Title = "Open EDI File";
            // Offers .EDI first and all files second; FilterIndex 1 selects .EDI.
            oDialog.Filter = "EDI File (*.EDI)|*.EDI|All files (*.*)|*.*";
            oDialog.FilterIndex = 1;

            if (oDialog.ShowDialog() == DialogResult.OK)
            {
                // Everything from opening the file to writing the plan is inside this try, so any
                // failure shows one message and returns false.
                try
                {
                    string FileName = oDialog.FileName;
                    string FilePath = oDialog.InitialDirectory;
                    // The file is opened only to read the header line; it is closed before the
                    // chosen reader opens it again.
                    StreamReader sr = new StreamReader(new FileStream(FileName, FileMode.Open));
                    // Always replaced by the UNB value below, or the method returns false before
                    // it is used.
                    string sVersion = "1";
                    string str = sr.ReadLine();
                    char[] split_c = { '\'' };
                    // Segments end with an apostrophe; split[0] is the first segment on the line.
                    string[] split = str.Split(split_c);
                    string[] split_s;
                    // If the first line starts with UNB, the interchange header is its first
                    // segment. Otherwise the header is assumed to be the second segment of the
                    // line.
                    if (split[0].Substring(0, 3).Equals("UNB"))
                    {
                        split_s = split[0].Split(new char[] { '+' });
                    }
                    else
                    {
                        // Example: a first line "UNA:+.? 'UNB+UNOA:2+..." splits at the apostrophe
                        // that ends UNA, so split[1] is the UNB segment.
                        split_s = split[1].Split(new char[] { '+' });
                    }

                    // Whatever the first line held, the chosen segment must be UNB; anything else
                    // stops the import.
                    if (split_s[0].Trim() == "UNB")
                    {
                        // In "UNB+UNOA:2+..." component 1 of element 1 is the syntax version
                        // number, here "2".
                        sVersion = GetMigValue(split_s[1], 1);
                    }
                    else
                    {
                        // A header that is not UNB stops the import before any reader runs, so
                        // Program.gCntrEDI keeps what an earlier import left.
                        sr.Close();
                        return false;
                    }
                    

                    sr.Close();
                    //ASC File Save
                    switch (sVersion)
                    {
                        // Each reader replaces Program.gCntrEDI, Program.gDiffSztp and
                        // Program.gVoyageDescription with what it finds in the file.
                        case "1": ConvertEdiToAscFile_Ver15(FileName, FilePath); break;
                        case "2": ConvertEdiToAscFile_Ver20(FileName, FilePath); break;

                        // For any other syntax number no reader runs, so Program.gCntrEDI and
                        // Program.gDiffSztp still hold what an earlier import left.
                        default: break;
                    }
                    // Each ISO code the reader could not map is listed here once; any entry makes
                    // the user decide before saving.
                    if (Program.gDiffSztp.Count != 0)
                    {
                        string tString = "Not Registered Type & Size are found! Do you want to replace it ?";
                        // No is the default button. No here or No in the error form ends the
                        // import without writing.
                        DialogResult dr = MessageBox.Show(tString, "EDI", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (dr == DialogResult.Yes)
                        {
                            // The version string tells the error form which type-and-size rules to
                            // use.
                            frmTpSzErrorList2 frmError = new frmTpSzErrorList2(sVersion);
                            var result = frmError.ShowDialog();

                            // Only an explicit No from the error form stops the import; any other
                            // result goes on to the save dialog.
                            if (result == DialogResult.No) return false;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    // The plan dialog opens in the loaded vessel's folder and offers the current
                    // plan name.
                    SaveFileDialog DataFileDialog = new SaveFileDialog();
                    DataFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
                    DataFileDialog.Filter = "BayPlan Files (*.asc)|*.asc|All files (*.*)|*.*";
                    DataFileDialog.FilterIndex = 1;
                    DataFileDialog.FileName = Path.GetFileName(Program.gOption.FilenamePlan);
                    // Cancel here writes nothing but still returns true, since the file itself was
                    // read without error.
                    if (DialogResult.OK == DataFileDialog.ShowDialog())
                    {
                        int iLength = DataFileDialog.FileName.Length;
                        if (iLength > 0)
                        {
                            CaspFileWriter write = new CaspFileWriter();
                            // The plan writer must match the reader used above: version 1 data
                            // goes through writeEDI1toPlan.
                            switch (sVersion)
                            {
                                case "1":
                                    write.writeEDI1toPlan(DataFileDialog.FileName, Program.gCntrEDI, Program.gVoyageDescription);
                                    break;
                                case "2":
                                    // Version 2 data is written with writeEDItoPlan; both writers
                                    // take the target path, the imported list and the voyage
                                    // header.
                                    write.writeEDItoPlan(DataFileDialog.FileName, Program.gCntrEDI, Program.gVoyageDescription);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Reached after the save dialog, whether or not the user saved.
                    return true;
                }
                catch (Exception e)
                {
                    // Any exception from reading, converting or writing lands here; its text is
                    // added after the fixed message.
                    MessageBox.Show("EDI format is invaild. \n"+ e.Message);
                    return false;
                }
            }

            return true;
            #endregion
        }
        /// <summary>
        /// Writes the plan as one MOVINS message. Only containers whose POL equals the departure
        /// port are written. For each one it writes the cell, remarks, weight, dimensions,
        /// temperature, ports, references, equipment and operator, with extra slots for over-slot
        /// cargo. The whole file is built in memory and written in one call.
        /// </summary>
        private void SaveMovinsFile(string FileName, string FilePath)
        {            
            bool ViewProgress;
            string Data, BodyData;

            #region Variable
            // lineCnt counts every segment from UNH through UNT; its final value becomes the count
            // element of UNT.
            int lineCnt = 0;

            ViewProgress = false;
            #endregion

            // ViewProgress is always false here, so only the file name decides whether anything is
            // written.
            if (!FileName.Trim().Equals("") == true && ViewProgress == false)
            {
                Data = "";
                // Every segment is closed with an apostrophe followed by this line feed, so each
                // sits on its own line.
                string sLine = "\n";

                #region  [Interchange Header]
                // Formatted with a fixed culture so the digits do not depend on the user's locale.
                // From yyyyMMddHHmm, Substring(2,6) gives yyMMdd and Substring(8,4) gives HHmm.
                string vvd = DateTime.Now.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));

                // The MOVINS UNB carries the sender without a qualifier, the fixed recipient
                // "UNI", date and time, control reference "0", empty elements, and the carrier
                // last.
                Data = "UNB"             // UNB+UNOA:1
                     + "+" + "UNOA"      // Service code identification
                     + ":" + "1"         // syntax identifier
                     + "+" + Program.gSndID   // sender id
                     + "+UNI+"
                     + vvd.Substring(2,6)      // vv
                     + ":"
                     + vvd.Substring(8,4)
                     + "+0+++++" 
                     + Program.gCarrier
                     + "'" + sLine;

                // The UNB segment is kept apart from the segment count, because UNT counts only
                // the segments from UNH to UNT.
                BodyData = Data;
                #endregion

                //  [Open Text File For Output]
                StreamWriter FileWriter = new StreamWriter(new FileStream(FileName, FileMode.Create));

                #region [Start of the Message]
                //  [Message Header]
                Data = "UNH" + "+" + "1" + "+" + "MOVINS" + ":" 
                            + "D" + ":" + "95B" + ":" + "UN" + ":" + "SMDG20" + "'" + sLine;                
                // Every segment added between UNH and UNT must be followed by lineCnt++. If one is
                // skipped, the UNT count will not match the message.
                lineCnt++;

                //  [Start of Message]
                Data = Data + "BGM" + "+" + "" + "+" + "0" + "+" + "9" + "'" + sLine;
                lineCnt++;

                //  [Date/Time/Period]
                Data = Data
                     + "DTM" 
                     + "+" + "137" + ":" + DateTime.Now.ToString("yyMMddHHmm") 
                     + ":" + "201" + "'" + sLine;
                lineCnt++;
                #endregion

                #region [Segment Group 1 : TDT-DTM-LOC-DID]
                // Trailing spaces are cut from the call sign and vessel name so padding does not
                // end up inside the TDT segment.
                string Voyager = Program.gGeneral.CallSign.TrimEnd(' ');
                string VesselName = Program.gGeneral.VName.TrimEnd(' ');

                //  [Details of transport]   
                string VVD = Program.gVoyageDescription.Voyage;

                // Example: voyage "V01E" and call sign "ABCD" give
                // "TDT+20+V01E+++<carrier>:172:20+++ABCD:103::<name>", with the carrier in element
                // 5 and the call sign and name in element 8, where ConvertMovinsEdiToAscFile reads
                // them.
                Data = Data
                     + "TDT" 
                     + "+" + "20"
                     + "+" + VVD
                     + "+" + "+"
                     + "+"
                     + Program.gCarrier + ":"
                     + "172" + ":" + "20" + "+"
                     + "+" + "+" + Voyager
                     + ":" + "103" + ":" + ":"
                     + VesselName
                     + "'" + sLine;
                lineCnt++;

                // One MDB instance serves the departure port and every container's port and
                // operator lookups.
                MDB mdb = new MDB();

                //  [Location identification]
                string DeparturePort = Program.gVoyageDescription.DeparturePort.Trim();
                // A 3-letter port is looked up in the MDB to get its full code. Longer values are
                // written as they are.
                if (DeparturePort.Length == 3) DeparturePort = mdb.getPortCode(DeparturePort);
                // The departure port is followed by the fixed components ":139:6". Example: a
                // looked-up code X gives "LOC+5+X:139:6".
                Data = Data
                     + "LOC" + "+" + "5"
                     + "+" + DeparturePort
                     + ":" + "139" + ":" + "6" + "'" + sLine;
                lineCnt++;

                //  [Date/Time/Period]
                Data = Data
                     + "DTM" + "+" + "132"
                     + ":" + Program.gVoyageDescription.DepartureDate.Substring(2, 6)
                     + DateTime.Now.ToString("HHmm")
                     + ":" + "201" + "'" + sLine;
                // DepartureDate needs at least eight characters for this Substring. With a
                // yyyyMMdd date, characters 2 to 7 give yyMMdd, and the current clock time adds
                // HHmm, matching format 201.
                lineCnt++;

                //  [Additional information]
                Data = Data
                     + "HAN" + "+" + "LOA" + "'" + sLine;
                // HAN with "LOA" is written once in the header group and counted like any other
                // segment.
                lineCnt++;

                #endregion

                #region [Container Data]
                // The progress window is shared with the other writers and readers; this method
                // resets it, shows it, and hides it after the loop.
                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                // The bar's maximum is the total container count, even though only containers
                // loaded here are written.
                Program.gFrmProgress.uProgress.Maximum = Program.gCntr.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();
                
                // i counts only containers that pass the POL check, because it is raised inside
                // that branch; the bar may therefore stop short of its maximum.
                int i = 0;

                #region Variable - Common
                // These buffers are declared once and overwritten for every container before they
                // are used.
                string Cno = "";
                string Bayrow = "";
                string Wgt = "";
                string FR = "";
                string FL = "";
                string FP = "";
                string FF = "";
                string FA = "";
                string rf = "";
                string fPol = "";
                string fPod1 = "";
                string fPod2 = "";
                string fFinal = "";
                string FE = "";
                string sz = "";
                string tp = "";
                string opr = "";
                string status01 = "";
                string isoSzTp = "";
                #endregion

                // Containers are written in list order; nothing here sorts them by bay, row or
                // tier.
                foreach (Cntr cntr in Program.gCntr)
                {
                    // The bar is redrawn only every 50 containers, to keep the loop fast.
                    if (i % 50 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }

                    #region 초기화
                    //  [cntr number]
                    Cno = (cntr.Cno.Trim() == "") ? "" : cntr.Cno.Substring(0, 4) + " " + cntr.Cno.Substring(4).TrimEnd(' ');

                    //  [cell location]
                    Bayrow = cntr.Bay + cntr.Row + cntr.Tier;

                    //  [weight]
                    Wgt = ((Single)(cntr.Wgt * 10 * 100)).ToString().PadLeft(5, '0');

                    //  [Over dimension - height]
                    FR = cntr.OverDimHeight;

                    //  [Over dimension - width(port)]
                    FL = cntr.OverDimPort;

                    //  [Over dimension - width(starboard)]
                    FP = cntr.OverDimStarboard;

                    //  [Over dimension - length(front)]
                    FF = cntr.OverDimFore;

                    //  [Over dimension - length(back)]
                    FA = cntr.OverDimAfter;

                    //  [Reefer temperature & C or F]
                    rf = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(0, cntr.Temperature.Length - 1) : "";
                    // Temperature is stored as digits plus one unit letter. Example: "-185C" gives
                    // rf "-185" and FE "C"; a blank value gives rf "" and FE "C", and then no TMP
                    // is written.
                    FE = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(cntr.Temperature.Length - 1) : "C";

                    //  [POD1]
                    fPod1 = mdb.getPortCode(cntr.POD.Trim());

                    //  [POD2]
                    fPod2 = cntr.POD2.Trim();

                    //  [Final Destination]
                    fFinal = (cntr.FinalDestination.Trim() == "") ? "  " : cntr.FinalDestination;

                    //  [POL]
                    fPol = cntr.POL.Trim();

                    // [Status Code]
                    status01 = cntr.FullEmpty;

                    //  [size/type]
                    sz = cntr.sysSize;
                    // sysSize and sysType feed the ISO size-type lookup for the EQD segment.
                    tp = cntr.sysType;

                    // [Operator]
                    opr = mdb.getOprCode(cntr.Opr);

                    // [ISO Size-Type]
                    isoSzTp = " ";

                    // [Shifting Data]
                    if (Program.gVoyageDescription.DeparturePort == cntr.POL)
                    {
                        //PrePosition or Bay/Row/Tier
                        if (cntr.PrePosition != null && cntr.PrePosition.Trim() != "")
                        {
                            // The leading "0" turns a 6-digit bay-row-tier into the 7-digit cell
                            // form. Example: "010282" becomes "0010282".
                            Data = Data
                                 + "LOC"
                                 + "+" + "147" + "+"
                                 + "0"
                                 + cntr.PrePosition + "'" + sLine;
                        }
                        else
                        {
                            // Without a pre-position the container's own cell is written after the
                            // leading "0". Example: "010282" gives "LOC+147+0010282".
                            Data = Data
                                 + "LOC"
                                 + "+" + "147" + "+"
                                 + "0"
                                 + Bayrow + "'" + sLine;
                        }
                        // One LOC 147 is counted whichever of the two branches wrote it.
                        lineCnt++;

                        //  [Additional Info.]
                        if (cntr.Remark.Trim() != "")
                        {
                            // Colon, plus and apostrophe separate EDIFACT components, elements and
                            // segments, so each one in the remark is replaced by "?" before it is
                            // written.
                            Data = Data
                                + "FTX" + "+" + "CLR" + "+" + "+" + "+"
                                + cntr.Remark.Trim().Replace(":", "?").Replace("+", "?").Replace("'", "?")
                                + "'" + sLine;
                            lineCnt++;
                        }

                        // Hi and Ac each produce their own FTX segment with qualifier HAN, and
                        // only when they are not blank.
                        if (cntr.Hi.Trim() != "")
                        {
                            Data = Data
                                + "FTX+HAN+++"
                                + cntr.Hi.Trim()
                                + "'" + sLine;
                            lineCnt++;
                        }

                        if (cntr.Ac.Trim() != "")
                        {
                            Data = Data
                                + "FTX+HAN+++"
                                + cntr.Ac.Trim()
                                + "'" + sLine;
                            lineCnt++;
                        }

                        //  [Gross mass]
                        Data = Data
                             + "MEA" + "+" + "WT" + "+" + "+" + "KGM"
                             + ":" + Wgt
                             + "'" + sLine;
                        // The weight just written is Wgt times 1000, padded to five digits.
                        // Example: 12.5 gives "12500" and 0.5 gives "00500".
                        lineCnt++;

                        //  [Overall Dimension]
                        if (!FR.Equals("0") && FR.Trim() != "")
                        {       // [Height]
                            // Height goes in the fourth component, padded to three digits.
                            // Example: "15" gives "DIM+9+CM:::015". A value of "0" or blank writes
                            // nothing.
                            Data = Data
                                 + "DIM" + "+" + "9" + "+" + "CM"
                                 + ":" + ":" + ":" + FR.Trim().PadLeft(3, '0')
                                 + "'" + sLine;
                            lineCnt++;
                        }
                        if (!FL.Equals("0") && FL.Trim() != "")
                        {       // [Width(Left)]
                            // Port-side width sits in the third component. Example: "8" gives
                            // "DIM+8+CM::008".
                            Data = Data
                                + "DIM" + "+" + "8" + "+" + "CM"
                                + ":" + ":" + FL.Trim().PadLeft(3, '0')
                                + "'" + sLine;
                            lineCnt++;
                        }
                        if (!FP.Equals("0") && FP.Trim() != "")
                        {       // [Width(Right)]
                            // Starboard width uses the same layout with qualifier 7. Example: "12"
                            // gives "DIM+7+CM::012".
                            Data = Data
                                + "DIM" + "+" + "7" + "+" + "CM"
                                + ":" + ":" + FP.Trim().PadLeft(3, '0')
                                + "'" + sLine;
                            lineCnt++;
                        }
                        if (!FA.Equals("0") && FA.Trim() != "")
                        {       // [Overall dimension:Length(Back)]
                            // Back length goes in the second component, unpadded, followed by "0"
                            // twice. Example: "30" gives "DIM+6+CMT:30:0:0".
                            Data = Data
                                + "DIM" + "+" + "6" + "+" + "CMT"
                                + ":" + FA + ":" + "0" + ":" + "0"
                                + "'" + sLine;
                            lineCnt++;
                        }
                        if (!FF.Equals("0") && FF.Trim() != "")
                        {       // [Overall dimension:Length(Front)]
                            // Front length uses the same layout with qualifier 5, so a reader
                            // finds it in component 1.
                            Data = Data
                                + "DIM" + "+" + "5" + "+" + "CMT"
                                + ":" + FF + ":" + "0" + ":" + "0"
                                + "'" + sLine;
                            lineCnt++;
                        }

                        //  [Temperature]
                        if (!FE.Trim().Equals("") && !rf.Trim().Equals(""))
                        {
                            // Any unit letter other than C or F leaves fef empty, and the segment
                            // then ends in a bare colon.
                            string fef = "";
                            if (FE.Trim().Equals("C")) fef = "CEL";
                            else if (FE.Trim().Equals("F")) fef = "FAH";

                            if (rf.Trim().Contains("-"))
                            {
                                // Builds a one-decimal value from tenths. Example: "-180" → strip
                                // the sign to "180" → insert '.' before the last digit → "18.0" →
                                // "-18.0".
                                rf = rf.Replace("-", "").Trim().PadLeft(2, '0');
                                rf = "-" + rf.Insert(rf.Length - 1, ".");
                            }
                            else
                            {
                                // Example: "50" stays "50" after padding and becomes "5.0"; a
                                // single digit "5" is padded to "05" and becomes "0.5".
                                rf = rf.Trim().PadLeft(2, '0');
                                rf = rf.Insert(rf.Length - 1, ".");
                            }

                            // Written as value and unit. Example: rf "-18.0" with unit C gives
                            // "TMP+2+-18.0:CEL".
                            Data = Data
                                 + "TMP" + "+" + "2" + "+"
                                 + rf + ":" + fef + "'" + sLine;
                            lineCnt++;
                        }

                        //  [Location – Port of Discharge]
                        if (fPod2 != "")
                        {
                            // With a second POD the message carries LOC 63 for the first port, LOC
                            // 65 for the second and LOC 97 with the fixed text "XXOPT", three
                            // counted segments.
                            Data = Data
                                 + "LOC" + "+" + "63" + "+"
                                 + fPod1 + "'" + sLine;
                            lineCnt++;

                            Data = Data
                                 + "LOC" + "+" + "65" + "+"
                                 + fPod2 + "'" + sLine;
                            lineCnt++;

                            Data = Data
                                 + "LOC" + "+" + "97" + "+"
                                 + "XX" + "OPT" + "'" + sLine;
                            lineCnt++;
                        }
                        else
                        {
                            // A single POD goes out as LOC 11 with the code from the MDB lookup.
                            Data = Data
                                 + "LOC" + "+" + "11" + "+"
                                 + fPod1 + "'" + sLine;
                            lineCnt++;
                        }

                        //  [Location – Transshipment port]
                        if (!fFinal.Trim().Equals(""))
                        {
                            // fFinal is two spaces when the container has no final destination;
                            // Trim makes that blank, so no LOC 83 is written.
                            Data = Data
                                 + "LOC" + "+" + "83" + "+"
                                 + fFinal + "'" + sLine;
                            lineCnt++;
                        }

                        //  [Related location]
                        if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != ""
                            || cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != ""
                            || cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                        {
                            // Bay/Row로 OverSlot을 표시
                            Data = Data
                                 + "RFF"
                                 + "+" + "ET" + ":" + "0" 
                                 + Bayrow + "'" + sLine;
                        }
                        else
                        {
                            // Without any over-slot the fixed reference "BM:1" is written. Either
                            // branch writes exactly one RFF, counted once below.
                            Data = Data + "RFF" + "+" + "BM" + ":" + "1" + "'" + sLine;
                        }
                        lineCnt++;
                        
                        if (cntr.PrePosition != null && cntr.PrePosition.Trim() != "")
                        {
                            // A container with a pre-position also gets RFF DSI with its current
                            // cell, while LOC 147 carried the pre-position. Example: Bayrow
                            // "010282" gives "RFF+DSI:0010282".
                            Data = Data
                                 + "RFF"
                                 + "+" + "DSI" + ":" + "0"
                                 + Bayrow + "'" + sLine;
                            lineCnt++;
                        }

                        //  [Equipment]
                        // sz, tp를 ASC형식에 맞추어 다시 구한다.
                        if (Program.gIsoClass.Length > 0)
                        {
                            // Takes the first ISO row with ISO_TYPE "0668" whose name matches the
                            // type, where type "DC" is looked up under "DR". The loop stops once a
                            // non-blank code is found for the size. An unlisted size leaves the
                            // code empty.
                            for (int j = 0; j < Program.gIsoClass.Length; j++)
                            {
                                // Cleared at the top of each pass, so a row that matches the type
                                // but has a blank code for this size lets the search go on to the
                                // next row.
                                isoSzTp = "";
                                if (Program.gIsoClass[j].ISO_TYPE != "0668")
                                    continue;

                                if (tp == "DC")
                                {
                                    if (Program.gIsoClass[j].Name != "DR") continue;                                                                
                                }
                                else
                                {
                                    if (tp != Program.gIsoClass[j].Name) continue;
                                }

                                switch (sz)
                                {
                                    case "20":
                                        isoSzTp = Program.gIsoClass[j].s20_86; break;
                                    case "25":
                                        isoSzTp = Program.gIsoClass[j].s20_96; break;
                                    case "40":
                                        isoSzTp = Program.gIsoClass[j].S40_86; break;
                                    case "43":
                                        isoSzTp = Program.gIsoClass[j].s40_96; break;
                                    case "45":
                                        isoSzTp = Program.gIsoClass[j].s45; break;
                                    case "48":
                                        isoSzTp = Program.gIsoClass[j].s48; break;
                                }
                                // The first non-blank code ends the search; if none is found the
                                // EQD gets an empty ISO element.
                                if (isoSzTp.Trim() != "") break;
                            }                            
                        }

                        // Any FullEmpty other than "F", blank included, is written as "4".
                        string strFullEmpty = "";
                        if (status01.Equals("F"))
                            strFullEmpty = "5";
                        else
                            strFullEmpty = "4";
                        // Example: "EQD+CN+ABCU 1234567+<iso>+++5" for a full container: number,
                        // ISO code, two empty elements, then the full/empty code. With an empty
                        // gIsoClass the ISO element keeps the single space set earlier.
                        Data = Data + "EQD" + "+" + "CN" + "+"
                            + Cno + "+"
                            + isoSzTp             // ISO Size-Type
                            + "+" + "+" + "+"
                            + strFullEmpty
                            + "'" + sLine;
                        lineCnt++;

                        //  [Carrier]
                        if (opr.Trim() != "")
                        {
                            // The operator from the MDB lookup is written as NAD CF with the fixed
                            // components "172" and "20"; a blank result writes no NAD.
                            Data = Data
                                 + "NAD" + "+" + "CF" + "+"
                                 + opr + ":" + "172" + ":" + "20" + "'" + sLine;
                            lineCnt++;
                        }

                        // 무게정보 다시계산
                        if (cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != "")
                        {
                            string strBayRow = "";
                            // A port-side over-slot moves the row index down by the over-slot
                            // count. Example: ridx 5 with OverSlotPort "1" gives 4. The slot is
                            // written only if it stays above the hatch's first row index.
                            int irIdx = cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort);                            
                            // 왼쪽 OverFlow
                            if (cntr.dhidx == 0)
                            {//Deck 
                                // The neighbour row must keep an index above the hatch's DbRow.
                                // Example: DbRow 2, ridx 5 and OverSlotPort "4" give 1, so nothing
                                // is written for that side.
                                if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].DbRow)
                                {
                                    strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                    // The neighbour slot gets its own LOC 147, a zero weight and
                                    // an RFF ET pointing back to the main cell;
                                    // ConvertMovinsEdiToAscFile uses that reference to rebuild the
                                    // over-slot.
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                            else
                            {//Hold
                                // When dhidx is not 0 the H tables are used, bounded by the
                                // hatch's HbRow instead of DbRow.
                                if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].HbRow)
                                {
                                    strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                    // The neighbour is written the same way as in the dhidx 0
                                    // branch, only with the row number taken from HRowInf.
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }

                        // Port and starboard are checked one after the other, so a container wider
                        // on both sides writes two neighbour slots.
                        if (cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                        {
                            string strBayRow = "";
                            // A starboard over-slot moves the row index up. It is written only
                            // while the index stays inside the row table.
                            int irIdx = cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard);
                            // 오른쪽 OverFlow
                            if (cntr.dhidx == 0)
                            {
                                // The bound is the length of the D row table, so the shifted index
                                // stays a valid position. Example: ridx 5, OverSlotStarboard "1"
                                // and a table of 6 give 6, which is skipped.
                                if (irIdx < Program.gBay[cntr.bidx].DRowInf.Length)
                                {
                                    strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                    // Starboard neighbours end their LOC with "::5"; the port-side
                                    // and height neighbours do not.
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                            else
                            {
                                if (irIdx < Program.gBay[cntr.bidx].HRowInf.Length)
                                {
                                    strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }

                        // Height is checked on its own as well, so a container over both sides and
                        // the top can write up to three neighbour slots of three segments each.
                        if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != "")
                        {
                            string strTier = "";
                            // A height over-slot moves the tier index up by the over-slot count.
                            // The row stays the same.
                            int irIdx = cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight);
                            // 위쪽 OverFlow
                            if (cntr.dhidx == 0)
                            {
                                // Example: tidx 3 with OverSlotHeight "1" reads D tier entry 4;
                                // the row stays cntr.Row.
                                if (irIdx < Program.gBay[cntr.bidx].DTierInf.Length)
                                {
                                    strTier = Program.gBay[cntr.bidx].DTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                            else
                            {
                                if (irIdx < Program.gBay[cntr.bidx].HTierInf.Length)
                                {
                                    strTier = Program.gBay[cntr.bidx].HTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }

                        //  [Dangerous goods]
                        if (cntr.lstIMDG.Count > 0)
                        {
                            // One DGS per IMDG entry. Example: class "21" becomes "2.1", class "3"
                            // stays "3", and the UN number follows in the next element.
                            for (int j = 0; j < cntr.lstIMDG.Count; j++)
                            {
                                Data = Data
                                     + "DGS" + "+" + "IMD" + "+"
                                     + (cntr.lstIMDG[j].DGClass.Trim().Length > 1 ? cntr.lstIMDG[j].DGClass.Insert(1, ".") : cntr.lstIMDG[j].DGClass) 
                                     + "+"
                                     + cntr.lstIMDG[j].UNNo
                                     + "'" + sLine;
                                lineCnt++;
                            }
                        }
                        i++;
                    }
                    #endregion
                }                
                // Hidden before the trailer is built; the file itself is written only afterwards.
                Program.gFrmProgress.Visible = false;
                #endregion

                #region [Message Tailer]
                // The UNT segment counts itself.
                lineCnt++;
                // Example: the header group gives 7 segments, one plain container adds LOC 147,
                // MEA, LOC 11, RFF and EQD for 5 more, and UNT makes the count 13.
                Data = Data
                     + "UNT" + "+" + Convert.ToString(lineCnt) + "+" + "1" + "'" + sLine;
                #endregion

                #region [Interchange Tailer]
                // UNZ is outside the segment count, so lineCnt is not raised here.
                Data = Data + "UNZ" + "+" + "1" + "+" + "0" + "'";
                #endregion

                // UNB stays first in the file, ahead of UNH, because BodyData started with it.
                BodyData += Data;

                //  [Write To Text File]
                FileWriter.WriteLine(BodyData);

                //  [Close Text File For Output]
                FileWriter.Close();                
            }
        }
        /// <summary>
        /// Reads a MOVINS file into Program.gCntrEDI and builds a new voyage description. A LOC 147
        /// segment starts a new container. The previous container is added to the list only if an
        /// EQD came before that LOC. The last container is added at UNT.
        /// </summary>
        private void ConvertMovinsEdiToAscFile(string FileName, string FilePath)
        {
            // The file is read one physical line at a time until ReadLine returns null.
            StreamReader rSr = new StreamReader(new FileStream(FileName, FileMode.Open));

            string sLine;
            string sVer;
            string[] sTemp;
            Hashtable htIso = new Hashtable();

            // A new list is made for every import, so containers from an earlier file never mix
            // in.
            Program.gCntrEDI = new List<Cntr>();
            Program.gFrmProgress.Visible = true;

            // Holds the container being built; it stays null until the first LOC 147.
            Cntr cntr = null;

            // 다른행 정보 확인용
            string sVPort = "";
            // sDate stays empty unless a DTM 133 or 136 with at least three components is found.
            string sDate = "";
            string sVNo = "";
            string sLocation = "";
            string sVVD = "";
            string sDvssel = "";
            // nFlag is set by each EQD. It means the current container is complete and should be
            // added at the next LOC 147 or at UNT. nFlag2 decides whether a LOC 147 starts a new
            // container; every RFF segment sets it again.
            bool nFlag = true;
            bool nFlag2 = true;
            // lsLOC remembers the last RFF ET reference; a second RFF ET with the same value marks
            // an over-slot neighbour.
            string lsLOC = "";
            while ((sLine = rSr.ReadLine()) != null)
            {
                // One physical line may hold many segments. Each apostrophe-separated piece is
                // handled as a segment of its own.
                sTemp = sLine.Split(new char[] { '\'' });
                // line indexes the segments of the current physical line, not lines of the file.
                int line = 0;
                while (line < sTemp.GetLength(0))
                {
                    string str = sTemp[line];
                    // split[0] is the segment tag. A file with one segment per line gives one
                    // segment and an empty tail per line, and the empty tail is skipped next.
                    string[] split = str.Split(new char[] { '+' });

                    if (split[0].Trim() == "")
                    { }
                    else
                    {
                        switch (split[0])
                        {
                            case "UNH":
                                break;
                            case "BGM":
                                sVNo = GetMigValue(split[3], 0);
                                break;
                            case "DTM":
                                sVer = GetMigValue(split[1], 0);
                                // Only DTM 133 or 136 set the date. SaveMovinsFile writes DTM 137
                                // and 132, so a file from that writer leaves sDate empty.
                                if (sVer == "133" || sVer == "136")
                                {
                                    string[] sDtm = split[1].Split(new char[] { ':' });
                                    // The first six characters of component 1 are taken as yyMMdd
                                    // and "20" is put in front, giving yyyyMMdd.
                                    if (sDtm.Length > 2)
                                        sDate = "20" + GetMigValue(split[1], 1).Substring(0, 6);
                                }
                                break;
                            case "TDT":
                                // Only TDT with qualifier 20 is read; other TDT segments leave the
                                // voyage and vessel name as they were.
                                if (GetMigValue(split[1], 0) == "20")
                                {
                                    sVVD = GetMigValue(split[2], 0);
                                    // In the MOVINS TDT the vessel data sits in element 8.
                                    // Component 3 of it holds the vessel name.
                                    sLocation = GetMigValue(split[8], 0);
                                    sDvssel = GetMigValue(split[8], 3);
                                }
                                break;
                            case "NAD":
                                // NAD, MEA, FTX and the other container segments assume a
                                // container already exists. If one comes before the first LOC 147,
                                // cntr is null and the line throws.
                                if (GetMigValue(split[1], 0) == "CF")
                                    cntr.Opr = GetMigValue(split[2], 0);
                                break;
                            case "MEA":
                                // The weight is component 1 of element 3, in kilograms, and is
                                // stored in tonnes. Example: "MEA+WT++KGM:12500" gives 12.5.
                                sVer = GetMigValue(split[3], 1);
                                if (sVer.Trim().Equals(""))
                                {
                                    // A blank weight only sets sVer; cntr.Wgt keeps whatever it
                                    // had.
                                    sVer = "0";
                                }
                                else
                                {
                                    Boolean bValue = IsNumeric(sVer);
                                    if (bValue)
                                        cntr.Wgt = float.Parse(sVer.Trim()) / 1000;
                                    else
                                        cntr.Wgt = 0;
                                }
                                break;
                            case "FTX":
                                // The text is element 4. Example: "FTX+CLR+++FRAGILE" gives
                                // "FRAGILE"; a blank text keeps the earlier remark.
                                sVer = GetMigValue(split[4], 0);
                                if (sVer.Trim() != "")
                                    cntr.Remark = sVer;
                                break;
                            case "HAN":
                                // The header's "HAN+LOA" has only two elements and is skipped
                                // here, so it never reaches a container.
                                if (split.Length > 2)
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    if (sVer.Trim() != "")
                                    {
                                        // The first HAN value goes to Hi, the second to Ac, and
                                        // any more overwrite Ac.
                                        if (cntr.Hi.Trim() == "")
                                            cntr.Hi = sVer;
                                        else
                                            cntr.Ac = sVer;
                                    }
                                }
                                break;
                            case "TMP":
                                sVer = GetMigValue(split[1], 0);
                                // Only qualifier 2 is read, the one the writers produce.
                                if (sVer == "2")
                                {
                                    // Component 0 of element 2 is the value and component 1 the
                                    // unit. Example: "TMP+2+-18.5:CEL" gives "-18.5" and "CEL".
                                    sVer = GetMigValue(split[2], 0);
                                    Boolean bValue = IsNumeric(sVer);
                                    // A comma decimal is changed to a dot before the second
                                    // numeric check. The first check ran on the raw text.
                                    sVer = sVer.Trim().Replace(",", ".");
                                    String sValue = "";
                                    if (bValue)
                                    {
                                        Boolean bValue2 = IsNumeric(sVer);
                                        String sDValue = GetMigValue(split[2], 1);
                                        if (bValue2)
                                        {
                                            int iValue = 0;
                                            try
                                            {
                                                // The value is stored in tenths. Examples: "-18.5"
                                                // drops the dot and gives -185. "-18" gives -18; its
                                                // string form equals the input, so it is multiplied
                                                // to -180. Both are then stored with the unit
                                                // letter, e.g. "-185C".
                                                iValue = Convert.ToInt32((sVer.Trim().Replace(".", "")));
                                                if (Convert.ToString(iValue) == sVer) iValue *= 10;
                                                // This second check catches whole numbers whose text
                                                // differs from their integer form. Example: "+18"
                                                // gives 18, which does not equal the text "+18" but
                                                // equals 18.0, so it becomes 180. A -180 from the
                                                // first check is not multiplied again.
                                                if (iValue == Convert.ToDouble(sVer)) iValue *= 10;
                                            }
                                            catch (OverflowException)
                                            {
                                                // Too many digits for Int32 after the dot is
                                                // removed: the value is rounded to 2 places and then
                                                // scaled by 10.
                                                iValue = Convert.ToInt32(Math.Round((Convert.ToDouble((sVer.Trim()))),2) * 10);
                                            }
                                            
                                            // The tenths value is kept as text, and the unit
                                            // letter is added below.
                                            sValue = Convert.ToString(iValue);
                                        }
                                        else
                                        {
                                            // A value that fails the second numeric check is
                                            // stored as "0" plus the unit letter.
                                            sValue = "0";
                                        }

                                        // Units other than CEL and FAH give no letter, so the
                                        // stored temperature is digits only.
                                        if (sDValue.Equals("CEL"))
                                            sDValue = "C";
                                        else if (sDValue.Equals("FAH"))
                                            sDValue = "F";
                                        else
                                            sDValue = "";

                                        cntr.Temperature = sValue + sDValue;
                                    }
                                    else
                                    {
                                        // A blank value leaves the switch, and Temperature keeps
                                        // its earlier value.
                                        if (sVer == null || sVer.Length <= 0)
                                            break;

                                        // The first character is skipped so a leading sign or
                                        // symbol does not stop the numeric check.
                                        Boolean bValue2 = IsNumeric(sVer.Substring(1));
                                        String sDValue = GetMigValue(split[2], 1);

                                        if (bValue2)
                                            sValue = Convert.ToString(Convert.ToInt32((sVer.Trim().Replace(".", ""))));
                                        else
                                            sValue = "0";

                                        if (sDValue.Equals("CEL"))
                                            sDValue = "C";
                                        else if (sDValue.Equals("FAH"))
                                            sDValue = "F";
                                        else
                                            sDValue = "";

                                        cntr.Temperature = sValue + sDValue;
                                    }
                                }
                                break;
                            case "DGS":
                                // Only IMD goods are read; the class, the UN number and empty
                                // extras make one entry.
                                if (GetMigValue(split[1], 0) == "IMD")
                                {
                                    AddIMDGInfo sIMDG = new AddIMDGInfo();
                                    // The dot is removed so the class is stored in the same form
                                    // the writers expect. Example: "2.1" becomes "21".
                                    sIMDG.DGClass = GetMigValue(split[2], 0).Replace(".", "");

                                    // A DGS without a UN number element stores an empty UNNo.
                                    if (split.Length > 3)
                                        sIMDG.UNNo = GetMigValue(split[3], 0);
                                    else
                                        sIMDG.UNNo = "";

                                    // The fields the segment does not carry are set to zero or
                                    // empty.
                                    sIMDG.NetWeight = 0;
                                    sIMDG.AcceptNo = "";  // Airway Number
                                    sIMDG.SRisk1 = "";
                                    sIMDG.SRisk2 = "";
                                    sIMDG.SRisk3 = "";
                                    sIMDG.SRisk4 = "";
                                    sIMDG.Remark = "";
                                    cntr.lstIMDG.Add(sIMDG);
                                    // Dgt is cleared each time an IMD entry is added.
                                    cntr.Dgt = "";                                    
                                }
                                break;
                            case "DIM":
                                // str is reused for the dimension qualifier, 5 to 9; any other
                                // qualifier changes nothing.
                                str = GetMigValue(split[1], 0);

                                if (str.Equals("5"))
                                { // [Overall dimension - length(front)]
                                    // Length values are in component 1, width in component 2 and
                                    // height in component 3. This is the same layout the writers
                                    // use.
                                    sVer = GetMigValue(split[2], 1);
                                    // Example: "DIM+5+CMT:30:0:0" gives "30"; "030" parses to 30
                                    // and loses its zeros.
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimFore = sVer;
                                    // Any DIM segment marks the container with the "AK" label.
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("6"))
                                {// [Overall dimension - length(back)]
                                    sVer = GetMigValue(split[2], 1);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimAfter = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("7"))
                                {
                                    // Widths come from component 2, matching the "::" layout the
                                    // writers use for DIM 7 and 8. Example: "DIM+7+CM::012" gives
                                    // "12".
                                    sVer = GetMigValue(split[2], 2);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimStarboard = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("8"))
                                {
                                    sVer = GetMigValue(split[2], 2);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimPort = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("9"))
                                {
                                    // Height comes from component 3, after three colons. Example:
                                    // "DIM+9+CM:::015" gives "15".
                                    sVer = GetMigValue(split[2], 3);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimHeight = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                break;
                            case "EQD":
                                if (GetMigValue(split[1], 0) == "CN")
                                {
                                    // Example: "EQD+CN+ABCU 1234567+<iso>+++5" splits into seven
                                    // elements, so element 6 is "5".
                                    sVer = GetMigValue(split[2], 0);
                                    // Spaces are removed so "ABCU 1234567" is stored as
                                    // "ABCU1234567", the form the writers split again.
                                    cntr.Cno = sVer.Replace(" ", "");
                                    // The ISO code is element 3. Size and Type are cleared first,
                                    // so a code not in the table leaves both empty.
                                    string strISO = GetMigValue(split[3], 0).Trim();
                                    cntr.Size = "";
                                    cntr.Type = "";

                                    // The scan stops at the first matching code in
                                    // Program.gIsoClass2.
                                    for (int j2 = 0; j2 < Program.gIsoClass2.Length; j2++)
                                    {
                                        ISOClass2 iso = Program.gIsoClass2[j2];
                                        // The first ISO code match gives type, size and status.
                                        // GetISOMapping may then replace type and size with the
                                        // plan's own codes.
                                        if (strISO == iso.Code)
                                        {
                                            cntr.Type = iso.Type;
                                            cntr.Size = iso.Size;
                                            cntr.Status = iso.Status;

                                            GetISOMapping(ref cntr);

                                            break;
                                        }
                                    }

                                    // Status 4 is empty and 5 is full. This reverses the writers'
                                    // full/empty code.
                                    if (GetMigValue(split[6], 0).Trim().Equals("4"))
                                        cntr.FullEmpty = "E";
                                    else if (GetMigValue(split[6], 0).Trim().Equals("5"))
                                        cntr.FullEmpty = "F";
                                    else
                                        cntr.FullEmpty = "";

                                    // The container becomes eligible to be added at the next LOC
                                    // 147 or at UNT.
                                    nFlag = true;
                                }

                                break;
                            case "EQA":
                                if (GetMigValue(split[1], 0) == "CN")
                                {
                                    // Bundled numbers must come after their container's LOC 147,
                                    // since they are stored on the current container.
                                    sVer = GetMigValue(split[2], 0);
                                    // Bundled numbers fill the first empty slot of 1 to 4. A fifth
                                    // one is dropped.
                                    if (cntr.BundleCno1.Trim() == "")
                                        cntr.BundleCno1 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno2.Trim() == "")
                                        cntr.BundleCno2 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno3.Trim() == "")
                                        cntr.BundleCno3 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno4.Trim() == "")
                                        cntr.BundleCno4 = sVer.Replace(" ", "");
                                }
                                break;
                            case "RFF":
                                // An RFF ET that repeats the reference of the last over-slot marks
                                // a neighbour slot. The offset between that slot's indexes and the
                                // main cell's indexes gives the over-slot amounts.
                                if (GetMigValue(split[1], 0) == "ET")
                                {
                                    // lsLOC holds a 7-digit cell reference such as "0010282".
                                    // Substring(1,2), (3,2) and (5,2) read bay, row and tier after
                                    // the leading "0".
                                    if (lsLOC == GetMigValue(split[1], 1)) 
                                    {
                                        // At this point cntr is the neighbour slot; its cell must
                                        // be all digits before the indexes are compared.
                                        string strBayRow = cntr.Bay + cntr.Row + cntr.Tier;
                                        if (IsNumeric(strBayRow))
                                        {
                                            int nbidx = -1; 
                                            int nridx = -1; 
                                            int ntidx = -1; 
                                            int ndhidx = -1;
                                            Program.gGeneral.getBayRowTierIndex(lsLOC.Substring(1, 2), lsLOC.Substring(3, 2), lsLOC.Substring(5, 2), ref nbidx, ref nridx, ref ntidx, ref ndhidx);
                                            
                                            // The result is written to the last container in the
                                            // list, which is the main container that owns this
                                            // over-slot.
                                            if (nridx - cntr.ridx < 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotStarboard = Convert.ToString(Math.Abs(nridx - cntr.ridx)); // Bay / Row / Tier
                                            
                                            // Here cntr is the neighbour and lsLOC the main cell.
                                            // Example: main ridx 5 and neighbour ridx 4 give 1, so
                                            // OverSlotPort "1"; a neighbour at ridx 6 gives
                                            // OverSlotStarboard "1".
                                            if (nridx - cntr.ridx > 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotPort = Convert.ToString(Math.Abs(nridx - cntr.ridx)); // Bay / Row / Tier
                                            
                                            // Any tier difference becomes a positive
                                            // OverSlotHeight. Example: main tidx 3 and neighbour
                                            // tidx 4 give "1".
                                            if (ntidx - cntr.tidx != 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotHeight = Convert.ToString(Math.Abs(ntidx - cntr.tidx)); // Bay / Row / Tier
                                        }

                                        // The neighbour has no EQD, so nFlag stays false and it is
                                        // never added to the list; the next LOC 147 replaces it.
                                        nFlag2 = true;
                                    }
                                    else
                                    {
                                        // A first RFF ET remembers its reference; for a main
                                        // container the writers put its own cell here.
                                        lsLOC = GetMigValue(split[1], 1);
                                        nFlag2 = true;
                                    }
                                }
                                else if (GetMigValue(split[1], 0) == "DSI")
                                {
                                    // A DSI reference gives the container's current cell. The cell
                                    // read from LOC becomes PrePosition and the container is
                                    // flagged as shifted. This reverses what SaveMovinsFile
                                    // writes.
                                    lsLOC = Right(GetMigValue(split[1], 1), 6);
                                    cntr.PrePosition = cntr.Bay + cntr.Row + cntr.Tier;
                                    // Example: "RFF+DSI:0010282" gives lsLOC "010282", so the new
                                    // cell is bay "01", row "02", tier "82".
                                    cntr.Bay = lsLOC.Substring(0, 2);
                                    cntr.Row = lsLOC.Substring(2, 2);
                                    cntr.Tier = lsLOC.Substring(4, 2);
                                    cntr.Shifted = true;
                                    nFlag2 = true;
                                }
                                else
                                {
                                    nFlag2 = true;
                                    // Any other RFF, such as the writers' "BM:1", resets lsLOC to
                                    // "0", so a later ET is treated as a new reference.
                                    lsLOC = "0";
                                }
                                break;
                            case "LOC":
                                // Element 2 holds the place and element 1 the qualifier.
                                sVer = GetMigValue(split[2], 0);
                                str = GetMigValue(split[1], 0);

                                if (str.Equals("147"))
                                {
                                    // nFlag was set by the previous container's EQD; that
                                    // container is added once and the flag cleared.
                                    if (nFlag)
                                    {
                                        nFlag = false;
                                        if (cntr != null)
                                        {
                                            Program.gCntrEDI.Add(cntr);
                                        }
                                    }

                                    if (nFlag2)
                                    {
                                        cntr = new Cntr();
                                        cntr.Door = "";
                                        string sLoc = "";
                                        // Only the last six characters are used. Example:
                                        // "0010282" gives bay "01", row "02", tier "82". Fewer
                                        // than six characters would throw.
                                        if (sVer.Length > 6)
                                            sLoc = Right(sVer, 6);
                                        else
                                            sLoc = sVer;
                                        cntr.Bay = sLoc.Substring(0, 2);
                                        cntr.Row = sLoc.Substring(2, 2);
                                        cntr.Tier = sLoc.Substring(4, 2);
                                        // The cell strings become bay, row, tier and dhidx
                                        // indexes; the over-slot comparison in RFF ET uses these.
                                        Program.gGeneral.getBayRowTierIndex(cntr.Bay, cntr.Row, cntr.Tier, ref cntr.bidx, ref cntr.ridx, ref cntr.tidx, ref cntr.dhidx);
                                        // POL defaults to the last three characters of the LOC 5
                                        // port read earlier. A later LOC 6 or 9 replaces it.
                                        cntr.POL = Right(sVPort, 3);
                                    }
                                }

                                else if (str.Equals("5"))
                                    sVPort = sVer;
                                else if (str.Equals("6") || str.Equals("9"))
                                    cntr.POL = Right(sVer, 3);
                                else if (str.Equals("11") || str.Equals("12"))
                                    cntr.POD = Right(sVer, 3);
                                else if (str.Equals("63"))
                                    cntr.POD = Right(sVer, 3);
                                else if (str.Equals("65") || str.Equals("68"))
                                    cntr.POD2 = Right(sVer, 3);
                                else if (str.Equals("83"))
                                    cntr.FinalDestination = sVer;
                                break;

                            case "UNT":
                                // UNT closes the message; the last container is added here only if
                                // its EQD was seen.
                                if (nFlag)
                                {
                                    nFlag = false;
                                    if (cntr != null)
                                    {
                                        Program.gCntrEDI.Add(cntr);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    line++;
                }
            }

            // VoyageDescriptionFill
            Program.gVoyageDescription = new VoyageDescription();
            // The voyage description is rebuilt from scratch, so fields not set below keep the
            // values of a new VoyageDescription.
            Program.gVoyageDescription.DeparturePort = sVPort;
            Program.gVoyageDescription.DepartureDate = sDate;
            Program.gVoyageDescription.Voyage = sVVD;
            // The first four characters of the voyage are used as the vessel code. Example:
            // "ABCD001E" gives "ABCD".
            if (sVVD.Length > 3) Program.gVoyageDescription.VesselCode = sVVD.Substring(0, 4);
            Program.gVoyageDescription.VesselName = sDvssel;
            // The route is not in the message, so the currently loaded route code is used.
            Program.gVoyageDescription.Route = Program.gRoute;
            rSr.Close();

            // Hidden once the reader is closed.
            Program.gFrmProgress.Visible = false;
        }
        /// <summary>
        /// Writes a BAPLIE 1.5 message. The layout matches the 2.0 writer except for the header
        /// format, the LOC 6 POL qualifier, LOC 12 for a single POD, "CM" dimension units and the
        /// EQD layout. If bCRLF is false, all segments are written on one line.
        /// </summary>
        public void SaveEdiFile_Ver15(string FileName, string FilePath, bool bCRLF)
        {
            bool ViewProgress;
            string Data;
            string BodyData;
            // lineCnt counts segments from UNH to UNT, as in SaveMovinsFile.
            int lineCnt = 0;

            ViewProgress = false;

            // As in SaveMovinsFile, only a non-blank FileName decides whether anything is written.
            if (!FileName.Trim().Equals("") == true && ViewProgress == false)
            {
                Data = "";
                string sLine;

                // With bCRLF false, sLine is empty, so every segment follows the previous one on a
                // single line.
                if(bCRLF)
                    sLine = "\n";
                else
                    sLine = "";

                string vvd = DateTime.Now.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));

                // [Interchange Header]
                Data = "UNB"             // UNB+UNOA:1
                     + "+" + "UNOA"      // Service code identification
                     + ":" + "1"         // syntax identifier
                     + "+" + Program.gSndID   // sender id
                     + ":" + Program.gQID     //qualifier
                     + "" + "+" + ""
                     + "+" + vvd.Substring(2, 6)      // vv
                     + ":" + vvd.Substring(8, 4)      // hhmm
                     + "+" + "0" + "+++++"         // interchang control ref./processing priority code/acknowledgement request/communications agreement id/test indicator                     
                     + Program.gCarrier   //carrier
                     + "'" + sLine;

                // UNB is kept apart from the counted segments. Example:
                // "UNB+UNOA:1+<sender>:<qualifier>++yyMMdd:HHmm+0+++++<carrier>'", with an empty
                // recipient element.
                BodyData = Data;

                // [Open Text File For Output]
                StreamWriter FileWriter = new StreamWriter(new FileStream(FileName, FileMode.Create));

                // [Start of the Message]
                Data = "UNH" + "+" + "1" + "+" + "BAPLIE" + ":" + "1" + ":" + "911" + ":"// VERSION
                            + "UN" + ":" + "SMDG15" + "'" + sLine;
                // UNH names BAPLIE with "1:911" and SMDG15 where the 2.x writers write "D:95B" and
                // SMDG20 or SMDG22.
                lineCnt++;

                //// [Start of Message]
                Data = Data
                     + "BGM" + "+" + "" + "+" + "0" + "+" + "9" + ""             // qualifier, document number, message function(0=Original, 9=report), response type(...)
                     + "'" + sLine;
                lineCnt++;

                // [Date/Time/Period]
                string Voyager = Program.gGeneral.CallSign.TrimEnd(' ');
                string VesselName = Program.gGeneral.VName.TrimEnd(' ');
                // DTM 137 uses the four-digit year with format 203 here, while SaveMovinsFile
                // writes yyMMddHHmm with 201.
                Data = Data
                     + "DTM"
                     + "+" + "137" + ":" + DateTime.Now.ToString("yyyyMMddHHmm") // time format code, 
                     + ":" + "203" + "'" + sLine;
                lineCnt++;

                //  [Details of transport]
                string VVD = Program.gVoyageDescription.Voyage;

                // Example: "TDT+20+V01E++ABCD:103::<name>++<carrier>:172:20": the call sign and
                // name sit in element 4 and the carrier in element 6, the layout
                // ConvertEdiToAscFile_Ver15 reads.
                Data = Data
                     + "TDT" + "+" + "20"
                     + "+" + VVD
                     + "+" + "+" + Voyager
                     + ":" + "103" + ":" + ":" + VesselName
                     + "+" + "+" + Program.gCarrier + ":" + "172" + ":" + "20"// [op name][172][20]
                     + "'" + sLine;
                lineCnt++;

                // A 3-letter port is prefixed with its country code through GetUNPort. Example:
                // "PUS" becomes "<CodeHead>PUS".
                string DePort = GetUNPort(Program.gVoyageDescription.DeparturePort);
                // LOC 5 carries only the UN port here; the 2.x writers add ":139:6".
                Data = Data
                     + "LOC" + "+" + "5"
                     + "+" + DePort
                     + "'" + sLine;
                lineCnt++;

                // DepartureDate is written whole, then the current HHmm. With an eight-character
                // yyyyMMdd date the value has the twelve digits of format 203.
                Data = Data
                     + "DTM" + "+" + "178" + ":" 
                     + Program.gVoyageDescription.DepartureDate
                     + DateTime.Now.ToString("HHmm")
                     + ":" + "203" + "'" + sLine;
                lineCnt++;

                #region [Container Data]
                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                // The bar's maximum is the full container count, which here equals the number
                // written, since no container is skipped.
                Program.gFrmProgress.uProgress.Maximum = Program.gCntr.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();

                int i = 0;

                #region Variable - Common
                string Cno = "";
                string Bayrow = "";
                string Wgt = "";
                string FR = "";
                string FL = "";
                string FP = "";
                string FF = "";
                string FA = "";
                string rf = "";
                string fPol = "";
                string fPod1 = "";
                string fPod2 = "";
                string fPor = "";
                string fFinal = "";
                string FE = "";
                string sz = "";
                string tp = "";
                string opr = "";
                string status01 = "";
                string isoSzTp = "";
                #endregion
                MDB mdb = new MDB();

                // Every container is written; there is no POL filter as in SaveMovinsFile. The
                // container number gets a space after its first four characters, unlike the 2.x
                // writers.
                foreach (Cntr cntr in Program.gCntr)
                {
                    if (i % 50 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }

                    #region 초기화
                    //  [cntr number]
                    Cno = (cntr.Cno.Trim() == "") ? "" : cntr.Cno.Substring(0, 4) + " " + cntr.Cno.Substring(4).TrimEnd(' ');

                    //  [cell location]
                    Bayrow = cntr.Bay + cntr.Row + cntr.Tier;

                    //  [weight]
                    Wgt = ((Single)(cntr.Wgt * 10 * 100)).ToString().PadLeft(5, '0');

                    //  [Over dimension - height]
                    FR = cntr.OverDimHeight;

                    //  [Over dimension - width(port)]
                    FL = cntr.OverDimPort;

                    //  [Over dimension - width(starboard)]
                    FP = cntr.OverDimStarboard;

                    //  [Over dimension - length(front)]
                    FF = cntr.OverDimFore;

                    //  [Over dimension - length(back)]
                    FA = cntr.OverDimAfter;

                    //  [Reefer temperature & C or F]
                    rf = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(0, cntr.Temperature.Length - 1) : "";
                    // Same split as in SaveMovinsFile: the last character is the unit and the rest
                    // the value in tenths.
                    FE = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(cntr.Temperature.Length - 1) : "C";

                    //  [POD1]
                    fPod1 = mdb.getPortCode(cntr.POD.Trim());
                    // If the MDB has no mapping it returns the same code, so the UN prefix is
                    // added here instead.
                    if (fPod1.Equals(cntr.POD.Trim()))
                        fPod1 = GetUNPort(cntr.POD);

                    //  [POD Receipt]
                    fPor = cntr.POR.Trim();

                    //  [POD2]
                    fPod2 = GetUNPort(cntr.POD2);                    

                    //  [Final Destination]
                    fFinal = (cntr.FinalDestination.Trim() == "") ? "  " : cntr.FinalDestination;

                    // [POL]
                    fPol = GetUNPort(cntr.POL);

                    // [Status Code]
                    status01 = cntr.FullEmpty;

                    //  [size/type]
                    sz = cntr.sysSize;
                    tp = cntr.sysType;

                    // [Operator]
                    opr = mdb.getOprCode(cntr.Opr);

                    // [ISO Size-Type]
                    isoSzTp = " ";

                    // [Related location]
                    Data = Data
                         + "LOC"
                         + "+" + "147" + "+"
                         + "0" + Bayrow
                         + "::5" + "'" + sLine;
                    // Each container starts with LOC 147 carrying "0", its cell and "::5".
                    // Example: cell "010282" gives "LOC+147+0010282::5".
                    lineCnt++;

                    //  [Additional Info.]
                    if (cntr.Remark.Trim() != "")
                    {
                        // Remark characters that separate EDIFACT parts are replaced by "?", as in
                        // SaveMovinsFile.
                        Data = Data
                            + "FTX" + "+" + "CLR" + "+" + "+" + "+"
                            + cntr.Remark.Trim().Replace(":", "?").Replace("+", "?").Replace("'", "?")
                            + "'" + sLine;
                        lineCnt++;
                    }

                    if (cntr.Hi.Trim() != "")
                    {
                        Data = Data
                            + "FTX" + "+" + "HAN" + "+" + "+" + "+"
                            + cntr.Hi.Trim()
                            + "'" + sLine;
                        lineCnt++; 
                    }

                    if (cntr.Ac.Trim() != "")
                    {
                        Data = Data
                            + "FTX" + "+" + "HAN" + "+" + "+" + "+"
                            + cntr.Ac.Trim()
                            + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Gross mass]
                    Data = Data
                         + "MEA" + "+" + "WT" + "+" + "+" + "KGM"
                         + ":" + Wgt
                         + "'" + sLine;
                    // The weight written just above is Wgt times 1000, padded to five digits.
                    // Example: 0.5 gives "00500".
                    lineCnt++;

                    //  [Overall Dimension]
                    if (!FR.Equals("0") && FR.Trim() != "")
                    {       // [Height]
                        Data = Data
                             + "DIM" + "+" + "9" + "+" + "CM"
                             + ":" + ":" + ":" + FR.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FL.Equals("0") && FL.Trim() != "")
                    {       // [Width(Left)]
                        Data = Data
                             + "DIM" + "+" + "8" + "+" + "CM"
                             + ":" + ":" + FL.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FP.Equals("0") && FP.Trim() != "")
                     { // [Width(Right)]
                        Data = Data
                             + "DIM" + "+" + "7" + "+" + "CM"
                             + ":" + ":" + FP.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FA.Equals("0") && FA.Trim() != "")
                    {       // [Overall dimension:Length(Back)]
                        Data = Data
                             + "DIM" + "+" + "6" + "+" + "CMT"
                             + ":" + FA + ":" + "0" + ":" + "0"
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FF.Equals("0") && FF.Trim() != "")
                    {       // [Overall dimension:Length(Front)]
                        Data = Data
                             + "DIM" + "+" + "5" + "+" + "CMT"
                             + ":" + FF + ":" + "0" + ":" + "0"
                            + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Temperature]
                    if (!FE.Trim().Equals("") && !rf.Trim().Equals(""))
                    {
                        string fef = "";
                        if (FE.Trim().Equals("C"))
                            fef = "CEL";
                        else if (FE.Trim().Equals("F"))
                            fef = "FAH";

                        // Example: "-5" loses its sign, is padded to "05", gains a dot as "0.5"
                        // and becomes "-0.5".
                        if (rf.Trim().Contains("-"))
                        {
                            rf = rf.Replace("-", "").Trim().PadLeft(2, '0');
                            rf = "-" + rf.Insert(rf.Length - 1, ".");
                        }
                        else
                        {
                            rf = rf.Trim().PadLeft(2, '0');
                            rf = rf.Insert(rf.Length - 1, ".");
                        }

                        // Example: Temperature "-185C" ends as "TMP+2+-18.5:CEL".
                        Data = Data
                             + "TMP" + "+" + "2" + "+"
                             + rf + ":" + fef + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location - Port of Loading]
                    Data = Data
                         + "LOC" + "+" + "6" + "+"
                         + fPol + "'" + sLine;
                    // POL goes out as LOC 6 with the code from GetUNPort; a blank POL gives an
                    // empty place element.
                    lineCnt++;

                    //  [Location – Port of Discharge]
                    if (fPod2 != "")
                    {
                        Data = Data
                             + "LOC" + "+" + "63" + "+"
                             + fPod1 + "'" + sLine;
                        // fPod2 comes from GetUNPort, which gives "" for a blank POD2, so only a
                        // set POD2 takes this three-segment branch.
                        lineCnt++;

                        Data = Data
                             + "LOC" + "+" + "65" + "+"
                             + fPod2 + "'" + sLine;
                        lineCnt++;

                        Data = Data
                             + "LOC" + "+" + "97" + "+"
                             + "XX" + "OPT" + "'" + sLine;
                        lineCnt++;
                    }
                    else
                    {
                        // A single POD uses LOC 12 in this version; the 2.x writers use LOC 11.
                        Data = Data
                             + "LOC" + "+" + "12" + "+"
                             + fPod1 + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location - POD Receipt]
                    if (fPor != "")
                    {
                        // LOC 76 is written only when POR is not blank, with POR as stored and no
                        // UN lookup.
                        Data = Data
                            + "LOC" + "+" + "76" + "+"
                            + fPor + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location – Transshipment port] 
                    if (!fFinal.Trim().Equals(""))
                    {
                        Data = Data
                             + "LOC" + "+" + "83" + "+"
                             + fFinal + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Related location]
                    if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != ""
                        || cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != ""
                        || cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                    {
                        // Bay/Row로 OverSlot을 표시
                        Data = Data
                             + "RFF"
                             + "+" + "ET" + ":" + "0" 
                             + Bayrow + "'" + sLine;
                    }
                    else
                    {
                        // Same marker as SaveMovinsFile: "RFF+ET:0" plus the cell when any
                        // over-slot is set, else "RFF+BM:1".
                        Data = Data + "RFF" + "+" + "BM" + ":" + "1" + "'" + sLine;
                    }
                    lineCnt++;

                    //  [Equipment]
                    // sz, tp를 ASC형식에 맞추어 다시 구한다.
                    if (Program.gIsoClass.Length > 0)
                    {
                        for (int j = 0; j < Program.gIsoClass.Length; j++)
                        {
                            isoSzTp = "";
                            if (Program.gIsoClass[j].ISO_TYPE != "0668")
                                continue;

                            if (tp == "DC")
                            {
                                if (Program.gIsoClass[j].Name != "DR") continue;
                            }
                            else
                            {
                                if (tp != Program.gIsoClass[j].Name) continue;
                            }

                            switch (sz)
                            {
                                case "20":
                                    isoSzTp = Program.gIsoClass[j].s20_86; break;
                                case "25":
                                    isoSzTp = Program.gIsoClass[j].s20_96; break;
                                case "40":
                                    isoSzTp = Program.gIsoClass[j].S40_86; break;
                                case "43":
                                    isoSzTp = Program.gIsoClass[j].s40_96; break;
                                case "45":
                                    isoSzTp = Program.gIsoClass[j].s45; break;
                                case "48":
                                    isoSzTp = Program.gIsoClass[j].s48; break;
                            }
                            if (isoSzTp.Trim() != "") break;
                        }
                    }

                    string strFullEmpty = "";
                    if (status01.Equals("F"))
                        strFullEmpty = "5";
                    else
                        strFullEmpty = "4";
                    // In this version both elements between the ISO code and the full/empty code
                    // are empty; the 2.x writers put the delivery index in the second.
                    Data = Data + "EQD" + "+" + "CN" + "+"
                        + Cno + "+"
                        + isoSzTp             // ISO Size-Type
                        + "+" + "+" + "+"
                        + strFullEmpty
                        + "'" + sLine;
                    lineCnt++;

                    // [Bundle/Multiple Container]
                    string sBundleCno = "";
                    if (cntr.BundleCno1 != null && cntr.BundleCno1.Trim() != "")
                    {
                        // Inserts a space after the owner prefix. Example: "ABCU1234567" becomes
                        // "ABCU 1234567". The value must have at least 4 characters or Insert
                        // throws.
                        sBundleCno = cntr.BundleCno1.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + "'" + sLine;
                        // Each non-blank bundle slot adds one EQA segment and one to the count.
                        lineCnt++;
                    }
                    if (cntr.BundleCno2 != null && cntr.BundleCno2.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno2.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno3 != null && cntr.BundleCno3.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno3.Trim().Insert(4, " ");
                        // The third and fourth bundle numbers are written with a trailing ':'; the
                        // first two are not.
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + ":" + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno4 != null && cntr.BundleCno4.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno4.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + ":" + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Carrier]
                    if (opr.Trim() != "") // CA(carrier)
                    {
                        // BAPLIE uses NAD CA for the operator, while the MOVINS writer uses NAD
                        // CF.
                        Data = Data
                             + "NAD" + "+" + "CA" + "+"
                             + opr + ":" + "172" + ":" + "20" + "'" + sLine;
                        lineCnt++;
                    }

                    // 무게정보 다시계산
                    if (cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != "")
                    {
                        string strBayRow = "";
                        // Example: ridx 5 with OverSlotPort "2" points at row entry 3, written
                        // only if 3 is above DbRow or HbRow.
                        int irIdx = cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort);
                        // 왼쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {//Deck 
                            if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].DbRow)
                            {
                                // The neighbour's row number is read from the D row table at the
                                // shifted index and trimmed.
                                strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                // The neighbour is written only when its row table entry has a
                                // number. Gaps in the row table are skipped.
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                        else
                        {//Hold
                            if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].HbRow)
                            {
                                strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                    }

                    if (cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                    {
                        string strBayRow = "";
                        int irIdx = cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard);
                        // 오른쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {
                            // Example: ridx 5, OverSlotStarboard "1" and a D row table of 8 give
                            // index 6, which is in range.
                            if (irIdx < Program.gBay[cntr.bidx].DRowInf.Length)
                            {
                                strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                        else
                        {
                            if (irIdx < Program.gBay[cntr.bidx].HRowInf.Length)
                            {
                                strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                    }

                    if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != "")
                    {
                        string strTier = "";
                        // Example: tidx 2 with OverSlotHeight "1" reads tier entry 3; the row
                        // stays cntr.Row.
                        int irIdx = cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight);
                        // 위쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {
                            if (irIdx < Program.gBay[cntr.bidx].DTierInf.Length)
                            {
                                strTier = Program.gBay[cntr.bidx].DTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                lineCnt++;
                                Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                lineCnt++;
                                Data = Data
                                     + "RFF" + "+" + "ET" + ":" + "0"
                                     + Bayrow + "'" + sLine;
                                lineCnt++;
                            }
                        }
                        else
                        {
                            if (irIdx < Program.gBay[cntr.bidx].HTierInf.Length)
                            {
                                strTier = Program.gBay[cntr.bidx].HTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                lineCnt++;
                                Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                lineCnt++;
                                Data = Data
                                     + "RFF" + "+" + "ET" + ":" + "0"
                                     + Bayrow + "'" + sLine;
                                lineCnt++;
                            }
                        }
                    }

                    //  [Dangerous goods]
                    if (cntr.lstIMDG.Count > 0)
                    {
                        for (int j = 0; j < cntr.lstIMDG.Count; j++)
                        {
                            Data = Data
                                 + "DGS" + "+" + "IMD" + "+"
                                 + (cntr.lstIMDG[j].DGClass.Trim().Length > 1 ? cntr.lstIMDG[j].DGClass.Insert(1, ".") : cntr.lstIMDG[j].DGClass)
                                 + "+"
                                 + cntr.lstIMDG[j].UNNo
                                 + "'"+sLine;
                            lineCnt++;
                        }
                    }

                  // Raised for every container, since none are skipped.
                  i++;
                }
                #endregion
                Program.gFrmProgress.Visible = false;
                #endregion

                #region [Number of Segments in a Message]
                // The UNT segment counts itself, so this increment comes before the segment is
                // added.
                lineCnt++;  // UNT Count
                Data = Data + "UNT" + "+" + Convert.ToString(lineCnt) + "+" + "1" + "'" +sLine;  // UNT+count+message id'
                #endregion

                #region [Interchange Tailer]
                // UNZ reports one message and control reference "0", matching the "0" in UNB. It
                // is outside the count; any line end after it comes from WriteLine.
                Data = Data + "UNZ" + "+" + "1" + "+" + "0" + "'";      // UNZ+count of message +ref no
                #endregion


                // BodyData holds only UNB until here. UNH through UNZ are appended at once.
                BodyData = BodyData + Data;

                // [Write To Text File]
                if(bCRLF)
                    FileWriter.WriteLine(BodyData);
                else
                    FileWriter.Write(BodyData);

                // [Close Text File For Output]
                FileWriter.Close();

            }
        }
        /// <summary>
        /// Writes a BAPLIE 2.0.7 message (D.95B, SMDG20). POL uses LOC 9 and a single POD uses LOC
        /// 11. Dimensions are in "CMT", and the EQD carries a delivery type index.
        /// </summary>
        public void SaveEdiFile_Ver20(string FileName, string FilePath, bool bCRLF)
        {
            bool ViewProgress;
            string Data;
            string BodyData;
            int lineCnt = 0;

            ViewProgress = false;

            if (!FileName.Trim().Equals("") == true && ViewProgress == false)
            {
                Data = "";
                string sLine;
                if(bCRLF)
                    sLine = "\n";
                else
                    sLine = "";
                string vvd = DateTime.Now.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));

                // [Interchange Header]
                Data = "UNB"             // UNB+UNOA:2
                     + "+" + "UNOA"      // Service code identification
                     + ":" + "2"         // syntax identifier
                     + "+" + Program.gSndID   // sender id
                     + ":" + Program.gQID     //qualifier
                     + "+" + Program.gSndPort
                     + "+" + vvd.Substring(2, 6)      // vv
                     + ":" + vvd.Substring(8, 4)      // hhmm
                     + "+" + "0" // interchang control ref.                    
                     + "'" + sLine;

                // The 2.x header puts Program.gSndPort in the recipient element and ends after the
                // control reference, with no carrier. Example:
                // "UNB+UNOA:2+<sender>:<qualifier>+<port>+yyMMdd:HHmm+0'".
                BodyData = Data;

                // [Open Text File For Output]
                StreamWriter FileWriter = new StreamWriter(new FileStream(FileName, FileMode.Create));

                // [Start of the Message]
                Data = "UNH" + "+" + "1" + "+" + "BAPLIE" + ":" + "D" + ":"  // VERSION
                            + "95B" + ":" + "UN" + ":" + "SMDG20" + "'" + sLine;
                // UNH names BAPLIE D:95B:UN with SMDG20; the 2.2 writer changes only the last
                // part.
                lineCnt++;

                //// [Start of Message]
                Data = Data
                     + "BGM" + "+" + "" + "+" + "0" + "+" + "9" + ""             // qualifier, document number, message function(0=Original, 9=report), response type(...)
                     + "'" + sLine;
                lineCnt++;

                // [Date/Time/Period]
                string Voyager = Program.gGeneral.CallSign.TrimEnd(' ');
                string VesselName = Program.gGeneral.VName.TrimEnd(' ');
                Data = Data
                     + "DTM"
                     + "+" + "137" + ":" + DateTime.Now.ToString("yyyyMMddHHmm") // time format code, 
                     + ":" + "203" + "'" + sLine;
                // DTM 137 is the current time in yyyyMMddHHmm with format 203, the same as in the
                // 1.5 writer.
                lineCnt++;

                //  [Details of transport]
                string VVD = Program.gVoyageDescription.Voyage;
                
                // Example: "TDT+20+V01E+++<carrier>:172:20+++ABCD:103::<name>": the carrier sits
                // in element 5 and the call sign and name in element 8, which
                // ConvertEdiToAscFile_Ver20 reads when at least nine elements exist.
                Data = Data
                     + "TDT" + "+" + "20"
                     + "+" + VVD
                     + "+" + "" + "+" + ""                             // Flag, remarks(build-up or return or x-docked), transport ID(vf-code)
                     + "+" + Program.gCarrier + ":" + "172" + ":" + "20"// [op name][172][20]
                     + "+" + "+" + "+" + Voyager
                     + ":" + "103" + ":" + ":" + VesselName
                     + "'" + sLine;
                lineCnt++;

                // [Location - Place/locaton identification]
                string DePort = GetUNPort(Program.gVoyageDescription.DeparturePort); 
                
                // LOC 5 adds the fixed components "139" and "6" after the UN port.
                Data = Data
                     + "LOC" + "+" + "5"
                     + "+" + DePort
                     + ":" + "139" + ":" + "6" + "'" + sLine;
                lineCnt++;

                // The departure date and the current HHmm make the DTM 178 value, as in the 1.5
                // writer.
                Data = Data
                     + "DTM" + "+" + "178" + ":" + Program.gVoyageDescription.DepartureDate
                     + DateTime.Now.ToString("HHmm")
                     + ":" + "203" + "'" + sLine;
                lineCnt++;

                #region [Container Data]
                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                Program.gFrmProgress.uProgress.Maximum = Program.gCntr.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();

                int i = 0;

                #region Variable - Common
                string Cno = "";
                string Bayrow = "";
                string Wgt = "";
                string FR = "";
                string FL = "";
                string FP = "";
                string FF = "";
                string FA = "";
                string rf = "";
                string fPol = "";
                string fPod1 = "";
                string fPod2 = "";
                string fPor = "";
                string fFinal = "";
                string FE = "";
                string sz = "";
                string tp = "";
                string opr = "";
                string status01 = "";
                string isoSzTp = "";
                #endregion
                MDB mdb = new MDB();

                // Every container is written. The container number is only trimmed here, so it has
                // no space after the owner prefix.
                foreach (Cntr cntr in Program.gCntr)
                {
                    if (i % 50 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }

                    #region 초기화
                    //  [cntr number]
                    Cno = cntr.Cno.Trim();

                    //  [cell location]
                    Bayrow = cntr.Bay + cntr.Row + cntr.Tier;

                    //  [weight]
                    Wgt = ((Single)(cntr.Wgt * 10 * 100)).ToString().PadLeft(5, '0');

                    //  [Over dimension - height]
                    FR = cntr.OverDimHeight;

                    //  [Over dimension - width(port)]
                    FL = cntr.OverDimPort;

                    //  [Over dimension - width(starboard)]
                    FP = cntr.OverDimStarboard;

                    //  [Over dimension - length(front)]
                    FF = cntr.OverDimFore;

                    //  [Over dimension - length(back)]
                    FA = cntr.OverDimAfter;

                    //  [Reefer temperature & C or F]
                    rf = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(0, cntr.Temperature.Length - 1) : "";
                    FE = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(cntr.Temperature.Length - 1) : "C";

                    //  [POD1]
                    fPod1 = mdb.getPortCode(cntr.POD.Trim());
                    // If the MDB returns the code unchanged, GetUNPort adds the route's country
                    // prefix instead.
                    if (fPod1.Equals(cntr.POD.Trim())) fPod1 = GetUNPort(cntr.POD);

                    //  [POD Receipt]
                    fPor = cntr.POR.Trim();

                    //  [POD2]
                    fPod2 = GetUNPort(cntr.POD2);

                    //  [Final Destination]
                    fFinal = (cntr.FinalDestination.Trim() == "") ? "  " : cntr.FinalDestination;

                    // [POL]
                    fPol = GetUNPort(cntr.POL);

                    // [Status Code]
                    status01 = cntr.FullEmpty;

                    //  [size/type]
                    sz = cntr.sysSize;
                    tp = cntr.sysType;

                    // [Operator]
                    opr = mdb.getOprCode(cntr.Opr);

                    // [ISO Size-Type]
                    isoSzTp = " ";

                    // [Related location]
                    Data = Data
                         + "LOC"
                         + "+" + "147" + "+"
                         + "0" + Bayrow
                         + "::5" + "'" + sLine;
                    // Each container starts with LOC 147 and "::5", as in the 1.5 writer.
                    lineCnt++;

                    //  [Additional Info.]
                    if (cntr.Remark.Trim() != "")
                    {
                        Data = Data
                             + "FTX" + "+" + "CLR" + "+" + "+" + "+"
                             + cntr.Remark.Trim().Replace(":", "?").Replace("+", "?").Replace("'", "?")
                             + "'" + sLine;
                        lineCnt++;
                    }

                    if (cntr.Hi.Trim() != "")
                    {
                        Data = Data
                            + "FTX+HAN+++"
                            + cntr.Hi.Trim()
                            + "'" + sLine;
                        lineCnt++;
                    }

                    if (cntr.Ac.Trim() != "")
                    {
                        Data = Data
                            + "FTX+HAN+++"
                            + cntr.Ac.Trim()
                            + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Gross mass]
                    Data = Data
                         + "MEA" + "+" + "WT" + "+" + "+" + "KGM"
                         + ":" + Wgt
                         + "'" + sLine;
                    // The MEA weight is Wgt times 1000. Example: 24.0 gives "24000".
                    lineCnt++;

                    //  [Overall Dimension]
                    if (!FR.Equals("0") && FR.Trim() != "")
                    {       // [Height]
                        // From here all five dimensions use "CMT", where the 1.5 and MOVINS
                        // writers use "CM" for height and width.
                        Data = Data
                             + "DIM" + "+" + "9" + "+" + "CMT"
                             + ":" + ":" + ":" + FR.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FL.Equals("0") && FL.Trim() != "")
                    {       // [Width(Left)]
                        Data = Data
                             + "DIM" + "+" + "8" + "+" + "CMT"
                             + ":" + ":" + FL.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        // Example: port width "8" gives "DIM+8+CMT::008".
                        lineCnt++;
                    }
                    if (!FP.Equals("0") && FP.Trim() != "")
                    {       // [Width(Right)]
                        Data = Data
                             + "DIM" + "+" + "7" + "+" + "CMT"
                             + ":" + ":" + FP.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FF.Equals("0") && FF.Trim() != "")
                    {       // [Overall dimension:Length(Front)]
                        // Length values go in the second component with nothing after them.
                        // Example: FF "30" gives "DIM+5+CMT:30".
                        Data = Data
                             + "DIM" + "+" + "5" + "+" + "CMT"
                             + ":" + FF
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FA.Equals("0") && FA.Trim() != "")
                    {       // [Overall dimension:Length(Back)]
                        Data = Data
                             + "DIM" + "+" + "6" + "+" + "CMT"
                             + ":" + FA
                            + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Temperature]
                    if (!FE.Trim().Equals("") && !rf.Trim().Equals(""))
                    {
                        string fef = "";
                        if (FE.Trim().Equals("C"))
                            fef = "CEL";
                        else if (FE.Trim().Equals("F"))
                            fef = "FAH";

                        if (rf.Trim().Contains("-"))
                        {
                            rf = rf.Replace("-", "").Trim().PadLeft(2, '0');
                            rf = "-" + rf.Insert(rf.Length - 1, ".");
                        }
                        else
                        {
                            rf = rf.Trim().PadLeft(2, '0');
                            rf = rf.Insert(rf.Length - 1, ".");
                        }

                        Data = Data
                             + "TMP" + "+" + "2" + "+"
                             + rf + ":" + fef + "'" + sLine;
                        // Example: Temperature "5C" gives rf "5", padded to "05" and written as
                        // "TMP+2+0.5:CEL".
                        lineCnt++;
                    }

                    //  [Location - Port of Loading]
                    Data = Data
                         + "LOC" + "+" + "9" + "+"
                         + fPol + "'" + sLine;
                    // POL uses LOC 9 in this version, where 1.5 uses LOC 6; both readers accept
                    // either.
                    lineCnt++;

                    //  [Location – Port of Discharge]
                    if (fPod2 != "")
                    {
                        Data = Data
                             + "LOC" + "+" + "63" + "+"
                             + fPod1 + "'" + sLine;
                        lineCnt++;

                        Data = Data
                             + "LOC" + "+" + "65" + "+"
                             + fPod2 + "'" + sLine;
                        lineCnt++;

                        Data = Data
                             + "LOC" + "+" + "97" + "+"
                             + "XX" + "OPT" + "'" + sLine;
                        lineCnt++;
                    }
                    else
                    {
                        // A single POD uses LOC 11; both readers map 11 and 12 to POD.
                        Data = Data
                             + "LOC" + "+" + "11" + "+"
                             + fPod1 + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location - POD Receipt] 
                    if (fPor != "")
                    {
                        Data = Data
                            + "LOC" + "+" + "76" + "+"
                            + fPor + "'" + sLine;
                        // LOC 76 carries POR as stored; both readers store LOC 76 back into POR.
                        lineCnt++;
                    }

                    //  [Location – Transshipment port]
                    if (!fFinal.Trim().Equals(""))
                    {
                        Data = Data
                             + "LOC" + "+" + "83" + "+"
                             + fFinal + "'" + sLine;
                        // The final destination is written as stored; the readers cut it to five
                        // characters on import.
                        lineCnt++;
                    }

                    //  [Related location]
                    if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != ""
                        || cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != ""
                        || cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                    {
                        // Bay/Row로 OverSlot을 표시
                        Data = Data
                             + "RFF"
                             + "+" + "ET" + ":" + "0" 
                             + Bayrow + "'" + sLine;
                    }
                    else
                    {
                        Data = Data + "RFF" + "+" + "BM" + ":" + "1" + "'" + sLine;
                    }
                    lineCnt++;

                    //  [Equipment]
                    // sz, tp를 ASC형식에 맞추어 다시 구한다.
                    if (Program.gIsoClass.Length > 0)
                    {
                        for (int j = 0; j < Program.gIsoClass.Length; j++)
                        {
                            isoSzTp = "";
                            if (Program.gIsoClass[j].ISO_TYPE != "0668")
                                continue;

                            if (tp == "DC")
                            {
                                if (Program.gIsoClass[j].Name != "DR") continue;
                            }
                            else
                            {
                                if (tp != Program.gIsoClass[j].Name) continue;
                            }

                            switch (sz)
                            {
                                case "20":
                                    isoSzTp = Program.gIsoClass[j].s20_86; break;
                                case "25":
                                    isoSzTp = Program.gIsoClass[j].s20_96; break;
                                case "40":
                                    isoSzTp = Program.gIsoClass[j].S40_86; break;
                                case "43":
                                    isoSzTp = Program.gIsoClass[j].s40_96; break;
                                case "45":
                                    isoSzTp = Program.gIsoClass[j].s45; break;
                                case "48":
                                    isoSzTp = Program.gIsoClass[j].s48; break;
                            }
                            if (isoSzTp.Trim() != "") break;
                        }
                    }
                    string strFullEmpty = "";
                    if (status01.Equals("F"))
                        strFullEmpty = "5";
                    else
                        strFullEmpty = "4";

                    string strDeliveyType = "";
                    int index = -1;
                    // The delivery type is written as its 1-based position in the route's delivery
                    // code table. Example: the third code is written as "3". Blank codes are
                    // skipped, and an unknown or blank type leaves the element empty.
                    if (cntr.DeliveryType.Trim() != "")
                    {
                        // Example: codes "A", "" and "B" with DeliveryType "B" give index 3,
                        // because blank entries are skipped in the comparison but still count
                        // toward the position.
                        for (int j = 0; j < Program.gCode.DeliveryCode.Length; j++)
                        {
                            if (Program.gCode.DeliveryCode[j].Code.Trim() == "")
                                continue;

                            // Compared without trimming, so the stored type and the table code
                            // must match character for character.
                            if (Program.gCode.DeliveryCode[j].Code == cntr.DeliveryType)
                            {
                                index = j + 1;
                                break;
                            }
                        }
                    }
                    // Example: index 3 becomes "3"; -1 leaves strDeliveyType empty.
                    if (index != -1) strDeliveyType = index.ToString();

                    // Example: "EQD+CN+ABCU1234567+<iso>++3+5" for delivery index 3 and a full
                    // container; the readers take element 5 as the delivery index and element 6 as
                    // full/empty.
                    Data = Data + "EQD" + "+" + "CN" + "+"
                        + Cno + "+"
                        + isoSzTp + "+"         
                        + "+" + strDeliveyType
                        + "+" + strFullEmpty
                        + "'" + sLine;
                    lineCnt++;


                    // [Bundle/Multiple Container]
                    string sBundleCno = "";
                    if (cntr.BundleCno1 != null && cntr.BundleCno1.Trim() != "")
                    {
                        // Example: "ABCU1234567" goes out as "EQA+CN+ABCU 1234567".
                        sBundleCno = cntr.BundleCno1.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno2 != null && cntr.BundleCno2.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno2.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno3 != null && cntr.BundleCno3.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno3.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + ":" + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno4 != null && cntr.BundleCno4.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno4.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + ":" + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Carrier]
                    if (opr.Trim() != "") // CA(carrier)
                    {
                        Data = Data
                             + "NAD" + "+" + "CA" + "+"
                             + opr + ":" + "172" + ":" + "20" + "'" + sLine;
                        lineCnt++;
                    }

                    // 무게정보 다시계산
                    if (cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != "")
                    {
                        string strBayRow = "";
                        // Same neighbour rules as the 1.5 writer: row entries with a blank number
                        // are skipped.
                        int irIdx = cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort);
                        // 왼쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {//Deck 
                            if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].DbRow)
                            {
                                strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                        else
                        {//Hold
                            if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].HbRow)
                            {
                                strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                    }

                    if (cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                    {
                        string strBayRow = "";
                        int irIdx = cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard);
                        // 오른쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {
                            if (irIdx < Program.gBay[cntr.bidx].DRowInf.Length)
                            {
                                strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                        else
                        {
                            if (irIdx < Program.gBay[cntr.bidx].HRowInf.Length)
                            {
                                strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                    }

                    if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != "")
                    {
                        string strTier = "";
                        int irIdx = cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight);
                        // 위쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {
                            if (irIdx < Program.gBay[cntr.bidx].DTierInf.Length)
                            {
                                // Example: tidx 1 with OverSlotHeight "2" reads D tier entry 3,
                                // written only while 3 is below the table length.
                                strTier = Program.gBay[cntr.bidx].DTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                lineCnt++;
                                Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                lineCnt++;
                                Data = Data
                                     + "RFF" + "+" + "ET" + ":" + "0"
                                     + Bayrow + "'" + sLine;
                                lineCnt++;
                            }
                        }
                        else
                        {
                            if (irIdx < Program.gBay[cntr.bidx].HTierInf.Length)
                            {
                                strTier = Program.gBay[cntr.bidx].HTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                lineCnt++;
                                Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                lineCnt++;
                                Data = Data
                                     + "RFF" + "+" + "ET" + ":" + "0"
                                     + Bayrow + "'" + sLine;
                                lineCnt++;
                            }
                        }
                    }

                    //  [Dangerous goods]
                    if (cntr.lstIMDG.Count > 0)
                    {
                        for (int j = 0; j < cntr.lstIMDG.Count; j++)
                        {
                            Data = Data
                                 + "DGS" + "+" + "IMD" + "+"
                                 + (cntr.lstIMDG[j].DGClass.Trim().Length > 1 ? cntr.lstIMDG[j].DGClass.Insert(1, ".") : cntr.lstIMDG[j].DGClass) + "+"
                                 + cntr.lstIMDG[j].UNNo
                                 + "'" + sLine;
                            lineCnt++;
                        }
                    }
                    i++;
                }
                #endregion
                Program.gFrmProgress.Visible = false;
                #endregion

                #region [Number of Segments in a Message]
                lineCnt++;  // UNT Count
                Data = Data + "UNT" + "+" + Convert.ToString(lineCnt) + "+" + "1" + "'" + sLine;  // UNT+count+message id'
                #endregion

                #region [Interchange Tailer]
                // The trailer matches the 1.5 writer: one message, control reference "0".
                Data = Data + "UNZ" + "+" + "1" + "+" + "0" + "'";      // UNZ+count of message +ref no         
                #endregion



                BodyData = BodyData + Data;

                // [Write To Text File]
                if(bCRLF)
                    FileWriter.WriteLine(BodyData);
                else
                    FileWriter.Write(BodyData);

                // [Close Text File For Output]
                FileWriter.Close();
            }
        }
        /// <summary>
        /// Writes a BAPLIE 2.2 message (SMDG22). It matches the 2.0.7 writer, plus stored VGM text
        /// segments and a "VGM" weight qualifier when the container is marked as VGM.
        /// </summary>
        public void SaveEdiFile_Ver22(string FileName, string FilePath, bool bCRLF)
        {
            bool ViewProgress;
            string Data;
            string BodyData;
            int lineCnt = 0;

            ViewProgress = false;

            if (!FileName.Trim().Equals("") == true && ViewProgress == false)
            {
                Data = "";
                string sLine;
                if (bCRLF)
                    sLine = "\n";
                else
                    sLine = "";

                string vvd = DateTime.Now.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));

                // [Interchange Header]
                Data = "UNB"             // UNB+UNOA:2
                     + "+" + "UNOA"      // Service code identification
                     + ":" + "2"         // syntax identifier
                     + "+" + Program.gSndID   // sender id
                     + ":" + Program.gQID     //qualifier
                     + "+" + Program.gSndPort
                     + "+" + vvd.Substring(2, 6)      // vv
                     + ":" + vvd.Substring(8, 4)      // hhmm
                     + "+" + "0" // interchang control ref.
                     + "'" + sLine;

                // Same header as the 2.0.7 writer.
                BodyData = Data;

                // [Open Text File For Output]
                StreamWriter FileWriter = new StreamWriter(new FileStream(FileName, FileMode.Create));

                // [Start of the Message]
                Data = "UNH" + "+" + "1" + "+" + "BAPLIE" + ":" + "D" + ":"  // VERSION
                            + "95B" + ":" + "UN" + ":" + "SMDG22" + "'" + sLine;
                // Only the SMDG22 part of UNH differs from the 2.0.7 header.
                lineCnt++;

                //// [Start of Message]
                Data = Data
                     + "BGM" + "+" + "" + "+" + "0" + "+" + "9" + ""             // qualifier, document number, message function(0=Original, 9=report), response type(...)
                     + "'" + sLine;
                lineCnt++;

                // [Date/Time/Period]
                string Voyager = Program.gGeneral.CallSign.TrimEnd(' ');
                string VesselName = Program.gGeneral.VName.TrimEnd(' ');
                Data = Data
                     + "DTM"
                     + "+" + "137" + ":" + DateTime.Now.ToString("yyyyMMddHHmm") // time format code, 
                     + ":" + "203" + "'" + sLine;
                lineCnt++;

                //  [Details of transport]
                string VVD = Program.gVoyageDescription.Voyage;
                
                // The TDT is the same as the 2.0.7 writer's, with the call sign and vessel name in
                // element 8.
                Data = Data
                     + "TDT" + "+" + "20"
                     + "+" + VVD
                     + "+" + "" + "+" + ""                             // Flag, remarks(build-up or return or x-docked), transport ID(vf-code)
                     + "+" + Program.gCarrier + ":" + "172" + ":" + "20"// [op name][172][20]
                     + "+" + "+" + "+" + Voyager
                     + ":" + "103" + ":" + ":" + VesselName
                     + "'" + sLine;
                lineCnt++;

                // [Location - Place/locaton identification]
                string DePort = GetUNPort(Program.gVoyageDescription.DeparturePort); 
                
                Data = Data
                     + "LOC" + "+" + "5"
                     + "+" + DePort
                     + ":" + "139" + ":" + "6" + "'" + sLine;
                lineCnt++;

                Data = Data
                     + "DTM" + "+" + "178" + ":" + Program.gVoyageDescription.DepartureDate
                     + DateTime.Now.ToString("HHmm")
                     + ":" + "203" + "'" + sLine;
                lineCnt++;

                #region [Container Data]
                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                Program.gFrmProgress.uProgress.Maximum = Program.gCntr.Count;
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();

                int i = 0;

                #region Variable - Common
                string Cno = "";
                string Bayrow = "";
                string Wgt = "";
                string FR = "";
                string FL = "";
                string FP = "";
                string FF = "";
                string FA = "";
                string rf = "";
                string fPol = "";
                string fPod1 = "";
                string fPod2 = "";
                string fPor = "";
                string fFinal = "";
                string FE = "";
                string sz = "";
                string tp = "";
                string opr = "";
                string status01 = "";
                string isoSzTp = "";
                #endregion
                MDB mdb = new MDB();

                foreach (Cntr cntr in Program.gCntr)
                {
                    if (i % 50 == 0)
                    {
                        Program.gFrmProgress.uProgress.Value = i;
                        Program.gFrmProgress.uProgress.Update();
                    }

                    #region 초기화
                    //  [cntr number]
                    Cno = cntr.Cno.Trim();

                    //  [cell location]
                    Bayrow = cntr.Bay + cntr.Row + cntr.Tier;

                    //  [weight]
                    Wgt = ((Single)(cntr.Wgt * 10 * 100)).ToString().PadLeft(5, '0');

                    //  [Over dimension - height]
                    FR = cntr.OverDimHeight;

                    //  [Over dimension - width(port)]
                    FL = cntr.OverDimPort;

                    //  [Over dimension - width(starboard)]
                    FP = cntr.OverDimStarboard;

                    //  [Over dimension - length(front)]
                    FF = cntr.OverDimFore;

                    //  [Over dimension - length(back)]
                    FA = cntr.OverDimAfter;

                    //  [Reefer temperature & C or F]
                    rf = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(0, cntr.Temperature.Length - 1) : "";
                    FE = cntr.Temperature.Trim().Length > 0 ? cntr.Temperature.Substring(cntr.Temperature.Length - 1) : "C";

                    //  [POD1]
                    fPod1 = mdb.getPortCode(cntr.POD.Trim());
                    // Ports are mapped as in the 2.0.7 writer.
                    if (fPod1.Equals(cntr.POD.Trim())) fPod1 = GetUNPort(cntr.POD);

                    //  [POD2]
                    fPod2 = GetUNPort(cntr.POD2);

                    //  [POD Receipt]
                    fPor = cntr.POR.Trim();

                    //  [Final Destination]
                    fFinal = (cntr.FinalDestination.Trim() == "") ? "  " : cntr.FinalDestination;

                    // [POL]
                    fPol = GetUNPort(cntr.POL);

                    // [Status Code]
                    status01 = cntr.FullEmpty;

                    //  [size/type]
                    sz = cntr.sysSize;
                    tp = cntr.sysType;

                    // [Operator]
                    opr = mdb.getOprCode(cntr.Opr);

                    // [ISO Size-Type]
                    isoSzTp = " ";

                    // [Related location]
                    Data = Data
                         + "LOC"
                         + "+" + "147" + "+"
                         + "0" + Bayrow
                         + "::5" + "'" + sLine;
                    lineCnt++;

                    //  [Additional Info.]
                    if (cntr.Remark.Trim() != "")
                    {
                        Data = Data
                            + "FTX" + "+" + "CLR" + "+" + "+" + "+"
                            + cntr.Remark.Trim().Replace(":", "?").Replace("+", "?").Replace("'", "?")
                            + "'" + sLine;
                        lineCnt++;
                    }

                    if (cntr.Hi.Trim() != "")
                    {
                        Data = Data
                            + "FTX+HAN+++"
                            + cntr.Hi.Trim()
                            + "'" + sLine;
                        lineCnt++;
                    }

                    if (cntr.Ac.Trim() != "")
                    {
                        Data = Data
                            + "FTX+HAN+++"
                            + cntr.Ac.Trim()
                            + "'" + sLine;
                        lineCnt++;
                    }
                    // Each stored entry is a full segment without its closing apostrophe, read
                    // from FTX AAY on import. It is written back as it was.
                    foreach (string str_VgmRemark in cntr.lstVgmRemark)
                    {
                        Data = Data + str_VgmRemark.Trim() + "'" + sLine;
                        // Each stored text counts as one segment. Example: a stored
                        // "FTX+AAY+++<text>" is written back with its apostrophe added.
                        lineCnt++;
                    }

                    //  [Gross mass]
                    if (cntr.isVGM)
                    {
                        // Verified gross mass uses the "VGM" qualifier with an empty second
                        // element. The value is the same kilogram figure.
                        Data = Data
                        + "MEA" + "+" + "VGM" + "" + "+" + "" + "" + "+" + "KGM" + ""
                        + ":" + Wgt
                        + "'" + sLine;
                    }
                    else
                    {
                        Data = Data
                         + "MEA" + "+" + "WT" + "+" + "+" + "KGM"
                         + ":" + Wgt
                         + "'" + sLine;
                    }
                    // One MEA is counted whichever qualifier is used. Example: a marked container
                    // of 25 t gives "MEA+VGM++KGM:25000".
                    lineCnt++;

                    //  [Overall Dimension]
                    if (!FR.Equals("0") && FR.Trim() != "")
                    {       // [Height]
                        // Dimensions use "CMT" exactly as in the 2.0.7 writer.
                        Data = Data
                             + "DIM" + "+" + "9" + "+" + "CMT"
                             + ":" + ":" + ":" + FR.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FL.Equals("0") && FL.Trim() != "")
                    {       // [Width(Left)]
                        Data = Data
                             + "DIM" + "+" + "8" + "+" + "CMT"
                             + ":" + ":" + FL.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FP.Equals("0") && FP.Trim() != "")
                    {       // [Width(Right)]
                        Data = Data
                             + "DIM" + "+" + "7" + "+" + "CMT"
                             + ":" + ":" + FP.Trim().PadLeft(3, '0')
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FF.Equals("0") && FF.Trim() != "")
                    {       // [Overall dimension:Length(Front)]
                        Data = Data
                             + "DIM" + "+" + "5" + "+" + "CMT"
                             + ":" + FF
                             + "'" + sLine;
                        lineCnt++;
                    }
                    if (!FA.Equals("0") && FA.Trim() != "")
                    {       // [Overall dimension:Length(Back)]
                        Data = Data
                             + "DIM" + "+" + "6" + "+" + "CMT"
                             + ":" + FA
                            + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Temperature]
                    if (!FE.Trim().Equals("") && !rf.Trim().Equals(""))
                    {
                        string fef = "";
                        if (FE.Trim().Equals("C"))
                            fef = "CEL";
                        else if (FE.Trim().Equals("F"))
                            fef = "FAH";

                        if (rf.Trim().Contains("-"))
                        {
                            rf = rf.Replace("-", "").Trim().PadLeft(2, '0');
                            rf = "-" + rf.Insert(rf.Length - 1, ".");
                        }
                        else
                        {
                            rf = rf.Trim().PadLeft(2, '0');
                            rf = rf.Insert(rf.Length - 1, ".");
                        }

                        // Example: Temperature "-50F" gives "TMP+2+-5.0:FAH".
                        Data = Data
                             + "TMP" + "+" + "2" + "+"
                             + rf + ":" + fef + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location - Port of Loading]
                    Data = Data
                         + "LOC" + "+" + "9" + "+"
                         + fPol + "'" + sLine;
                    // POL uses LOC 9, as in the 2.0.7 writer.
                    lineCnt++;

                    //  [Location – Port of Discharge]
                    if (fPod2 != "")
                    {
                        Data = Data
                             + "LOC" + "+" + "63" + "+"
                             + fPod1 + "'" + sLine;
                        lineCnt++;

                        Data = Data
                             + "LOC" + "+" + "65" + "+"
                             + fPod2 + "'" + sLine;
                        lineCnt++;

                        Data = Data
                             + "LOC" + "+" + "97" + "+"
                             + "XX" + "OPT" + "'" + sLine;
                        lineCnt++;
                    }
                    else
                    {
                        Data = Data
                             + "LOC" + "+" + "11" + "+"
                             + fPod1 + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location - POD Receipt]
                    if (fPor != "")
                    {
                        Data = Data
                            + "LOC" + "+" + "76" + "+"
                            + fPor + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Location – Final Destination] 
                    if (!fFinal.Trim().Equals(""))
                    {
                        Data = Data
                             + "LOC" + "+" + "83" + "+"
                             + fFinal + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Related location]
                    if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != ""
                        || cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != ""
                        || cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                    {
                        // Bay/Row로 OverSlot을 표시
                        Data = Data
                             + "RFF"
                             + "+" + "ET" + ":" + "0" 
                             + Bayrow + "'" + sLine;
                    }
                    else
                    {
                        Data = Data + "RFF" + "+" + "BM" + ":" + "1" + "'" + sLine;
                    }
                    lineCnt++;

                    //  [Equipment]
                    // sz, tp를 ASC형식에 맞추어 다시 구한다.
                    if (Program.gIsoClass.Length > 0)
                    {
                        for (int j = 0; j < Program.gIsoClass.Length; j++)
                        {
                            isoSzTp = "";
                            if (Program.gIsoClass[j].ISO_TYPE != "0668")
                                continue;

                            if (tp == "DC")
                            {
                                if (Program.gIsoClass[j].Name != "DR") continue;
                            }
                            else
                            {
                                if (tp != Program.gIsoClass[j].Name) continue;
                            }

                            switch (sz)
                            {
                                case "20":
                                    isoSzTp = Program.gIsoClass[j].s20_86; break;
                                case "25":
                                    isoSzTp = Program.gIsoClass[j].s20_96; break;
                                case "40":
                                    isoSzTp = Program.gIsoClass[j].S40_86; break;
                                case "43":
                                    isoSzTp = Program.gIsoClass[j].s40_96; break;
                                case "45":
                                    isoSzTp = Program.gIsoClass[j].s45; break;
                                case "48":
                                    isoSzTp = Program.gIsoClass[j].s48; break;
                            }
                            if (isoSzTp.Trim() != "") break;
                        }
                    }
                    string strFullEmpty = "";
                    if (status01.Equals("F"))
                        strFullEmpty = "5";
                    else
                        strFullEmpty = "4";

                    string strDeliveyType = "";
                    int index = -1;
                    if (cntr.DeliveryType.Trim() != "")
                    {
                        for (int j = 0; j < Program.gCode.DeliveryCode.Length; j++)
                        {
                            if (Program.gCode.DeliveryCode[j].Code.Trim() == "")
                                continue;

                            if (Program.gCode.DeliveryCode[j].Code == cntr.DeliveryType)
                            {
                                index = j + 1;
                                break;
                            }
                        }
                    }
                    // An unknown or blank delivery type leaves the element empty, giving
                    // "<iso>+++<code>", the same shape as the 1.5 EQD.
                    if (index != -1) strDeliveyType = index.ToString();

                    // Example: "EQD+CN+ABCU1234567+<iso>++2+4" for delivery index 2 and an empty
                    // container.
                    Data = Data + "EQD" + "+" + "CN" + "+"
                        + Cno + "+"
                        + isoSzTp + "+"             // ISO Size-Type
                        + "+" + strDeliveyType
                        + "+" + strFullEmpty
                        + "'" + sLine;
                    lineCnt++;

                    // [Bundle/Multiple Container]
                    string sBundleCno = "";
                    if (cntr.BundleCno1 != null && cntr.BundleCno1.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno1.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno2 != null && cntr.BundleCno2.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno2.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno3 != null && cntr.BundleCno3.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno3.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + ":" + "'" + sLine;
                        lineCnt++;
                    }
                    if (cntr.BundleCno4 != null && cntr.BundleCno4.Trim() != "")
                    {
                        sBundleCno = cntr.BundleCno4.Trim().Insert(4, " ");
                        Data = Data + "EQA" + "+" + "CN" + "+"
                                + sBundleCno + ":" + "'" + sLine;
                        lineCnt++;
                    }

                    //  [Carrier]
                    if (opr.Trim() != "") // CA(carrier)
                    {
                        Data = Data
                             + "NAD" + "+" + "CA" + "+"
                             + opr + ":" + "172" + ":" + "20" + "'" + sLine;
                        lineCnt++;
                    }

                    // 무게정보 다시계산
                    if (cntr.OverSlotPort.Trim() != "0" && cntr.OverSlotPort.Trim() != "")
                    {
                        string strBayRow = "";
                        int irIdx = cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort);
                        // 왼쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {//Deck 
                            if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].DbRow)
                            {
                                strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                        else
                        {//Hold
                            if (irIdx > Program.gHatch[Program.gGeneral.GetHatchIndex(cntr.bidx)].HbRow)
                            {
                                strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx - System.Convert.ToInt32(cntr.OverSlotPort)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                    }

                    if (cntr.OverSlotStarboard.Trim() != "0" && cntr.OverSlotStarboard.Trim() != "")
                    {
                        string strBayRow = "";
                        int irIdx = cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard);
                        // 오른쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {
                            if (irIdx < Program.gBay[cntr.bidx].DRowInf.Length)
                            {
                                strBayRow = Program.gBay[cntr.bidx].DRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                        else
                        {
                            if (irIdx < Program.gBay[cntr.bidx].HRowInf.Length)
                            {
                                strBayRow = Program.gBay[cntr.bidx].HRowInf[cntr.ridx + System.Convert.ToInt32(cntr.OverSlotStarboard)].No.Trim();
                                if (strBayRow != null && strBayRow.Length > 0)
                                {
                                    Data = Data
                                        + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + strBayRow + cntr.Tier + "::5" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                    lineCnt++;
                                    Data = Data
                                         + "RFF" + "+" + "ET" + ":" + "0"
                                         + Bayrow + "'" + sLine;
                                    lineCnt++;
                                }
                            }
                        }
                    }

                    if (cntr.OverSlotHeight.Trim() != "0" && cntr.OverSlotHeight.Trim() != "")
                    {
                        string strTier = "";
                        int irIdx = cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight);
                        // 위쪽 OverFlow
                        if (cntr.dhidx == 0)
                        {
                            if (irIdx < Program.gBay[cntr.bidx].DTierInf.Length)
                            {
                                strTier = Program.gBay[cntr.bidx].DTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                lineCnt++;
                                Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                lineCnt++;
                                Data = Data
                                     + "RFF" + "+" + "ET" + ":" + "0"
                                     + Bayrow + "'" + sLine;
                                lineCnt++;
                            }
                        }
                        else
                        {
                            if (irIdx < Program.gBay[cntr.bidx].HTierInf.Length)
                            {
                                strTier = Program.gBay[cntr.bidx].HTierInf[cntr.tidx + System.Convert.ToInt32(cntr.OverSlotHeight)].No.Trim();
                                Data = Data
                                    + "LOC" + "+" + "147" + "+" + "0" + cntr.Bay + cntr.Row + strTier + "'" + sLine;
                                lineCnt++;
                                Data = Data + "MEA" + "+" + "WT" + "+" + "+" + "KGM" + ":" + "0" + "'" + sLine;
                                lineCnt++;
                                Data = Data
                                     + "RFF" + "+" + "ET" + ":" + "0"
                                     + Bayrow + "'" + sLine;
                                lineCnt++;
                            }
                        }
                    }

                    //  [Dangerous goods]
                    if (cntr.lstIMDG.Count > 0)
                    {
                        for (int j = 0; j < cntr.lstIMDG.Count; j++)
                        {
                            Data = Data
                                 + "DGS" + "+" + "IMD" + "+"
                                 + (cntr.lstIMDG[j].DGClass.Trim().Length > 1 ? cntr.lstIMDG[j].DGClass.Insert(1, ".") : cntr.lstIMDG[j].DGClass) + "+"
                                 + cntr.lstIMDG[j].UNNo
                                 + "'" + sLine;
                            lineCnt++;
                        }
                    }
                    i++;
                }
                #endregion
                Program.gFrmProgress.Visible = false;
                #endregion

                #region [Number of Segments in a Message]
                lineCnt++;  // UNT Count
                Data = Data + "UNT" + "+" + Convert.ToString(lineCnt) + "+" + "1" + "'" + sLine;  // UNT+count+message id'
                #endregion

                #region [Interchange Tailer]
                Data = Data + "UNZ" + "+" + "1" + "+" + "0" + "'";      // UNZ+count of message +ref no         
                #endregion
                


                // The whole message is written in one call; with bCRLF false it is one line with
                // no line end.
                BodyData = BodyData + Data;

                // [Write To Text File]
                if(bCRLF)
                    FileWriter.WriteLine(BodyData);
                else
                    FileWriter.Write(BodyData);

                // [Close Text File For Output]
                FileWriter.Close();
            }
        }
        /// <summary>
        /// Reads a BAPLIE 1.x file into Program.gCntrEDI. It also collects unknown or unmapped ISO
        /// codes in Program.gDiffSztp, which the caller offers to replace. Unlike the MOVINS
        /// reader, the last container is added once the file is done.
        /// </summary>
        private void ConvertEdiToAscFile_Ver15(string FileName, string FilePath)
        {
            StreamReader rSr = new StreamReader(new FileStream(FileName, FileMode.Open));

            string sLine;
            string sVer;
            string[] sTemp;
            Hashtable htIso = new Hashtable();

            // A new list is made for every import, so earlier containers never mix in.
            Program.gCntrEDI = new List<Cntr>();
            // The unknown code list is reset per import, so codes from earlier files are not shown
            // again.
            Program.gDiffSztp = new List<string>();
            Program.gFrmProgress.Visible = true;

            Cntr cntr = null;

            // 다른행 정보 확인용
            string sVPort = "";
            string sDate = "";
            string sVNo = "";
            string sLocation = "";
            string sVVD = "";
            string sDvssel = "";
            // nFlag and nFlag2 play the same roles as in ConvertMovinsEdiToAscFile.
            bool nFlag = true;
            bool nFlag2 = true;
            string lsLOC = "";
            while ((sLine = rSr.ReadLine()) != null)
            {
                sTemp = sLine.Split(new char[] { '\'' });
                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                // The bar covers the segments of one physical line and restarts at 0 for each
                // line.
                Program.gFrmProgress.uProgress.Maximum = sTemp.GetLength(0);
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();
                int line = 0;
                while (line < sTemp.GetLength(0))
                {
                    string str = sTemp[line];
                    string[] split = str.Split(new char[] { '+' });

                    if (split[0].Trim() == "")
                    { }
                    else
                    {
                        // Redrawn when the segment index is a multiple of 50, so a file with one
                        // segment per line redraws for each line.
                        if (line % 50 == 0)
                        {
                            Program.gFrmProgress.uProgress.Value = line;
                            Program.gFrmProgress.uProgress.Update();
                        }
                        switch (split[0])
                        {
                            case "UNH":
                                break;
                            case "BGM":
                                sVNo = GetMigValue(split[3], 0);
                                break;
                            case "DTM":
                                // Component 1 of element 1 is the date value and component 2 its
                                // format code.
                                string vv = GetMigValue(split[1], 1);
                                // Keeps the date (yyyyMMdd) of component 1 of the last DTM seen.
                                // Later DTM segments replace earlier ones.
                                if (vv != null && vv.Length >= 6)
                                    sDate = GetMigValue(split[1], 2) == "203" ? vv.Substring(0, 8) : "20" + vv.Substring(0, 6);
                                // Example: format 203 with a twelve-digit value keeps its first
                                // eight digits; any other format takes six digits and puts "20" in
                                // front.
                                break;
                            case "TDT":
                                if (GetMigValue(split[1], 0) == "20")
                                {
                                    // Example: from the 1.5 writer's
                                    // "TDT+20+V01E++ABCD:103::<name>++<carrier>:172:20" this takes
                                    // "V01E" as the voyage and <name> as the vessel name.
                                    sVVD = GetMigValue(split[2], 0);
                                    // In version 1 the vessel data sits in element 4 of TDT, as
                                    // the 1.5 writer places it.
                                    sLocation = GetMigValue(split[4], 0);
                                    sDvssel = GetMigValue(split[4], 3);
                                }
                                break;
                            case "NAD":
                                // NAD CA carries the operator, the qualifier the BAPLIE writers
                                // use; the MOVINS NAD CF is not read here.
                                if (GetMigValue(split[1], 0) == "CA")
                                {
                                    cntr.Opr = GetMigValue(split[2], 0);
                                    // Operator codes are cut to three characters. Example: "ABCD"
                                    // becomes "ABC".
                                    if (cntr.Opr.Length > 3)
                                    {
                                        cntr.Opr = cntr.Opr.Substring(0, 3);
                                    }
                                }
                                break;
                            case "MEA":
                                // Example: "MEA+WT++KGM:12500" gives 12.5; a blank value leaves
                                // cntr.Wgt unchanged.
                                sVer = GetMigValue(split[3], 1);
                                if (sVer.Trim().Equals(""))
                                {
                                    sVer = "0";
                                }
                                else
                                {
                                    Boolean bValue = IsNumeric(sVer);
                                    if (bValue)
                                        cntr.Wgt = float.Parse(sVer.Trim()) / 1000;
                                    else
                                        cntr.Wgt = 0;
                                }
                                break;
                            case "FTX":
                                // An FTX needs at least five elements to carry text. Example:
                                // "FTX+CLR+++FRAGILE" has five, and element 4 is the remark.
                                if (split.Length > 4)
                                {
                                    // AAY free text is ignored by this reader; the version 2
                                    // reader keeps it as VGM text.
                                    if (split[1] != "AAY")
                                    {
                                        sVer = GetMigValue(split[4], 0);

                                        if (sVer.Trim() != "")
                                        {
                                            // Only here is cntr checked for null, so a remark
                                            // before the first LOC 147 is skipped.
                                            if (cntr != null)
                                                cntr.Remark = sVer;
                                        }
                                    }
                                }
                                break;
                            case "HAN":
                                // The handling text is element 2; the first goes to Hi and any
                                // later one to Ac.
                                sVer = GetMigValue(split[2], 0);
                                if (sVer.Trim() != "")
                                {
                                    if (cntr.Hi.Trim() == "")
                                        cntr.Hi = sVer;
                                    else
                                        cntr.Ac = sVer;
                                }
                                break;
                            case "TMP":
                                sVer = GetMigValue(split[1], 0);
                                // Same temperature rules as in ConvertMovinsEdiToAscFile, so
                                // "-18.5" with CEL is stored as "-185C".
                                if (sVer == "2")
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    Boolean bValue = IsNumeric(sVer);
                                    sVer = sVer.Trim().Replace(",", ".");
                                    String sValue = "";
                                    if (bValue)
                                    {
                                        Boolean bValue2 = IsNumeric(sVer);
                                        String sDValue = GetMigValue(split[2], 1);
                                        if (bValue2)
                                        {
                                            int iValue = 0;
                                            try
                                            {
                                                iValue = Convert.ToInt32((sVer.Trim().Replace(".", "")));
                                                if (Convert.ToString(iValue) == sVer) iValue *= 10;
                                                if (iValue == Convert.ToDouble(sVer)) iValue *= 10;
                                            }
                                            catch (OverflowException)
                                            {
                                                // Example: "12.5000000000" is too long for Int32
                                                // once the dot is gone, so it is rounded to 12.5 and
                                                // stored as 125.
                                                iValue = Convert.ToInt32(Math.Round((Convert.ToDouble((sVer.Trim()))), 2) * 10);
                                            }
                                            sValue = Convert.ToString(iValue);
                                        }
                                        else
                                        {
                                            sValue = "0";
                                        }

                                        if (sDValue.Equals("CEL"))
                                            sDValue = "C";
                                        else if (sDValue.Equals("FAH"))
                                            sDValue = "F";
                                        else
                                            sDValue = "";

                                        cntr.Temperature = sValue + sDValue;
                                    }
                                    else
                                    {
                                        Boolean bValue2 = IsNumeric(sVer.Substring(1));
                                        String sDValue = GetMigValue(split[2], 1);

                                        if (bValue2)
                                            sValue = Convert.ToString(Convert.ToInt32((sVer.Trim().Replace(".", ""))));
                                        else
                                            sValue = "0";

                                        if (sDValue.Equals("CEL"))
                                            sDValue = "C";
                                        else if (sDValue.Equals("FAH"))
                                            sDValue = "F";
                                        else
                                            sDValue = "";

                                        cntr.Temperature = sValue + sDValue;
                                    }
                                }
                                break;
                            case "DGS":
                                if (GetMigValue(split[1], 0) == "IMD")
                                {
                                    AddIMDGInfo sIMDG = new AddIMDGInfo();
                                    // Example: "DGS+IMD+2.1+<UN number>" gives class "21" and that
                                    // UN number.
                                    sIMDG.DGClass = GetMigValue(split[2], 0).Replace(".", "");

                                    if (split.Length > 3)
                                        sIMDG.UNNo = GetMigValue(split[3], 0);
                                    else
                                        sIMDG.UNNo = "";

                                    sIMDG.NetWeight = 0;
                                    sIMDG.AcceptNo = "";  // Airway Number
                                    sIMDG.SRisk1 = "";
                                    sIMDG.SRisk2 = "";
                                    sIMDG.SRisk3 = "";
                                    sIMDG.SRisk4 = "";
                                    sIMDG.Remark = "";
                                    cntr.lstIMDG.Add(sIMDG);
                                    cntr.Dgt = "";
                                }
                                break;
                            case "DIM":
                                str = GetMigValue(split[1], 0);
                                if (str.Equals("5"))
                                {// [Overall dimension - length(front)]
                                    sVer = GetMigValue(split[2], 1);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimFore = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("6"))
                                {// [Overall dimension - length(back)]
                                    sVer = GetMigValue(split[2], 1);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimAfter = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("7"))
                                {
                                    sVer = GetMigValue(split[2], 2);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimStarboard = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("8"))
                                {
                                    sVer = GetMigValue(split[2], 2);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimPort = sVer;
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("9"))
                                {
                                    // Example: "DIM+9+CM:::015" gives "15", which also sets
                                    // OverSlotHeight "1" below.
                                    sVer = GetMigValue(split[2], 3);
                                    if (IsNumeric(sVer))
                                    {
                                        int iVer = int.Parse(sVer.Trim());
                                        sVer = iVer.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimHeight = sVer;
                                    cntr.SpecialLable = "AK";

                                    // Version 1 marks any over-height as a height over-slot of one
                                    // tier.
                                    if (int.Parse(sVer.Trim()) > 0)
                                        cntr.OverSlotHeight = "1";
                                }
                                break;
                            case "EQD":
                                if (GetMigValue(split[1], 0) == "CN")
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    cntr.Cno = sVer.Replace(" ", "");
                                    string strISO = GetMigValue(split[3], 0).Trim();
                                    // A blank ISO code skips the lookup; the container then gets
                                    // the fixed ISO text and is not listed as unknown.
                                    if (strISO != null && strISO != "")
                                    {
                                        cntr.Size = "";
                                        cntr.Type = "";

                                        for (int j2 = 0; j2 < Program.gIsoClass2.Length; j2++)
                                        {
                                            ISOClass2 iso = Program.gIsoClass2[j2];
                                            if (strISO == iso.Code)
                                            {
                                                cntr.Type = iso.Type;
                                                cntr.Size = iso.Size;
                                                cntr.Status = iso.Status;

                                                GetISOMapping(ref cntr);

                                                break;
                                            }
                                        }

                                        // Status "2" or a missing type or size means the code
                                        // could not be mapped. The raw code is kept on the
                                        // container and listed once for the replacement dialog. A
                                        // known code stores the placeholder value instead.
                                        if (cntr.Status == "2" || cntr.Type == "" || cntr.Size == "")
                                        {
                                            cntr.ISO = strISO;

                                            if (!Program.gDiffSztp.Contains(strISO))
                                            {
                                                Program.gDiffSztp.Add(strISO);
                                            }
                                        }
                                        else
                                        {
                                            cntr.ISO = "XXXXXXXXXXXXXXXXX";
                                        }
                                    }
                                    else
                                    {
                                        cntr.ISO = "XXXXXXXXXXXXXXXXX";
                                    }

                                    // The delivery index is element 5 of the EQD.
                                    string strDelivery = GetMigValue(split[5], 0).Trim();
                                    int iIndex = -1;
                                    if (strDelivery.Trim() != "")
                                    {
                                        // This reverses the writers' 1-based index. Example: "3"
                                        // gives table position 2.
                                        if (IsNumeric(strDelivery)) iIndex = int.Parse(strDelivery) - 1;
                                        // Example: "3" gives iIndex 2, used only if the route has
                                        // at least three delivery codes; "0" gives -1 and is
                                        // ignored.
                                        if (Program.gCode.DeliveryCode.Length > iIndex && iIndex >= 0) cntr.DeliveryType = Program.gCode.DeliveryCode[iIndex].Code.Trim();
                                    }

                                    // Element 6 is the full/empty code, as the writers place it.
                                    if (GetMigValue(split[6], 0).Trim().Equals("4"))
                                        cntr.FullEmpty = "E";
                                    else if (GetMigValue(split[6], 0).Trim().Equals("5"))
                                        cntr.FullEmpty = "F";
                                    else
                                        cntr.FullEmpty = "";

                                    nFlag = true;
                                }
                                break;
                            case "EQA":
                                if (GetMigValue(split[1], 0) == "CN")
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    // The first bundled number also sets the "BN" label; later
                                    // ones only fill the next free slot.
                                    if (cntr.BundleCno1.Trim() == "")
                                    {
                                        cntr.BundleCno1 = sVer.Replace(" ", "");
                                        cntr.SpecialLable = "BN";
                                    }
                                    else if (cntr.BundleCno2.Trim() == "")
                                        cntr.BundleCno2 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno3.Trim() == "")
                                        cntr.BundleCno3 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno4.Trim() == "")
                                        cntr.BundleCno4 = sVer.Replace(" ", "");
                                }
                                break;
                            case "RFF":
                                // This reader has no DSI branch; any RFF other than ET resets the
                                // reference.
                                if (GetMigValue(split[1], 0) == "ET")
                                {
                                    if (lsLOC == GetMigValue(split[1], 1))
                                    {
                                        string strBayRow = cntr.Bay + cntr.Row + cntr.Tier;
                                        if (IsNumeric(strBayRow))
                                        {
                                            int nbidx = -1; int nridx = -1; int ntidx = -1; int ndhidx = -1;
                                            Program.gGeneral.getBayRowTierIndex(lsLOC.Substring(1, 2), lsLOC.Substring(3, 2), lsLOC.Substring(5, 2), ref nbidx, ref nridx, ref ntidx, ref ndhidx);

                                            // Example: main ridx 5 and neighbour ridx 6 give -1,
                                            // so the last container gets OverSlotStarboard "1".
                                            if (nridx - cntr.ridx < 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotStarboard = Convert.ToString(Math.Abs(nridx - cntr.ridx)); // Bay / Row / Tier
                                            if (nridx - cntr.ridx > 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotPort = Convert.ToString(Math.Abs(nridx - cntr.ridx)); // Bay / Row / Tier
                                            if (ntidx - cntr.tidx != 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotHeight = Convert.ToString(Math.Abs(ntidx - cntr.tidx)); // Bay / Row / Tier
                                        }

                                        nFlag2 = true;
                                    }
                                    else
                                    {
                                        lsLOC = GetMigValue(split[1], 1);
                                        nFlag2 = true;
                                    }
                                }
                                else
                                {
                                    nFlag2 = true;
                                    lsLOC = "0";
                                }
                                break;
                            case "LOC":
                                sVer = GetMigValue(split[2], 0);
                                str = GetMigValue(split[1], 0);

                                if (str.Equals("147"))
                                {
                                    // As in the MOVINS reader, the previous container is added
                                    // once its EQD has been seen.
                                    if (nFlag)
                                    {
                                        nFlag = false;
                                        if (cntr != null)
                                        {
                                            Program.gCntrEDI.Add(cntr);
                                        }
                                    }

                                    if (nFlag2)
                                    {
                                        cntr = new Cntr();
                                        cntr.Door = "";
                                        string sLoc = "";
                                        // Example: "0010282" gives "010282"; a value of exactly
                                        // six characters is used as it is.
                                        if (sVer.Length > 6)
                                            sLoc = Right(sVer, 6);
                                        else
                                        {
                                            // A cell shorter than six characters gets placeholder
                                            // values. The break then leaves the switch, so the
                                            // location is not parsed and no indexes are set.
                                            if (sVer.Length < 6)
                                            {
                                                cntr.Bay = "0";
                                                cntr.Row = "::";
                                                cntr.Tier = "5";
                                                break;
                                            }
                                            else
                                                sLoc = sVer;
                                        }
                                        cntr.Bay = sLoc.Substring(0, 2);
                                        cntr.Row = sLoc.Substring(2, 2);
                                        cntr.Tier = sLoc.Substring(4, 2);
                                        Program.gGeneral.getBayRowTierIndex(cntr.Bay, cntr.Row, cntr.Tier, ref cntr.bidx, ref cntr.ridx, ref cntr.tidx, ref cntr.dhidx);
                                    }

                                }

                                else if (str.Equals("5"))
                                    sVPort = sVer;
                                else if (str.Equals("6") || str.Equals("9"))
                                    cntr.POL = Right(sVer, 3);
                                else if (str.Equals("11") || str.Equals("12"))
                                    cntr.POD = Right(sVer, 3);
                                else if (str.Equals("63"))
                                    cntr.POD = Right(sVer, 3);
                                else if (str.Equals("65") || str.Equals("68"))
                                    cntr.POD2 = Right(sVer, 3);
                                else if (str.Equals("76"))
                                    cntr.POR = sVer.Trim();
                                else if (str.Equals("83"))
                                {
                                    // Final destination is cut to five characters.
                                    if (sVer.Length > 5)
                                        cntr.FinalDestination = sVer.Substring(0, 5);
                                    else
                                        cntr.FinalDestination = sVer;
                                }
                                break;

                            case "UNT":
                                // UNT does nothing here; the last container is added after the
                                // file ends.
                                break;
                            default:
                                break;
                        }
                    }
                    line++;
                }
            }
            Program.gFrmProgress.Visible = false;
            // The current container is added whether or not an EQD was seen for it.
            if (cntr != null)
            {
                Program.gCntrEDI.Add(cntr);
            }

            // VoyageDescriptionFill
            Program.gVoyageDescription = new VoyageDescription();
            Program.gVoyageDescription.DeparturePort = sVPort;
            Program.gVoyageDescription.DepartureDate = sDate;
            Program.gVoyageDescription.Voyage = sVVD;            
            // A voyage of three characters or fewer leaves VesselCode at its default.
            if (sVVD.Length > 3) Program.gVoyageDescription.VesselCode = sVVD.Substring(0, 4);
            Program.gVoyageDescription.VesselName = sDvssel;
            Program.gVoyageDescription.Route = Program.gRoute;
            rSr.Close();
            Program.gFrmProgress.Visible = false;
        }

        /// <summary>
        /// Reads a BAPLIE 2.x file. It matches the 1.x reader, but also handles VGM weights, keeps
        /// FTX AAY segments as raw VGM text, and zero-pads dimension values to three digits.
        /// </summary>
        private void ConvertEdiToAscFile_Ver20(string FileName, string FilePath)
        {
            StreamReader rSr = new StreamReader(new FileStream(FileName, FileMode.Open));

            string sLine;
            string sVer;
            string[] sTemp;
            Hashtable htIso = new Hashtable();

            Program.gCntrEDI = new List<Cntr>();
            // The unknown ISO list is reset per import, as in the 1.x reader.
            Program.gDiffSztp = new List<string>();
            Program.gFrmProgress.Visible = true;

            Cntr cntr = null;

            // 다른행 정보 확인용
            string sVPort = "";
            string sDate = "";
            string sVNo = "";
            string sLocation = "";
            string sVVD = "";
            string sDvssel = "";
            bool nFlag = true;
            bool nFlag2 = true;
            string lsLOC = "";
            while ((sLine = rSr.ReadLine()) != null)
            {
                sTemp = sLine.Split(new char[] { '\'' });
                Program.gFrmProgress.uProgress.Value = 0;
                Program.gFrmProgress.uProgress.Minimum = 0;
                Program.gFrmProgress.uProgress.Maximum = sTemp.GetLength(0);
                Program.gFrmProgress.Visible = true;
                Program.gFrmProgress.uProgress.Update();
                int line = 0;
                while (line < sTemp.GetLength(0))
                {
                    string str = sTemp[line];
                    string[] split = str.Split(new char[] { '+' });

                    if (split[0].Trim() == "")
                    { }
                    else
                    {
                        if (line % 50 == 0)
                        {
                            Program.gFrmProgress.uProgress.Value = line;
                            Program.gFrmProgress.uProgress.Update();
                        }
                        switch (split[0])
                        {
                            case "UNH":
                                break;
                            case "BGM":
                                sVNo = GetMigValue(split[3], 0);
                                break;
                            case "DTM":
                                string vv = GetMigValue(split[1], 1);
                                if (vv != null && vv.Length >= 6)
                                    sDate = GetMigValue(split[1], 2) == "203" ? vv.Substring(0, 8) : "20" + vv.Substring(0, 6);
                                break;
                            case "TDT":
                                if (GetMigValue(split[1], 0) == "20")
                                {
                                    sVVD = GetMigValue(split[2], 0);
                                    // Element 8 holds the vessel data when present. Shorter TDT
                                    // segments fall back to element 4.
                                    if (split.Length >= 9)
                                    {
                                        sLocation = GetMigValue(split[8], 0);
                                        sDvssel = GetMigValue(split[8], 3);
                                    }
                                    else
                                    {
                                        // Example: the 1.5 TDT has seven elements, so the name is
                                        // read from element 4.
                                        sLocation = GetMigValue(split[4], 0);
                                        sDvssel = GetMigValue(split[4], 3);

                                    }
                                }
                                break;
                            case "NAD":
                                if (GetMigValue(split[1], 0) == "CA")
                                {
                                    cntr.Opr = GetMigValue(split[2], 0);
                                    if (cntr.Opr.Length > 3)
                                    {
                                        cntr.Opr = cntr.Opr.Substring(0, 3);
                                    }
                                }
                                break;
                            case "MEA":
                                // The VGM flag tells the 2.2 writer to use the VGM weight
                                // qualifier.
                                if (GetMigValue(split[1], 0) == "VGM")
                                {
                                    // Once set, the flag stays true for this container even if a
                                    // later MEA uses WT.
                                    cntr.isVGM = true;
                                }
                                // The weight is read the same way for both qualifiers.
                                sVer = GetMigValue(split[3], 1);
                                if (sVer.Trim().Equals(""))
                                {
                                    sVer = "0";
                                }
                                else
                                {
                                    Boolean bValue = IsNumeric(sVer);
                                    if (bValue)
                                        cntr.Wgt = float.Parse(sVer.Trim()) / 1000;
                                    else
                                        cntr.Wgt = 0;
                                }
                                break;
                            case "FTX":
                                if (split.Length > 4)
                                {
                                    if (split[1] != "AAY")
                                    {
                                        sVer = GetMigValue(split[4], 0);

                                        if (sVer.Trim() != "")
                                            cntr.Remark = sVer;
                                    }
                                    else
                                    {
                                        // The raw segment text is kept without its apostrophe, so
                                        // SaveEdiFile_Ver22 can write it back unchanged.
                                        cntr.lstVgmRemark.Add(sTemp[line]);
                                    }
                                }
                                break;
                            case "HAN":
                                sVer = GetMigValue(split[2], 0);
                                if (sVer.Trim() != "")
                                {
                                    if (cntr.Hi.Trim() == "")
                                        cntr.Hi = sVer;
                                    else
                                        cntr.Ac = sVer;
                                }
                                break;
                            case "TMP":
                                sVer = GetMigValue(split[1], 0);
                                // Temperature rules match the 1.x reader.
                                if (sVer == "2")
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    Boolean bValue = IsNumeric(sVer);
                                    sVer = sVer.Trim().Replace(",", ".");
                                    String sValue = "";
                                    if (bValue)
                                    {
                                        Boolean bValue2 = IsNumeric(sVer);
                                        String sDValue = GetMigValue(split[2], 1);
                                        if (bValue2)
                                        {
                                            int iValue = 0;
                                            try
                                            {
                                                iValue = Convert.ToInt32((sVer.Trim().Replace(".", "")));
                                                if (Convert.ToString(iValue) == sVer) iValue *= 10;
                                                if (iValue == Convert.ToDouble(sVer)) iValue *= 10;
                                            }
                                            catch (OverflowException)
                                            {
                                                iValue = Convert.ToInt32(Math.Round((Convert.ToDouble((sVer.Trim()))), 2) * 10);
                                            }
                                            sValue = Convert.ToString(iValue);
                                        }
                                        else
                                        {
                                            sValue = "0";
                                        }

                                        if (sDValue.Equals("CEL"))
                                            sDValue = "C";
                                        else if (sDValue.Equals("FAH"))
                                            sDValue = "F";
                                        else
                                            sDValue = "";

                                        cntr.Temperature = sValue + sDValue;
                                    }
                                    else
                                    {
                                        Boolean bValue2 = IsNumeric(sVer.Substring(1));
                                        String sDValue = GetMigValue(split[2], 1);

                                        if (bValue2)
                                            sValue = Convert.ToString(Convert.ToInt32((sVer.Trim().Replace(".", ""))));
                                        else
                                            sValue = "0";

                                        if (sDValue.Equals("CEL"))
                                            sDValue = "C";
                                        else if (sDValue.Equals("FAH"))
                                            sDValue = "F";
                                        else
                                            sDValue = "";

                                        cntr.Temperature = sValue + sDValue;
                                    }
                                }
                                break;
                            case "DGS":
                                if (GetMigValue(split[1], 0) == "IMD")
                                {
                                    AddIMDGInfo sIMDG = new AddIMDGInfo();
                                    sIMDG.DGClass = GetMigValue(split[2], 0).Replace(".", "");

                                    if (split.Length > 3)
                                        sIMDG.UNNo = GetMigValue(split[3], 0);
                                    else
                                        sIMDG.UNNo = "";

                                    sIMDG.NetWeight = 0;
                                    sIMDG.AcceptNo = "";  // Airway Number
                                    sIMDG.SRisk1 = "";
                                    sIMDG.SRisk2 = "";
                                    sIMDG.SRisk3 = "";
                                    sIMDG.SRisk4 = "";
                                    sIMDG.Remark = "";
                                    cntr.lstIMDG.Add(sIMDG);
                                    cntr.Dgt = "";
                                }
                                break;
                            case "DIM":
                                str = GetMigValue(split[1], 0);
                                // tVer and tInt are shared by all five branches of this DIM case.
                                double tVer = 0.0;
                                int tInt = 0;
                                if (str.Equals("5"))
                                {// [Overall dimension - length(front)]
                                    sVer = GetMigValue(split[2], 1);
                                    if (IsNumeric(sVer))
                                    {
                                        tVer = double.Parse(sVer.Trim());
                                        // A decimal dimension is cut to whole units, not rounded.
                                        // Example: "12.7" becomes "12" and is stored as "012".
                                        tInt = (int)tVer;
                                        sVer = tInt.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimFore = sVer.PadLeft(3,'0');
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("6"))
                                {// [Overall dimension - length(back)]
                                    sVer = GetMigValue(split[2], 1);
                                    if (IsNumeric(sVer))
                                    {
                                        tVer = double.Parse(sVer.Trim());
                                        tInt = (int)tVer;
                                        sVer = tInt.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    // Example: "DIM+6+CMT:30" gives "030".
                                    cntr.OverDimAfter = sVer.PadLeft(3, '0');
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("7"))
                                {
                                    sVer = GetMigValue(split[2], 2);
                                    if (IsNumeric(sVer))
                                    {
                                        tVer = double.Parse(sVer.Trim());
                                        tInt = (int)tVer;
                                        sVer = tInt.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    // Example: "DIM+7+CMT::12.5" gives "012".
                                    cntr.OverDimStarboard = sVer.PadLeft(3, '0');
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("8"))
                                {
                                    sVer = GetMigValue(split[2], 2);
                                    if (IsNumeric(sVer))
                                    {
                                        tVer = double.Parse(sVer.Trim());
                                        tInt = (int)tVer;
                                        sVer = tInt.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    cntr.OverDimPort = sVer.PadLeft(3, '0');
                                    cntr.SpecialLable = "AK";
                                }
                                else if (str.Equals("9"))
                                {
                                    sVer = GetMigValue(split[2], 3);
                                    if (IsNumeric(sVer))
                                    {
                                        tVer = double.Parse(sVer.Trim());
                                        tInt = (int)tVer;
                                        sVer = tInt.ToString();
                                    }
                                    else
                                        sVer = "0";
                                    // Example: "DIM+9+CMT:::15" gives "015". Unlike the 1.x
                                    // reader, no OverSlotHeight is set from the height.
                                    cntr.OverDimHeight = sVer.PadLeft(3, '0');
                                    cntr.SpecialLable = "AK";
                                }
                                break;
                            case "EQD":
                                if (GetMigValue(split[1], 0) == "CN")
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    cntr.Cno = sVer.Replace(" ", "");
                                    string strISO = GetMigValue(split[3], 0).Trim();
                                    if (strISO != null && strISO != "")
                                    {
                                        cntr.Size = "";
                                        cntr.Type = "";

                                        for (int j2 = 0; j2 < Program.gIsoClass2.Length; j2++)
                                        {
                                            ISOClass2 iso = Program.gIsoClass2[j2];
                                            if (strISO == iso.Code)
                                            {
                                                cntr.Type = iso.Type;
                                                cntr.Size = iso.Size;
                                                cntr.Status = iso.Status;

                                                GetISOMapping(ref cntr);

                                                break;
                                            }
                                        }

                                        if (cntr.Status == "2" || cntr.Type == "" || cntr.Size == "")
                                        {
                                            cntr.ISO = strISO;

                                            if (!Program.gDiffSztp.Contains(strISO))
                                            {
                                                Program.gDiffSztp.Add(strISO);
                                            }
                                        }
                                        else
                                        {
                                            cntr.ISO = "XXXXXXXXXXXXXXXXX";
                                        }
                                    }
                                    else
                                    {
                                        cntr.ISO = "XXXXXXXXXXXXXXXXX";
                                    }

                                    string strDelivery = GetMigValue(split[5], 0).Trim();
                                    int iIndex = -1;
                                    // There is no blank check first; IsNumeric returns false for
                                    // an empty string, so iIndex stays -1 and DeliveryType is not
                                    // touched.
                                    if (IsNumeric(strDelivery)) iIndex = int.Parse(strDelivery) - 1;
                                    if (Program.gCode.DeliveryCode.Length > iIndex && iIndex >= 0) cntr.DeliveryType = Program.gCode.DeliveryCode[iIndex].Code.Trim();

                                    if (GetMigValue(split[6], 0).Trim().Equals("4"))
                                        cntr.FullEmpty = "E";
                                    else if (GetMigValue(split[6], 0).Trim().Equals("5"))
                                        cntr.FullEmpty = "F";
                                    else
                                        cntr.FullEmpty = "";

                                    nFlag = true;
                                }
                                break;
                            case "EQA":
                                if (GetMigValue(split[1], 0) == "CN")
                                {
                                    sVer = GetMigValue(split[2], 0);
                                    if (cntr.BundleCno1.Trim() == "")
                                    {
                                        cntr.BundleCno1 = sVer.Replace(" ", "");
                                        cntr.SpecialLable = "BN";
                                    }
                                    else if (cntr.BundleCno2.Trim() == "")
                                        cntr.BundleCno2 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno3.Trim() == "")
                                        cntr.BundleCno3 = sVer.Replace(" ", "");
                                    else if (cntr.BundleCno4.Trim() == "")
                                        cntr.BundleCno4 = sVer.Replace(" ", "");
                                }
                                break;
                            case "RFF":
                                if (GetMigValue(split[1], 0) == "ET")
                                {
                                    if (lsLOC == GetMigValue(split[1], 1))
                                    {
                                        string strBayRow = cntr.Bay + cntr.Row + cntr.Tier;
                                        if (IsNumeric(strBayRow))
                                        {
                                            int nbidx = -1; int nridx = -1; int ntidx = -1; int ndhidx = -1;
                                            Program.gGeneral.getBayRowTierIndex(lsLOC.Substring(1, 2), lsLOC.Substring(3, 2), lsLOC.Substring(5, 2), ref nbidx, ref nridx, ref ntidx, ref ndhidx);

                                            if (nridx - cntr.ridx < 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotStarboard = Convert.ToString(Math.Abs(nridx - cntr.ridx)); // Bay / Row / Tier
                                            if (nridx - cntr.ridx > 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotPort = Convert.ToString(Math.Abs(nridx - cntr.ridx)); // Bay / Row / Tier
                                            if (ntidx - cntr.tidx != 0)
                                                Program.gCntrEDI[Program.gCntrEDI.Count - 1].OverSlotHeight = Convert.ToString(Math.Abs(ntidx - cntr.tidx)); // Bay / Row / Tier
                                        }

                                        nFlag2 = true;
                                    }
                                    else
                                    {
                                        lsLOC = GetMigValue(split[1], 1);
                                        nFlag2 = true;
                                    }
                                }
                                //Bay,RowTier OverSlot 을 표시하는 Segment
                                else if (GetMigValue(split[1], 0) == "DSI")
                                {
                                    // Example: "RFF+DSI:0010282" gives "010282", which becomes the
                                    // current cell; the LOC cell moves to PrePosition.
                                    lsLOC = Right(GetMigValue(split[1], 1), 6);                                    
                                    cntr.PrePosition = cntr.Bay
                                                     + cntr.Row
                                                     + cntr.Tier;
                                    cntr.Bay = lsLOC.Substring(0, 2);
                                    cntr.Row = lsLOC.Substring(2, 2);
                                    cntr.Tier = lsLOC.Substring(4, 2);
                                    cntr.Shifted = true;
                                    nFlag2 = true;
                                }
                                else
                                {
                                    nFlag2 = true;
                                    lsLOC = "0";
                                }
                                break;
                            case "LOC":
                                sVer = GetMigValue(split[2], 0);
                                str = GetMigValue(split[1], 0);

                                if (str.Equals("147"))
                                {
                                    if (nFlag)
                                    {
                                        nFlag = false;
                                        if (cntr != null)
                                        {
                                            Program.gCntrEDI.Add(cntr);
                                        }
                                    }

                                    if (nFlag2)
                                    {
                                        cntr = new Cntr();
                                        cntr.Door = "";
                                        string sLoc = "";
                                        if (sVer.Length > 6)
                                            sLoc = Right(sVer, 6);
                                        else
                                        {
                                            if (sVer.Length < 6)
                                            {
                                                cntr.Bay = "0";
                                                cntr.Row = "::";
                                                cntr.Tier = "5";
                                                break;
                                            }
                                            else
                                                sLoc = sVer;
                                        }
                                        cntr.Bay = sLoc.Substring(0, 2);
                                        cntr.Row = sLoc.Substring(2, 2);
                                        cntr.Tier = sLoc.Substring(4, 2);
                                        Program.gGeneral.getBayRowTierIndex(cntr.Bay, cntr.Row, cntr.Tier, ref cntr.bidx, ref cntr.ridx, ref cntr.tidx, ref cntr.dhidx);
                                    }

                                }

                                else if (str.Equals("5"))
                                    sVPort = sVer;
                                else if (str.Equals("6") || str.Equals("9"))
                                    cntr.POL = Right(sVer, 3);
                                else if (str.Equals("11") || str.Equals("12"))
                                {
                                    // An empty POD is stored as three spaces, because Right would
                                    // throw on an empty string.
                                    if (sVer.Length == 0)
                                        cntr.POD = "   ";
                                    else
                                        cntr.POD = Right(sVer, 3);
                                }
                                else if (str.Equals("63"))
                                    cntr.POD = Right(sVer, 3);
                                else if (str.Equals("65") || str.Equals("68"))
                                    cntr.POD2 = Right(sVer, 3);
                                else if (str.Equals("76"))
                                    cntr.POR = sVer.Trim();
                                else if (str.Equals("83"))
                                {
                                    if (sVer.Length > 5)
                                        cntr.FinalDestination = sVer.Substring(0, 5);
                                    else
                                        cntr.FinalDestination = sVer;
                                }
                                break;

                            case "UNT":
                                break;
                            default:
                                break;
                        }
                    }
                    line++;
                }
            }
            // As in the 1.x reader, the current container is added once the file ends.
            if (cntr != null)
            {
                Program.gCntrEDI.Add(cntr);
            }

            // VoyageDescriptionFill
            Program.gVoyageDescription = new VoyageDescription();
            Program.gVoyageDescription.DeparturePort = sVPort;
            Program.gVoyageDescription.DepartureDate = sDate;
            Program.gVoyageDescription.Voyage = sVVD;            
            if (sVVD.Length > 3) Program.gVoyageDescription.VesselCode = sVVD.Substring(0, 4);
            Program.gVoyageDescription.VesselName = sDvssel;
            Program.gVoyageDescription.Route = Program.gRoute;
            rSr.Close();

            Program.gFrmProgress.Visible = false;
        }


        private bool IsNumeric(string value)
        {
            bool rtValue = false;

            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Leading and trailing spaces are accepted. Example: "-18.5", " 30" and
                    // "12500" pass; "ABC" and "" fail.
                    double i = Convert.ToDouble(value);
                    rtValue = true;
                }
            }
            catch (FormatException)
            {
                rtValue = false;
            }

            return rtValue;
        }

        /// <summary>
        /// Returns the last "length" characters. Example: Right("KRPUS", 3) gives "PUS". Throws if
        /// param is shorter than length.
        /// </summary>
        public static string Right(string param, int length)
        {
            // Example: Right("0010282", 6) gives "010282".
            return param.Substring(param.Length - length, length);
        }

        /// <summary>
        /// Returns component sidx of a ':'-separated EDI element, trimmed. Returns "" when there
        /// are fewer components. Example: ("CN:XYZ", 1) gives "XYZ".
        /// </summary>
        private string GetMigValue(string field, int sidx)
        {
            string[] split;
            string rtScalar = "";

            string S = field;
            int i;
            // Example: "KGM:12500" splits into two parts, so sidx 1 gives "12500" and sidx 2 gives
            // "".
            split = S.Split(new char[] { ':' });
            i = split.GetLength(0);

            if (sidx < i)
            {
                rtScalar = split[sidx];
            }

            return rtScalar.Trim();
        }

        /// <summary>
        /// Shows an Open dialog for a tank file. After loading, FilenameTank is set from the plan's
        /// file name with ".tks", not from the chosen file, so a later Save writes next to the
        /// plan.
        /// </summary>
        public bool LoadTankData()
        {            
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                OpenFileDialog DataFileDialog = new OpenFileDialog();
                // Same folder rule as the plan dialog.
                DataFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
                DataFileDialog.Filter = "Tank Files (*.tks)|*.tks|All files (*.*)|*.*";
                DataFileDialog.FilterIndex = 1;
                DataFileDialog.RestoreDirectory = true;
                // The current tank file's name is offered; with none set the name box is empty.
                DataFileDialog.FileName = Path.GetFileName(Program.gOption.FilenameTank);

                if (DataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int iLength = DataFileDialog.FileName.Length;
                    if (iLength > 0)
                    {
                        string sFileName = DataFileDialog.FileName;
                        if (LoadTankData(sFileName))
                        {
                            // With no plan file name, ChangeExtension of "" gives "", so
                            // FilenameTank stays empty and the next save asks for a name.
                            Program.gOption.FilenameTank = Path.ChangeExtension(Program.gOption.FilenamePlan, "tks");
                            Program.gFrmMain.RefreshStability();
                            if (Program.gFrmTnkInput != null)
                            {
                                Program.gFrmTnkInput.RefreshForm();
                            }
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public bool LoadTankData(string Filename)
        {
            CaspFileReader reader = new CaspFileReader();

            // The reader's result is returned unchanged.
            return reader.readTank(Filename);
        }

        /// <summary>
        /// Saves to the current tank file, or asks for a name when there is none.
        /// </summary>
        public bool SaveTankData()
        {
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                // File Name is not defined
                if (Program.gOption.FilenameTank == "")
                {
                    // Save As shows a dialog and stores the chosen name on success.
                    return SaveAsTankData();
                }
                else
                {
                    // Save Tank File
                    if (SaveTankData(Program.gOption.FilenameTank))
                    {
                        return true;
                    }
                }
            }

            // Reached with no vessel loaded or a failed write.
            return false;
        }

        public bool SaveAsTankData()
        {
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                SaveFileDialog DataFileDialog = new SaveFileDialog();
                // The dialog opens in the current tank file's folder if there is one, otherwise in
                // the vessel's plan folder.
                if (Program.gOption.FilenameTank != "")
                {
                    DataFileDialog.InitialDirectory = Path.GetDirectoryName(Program.gOption.FilenameTank);
                }
                else
                {
                    DataFileDialog.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
                }
                DataFileDialog.Filter = "Tank Files (*.tks)|*.tks|All files (*.*)|*.*";
                DataFileDialog.FilterIndex = 1;
                DataFileDialog.FileName = Path.GetFileName(Program.gOption.FilenameTank);

                if (DataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int iLength = DataFileDialog.FileName.Length;
                    if (iLength > 0)
                    {
                        string sFileName = DataFileDialog.FileName;
                        if (SaveTankData(sFileName))
                        {
                            // The name is stored only after a successful write.
                            Program.gOption.FilenameTank = sFileName;
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the tank data with writeTank to the given path and returns the result;
        /// FilenameTank is not changed here.
        /// </summary>
        public bool SaveTankData(string Filename)
        {
            CaspFileWriter writer = new CaspFileWriter();

            return writer.writeTank(Filename);
        }

        public bool PrintActivewindow()
        {
            return true;
        }

        public bool PrinterSetup()
        {
            return true;
        }

        public bool Exit()
        {
            return true;
        }

        private bool CheckDirtyFlag()
        {
            return true;
        }        
        /// <summary>
        /// Checks the header fields that every EDI writer reads. Each missing field shows its own
        /// message and returns false. CallSign and VName must not be null, because TrimEnd runs
        /// before the checks.
        /// </summary>
        public bool EdiValidation()
        {
            string carrier = Program.gGeneral.CallSign.TrimEnd(' ');
            string vesselName = Program.gGeneral.VName.TrimEnd(' ');
            // A missing voyage description counts as a blank voyage and date, so the VVD message
            // shows instead of an exception.
            string Voyage = Program.gVoyageDescription == null ? "" : Program.gVoyageDescription.Voyage;
            string DepartureDate = Program.gVoyageDescription == null ? "" : Program.gVoyageDescription.DepartureDate;
            // The checks stop at the first blank field, in this order: call sign, vessel name,
            // voyage, departure date.
            if (carrier == null || carrier.Length < 1)
            {
                MessageBox.Show("Call Sign is null.\n Make change to call sign with Ship Editor.");
                return false;
            }
            else if (vesselName == null || vesselName.Length < 1)
            {
                MessageBox.Show("Vssel Name is null.\n Make change to call sign with Ship Editor.");
                return false;
            }
            else if (Voyage == null || Voyage.Length < 1)
            {
                MessageBox.Show("VVD is null.\n Make change to call sign with Ship Editor.");
                return false;
            }
            else if (DepartureDate == null || DepartureDate.Length < 1)
            {
                MessageBox.Show("DepartureDate is null.\n Make change DepartureDate with HiStow.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// For a mapped ISO code (status "1"), finds which cell of the mapping table holds
        /// type+size. The route's SizeTypeCode at that row and column then replaces it. Columns 0
        /// to 11 follow the order of the comparisons below. A 4-character result is split into a
        /// 2-character type and a 2-character size.
        /// </summary>
        private void GetISOMapping(ref Cntr c)
        {
            // Only status "1" with both parts set is mapped; other statuses keep what the ISO
            // table gave.
            if (c.Status == "1" && c.Type != "" && c.Size != "")
            {
                int index = -1;
                int jindex = -1;
                // The key is Type followed by Size. Example: "AB" and "20" give "AB20"; rows are
                // searched in order, and within a row the columns in the order below, so the first
                // hit wins.
                for (int i = 0; i < Program.gIsoClassMapping.Length; i++)
                {
                    ISOClass iso = Program.gIsoClassMapping[i];
                    if (c.Type + c.Size == iso.s20_43)
                    {
                        index = i;
                        jindex = 0;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s20_8)
                    {
                        index = i;
                        jindex = 1;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s20_86)
                    {
                        index = i;
                        jindex = 2;
                        break;
                    }
                    else if (c.Type + c.Size == iso.S20_9)
                    {
                        index = i;
                        jindex = 3;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s20_96)
                    {
                        index = i;
                        jindex = 4;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s40_43)
                    {
                        index = i;
                        jindex = 5;
                        break;
                    }
                    else if (c.Type + c.Size == iso.S40_8)
                    {
                        index = i;
                        jindex = 6;
                        break;
                    }
                    else if (c.Type + c.Size == iso.S40_86)
                    {
                        index = i;
                        jindex = 7;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s40_9)
                    {
                        index = i;
                        jindex = 8;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s40_96)
                    {
                        index = i;
                        jindex = 9;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s45)
                    {
                        index = i;
                        jindex = 10;
                        break;
                    }
                    else if (c.Type + c.Size == iso.s48)
                    {
                        index = i;
                        jindex = 11;
                        break;
                    }
                }

                if (Program.gIsoClass.Length > 0)
                {

                    // If no mapping row matched, index stays -1 and this lookup throws.
                    string Ctemp = Program.gCode.SizeTypeCode[index, jindex].ToString();
                    // Example: "XY40" becomes Type "XY" and Size "40"; a code of any other length
                    // leaves Type and Size as the ISO table set them.
                    if (Ctemp.Length == 4)
                    {
                        c.Type = Ctemp.Substring(0, 2);
                        c.Size = Ctemp.Substring(2);
                    }
                }
            }
        }
        /// <summary>
        /// Turns a port into a 5-character UN code. A 5-character value is returned as it is. A
        /// shorter code gets its country prefix from the route table. An unknown code is padded
        /// with two spaces, and a blank port gives "".
        /// </summary>
        private string GetUNPort(string sPort)
        {
            string fPod = "";
            // Example: "" and "   " give ""; "KRPUS" has five characters and is returned as it is.
            if (sPort.Trim() != "")
            {
                if (sPort.Length == 5)
                {
                    fPod = sPort;
                }
                else
                {
                    int index = Function.getPortIndex(sPort);
                    if (index > -1)
                    {
                        fPod = Program.gCode.PortCode[index].CodeHead.Trim() + sPort;
                    }
                    else
                    {
                        fPod = "  " + sPort;
                    }
                }
            }
            return fPod;
        }
    }
}
