/*
 * Holds the planner's option state: view and update flags, profile settings, display modes, check
 * flags, folders and file names. getConfiguration loads a subset from the current user's registry
 * under the HiStow keys, and setConfiguration writes it back. Several flags are packed as "0"/"1"
 * characters in one string, so both methods must use the same character positions. Many setters
 * act at once: they redraw the general or bay plan through Program.gFuncPlan, update the profile
 * text on Program.gFrmMain and the codes in Program.gProfile, or reload the vessel view. Those
 * objects must already exist when such a property is assigned. SetDefaultDirectoryFilename and
 * parts of setConfiguration work on Program.gOption rather than on this object, so they agree with
 * it only when this object is Program.gOption.
 */
using System;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolbars;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// Option 정의 클래스
    /// </summary>
    public class Option
    {
        /// <summary>
        /// Field initializers run before this body, so every option already holds the default
        /// written beside its field, and sMaxTierWeight already has six entries.
        /// </summary>
        public Option()
        {
            // The array is already zero-filled when it is created, so this loop does not change
            // any values.
            for ( Int32 i = 0; i < sMaxTierWeight.Length; i++ )
                sMaxTierWeight[i] = 0;
        }

        /// <summary>
        /// Folders are resolved against the current working directory, three levels up. GetFullPath
        /// returns a path ending in a separator, so folder names can be appended directly.
        /// </summary>
        public void SetDefaultDirectoryFilename()
        {
            // The root is assigned before any folder so that, when this object is Program.gOption,
            // the folder lines below concatenate onto the new root and not the old one.
            Program.gOption.FilePath = System.IO.Path.GetFullPath("..\\\\..\\\\..\\\\");
            // These folders are built from this instance's filePath field, but assigned to
            // Program.gOption. The two agree only when this object is Program.gOption.
            Program.gOption.DirectoryVessel = filePath + "SHIP\\";
            Program.gOption.DirectoryCode = filePath + "CODE\\";
            Program.gOption.DirectoryPlan = filePath + "DATA\\";
            Program.gOption.DirectoryImdgDB = filePath + "MDB\\";
            Program.gOption.DirectoryHost = filePath + "HOST\\";
            // The help folder is the root itself with no subfolder added, so help files are looked
            // for directly three levels above the working directory.
            Program.gOption.DirectoryHelp = filePath;
            Program.gOption.DirectoryEdi = filePath + "EDI\\";
            // The EDI database folder is the same MDB folder as DirectoryImdgDB, so both databases
            // resolve to one directory.
            Program.gOption.DirectoryEdiDB = filePath + "MDB\\";
            Program.gOption.DirectoryWINS = filePath + "WINS\\";
            // FilePath returns the filePath field, so these last two lines use the same root as
            // the lines above even though they go through the property; the lashing folder sits
            // inside SHIP.
            Program.gOption.DirectoryLashing = FilePath + "SHIP\\Lashing\\";
            // The folder name contains a space and is appended as is, giving a path such as root
            // plus "PDF Conversion\" with the trailing separator.
            Program.gOption.DirectoryPDF = FilePath + "PDF Conversion\\";

            // All working file names are cleared, so no vessel, code or plan file is selected
            // after the reset.
            Program.gOption.FilenameVessel = "";
            Program.gOption.FilenameCode = "";
            // Clearing FilenamePlan goes through its setter, which also resets the main window
            // title to plain "HiStow" when the main form exists.
            Program.gOption.FilenamePlan = "";
            Program.gOption.FilenameTank = "";
            Program.gOption.FilenameCbf = "";
            // FilenameLashing is not in this list, so it keeps whatever value it had before the
            // reset.
            Program.gOption.FilenameOutboudList = "";
        }


        /// <summary>
        /// Reads the saved options from HKEY_CURRENT_USER in this order: Recent Files, Update
        /// window, Configuration, Print Option, Other Option, Bottom Option. The recent files go
        /// straight into the main toolbar, and the other values go into this object's properties,
        /// some of which redraw views when set.
        /// </summary>
        public void getConfiguration()
        {
            // Any exception in this block ends the load silently. Settings read before the failure
            // are kept, and the rest stay as they were, so the order of the sections decides what
            // survives a bad value.
            try                                                                                                               //'read history of opened file'
            {
                RegistryKey rk = null;
                // CreateSubKey opens the key or creates it if it is missing, so a first run
                // creates empty keys and each GetValue below returns null instead of throwing.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Recent Files");

                // The (string) cast throws InvalidCastException if a value was stored with a
                // non-string registry type, and that ends the whole load in the catch below.
                string rkTmp1 = (string)rk.GetValue("RecentFile1");
                string rkTmp2 = (string)rk.GetValue("RecentFile2");
                string rkTmp3 = (string)rk.GetValue("RecentFile3");
                // The four recent-file values are read in order, so RecentFile1 is added to the
                // list first.
                string rkTmp4 = (string)rk.GetValue("RecentFile4");

                // The main form and its utmStability toolbar must already exist. Each call adds
                // these entries again to the PreFiles list.
                ToolBase toolBase = Program.gFrmMain.utmStability.Tools["PreFiles"];
                // An entry is listed only if it is non-null, not blank, and longer than five
                // characters. The item key is the full stored text, and the caption drops its
                // first four characters. For example, a nine-character value shows its last five.
                if ( rkTmp1 != null )
                    if ( rkTmp1.Trim() != "" )
                        if ( rkTmp1.Length > 5 )
                            ((ListTool)toolBase).ListToolItems.Add(rkTmp1, rkTmp1.Substring(4));

                // Entries are added in slot order. Each add casts the PreFiles tool to ListTool,
                // so that tool must really be a ListTool; otherwise the cast throws and nothing
                // after it loads.
                if ( rkTmp2 != null )
                    if ( rkTmp2.Trim() != "" )
                        if ( rkTmp2.Length > 5 )
                            ( (ListTool)toolBase ).ListToolItems.Add(rkTmp2, rkTmp2.Substring(4));

                // A value of exactly five characters fails the length test and is skipped, even
                // though Substring(4) would still leave one character for the caption.
                if ( rkTmp3 != null )
                    if ( rkTmp3.Trim() != "" )
                        if ( rkTmp3.Length > 5 )
                            ( (ListTool)toolBase ).ListToolItems.Add(rkTmp3, rkTmp3.Substring(4));

                // RecentFile4 is the last slot read, so the toolbar never gets more than four
                // entries from one call.
                if ( rkTmp4 != null )
                    if ( rkTmp4.Trim() != "" )
                        if ( rkTmp4.Length > 5 )
                            ( (ListTool)toolBase ).ListToolItems.Add(rkTmp4, rkTmp4.Substring(4));

                // Each WindowUpdatedN value maps to one view flag. The numbers must match the ones
                // used in setConfiguration.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Update window");
                // The registry name WindowRemoved feeds DeleteNonUpdateWindow. A missing value
                // reads as null, and rtnBoolValue turns null into false, so an absent value
                // switches a flag off rather than keeping its default.
                DeleteNonUpdateWindow = rtnBoolValue((string)rk.GetValue("WindowRemoved"));
                // Example: bUpdateDraftSummary starts true, but if WindowUpdated0 is missing it
                // becomes false after this line. Only a stored "1" or "-1" keeps it on.
                bUpdateDraftSummary = rtnBoolValue((string)rk.GetValue("WindowUpdated0"));
                bUpdateStabilitySummary = rtnBoolValue((string)rk.GetValue("WindowUpdated1"));
                bUpdateLongitudinalStress = rtnBoolValue((string)rk.GetValue("WindowUpdated2"));
                bUpdateTorsionalMoment = rtnBoolValue((string)rk.GetValue("WindowUpdated3"));
                bUpdateGeneralPlan = rtnBoolValue((string)rk.GetValue("WindowUpdated4"));
                bUpdateGeneralArrangement = rtnBoolValue((string)rk.GetValue("WindowUpdated5"));
                bUpdateScanView = rtnBoolValue((string)rk.GetValue("WindowUpdated6"));
                bUpdateImdgMap = rtnBoolValue((string)rk.GetValue("WindowUpdated7"));
                // UpdateVisibility already defaults to false, so a missing WindowUpdated8 leaves
                // it as it was.
                bUpdateVisibility = rtnBoolValue((string)rk.GetValue("WindowUpdated8"));

                // The Configuration key holds the general display settings plus the
                // LoadRestriction string, the size-type kind and the tier weights.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Configuration");
                FontBoldStatusbar = rtnBoolValue((string)rk.GetValue("FontBoldOfStatus"));
                ShowGeneralPlanAtStartUp = rtnBoolValue((string)rk.GetValue("ShowGPlanStartUp"));
                // A missing zoom value keeps the current zoom. A text that is not a number throws
                // and ends the load.
                GeneralPlanZoom = Convert.ToSingle((string)rk.GetValue("ShowGPlanZoomRate", GeneralPlanZoom.ToString()));
                // Unlike the zoom above, no default is given here. Convert.ToInt32 of a null
                // string returns 0, so a missing LongHatchZoomRate resets the rate to 0.
                LongHatchZoomRate = Convert.ToInt32((string)rk.GetValue("LongHatchZoomRate"));
                // The raw object is passed without the string cast, and a missing value keeps the
                // current count. A non-numeric value throws.
                ScanViewHatchCount = Convert.ToInt32(rk.GetValue("HatchesOfScanview", ScanViewHatchCount));
                // This setter also refreshes the bay plan, so Program.gFuncPlan must be usable
                // when the configuration loads. A failure there ends the load.
                DisplayActualCntrHeight = rtnBoolValue((string)rk.GetValue("DisplayActualCntrHeight"));
                // LoadRestriction is read from the Configuration key, the same key the zoom and
                // hatch settings came from.
                string strTmp = (string)rk.GetValue("LoadRestriction");
                // The first five characters of LoadRestriction must exist: a shorter or missing
                // value throws here, and the catch below then skips every later setting, so they
                // keep their current values. Positions 0 to 4 follow the write order in
                // setConfiguration.
                CheckCbfQuantity = rtnBoolValue(strTmp.Substring(0, 1));
                CheckHCClearance = rtnBoolValue(strTmp.Substring(1, 1));
                CheckImdgSegregationRule = rtnBoolValue(strTmp.Substring(2, 1));
                CheckReeferReceptacle = rtnBoolValue(strTmp.Substring(3, 1));
                CheckOverSlot = rtnBoolValue(strTmp.Substring(4, 1));
                // Positions 5 and 6 are read only when present, so a five-character
                // LoadRestriction still loads and leaves CheckDgCargoLQ and CheckAllowSizMix at
                // their current values.
                if ( strTmp.Length > 5 )
                    CheckDgCargoLQ = rtnBoolValue(strTmp.Substring(5, 1));
                if ( strTmp.Length > 6 )
                    CheckAllowSizMix = rtnBoolValue(strTmp.Substring(6, 1));

                // A missing KindOfTpsz converts to 0 and selects Private. Any number other than 0,
                // 1 or 2 leaves SizeTypeMode unchanged.
                switch ( Convert.ToInt32((string)rk.GetValue("KindOfTpsz")))
                {
                    case 0:
                        this.SizeTypeMode = SizeTypeMode.Private;
                        break;
                    case 1:
                        this.SizeTypeMode = SizeTypeMode.ISO_0668;
                        break;
                    case 2:
                        this.SizeTypeMode = SizeTypeMode.ISO_6346;
                        break;
                }

                // This replaces the array allocated by the field initializer. Index 0 is always 0,
                // and indexes 1 to 5 hold the Max_Weight2Tier to Max_Weight6Tier values.
                sMaxTierWeight = new float[6];
                // Use_Max_Weight decides whether the tier limits apply, and a missing value turns
                // them off.
                UseMaxTierWeight = rtnBoolValue((string)rk.GetValue("Use_Max_Weight"));
                // Index 0 is set explicitly even though the new array is already zero-filled, so
                // index 0 is 0 whatever is stored.
                SetMaxTierWeight(0, 0);
                // Convert.ToSingle of a null string returns 0, so a missing tier value stores 0
                // rather than throwing. Text that is not a number throws and skips every later
                // section.
                SetMaxTierWeight(1, Convert.ToSingle((string)rk.GetValue("Max_Weight2Tier")));
                SetMaxTierWeight(2, Convert.ToSingle((string)rk.GetValue("Max_Weight3Tier")));
                SetMaxTierWeight(3, Convert.ToSingle((string)rk.GetValue("Max_Weight4Tier")));
                SetMaxTierWeight(4, Convert.ToSingle((string)rk.GetValue("Max_Weight5Tier")));
                SetMaxTierWeight(5, Convert.ToSingle((string)rk.GetValue("Max_Weight6Tier")));

                // The Print Option key holds the summary label mode, the size mark setting and the
                // compulsory cell flag.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Print Option");
                // A missing PrtQtyType reads as 0, which selects Size2040. Other numbers leave the
                // mode unchanged.
                switch ( Convert.ToInt32((string)rk.GetValue("PrtQtyType")) )
                {
                    case 0:
                        this.SummaryLabelPrintMode = SummaryLabelPrintMode.Size2040;
                        break;
                    case 1:
                        this.SummaryLabelPrintMode = SummaryLabelPrintMode.Size204045;
                        break;
                }
                // TFmark packs two settings into one digit: 0 means no size mark (and the mode is
                // reset to Size40), 1 means mark 20', and 2 means mark 40'. A missing value reads
                // as 0.
                switch ( Convert.ToInt32((string)rk.GetValue("TFmark")) )
                {
                    // Example: a stored "2" sets PrintSizeMark true with Size40, and a stored "0"
                    // sets it false and also forces the mode to Size40, whatever mode was set
                    // before.
                    case 0:
                        this.PrintSizeMark = false;
                        this.SizeMarkMode = SizeMarkMode.Size40;
                        break;
                    case 1:
                        this.PrintSizeMark = true;
                        this.SizeMarkMode = SizeMarkMode.Size20;
                        break;
                    case 2:
                        this.PrintSizeMark = true;
                        this.SizeMarkMode = SizeMarkMode.Size40;
                        break;
                }
                // This flag is kept under Print Option even though it controls a display setting,
                // and setConfiguration writes it to the same key.
                DisplayCompulsoryCell = rtnBoolValue((string)rk.GetValue("Display Compulsory Cell"));

                // The Other Option key holds a single packed flag string named Others.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Other Option");
                // If Others is missing, strTmp is null and the first Substring below throws. None
                // of this section or the Bottom Option section then loads.
                strTmp = (string)rk.GetValue("Others");
                // Positions 1 and 2 of Others are skipped. setConfiguration writes "00" there only
                // to keep every later flag at its fixed index, so both methods must change
                // together.
                SkipRehandlingCheck = rtnBoolValue(strTmp.Substring(0, 1));
                // Reading index 8 needs at least nine characters. A shorter Others string throws
                // partway through, so the flags before the failing index keep their new values and
                // the later ones keep their old ones.
                CodWarningMessage = rtnBoolValue(strTmp.Substring(3, 1));
                CheckVoidSpaceFileSave = rtnBoolValue(strTmp.Substring(4, 1));
                Neglect43forVcgCalculation = rtnBoolValue(strTmp.Substring(5, 1));
                EnableSubsidiaryRiskInput = rtnBoolValue(strTmp.Substring(6, 1));
                UseActualTemperature = rtnBoolValue(strTmp.Substring(7, 1));
                RowDisplayModeAll = rtnBoolValue(strTmp.Substring(8, 1));
                // Index 9 is optional, so a nine-character Others string still loads and leaves
                // CheckSizeTypeFileOpen unchanged.
                if ( strTmp.Length > 9 )
                    CheckSizeTypeFileOpen = rtnBoolValue(strTmp.Substring(9, 1));

                // Bottom Option holds one eight-character string of status display flags.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Bottom Option");
                strTmp = (string)rk.GetValue("WindowUpdated");
                // This WindowUpdated is a different value from the numbered WindowUpdatedN entries
                // in the Update window key. It must be at least eight characters, or the Substring
                // for the first missing index throws.
                DisplayDraft = rtnBoolValue(strTmp.Substring(0, 1));
                DisplayTrim = rtnBoolValue(strTmp.Substring(1, 1));
                DisplayDisplacement = rtnBoolValue(strTmp.Substring(2, 1));
                DisplayAllowanceWeight = rtnBoolValue(strTmp.Substring(3, 1));
                DisplayCargoTankWeight = rtnBoolValue(strTmp.Substring(4, 1));
                DisplayGM = rtnBoolValue(strTmp.Substring(5, 1));
                DisplayMaxSFBM = rtnBoolValue(strTmp.Substring(6, 1));
                DisplayMaxTorsionalMoment = rtnBoolValue(strTmp.Substring(7, 1));
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Writes the same options back to the registry in the key layout getConfiguration reads.
        /// Flags are written as "1" or "0" and numbers as text. The recent-file list and any
        /// options not named here are not written.
        /// </summary>
        public void setConfiguration()
        {
            // As in getConfiguration, the first exception stops the save silently, and sections
            // after it are not written.
            try
            {
                RegistryKey rk = null;

                // CreateSubKey creates each key if needed, so a save on a new machine builds the
                // whole tree.
                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Update window");
                // SetValue with a string stores a string value, which is what the (string) casts
                // in getConfiguration need to read it back.
                rk.SetValue("WindowRemoved", rtnBoolValue(DeleteNonUpdateWindow));
                rk.SetValue("WindowUpdated0", rtnBoolValue(bUpdateDraftSummary));
                rk.SetValue("WindowUpdated1", rtnBoolValue(bUpdateStabilitySummary));
                rk.SetValue("WindowUpdated2", rtnBoolValue(bUpdateLongitudinalStress));
                rk.SetValue("WindowUpdated3", rtnBoolValue(bUpdateTorsionalMoment));
                rk.SetValue("WindowUpdated4", rtnBoolValue(bUpdateGeneralPlan));
                rk.SetValue("WindowUpdated5", rtnBoolValue(bUpdateGeneralArrangement));
                rk.SetValue("WindowUpdated6", rtnBoolValue(bUpdateScanView));
                rk.SetValue("WindowUpdated7", rtnBoolValue(bUpdateImdgMap));
                rk.SetValue("WindowUpdated8", rtnBoolValue(bUpdateVisibility));

                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Configuration");
                rk.SetValue("FontBoldOfStatus", rtnBoolValue(FontBoldStatusbar));
                rk.SetValue("ShowGPlanStartUp", rtnBoolValue(ShowGeneralPlanAtStartUp));
                // The zoom text depends on the current culture, and getConfiguration parses it
                // with the same culture.
                rk.SetValue("ShowGPlanZoomRate", GeneralPlanZoom.ToString());
                rk.SetValue("LongHatchZoomRate", LongHatchZoomRate.ToString());
                // The hatch count is written as text, and getConfiguration converts the raw object
                // with Convert.ToInt32, which accepts that string.
                rk.SetValue("HatchesOfScanview", ScanViewHatchCount.ToString());
                rk.SetValue("DisplayActualCntrHeight", rtnBoolValue(DisplayActualCntrHeight));
                // The character order must match the Substring indexes used in getConfiguration.
                // Seven flags are written, so the optional positions 5 and 6 are always present
                // after a save.
                string strTmp = "";
                strTmp += rtnBoolValue(CheckCbfQuantity);
                strTmp += rtnBoolValue(CheckHCClearance);
                strTmp += rtnBoolValue(CheckImdgSegregationRule);
                strTmp += rtnBoolValue(CheckReeferReceptacle);
                strTmp += rtnBoolValue(CheckOverSlot);
                strTmp += rtnBoolValue(CheckDgCargoLQ);
                strTmp += rtnBoolValue(CheckAllowSizMix);
                // With the field defaults this writes "1000100": CbfQuantity and OverSlot on, and
                // the other five flags off.
                rk.SetValue("LoadRestriction", strTmp);
                // An unlisted SizeTypeMode writes nothing, and the previously stored KindOfTpsz
                // stays.
                switch ( SizeTypeMode )
                {
                    case SizeTypeMode.Private:
                        rk.SetValue("KindOfTpsz", "0");
                        break;
                    case SizeTypeMode.ISO_0668:
                        rk.SetValue("KindOfTpsz", "1");
                        break;
                    case SizeTypeMode.ISO_6346:
                        rk.SetValue("KindOfTpsz", "2");
                        break;
                }

                // The tier flag and weights go to the Configuration key, next to LoadRestriction,
                // which matches where getConfiguration reads them.
                rk.SetValue("Use_Max_Weight", rtnBoolValue(UseMaxTierWeight));
                // Index 0 is not saved because getConfiguration always sets it to 0.
                rk.SetValue("Max_Weight2Tier", Program.gOption.sMaxTierWeight[1].ToString());
                // The weights come from Program.gOption's array, not from this instance, so they
                // match the other values saved here only when this object is Program.gOption.
                rk.SetValue("Max_Weight3Tier", Program.gOption.sMaxTierWeight[2].ToString());
                rk.SetValue("Max_Weight4Tier", Program.gOption.sMaxTierWeight[3].ToString());
                rk.SetValue("Max_Weight5Tier", Program.gOption.sMaxTierWeight[4].ToString());
                rk.SetValue("Max_Weight6Tier", Program.gOption.sMaxTierWeight[5].ToString());

                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Print Option");
                // An unlisted SummaryLabelPrintMode writes nothing, and the previously stored
                // PrtQtyType stays.
                switch ( SummaryLabelPrintMode )
                {
                    case SummaryLabelPrintMode.Size2040:
                        rk.SetValue("PrtQtyType", "0");
                        break;
                    case SummaryLabelPrintMode.Size204045:
                        rk.SetValue("PrtQtyType", "1");
                        break;
                }
                // The encoding must stay in step with the TFmark switch in getConfiguration. When
                // no mark is printed, the mode is not saved and comes back as Size40.
                if ( !Program.gOption.bPrintSizeMark )
                {
                    rk.SetValue("TFmark", "0");
                }
                else
                {
                    // The mode is read from this instance, while the on/off test above reads
                    // Program.gOption. An unlisted mode writes no TFmark at all. Example:
                    // PrintSizeMark true with Size20 saves "1", which loads back as true with
                    // Size20.
                    switch ( this.SizeMarkMode )
                    {
                        case SizeMarkMode.Size20:
                            rk.SetValue("TFmark", "1");
                            break;
                        case SizeMarkMode.Size40:
                            rk.SetValue("TFmark", "2");
                            break;
                    }
                }
                // Saved in Print Option to match where getConfiguration reads it.
                rk.SetValue("Display Compulsory Cell", rtnBoolValue(DisplayCompulsoryCell));

                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Other Option");
                strTmp = "";
                strTmp += rtnBoolValue(SkipRehandlingCheck);
                // These two placeholder characters keep CodWarningMessage at index 3 and the later
                // flags at 4 to 9, which is where getConfiguration reads them.
                strTmp += "00";
                strTmp += rtnBoolValue(CodWarningMessage);
                strTmp += rtnBoolValue(CheckVoidSpaceFileSave);
                strTmp += rtnBoolValue(Neglect43forVcgCalculation);
                strTmp += rtnBoolValue(EnableSubsidiaryRiskInput);
                strTmp += rtnBoolValue(UseActualTemperature);
                strTmp += rtnBoolValue(RowDisplayModeAll);
                strTmp += rtnBoolValue(CheckSizeTypeFileOpen);
                // With the field defaults this writes "0000010000": ten characters, with only
                // Neglect43forVcgCalculation (index 5) on.
                rk.SetValue("Others", strTmp);

                rk = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Bottom Option");
                strTmp = (string)rk.GetValue("WindowUpdated");
                // The string is rebuilt from the eight display flags in the order that
                // getConfiguration reads them, indexes 0 to 7.
                strTmp = "";
                strTmp += rtnBoolValue(DisplayDraft);
                strTmp += rtnBoolValue(DisplayTrim);
                strTmp += rtnBoolValue(DisplayDisplacement);
                strTmp += rtnBoolValue(DisplayAllowanceWeight);
                strTmp += rtnBoolValue(DisplayCargoTankWeight);
                strTmp += rtnBoolValue(DisplayGM);
                strTmp += rtnBoolValue(DisplayMaxSFBM);
                strTmp += rtnBoolValue(DisplayMaxTorsionalMoment);
                // With the field defaults all eight display flags are on, so this writes
                // "11111111".
                rk.SetValue("WindowUpdated", strTmp);
            }
            catch ( Exception )
            {
            }
        }

        /// <summary>
        /// Reads a registry flag. "1" and "-1" both mean true, "0" means false, and any other text,
        /// including null from a missing value, also gives false. For example, "-1" gives true and
        /// "" gives false.
        /// </summary>
        private bool rtnBoolValue(string strTmp)
        {
            bool bRtn = false;
            switch ( strTmp )
            {
                case "0":
                    bRtn = false;
                    break;
                case "-1":
                case "1":
                    bRtn = true;
                    break;
            }
            return bRtn;
        }

        /// <summary>
        /// Writes a flag as "1" or "0". It never writes "-1", although the reader also accepts
        /// "-1".
        /// </summary>
        private string rtnBoolValue(bool bTmp)
        {
            // The two rtnBoolValue overloads are chosen by argument type: setConfiguration passes
            // bools to this one, and getConfiguration passes registry strings to the other.
            string sRtn = "";
            switch ( bTmp )
            {
                case false:
                    sRtn = "0";
                    break;
                case true:
                    sRtn = "1";
                    break;
            }
            return sRtn;
        }

        /// <summary>
        /// CheckedMode, CheckedDgc and CheckedUno are plain stores. Assigning them redraws nothing,
        /// and they are not saved to the registry.
        /// </summary>
        private CheckedMode ckMode = CheckedMode.None;
        public CheckedMode CheckedMode
        {
            get { return ckMode; }
            set { ckMode = value; }
        }
        private string ckDgc = "";
        public string CheckedDgc
        {
            get { return ckDgc; }
            set { ckDgc = value; }
        }
        private string ckUno = "";
        public string CheckedUno
        {
            get { return ckUno; }
            set { ckUno = value; }
        }

        // HighLight 옵션
        private bool bBlinking = false;
        public bool Blinking
        {
            get { return bBlinking; }
            set { bBlinking = value; }
        }
        /// <summary>
        /// NoBlinked is stored as given with no range check, so zero or a negative count is kept
        /// unchanged.
        /// </summary>
        private int iNoBlinked = 0;
        public int NoBlinked
        {
            get { return iNoBlinked; }
            set { iNoBlinked = value; }
        }

        // 90-Degree View 옵션
        private bool bRowNoVisible = true;
        public bool RowNoVisible
        {
            get { return bRowNoVisible; }
            // Every change redraws the bay plan, even if the value is the same as before.
            set
            {
                // The field is changed before RefreshForm so that the redraw reads the new value.
                // Program.gFuncPlan must exist whenever this is assigned.
                bRowNoVisible = value;
                Program.gFuncPlan.RefreshForm( RefreshFormMode.BayPlan);
            }
        }
        private bool bStackingWeightVisible = false;
        public bool StackingWeightVisible
        {
            get { return bStackingWeightVisible; }
            // As with RowNoVisible, every assignment redraws the bay plan, so Program.gFuncPlan
            // must be usable first.
            set
            {
                bStackingWeightVisible = value;
                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            }
        }
        private bool bClearanceVisible = false;
        public bool ClearanceVisible
        {
            get { return bClearanceVisible; }
            set
            {
                bClearanceVisible = value;
                Program.gFuncPlan.RefreshForm( RefreshFormMode.BayPlan);
            }
        }
        private bool bDisplayActualCntrHeight = false;
        public bool DisplayActualCntrHeight
        {
            get { return bDisplayActualCntrHeight; }
            set
            {
                // The stored flag changes before the bay plan redraw, so the redraw uses it.
                // getConfiguration assigns this property on every load, so each load causes a
                // redraw.
                bDisplayActualCntrHeight = value;
                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            }
        }
        /// <summary>
        /// Root folder used by SetDefaultDirectoryFilename. The folder paths are built by plain
        /// concatenation, so they are correct only when this value ends with a separator.
        /// </summary>
        private string filePath = "";
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        // Profile 의 ContainerType 정보
        private ContainerType eContainerType = ContainerType.Normal;
        public ContainerType ContainerType
        {
            get { return eContainerType; }
            set
            {
                eContainerType = value;
                // The main form's profile text is updated before Program.gProfile.Type is changed
                // below, and both Program.gFrmMain and Program.gProfile must exist. Example: Tank
                // stores "TC".
                Program.gFrmMain.SetProfileText(SetProfileTextMode.ContainerType);

                // The type code is kept in step with the enum. Normal and any unlisted value give
                // "DC".
                switch ( eContainerType )
                {
                    case ContainerType.Reefer:
                        Program.gProfile.Type = "RF";
                        break;
                    case ContainerType.OpenTop:
                        Program.gProfile.Type = "OT";
                        break;
                    case ContainerType.Tank:
                        Program.gProfile.Type = "TC";
                        break;
                    case ContainerType.FlatRack:
                        Program.gProfile.Type = "FR";
                        break;
                    case ContainerType.Platform:
                        Program.gProfile.Type = "PF";
                        break;
                    case ContainerType.OpenSide:
                        Program.gProfile.Type = "OS";
                        break;
                    default:
                        Program.gProfile.Type = "DC";
                        break;
                }
            }
        }

        // Profile 의 ContainerSize 정보
        private ContainerSize eContainerSize = ContainerSize.Normal;
        public ContainerSize ContainerSize
        {
            get { return eContainerSize; }
            set
            {
                eContainerSize = value;
                // There is no null check on Program.gFrmMain here, unlike the FilenamePlan setter,
                // so the main form must exist before this is assigned.
                Program.gFrmMain.SetProfileText(SetProfileTextMode.ContainerSize);

                // Normal size stores an empty size code, not a number. HC gives "43" and ZB gives
                // "45".
                switch ( eContainerSize )
                {
                    case ContainerSize.HC:
                        Program.gProfile.Size = "43";
                        break;
                    case ContainerSize.ZB:
                        Program.gProfile.Size = "45";
                        break;
                    default:
                        Program.gProfile.Size = "";
                        break;
                }
            }
        }

        // Profile 의 CargoType 정보
        private CargoType eCargoType = CargoType.Normal;
        public CargoType CargoType
        {
            get { return eCargoType; }
            set
            {
                eCargoType = value;
                Program.gFrmMain.SetProfileText(SetProfileTextMode.CargoType);

                // Every branch sets all three profile fields, so no value from the previous cargo
                // type remains. Bundle and Damaged count as empty ("E"), and Reefer adds the
                // temperature flag "C".
                switch ( eCargoType )
                {
                    case CargoType.Empty:
                        Program.gProfile.SpecialLable = "";
                        Program.gProfile.Temperature = "";
                        Program.gProfile.FullEmpty = "E";
                        break;
                    case CargoType.Reefer:
                        Program.gProfile.SpecialLable = "";
                        Program.gProfile.Temperature = "C";
                        Program.gProfile.FullEmpty = "F";
                        break;
                    case CargoType.BreakBulk:
                        Program.gProfile.SpecialLable = "BB";
                        Program.gProfile.Temperature = "";
                        Program.gProfile.FullEmpty = "F";
                        break;
                    case CargoType.Awkward:
                        Program.gProfile.SpecialLable = "AK";
                        Program.gProfile.Temperature = "";
                        Program.gProfile.FullEmpty = "F";
                        break;
                    case CargoType.Bundle:
                        Program.gProfile.SpecialLable = "BN";
                        Program.gProfile.Temperature = "";
                        Program.gProfile.FullEmpty = "E";
                        break;
                    case CargoType.Damaged:
                        Program.gProfile.SpecialLable = "DM";
                        Program.gProfile.Temperature = "";
                        Program.gProfile.FullEmpty = "E";
                        break;
                    // Normal and any unlisted cargo type give a full container ("F") with no
                    // special label and no temperature flag.
                    default:
                        Program.gProfile.SpecialLable = "";
                        Program.gProfile.Temperature = "";
                        Program.gProfile.FullEmpty = "F";
                        break;
                }
            }
        }

        // Profile 의 WeightClass 정보
        private WeightClass eWeightClass = WeightClass.Medium;
        /// <summary>
        /// The Medium default is set on the field directly, so Program.gProfile.WGG is not filled
        /// until this setter runs. The same holds for the other profile properties and their
        /// default values.
        /// </summary>
        public WeightClass WeightClass
        {
            get { return eWeightClass; }
            set
            {
                eWeightClass = value;
                Program.gFrmMain.SetProfileText(SetProfileTextMode.WeightClass);
                // Each weight class maps to a one-letter code. Any other value stores an empty
                // code.
                switch ( eWeightClass )
                {
                    case WeightClass.ExtraHeavy:
                        Program.gProfile.WGG = "X";
                        break;
                    case WeightClass.Heavy:
                        Program.gProfile.WGG = "H";
                        break;
                    case WeightClass.Medium:
                        Program.gProfile.WGG = "M";
                        break;
                    case WeightClass.Light:
                        Program.gProfile.WGG = "L";
                        break;
                    case WeightClass.UltraLight:
                        Program.gProfile.WGG = "U";
                        break;
                    default:
                        Program.gProfile.WGG = "";
                        break;
                }
            }
        }

        // Profile 의 HandlingInstruction1 정보
        private HandlingInstruction1 eHandlingInstruction1 = HandlingInstruction1.None;
        public HandlingInstruction1 HandlingInstruction1
        {
            get { return eHandlingInstruction1; }
            set
            {
                eHandlingInstruction1 = value;
                Program.gFrmMain.SetProfileText(SetProfileTextMode.HandlingInstruction1);

                // Stores the two-letter handling code for the profile. None and any unlisted value
                // give an empty code.
                switch ( eHandlingInstruction1 )
                {
                    case HandlingInstruction1.TopStowage:
                        Program.gProfile.Hi = "TS";
                        break;
                    case HandlingInstruction1.OnDeckStowage:
                        Program.gProfile.Hi = "OD";
                        break;
                    // "OT" is also the text ContainerType.OpenTop writes, but that goes to
                    // Program.gProfile.Type, while this goes to Hi, so the two do not clash.
                    case HandlingInstruction1.OnDeckTop:
                        Program.gProfile.Hi = "OT";
                        break;
                    case HandlingInstruction1.OnDeckProtected:
                        Program.gProfile.Hi = "OP";
                        break;
                    case HandlingInstruction1.ExceptOnDeckTop:
                        Program.gProfile.Hi = "EO";
                        break;
                    case HandlingInstruction1.UnderDeck:
                        Program.gProfile.Hi = "UD";
                        break;
                    case HandlingInstruction1.UnderDeckTop:
                        Program.gProfile.Hi = "UT";
                        break;
                    case HandlingInstruction1.UnderWaterline:
                        Program.gProfile.Hi = "UW";
                        break;
                    default:
                        Program.gProfile.Hi = "";
                        break;
                }
            }
        }

        // Profile 의 HandlingInstruction2 정보
        private HandlingInstruction2 eHandlingInstruction2 = HandlingInstruction2.None;
        /// <summary>
        /// The code goes to Program.gProfile.Ac. The profile text is updated on the main form
        /// first, so Program.gFrmMain must exist.
        /// </summary>
        public HandlingInstruction2 HandlingInstruction2
        {
            get { return eHandlingInstruction2; }
            set
            {
                eHandlingInstruction2 = value;
                Program.gFrmMain.SetProfileText(SetProfileTextMode.HandlingInstruction2);

                // Stores the two-letter code for the second handling instruction. None and any
                // unlisted value give an empty code.
                switch ( eHandlingInstruction2 )
                {
                    case HandlingInstruction2.AwayFromBoiler:
                        Program.gProfile.Ac = "AB";
                        break;
                    case HandlingInstruction2.AwayFromLivingQuarters:
                        Program.gProfile.Ac = "AL";
                        break;
                    case HandlingInstruction2.AwayFromFoodStuffs:
                        Program.gProfile.Ac = "AF";
                        break;
                    case HandlingInstruction2.AwayFromHeatSource:
                        Program.gProfile.Ac = "HS";
                        break;
                    case HandlingInstruction2.AwayFromIgnitionSource:
                        Program.gProfile.Ac = "IS";
                        break;
                    case HandlingInstruction2.BlockStowage:
                        Program.gProfile.Ac = "BC";
                        break;
                    case HandlingInstruction2.NotOverStow:
                        Program.gProfile.Ac = "NO";
                        break;
                    default:
                        Program.gProfile.Ac = "";
                        break;
                }
            }
        }

        // Profile 의 ShiftingCategory 정보
        private ShiftingCategory eShiftingCategory = ShiftingCategory.ExactCell;
        public ShiftingCategory ShiftingCategory
        {
            get { return eShiftingCategory; }
            set
            {
                eShiftingCategory = value;
                Program.gFrmMain.SetProfileText(SetProfileTextMode.ShiftingCategory);

                // This switch has no default branch, so a value outside the four listed leaves Sc
                // unchanged.
                switch ( eShiftingCategory )
                {
                    case ShiftingCategory.ExactCell:
                        Program.gProfile.Sc = "C";
                        break;
                    case ShiftingCategory.ExactBay:
                        Program.gProfile.Sc = "B";
                        break;
                    case ShiftingCategory.ExactBayRow:
                        Program.gProfile.Sc = "R";
                        break;
                    case ShiftingCategory.ExactBayTier:
                        Program.gProfile.Sc = "T";
                        break;
                }
            }
        }

        // Profile 의 Door 정보
        private Door eDoor = Door.Close;
        public Door Door
        {
            get { return eDoor; }
            // Unlike the other profile setters, this one does not update the profile text on the
            // main form. Close and any unlisted value store "C".
            set
            {
                // The enum is stored first, then mapped. Example: LeftOpen stores "L" and
                // RightOpen stores "R".
                eDoor = value;
                switch ( eDoor )
                {
                    case Door.Open:
                        Program.gProfile.Door = "O";
                        break;
                    case Door.LeftOpen:
                        Program.gProfile.Door = "L";
                        break;
                    case Door.RightOpen:
                        Program.gProfile.Door = "R";
                        break;
                    default:
                        Program.gProfile.Door = "C";
                        break;
                }
            }
        }

        private JobMode jMode = JobMode.Plan;
        /// <summary>
        /// JobMode is a plain store with no redraw, and it is not saved.
        /// </summary>
        public JobMode JobMode
        {
            get { return jMode; }
            set { jMode = value; }
        }

        private EditingMode eMode = EditingMode.None;
        public EditingMode EditingMode
        {
            get { return eMode; }
            set
            {
                // The new mode is stored before the clean-up, so any code run from
                // ClearSelectdList that reads EditingMode already sees None. Setting any mode
                // other than None changes nothing else.
                eMode = value;
                
                // Leaving edit mode clears the selection. The views are redrawn only when
                // ClearSelectdList reports that it removed something, which avoids needless
                // repaints.
                if ( eMode == EditingMode.None )
                {
                    if ( Program.gEditList.Count > 0 )
                    {
                        if ( Program.gFuncPlan.ClearSelectdList() > 0 )
                        {
                            Program.gFuncPlan.RefreshForm( RefreshFormMode.GeneralPlan);
                            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
                        }
                    }
                }
            }
        }

        private ShiftingMode sMode = ShiftingMode.None;
        public ShiftingMode ShiftingMode
        {
            get { return sMode; }
            set { sMode = value; }
        }



        /// <summary>
        /// The status bar and toolbar flags are plain stores. They do not change the form
        /// themselves and are not part of the registry save.
        /// </summary>
        private bool bFloatStatusbar = false;
        public bool FloatStatusbar
        {
            get { return bFloatStatusbar; }
            set { bFloatStatusbar = value; }
        }

        private bool bStandardToolbar = true;
        public bool StandardToolbar
        {
            get { return bStandardToolbar; }
            set { bStandardToolbar = value; }
        }

        private bool bDisplayToolbar = true;
        public bool DisplayToolbar
        {
            get { return bDisplayToolbar; }
            set { bDisplayToolbar = value; }
        }

        private bool bExtendedToolbar = true;
        public bool ExtendedToolbar
        {
            get { return bExtendedToolbar; }
            set { bExtendedToolbar = value; }
        }

        private StowagePlanner.Controls.BayControlZoomStyle eGeneralPlanMode = StowagePlanner.Controls.BayControlZoomStyle.P200_GeneralView;
        public StowagePlanner.Controls.BayControlZoomStyle GeneralPlanMode
        {
            get { return eGeneralPlanMode; }
            set
            {
                // The vessel view reloads its control only if it exists. Otherwise, the new mode
                // is used when the view is created.
                eGeneralPlanMode = value;
                if ( Program.gFrmVesselView != null )
                {
                    Program.gFrmVesselView.LoadControl();
                }
            }
        }

        private PortSelectMode ePortSelectMode = PortSelectMode.None;
        public PortSelectMode PortSelectMode
        {
            get { return ePortSelectMode; }
            set { ePortSelectMode = value; }
        }

        private ProfileDisplayMode eProfileDisplayMode = ProfileDisplayMode.WeightClass;
        public ProfileDisplayMode ProfileDisplayMode
        {
            get { return eProfileDisplayMode; }
            set
            {
                // Both the general plan and the bay plan show this mode, so both are refreshed.
                eProfileDisplayMode = value;
                Program.gFuncPlan.RefreshForm( RefreshFormMode.GeneralPlan);
                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            }
        }

        /// <summary>
        /// The port selection values are plain stores. Nothing here keeps SelectFixPort and
        /// SelectRotatePort exclusive, so both can be true at once.
        /// </summary>
        private bool bFixSelectPort = false;
        public bool SelectFixPort
        {
            get { return bFixSelectPort; }
            set { bFixSelectPort = value; }
        }

        private bool bRotateSelectPort = false;
        public bool SelectRotatePort
        {
            get { return bRotateSelectPort; }
            set { bRotateSelectPort = value; }
        }

        private string sSelectPort = "";
        public string SelectedPort
        {
            get { return sSelectPort; }
            set { sSelectPort = value; }
        }

        /// <summary>
        /// Splits the combined mode into two parts: a primary mode (CellDisplayMode1) and a
        /// secondary one (CellDisplayMode2). For example, Pod_WeightClass gives Pod plus
        /// WeightClass, and WeightClass alone gives WeightClass plus None. DeliveryType alone has
        /// no primary counterpart, so it gives Pod plus None.
        /// </summary>
        private CellDisplayMode eCellDisplayMode = CellDisplayMode.Pod;
        public CellDisplayMode CellDisplayMode
        {
            get { return eCellDisplayMode; }
            set
            {
                eCellDisplayMode = value;

                // Every value not listed, including all the Pod_ combinations, falls to Pod.
                switch ( value )
                {
                    case CellDisplayMode.Pol:
                        this.CellDisplayMode1 = Classes.CellDisplayMode1.Pol;
                        break;
                    case CellDisplayMode.Operator:
                        this.CellDisplayMode1 = Classes.CellDisplayMode1.Operator;
                        break;
                    case CellDisplayMode.WeightClass:
                        this.CellDisplayMode1 = Classes.CellDisplayMode1.WeightClass;
                        break;
                    case CellDisplayMode.Destination:
                        this.CellDisplayMode1 = Classes.CellDisplayMode1.Destination;
                        break;
                    default:
                        this.CellDisplayMode1 = Classes.CellDisplayMode1.Pod;
                        break;
                }

                // Only the Pod_ combinations set a secondary mode. Every single mode clears it to
                // None.
                switch ( value )
                {
                    // Example: Pod_Pol falls to the first switch's default and gives primary Pod,
                    // then gives secondary Pol here. Pol alone gives primary Pol and secondary
                    // None.
                    case CellDisplayMode.Pod_Pol:
                        this.CellDisplayMode2 = Classes.CellDisplayMode2.Pol;
                        break;
                    case CellDisplayMode.Pod_Operator:
                        this.CellDisplayMode2 = Classes.CellDisplayMode2.Operator;
                        break;
                    case CellDisplayMode.Pod_DeliveryType:
                        this.CellDisplayMode2 = Classes.CellDisplayMode2.DeliveryType;
                        break;
                    case CellDisplayMode.Pod_WeightClass:
                        this.CellDisplayMode2 = Classes.CellDisplayMode2.WeightClass;
                        break;
                    case CellDisplayMode.Pod_Destination:
                        this.CellDisplayMode2 = Classes.CellDisplayMode2.Destination;
                        break;
                    default:
                        this.CellDisplayMode2 = Classes.CellDisplayMode2.None;
                        break;
                }

                // The views are refreshed only after both derived modes are set, so they never
                // draw a mix of old and new modes.
                Program.gFuncPlan.RefreshForm( RefreshFormMode.GeneralPlan);
                Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            }
        }

        private CellDisplayMode1 eCellDisplayMode1 = CellDisplayMode1.Pod;
        /// <summary>
        /// CellDisplayMode1 and CellDisplayMode2 are plain stores. Assigning them directly leaves
        /// the combined CellDisplayMode unchanged and triggers no redraw.
        /// </summary>
        public CellDisplayMode1 CellDisplayMode1
        {
            get { return eCellDisplayMode1; }
            set { eCellDisplayMode1 = value; }
        }

        private CellDisplayMode2 eCellDisplayMode2 = CellDisplayMode2.None;
        public CellDisplayMode2 CellDisplayMode2
        {
            get { return eCellDisplayMode2; }
            set { eCellDisplayMode2 = value; }
        }

        private CellBlinkMode eCellBlinkMode = CellBlinkMode.None;
        public CellBlinkMode CellBlinkMode
        {
            get { return eCellBlinkMode; }
            set
            {
                eCellBlinkMode = value;

                // Old blink data is cleared before new data is set, so cells from the previous
                // mode do not keep blinking. The timer is switched only if the vessel view exists.
                switch ( eCellBlinkMode )
                {
                    case CellBlinkMode.None:
                        {
                            Program.gFuncPlan.ClearBlinkedInfo();
                            if ( Program.gFrmVesselView != null )
                            {
                                Program.gFrmVesselView.SetTimerEnabled( false );
                            }

                        }
                        break;
                    default:
                        {
                            Program.gFuncPlan.ClearBlinkedInfo();
                            // New blink data is built only after the old data is cleared, and the
                            // timer is enabled last, so it starts only once the new data is in
                            // place.
                            Program.gFuncPlan.SetBlinkedInfo();
                            if ( Program.gFrmVesselView != null )
                            {
                                Program.gFrmVesselView.SetTimerEnabled( true );
                            }
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// UpdateGeneralPlan through UpdateVisibility are saved in the Update window key as
        /// WindowUpdated4, 5, 6, 7, 0, 1, 2, 3 and 8, in the order they are declared here.
        /// </summary>
        private bool bUpdateGeneralPlan = true;
        public bool UpdateGeneralPlan
        {
            get { return bUpdateGeneralPlan; }
            set { bUpdateGeneralPlan = value; }
        }

        private bool bUpdateGeneralArrangement = true;
        public bool UpdateGeneralArrangement
        {
            get { return bUpdateGeneralArrangement; }
            set { bUpdateGeneralArrangement = value; }
        }

        private bool bUpdateScanView = true;
        public bool UpdateScanView
        {
            get { return bUpdateScanView; }
            set { bUpdateScanView = value; }
        }

        private bool bUpdateImdgMap = true;
        public bool UpdateImdgMap
        {
            get { return bUpdateImdgMap; }
            set { bUpdateImdgMap = value; }
        }

        private bool bUpdateDraftSummary = true;
        public bool UpdateDraftSummary
        {
            get { return bUpdateDraftSummary; }
            set { bUpdateDraftSummary = value; }
        }

        private bool bUpdateStabilitySummary = true;
        public bool UpdateStabilitySummary
        {
            get { return bUpdateStabilitySummary; }
            set { bUpdateStabilitySummary = value; }
        }

        private bool bUpdateLongitudinalStress = true;
        public bool UpdateLongitudinalStress
        {
            get { return bUpdateLongitudinalStress; }
            set { bUpdateLongitudinalStress = value; }
        }

        private bool bUpdateTorsionalMoment = true;
        public bool UpdateTorsionalMoment
        {
            get { return bUpdateTorsionalMoment; }
            set { bUpdateTorsionalMoment = value; }
        }

        private bool bUpdateVisibility = false;
        public bool UpdateVisibility
        {
            get { return bUpdateVisibility; }
            set { bUpdateVisibility = value; }
        }

        /// <summary>
        /// From here down to UpdateOOGCount, the update flags are neither loaded nor saved, so each
        /// run starts with their defaults.
        /// </summary>
        private bool bUpdateSummaryStability = true;
        public bool UpdateSummaryStability
        {
            get { return bUpdateSummaryStability; }
            set { bUpdateSummaryStability = value; }
        }

        private bool bUpdateDisplacementSummary = true;
        public bool UpdateDisplacementSummary
        {
            get { return bUpdateDisplacementSummary; }
            set { bUpdateDisplacementSummary = value; }
        }

        private bool bUpdateLongHatch = true;
        public bool UpdateLongHatch
        {
            get { return bUpdateLongHatch; }
            set { bUpdateLongHatch = value; }
        }

        private bool bUpdateIMDGCount = true;
        public bool UpdateIMDGCount
        {
            get { return bUpdateIMDGCount; }
            set { bUpdateIMDGCount = value; }
        }

        private bool bUpdateOOGCount = true;
        public bool UpdateOOGCount
        {
            get { return bUpdateOOGCount; }
            set { bUpdateOOGCount = value; }
        }

        /// <summary>
        /// Saved and loaded under the registry name WindowRemoved.
        /// </summary>
        private bool bDeleteNonUpdateWindow = false;
        public bool DeleteNonUpdateWindow
        {
            get { return bDeleteNonUpdateWindow; }
            set { bDeleteNonUpdateWindow = value; }
        }

        private bool bFontBoldStatusbar = false;
        public bool FontBoldStatusbar
        {
            get { return bFontBoldStatusbar; }
            set { bFontBoldStatusbar = value; }
        }

        private bool bShowGeneralPlanAtStartUp = false;
        public bool ShowGeneralPlanAtStartUp
        {
            get { return bShowGeneralPlanAtStartUp; }
            set { bShowGeneralPlanAtStartUp = value; }
        }

        /// <summary>
        /// The default zoom is 1. A load keeps the current zoom when ShowGPlanZoomRate is missing.
        /// </summary>
        private float fGeneralPlanZoom = 1F;
        public float GeneralPlanZoom
        {
            get { return fGeneralPlanZoom; }
            set { fGeneralPlanZoom = value; }
        }

        /// <summary>
        /// A load resets this to 0 when LongHatchZoomRate is missing, because no default is passed
        /// to GetValue.
        /// </summary>
        private int iLongHatchZoomRate = 0;
        public int LongHatchZoomRate
        {
            get { return iLongHatchZoomRate; }
            set { iLongHatchZoomRate = value; }
        }

        /// <summary>
        /// Default of 3 hatches, which a load keeps when HatchesOfScanview is missing.
        /// </summary>
        private int iScanViewHatchCount = 3;
        public int ScanViewHatchCount
        {
            get { return iScanViewHatchCount; }
            set { iScanViewHatchCount = value; }
        }

        /// <summary>
        /// CheckCbfQuantity through CheckAllowSizMix are saved as positions 0 to 6 of
        /// LoadRestriction, in declaration order. Only CbfQuantity and OverSlot default to on.
        /// </summary>
        private bool bCheckCbfQuantity = true;
        public bool CheckCbfQuantity
        {
            get { return bCheckCbfQuantity; }
            set { bCheckCbfQuantity = value; }
        }
        private bool bCheckHCClearance = false;
        public bool CheckHCClearance
        {
            get { return bCheckHCClearance; }
            set { bCheckHCClearance = value; }
        }

        private bool bCheckImdgSegregationRule = false;
        public bool CheckImdgSegregationRule
        {
            get { return bCheckImdgSegregationRule; }
            set { bCheckImdgSegregationRule = value; }
        }

        private bool bCheckReeferReceptacle = false;
        public bool CheckReeferReceptacle
        {
            get { return bCheckReeferReceptacle; }
            set { bCheckReeferReceptacle = value; }
        }

        private bool bCheckOverSlot = true;
        public bool CheckOverSlot
        {
            get { return bCheckOverSlot; }
            set { bCheckOverSlot = value; }
        }

        private bool bCheckDgCargoLQ = false;
        public bool CheckDgCargoLQ
        {
            get { return bCheckDgCargoLQ; }
            set { bCheckDgCargoLQ = value; }
        }

        private bool bCheckAllowSizMix = false;
        public bool CheckAllowSizMix
        {
            get { return bCheckAllowSizMix; }
            set { bCheckAllowSizMix = value; }
        }

        /// <summary>
        /// Saved as KindOfTpsz: Private "0", ISO_0668 "1", ISO_6346 "2".
        /// </summary>
        private SizeTypeMode eSizeTypeMode = SizeTypeMode.Private;
        public SizeTypeMode SizeTypeMode
        {
            get { return eSizeTypeMode; }
            set { eSizeTypeMode = value; }
        }

        private SummaryLabelPrintMode eSummaryLabelPrintMode = SummaryLabelPrintMode.Size2040;
        public SummaryLabelPrintMode SummaryLabelPrintMode
        {
            get { return eSummaryLabelPrintMode; }
            set { eSummaryLabelPrintMode = value; }
        }

        /// <summary>
        /// PrintSizeMark and SizeMarkMode share the single TFmark digit. When the mark is off the
        /// mode is not stored, and it comes back as Size40 after a load.
        /// </summary>
        private bool bPrintSizeMark = true;
        public bool PrintSizeMark
        {
            get { return bPrintSizeMark; }
            set { bPrintSizeMark = value; }
        }

        private SizeMarkMode eSizeMarkMode = SizeMarkMode.Size40;
        public SizeMarkMode SizeMarkMode
        {
            get { return eSizeMarkMode; }
            set { eSizeMarkMode = value; }
        }

        /// <summary>
        /// Stored under Print Option as "Display Compulsory Cell".
        /// </summary>
        private bool bDisplayCompulsoryCell = false;
        public bool DisplayCompulsoryCell
        {
            get { return bDisplayCompulsoryCell; }
            set { bDisplayCompulsoryCell = value; }
        }

        /// <summary>
        /// SkipRehandlingCheck through CheckSizeTypeFileOpen are saved in the Others string:
        /// SkipRehandlingCheck at index 0, then CodWarningMessage at 3, and so on up to index 9.
        /// </summary>
        private bool bSkipRehandlingCheck = false;
        public bool SkipRehandlingCheck
        {
            get { return bSkipRehandlingCheck; }
            set { bSkipRehandlingCheck = value; }
        }

        private bool bCodWarningMessage = false;
        public bool CodWarningMessage
        {
            get { return bCodWarningMessage; }
            set { bCodWarningMessage = value; }
        }

        private bool bCheckVoidSpaceFileSave = false;
        public bool CheckVoidSpaceFileSave
        {
            get { return bCheckVoidSpaceFileSave; }
            set { bCheckVoidSpaceFileSave = value; }
        }

        private bool bNeglect43forVcgCalculation = true;
        public bool Neglect43forVcgCalculation
        {
            get { return bNeglect43forVcgCalculation; }
            set { bNeglect43forVcgCalculation = value; }
        }

        private bool bEnableSubsidiaryRiskInput = false;
        public bool EnableSubsidiaryRiskInput
        {
            get { return bEnableSubsidiaryRiskInput; }
            set { bEnableSubsidiaryRiskInput = value; }
        }

        private bool bUseActualTemperature = false;
        public bool UseActualTemperature
        {
            get { return bUseActualTemperature; }
            set { bUseActualTemperature = value; }
        }

        /// <summary>
        /// This flag is at index 9 of Others and RowDisplayModeAll below is at index 8, so the
        /// string order does not follow the order of these declarations.
        /// </summary>
        private bool bCheckSizeTypeFileOpen = false;
        public bool CheckSizeTypeFileOpen
        {
            get { return bCheckSizeTypeFileOpen; }
            set { bCheckSizeTypeFileOpen = value; }
        }

        private bool bRowDisplayModeAll = false;
        public bool RowDisplayModeAll
        {
            get { return bRowDisplayModeAll; }
            set { bRowDisplayModeAll = value; }
        }

        /// <summary>
        /// DisplayDraft through DisplayMaxTorsionalMoment are positions 0 to 7 of the Bottom Option
        /// WindowUpdated string, in declaration order, and all default to on.
        /// </summary>
        private bool bDisplayDraft = true;
        public bool DisplayDraft
        {
            get { return bDisplayDraft; }
            set { bDisplayDraft = value; }
        }

        private bool bDisplayTrim = true;
        public bool DisplayTrim
        {
            get { return bDisplayTrim; }
            set { bDisplayTrim = value; }
        }

        private bool bDisplayDisplacement = true;
        public bool DisplayDisplacement
        {
            get { return bDisplayDisplacement; }
            set { bDisplayDisplacement = value; }
        }

        private bool bDisplayAllowanceWeight = true;
        public bool DisplayAllowanceWeight
        {
            get { return bDisplayAllowanceWeight; }
            set { bDisplayAllowanceWeight = value; }
        }

        private bool bDisplayCargoTankWeight = true;
        public bool DisplayCargoTankWeight
        {
            get { return bDisplayCargoTankWeight; }
            set { bDisplayCargoTankWeight = value; }
        }

        private bool bDisplayGM = true;
        public bool DisplayGM
        {
            get { return bDisplayGM; }
            set { bDisplayGM = value; }
        }

        private bool bDisplayMaxSFBM = true;
        public bool DisplayMaxSFBM
        {
            get { return bDisplayMaxSFBM; }
            set { bDisplayMaxSFBM = value; }
        }

        private bool bDisplayMaxTorsionalMoment = true;
        public bool DisplayMaxTorsionalMoment
        {
            get { return bDisplayMaxTorsionalMoment; }
            set { bDisplayMaxTorsionalMoment = value; }
        }

        /// <summary>
        /// Saved as Use_Max_Weight. The limits themselves are in sMaxTierWeight.
        /// </summary>
        private bool bUseMaxTierWeight = false;
        public bool UseMaxTierWeight
        {
            get { return bUseMaxTierWeight; }
            set { bUseMaxTierWeight = value; }
        }
        /// <summary>
        /// Index n holds the limit saved as Max_Weight(n+1)Tier. For example, index 1 is
        /// Max_Weight2Tier and index 0 stays 0 after a load. getConfiguration replaces this array
        /// with a new one, so a reference taken before a load does not see the loaded values.
        /// </summary>
        public float[] sMaxTierWeight = new float[6];

        /// <summary>
        /// CodWithHistory is a plain store and is not part of the registry save.
        /// </summary>
        private bool bCodWithHistory = false;
        public bool CodWithHistory
        {
            get { return bCodWithHistory; }
            set { bCodWithHistory = value; }
        }
        /// <summary>
        /// The directories are filled by SetDefaultDirectoryFilename and are not saved to the
        /// registry. They start empty until that method runs on Program.gOption.
        /// </summary>
        private string sDirectoryVessel = "";
        public string DirectoryVessel
        {
            get { return sDirectoryVessel; }
            set { sDirectoryVessel = value; }
        }
        private string sDirectoryPlan = "";
        public string DirectoryPlan
        {
            get { return sDirectoryPlan; }
            set { sDirectoryPlan = value; }
        }
        private string sDirectoryCode = "";
        public string DirectoryCode
        {
            get { return sDirectoryCode; }
            set { sDirectoryCode = value; }
        }
        private string sDirectoryImdgDB = "";
        public string DirectoryImdgDB
        {
            get { return sDirectoryImdgDB; }
            set { sDirectoryImdgDB = value; }
        }
        private string sDirectoryEdi = "";
        public string DirectoryEdi
        {
            get { return sDirectoryEdi; }
            set { sDirectoryEdi = value; }
        }
        private string sDirectoryEdiDB = "";
        public string DirectoryEdiDB
        {
            get { return sDirectoryEdiDB; }
            set { sDirectoryEdiDB = value; }
        }
        private string sDirectoryHost = "";
        public string DirectoryHost
        {
            get { return sDirectoryHost; }
            set { sDirectoryHost = value; }
        }
        private string sDirectoryHelp = "";
        public string DirectoryHelp
        {
            get { return sDirectoryHelp; }
            set { sDirectoryHelp = value; }
        }
        private string sDirectoryWINS = "";
        public string DirectoryWINS
        {
            get { return sDirectoryWINS; }
            set { sDirectoryWINS = value; }
        }
        private string sDirectoryLashing = "";
        public string DirectoryLashing
        {
            get { return sDirectoryLashing; }
            set { sDirectoryLashing = value; }
        }
        private string sDirectoryPDF = "";
        public string DirectoryPDF
        {
            get { return sDirectoryPDF; }
            set { sDirectoryPDF = value; }
        }
        private string sFilenameVessel = "";
        public string FilenameVessel
        {
            get { return sFilenameVessel; }
            set { sFilenameVessel = value; }
        }
        /// <summary>
        /// FilenameLashing is not cleared by SetDefaultDirectoryFilename, unlike the other working
        /// file names.
        /// </summary>
        private string sFilenameLashing = "";
        public string FilenameLashing
        {
            get { return sFilenameLashing; }
            set { sFilenameLashing = value; }
        }
        private string sFilenameCode = "";
        public string FilenameCode
        {
            get { return sFilenameCode; }
            set { sFilenameCode = value; }
        }
        private string sFilenamePlan = "";
        public string FilenamePlan
        {
            get { return sFilenamePlan; }
            set
            {
                // The name is stored before the title is built, so the title reflects it. A null
                // name is not equal to "", so it gives "HiStow - " with nothing after it.
                sFilenamePlan = value;
                if ( Program.gFrmMain != null )
                {
                    // The window title shows only the file name. For example, a plan path ending
                    // in "x.pln" gives "HiStow - x.pln", and an empty plan name gives just
                    // "HiStow". The title is skipped while the main form is not created.
                    Program.gFrmMain.Text = "HiStow" + ( sFilenamePlan != "" ? " - " : "" ) + System.IO.Path.GetFileName(sFilenamePlan);
                }
            }
        }
        private string sFilenameTank = "";
        public string FilenameTank
        {
            get { return sFilenameTank; }
            set { sFilenameTank = value; }
        }
        private string sFilenameCbf = "";
        public string FilenameCbf
        {
            get { return sFilenameCbf; }
            set { sFilenameCbf = value; }
        }
        private string sFilenameOutboudList = "";
        public string FilenameOutboudList
        {
            get { return sFilenameOutboudList; }
            set { sFilenameOutboudList = value; }
        }

        //! Max. Tier Weight
        public float GetMaxTierWeight(int index)
        {
            // An out-of-range index returns 0 and does not throw.
            if ( index >= 0 && index < sMaxTierWeight.Length ) return sMaxTierWeight[index];
            else return 0F;
        }

        //! Max. Tier Weight Check
        public void SetMaxTierWeight(int index, float value)
        {
            // There is no range check here, so the index must be 0 to 5. Anything else throws
            // IndexOutOfRangeException.
            sMaxTierWeight[index] = value;
        }


        /// <summary>
        /// Default 설정
        /// </summary>
        public void Reset()
        {
        }

        /// <summary>
        /// 환경 설정 정보를 Load 한다
        /// </summary>
        public bool Open()
        {
            return true;
        }

        /// <summary>
        /// 환경 설정 정보를 저장한다
        /// </summary>
        public bool Save()
        {
            return true;
        }

        /// <summary>
        /// The average-weight options are plain stores with the defaults shown, and they are not
        /// part of the registry save.
        /// </summary>
        private bool bSimulationByAverageWeight = false;
        public bool SimulationByAverageWeight
        {
            get { return bSimulationByAverageWeight; }
            set { bSimulationByAverageWeight = value; }
        }

        private AverageWeightAppType eAverageWeightAppType = AverageWeightAppType.PodPol;
        public AverageWeightAppType AverageWeightAppType
        {
            get { return eAverageWeightAppType; }
            set { eAverageWeightAppType = value; }
        }

        private AverageWeightAppWeight eAverageWeightAppWeight = AverageWeightAppWeight.SimulationOnly;
        public AverageWeightAppWeight AverageWeightAppWeight
        {
            get { return eAverageWeightAppWeight; }
            set { eAverageWeightAppWeight = value; }
        }

        #region Group Check Option
        /// <summary>
        /// None of the group check flags is loaded or saved here. Each one starts false on every
        /// run.
        /// </summary>
        private bool bGroupCheckStackingWeight = false;
        public bool GroupCheckStackingWeight
        {
            get { return bGroupCheckStackingWeight; }
            set { bGroupCheckStackingWeight = value; }
        }

        private bool bGroupCheckReeferReceptacle = false;
        public bool GroupCheckReeferReceptacle
        {
            get { return bGroupCheckReeferReceptacle; }
            set { bGroupCheckReeferReceptacle = value; }
        }

        private bool bGroupCheckImdgSegregation = false;
        public bool GroupCheckImdgSegregation
        {
            get { return bGroupCheckImdgSegregation; }
            set { bGroupCheckImdgSegregation = value; }
        }

        private bool bGroupCheckVoidSpace = false;
        public bool GroupCheckVoidSpace
        {
            get { return bGroupCheckVoidSpace; }
            set { bGroupCheckVoidSpace = value; }
        }

        private bool bGroupCheckOverSlotted = false;
        public bool GroupCheckOverSlotted
        {
            get { return bGroupCheckOverSlotted; }
            set { bGroupCheckOverSlotted = value; }
        }

        private bool bGroupCheckHatchCoverClearance = false;
        public bool GroupCheckHatchCoverClearance
        {
            get { return bGroupCheckHatchCoverClearance; }
            set { bGroupCheckHatchCoverClearance = value; }
        }

        private bool bGroupCheckCellGuideClearance = false;
        public bool GroupCheckCellGuideClearance
        {
            get { return bGroupCheckCellGuideClearance; }
            set { bGroupCheckCellGuideClearance = value; }
        }

        private bool bGroupCheckOverStowage = false;
        public bool GroupCheckOverStowage
        {
            get { return bGroupCheckOverStowage; }
            set { bGroupCheckOverStowage = value; }
        }

        private bool bGroupCheckIncorrectContainerNo = false;
        public bool GroupCheckIncorrectContainerNo
        {
            get { return bGroupCheckIncorrectContainerNo; }
            set { bGroupCheckIncorrectContainerNo = value; }
        }

        private bool bGroupCheckDuplicateContainerNo = false;
        public bool GroupCheckDuplicateContainerNo
        {
            get { return bGroupCheckDuplicateContainerNo; }
            set { bGroupCheckDuplicateContainerNo = value; }
        }

        private bool bGroupCheckContainerSizeType = false;
        public bool GroupCheckContainerSizeType
        {
            get { return bGroupCheckContainerSizeType; }
            set { bGroupCheckContainerSizeType = value; }
        }

        private bool bGroupCheck45ContainerCheck = false;
        public bool GroupCheck45ContainerCheck
        {
            get { return bGroupCheck45ContainerCheck; }
            set { bGroupCheck45ContainerCheck = value; }
        }
        #endregion

        /// <summary>
        /// The lashing options default to Percentage mode with the over-force check off. Neither is
        /// saved to the registry.
        /// </summary>
        private LashingCalculationMode eLashingCalculationMode = LashingCalculationMode.Percentage;
        public LashingCalculationMode LashingCalculationMode
        {
            get { return eLashingCalculationMode; }
            set { eLashingCalculationMode = value; }
        }

        private bool bCheckOverLashingForce = false;
        public bool CheckOverLashingForce
        {
            get { return bCheckOverLashingForce; }
            set { bCheckOverLashingForce = value; }
        }
        /// <summary>
        /// WaterLineMode defaults to Summer and is a plain store.
        /// </summary>
        private WaterLineMode eWaterLineMode = WaterLineMode.Summer;
        public WaterLineMode WaterLineMode
        {
            get { return eWaterLineMode; }
            set { eWaterLineMode = value; }
        }

        private bool bAutoSave = false;
        public bool AutoSave
        {
            get { return bAutoSave; }
            set { bAutoSave = value; }
        }

        /// <summary>
        /// AutoSaveTime is stored as given with no range check, so zero or a negative value is kept
        /// unchanged.
        /// </summary>
        private int iAutoSaveTime = 1;
        public int AutoSaveTime
        {
            get { return iAutoSaveTime; }
            set { iAutoSaveTime = value; }
        }

    }
}
