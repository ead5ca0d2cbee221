/*
 * Reads a fixed-width booking forecast (CBF) file into the shared Program.gCBF and compares its
 * bookings with the containers in Program.gCntr for the load port held in Program.gProfile.POL.
 * The Load button runs LoadFile, then FileRead, then refreshSummaryAll, which fills the
 * planned/loaded counters in the status bar, the booking detail grid, the AK/BB grid, the remark
 * tab and a grid of containers that match no booking. Clicking a row in either booking grid marks
 * that booking as current in Program.gCBF and copies its operator, ports, type, size and
 * full/empty values into Program.gProfile and Program.gOption before asking the main form to
 * refresh. The public refreshSummary only recounts the loaded figures and rewrites the LOADED
 * column, so it depends on the grid rows still being in the order of the last full fill. All state
 * lives in Program statics, and refreshSummaryAll expects Program.gCBF to be set whenever it runs,
 * including from the Load event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmCntrBkgForecast : Form
    {

        /// <summary>
        /// Field widths for a "46" booking record, read left to right after the two-character
        /// record ID, in the order of the 23 cases in FileRead. The widths add up to 69, so a
        /// record needs at least 71 characters. For example, QTY is the eighth field: it starts at
        /// column 2 + (3+5+3+3+5+4+1) = 26 and is 4 characters wide.
        /// </summary>
        private int[] iGenLen = new int[] { 3, 5, 3, 3, 5, 4, 1, 4, 5, 1, 5, 2, 4, 2, 2, 2, 1, 2, 2, 4, 4, 4, 1 };
        /// <summary>
        /// Field widths for a "47" out-of-gauge record, in the order of the 15 cases in FileRead.
        /// They add up to 52, so a record needs at least 54 characters. The first 2-character field
        /// is skipped over, because case 0 stores the load port instead of its text.
        /// </summary>
        private int[] iSpcLen = new int[] { 2, 3, 5, 3, 3, 5, 4, 3, 4, 4, 4, 4, 4, 2, 2 };


        public frmCntrBkgForecast()
        {
            // Creates the grids and status bar controls before the icon is assigned to the form.
            InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void btnLoadCBF_Click(object sender, EventArgs e)
        {
            LoadFile();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Drops the loaded forecast and empties every grid and the remark box. The status bar
            // counters keep their last text until the next full refresh.
            Program.gCBF = null;
            spsBkgDetail.RowCount = 0;
            spsAKBB.RowCount = 0;
            tabtbxRemark.Text = "";
            spsOutCBF.RowCount = 0;
        }

        #region LoadFile(*.cbf)
        /// <summary>
        /// Opens a file only when a vessel code is selected. The dialog starts in the plan
        /// directory's subfolder for that vessel. The summary is rebuilt only when FileRead accepts
        /// the file, so cancelling or picking another vessel's file leaves the grids as they were.
        /// </summary>
        private void LoadFile()
        {
            bool bOK = false;
            if (Program.gGeneral != null && Program.gGeneral.VCode != null && Program.gGeneral.VCode.Trim() != "")
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.InitialDirectory = Program.gOption.DirectoryPlan + Program.gGeneral.VCode + "\\";
                dlgOpenFile.Filter = "CBF Files (*.cbf)|*.cbf|All files (*.*)|*.*";
                dlgOpenFile.FilterIndex = 0;
                dlgOpenFile.RestoreDirectory = true;
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    int nLen = dlgOpenFile.FileName.Length;
                    if (nLen > 0)
                    {
                        string sFilePath = dlgOpenFile.FileName;
                        // Any non-empty path from the dialog is passed on unchanged; FileRead
                        // decides whether the file belongs to the current vessel.
                        if (FileRead(sFilePath))
                        {
                            bOK = true;
                        }
                    }
                }
            }

            //Set Summary.
            if(bOK)
            {
                refreshSummaryAll();
            }
        }

        /// <summary>
        /// Parses the file line by line into a new PlanCBF. Program.gCBF is replaced before reading
        /// starts, so a file that is rejected for the wrong vessel still leaves its parsed bookings
        /// in Program.gCBF, even though the grids are not refreshed. Records are told apart by
        /// their first two characters. IDs that are not handled here are ignored.
        /// </summary>
        private bool FileRead(string strFilePath)
        {

            bool bOK = true;
            StreamReader fReader = new StreamReader(new FileStream(strFilePath, FileMode.Open));
            string sLine;
            int nRowPoint = 0;
            string sPort = "";
            // Starting from a fresh plan also clears the current general and special booking
            // selections.
            Program.gCBF = new PlanCBF();
            Program.gCBF.curGenPlan = null;
            Program.gCBF.curSpcPlan = null;
            int nBkgIdx = -1;

            Cursor.Current = Cursors.WaitCursor;

            // A zero-length line ends the read, so anything after it is ignored. Lines made only
            // of whitespace are skipped, and reading goes on.
            while ((sLine = fReader.ReadLine()) != null) //Read line from File.
            {
                //빈줄로 읽혀 지면 체크.
                if (sLine.Length < 1)
                {
                    break;
                }
                if (string.IsNullOrEmpty(sLine.Trim())) continue;

                // Record type is the first two characters; every field offset below counts from
                // column 2.
                string sID = sLine.Substring(0, 2);
                switch (sID)
                {
                    // The vessel code in columns 2 to 5 must equal the selected vessel. A mismatch
                    // only clears bOK, and reading goes on to the end of the file. The message is
                    // shown after the loop.
                    case "11": //header
                        //Vessel No
                        if (sLine.Substring(2, 4) != Program.gGeneral.VCode)
                        {
                            bOK = false;
                        }
                        break;
                    case "12": //Port Rotation
                        // The number of codes is (trimmed length - 2) / 3 with integer division,
                        // so a trailing partial code is dropped. For example, "12AAABBBCCC" has
                        // trimmed length 11, which gives 3 codes read from columns 2, 5 and 8.
                        // Entries in PortRotationCode past the last code keep their old values.
                        for (int i = 0; i < ((sLine.Trim().Length - 2) / 3); i++)
                        {
                            Program.gCode.PortRotationCode[i] = sLine.Substring(2 + (i * 3), 3);
                        }
                        break;
                    case "13": //Load Port Name
                        // The load port is remembered and stamped on every following 46 and 47
                        // record until the next 13 record. Bookings that come before any 13 record
                        // get an empty port.
                        sPort = sLine.Substring(2, 3);
                        break;
                    case "46": //Container Booking Overview
                        nRowPoint = 2;
                        // A record with nothing after its ID is padding. The continue moves
                        // straight to the next line without adding a booking.
                        if (sLine.Substring(2).Trim() == "") continue;//Filler
                        Program.gCBF.GenPlan.Add(new GeneralPlan());
                        nBkgIdx = Program.gCBF.GenPlan.Count - 1;
                        Program.gCBF.GenPlan[nBkgIdx].Port = sPort;
                        for (int i = 0; i < iGenLen.Length; i++)
                        {
                            string sData = sLine.Substring(nRowPoint, iGenLen[i]).Trim();
                            // Blank fields are stored as a single space, never as an empty string.
                            // The later checks all use Trim() != "", so a blank booking field
                            // counts as "any value" when containers are counted.
                            if (sData.Equals("")) sData = " ";
                            switch (i)
                            {
                                // Commas are removed from the operator code before it is stored.
                                case 0: Program.gCBF.GenPlan[nBkgIdx].OPR = (sData).Replace(",", "");	            break;
                                case 1: Program.gCBF.GenPlan[nBkgIdx].POR = sData;                                  break;
                                case 2: Program.gCBF.GenPlan[nBkgIdx].POD = sData;                                  break;
                                case 3: Program.gCBF.GenPlan[nBkgIdx].POD2 = sData;                                 break;
                                case 4: Program.gCBF.GenPlan[nBkgIdx].DEST = sData;                                 break;
                                case 5: Program.gCBF.GenPlan[nBkgIdx].TPSZ = sData;                                 break;
                                case 6: Program.gCBF.GenPlan[nBkgIdx].WGG = sData;                                  break;
                                // A blank quantity becomes 0. Any other text goes through
                                // int.Parse, so a non-numeric quantity raises a FormatException
                                // out of FileRead. Loaded starts at 0 here and is filled in later
                                // by RefreshLoadedCnt.
                                case 7: Program.gCBF.GenPlan[nBkgIdx].QTY = sData.Trim() == ""? 0 : int.Parse(sData); Program.gCBF.GenPlan[nBkgIdx].Loaded = 0;  break;
                                case 8: Program.gCBF.GenPlan[nBkgIdx].Wgt = sData;                                  break;
                                case 9: Program.gCBF.GenPlan[nBkgIdx].FOE = sData;                                  break;
                                case 10: Program.gCBF.GenPlan[nBkgIdx].Temp = sData;                                break;
                                case 11: Program.gCBF.GenPlan[nBkgIdx].DG = sData;                                  break;
                                case 12: Program.gCBF.GenPlan[nBkgIdx].Unno = sData;                                break;
                                case 13: Program.gCBF.GenPlan[nBkgIdx].DG1 = sData;                                 break;
                                case 14: Program.gCBF.GenPlan[nBkgIdx].DG2 = sData;                                 break;
                                case 15: Program.gCBF.GenPlan[nBkgIdx].DG3 = sData;                                 break;
                                case 16: Program.gCBF.GenPlan[nBkgIdx].ComGrp = sData;                              break;
                                case 17: Program.gCBF.GenPlan[nBkgIdx].Handle = sData;                              break;
                                case 18: Program.gCBF.GenPlan[nBkgIdx].Abs = sData;                                 break;
                                case 19: Program.gCBF.GenPlan[nBkgIdx].Unno1 = sData;                               break;
                                case 20: Program.gCBF.GenPlan[nBkgIdx].Unno2 = sData;                               break;
                                case 21: Program.gCBF.GenPlan[nBkgIdx].Unno3 = sData;                               break;
                                case 22: Program.gCBF.GenPlan[nBkgIdx].DlvMode = sData;                             break;	                                
                            }
                            nRowPoint += iGenLen[i];
                        }
                        break;
                    case "47": //Out of Gauge Booking
                        nRowPoint = 2;
                        // Blank 47 records are skipped in the same way as blank 46 records.
                        if (sLine.Substring(2).Trim() == "") continue;//Filler
                        Program.gCBF.SpcPlan.Add(new SpecialPlan());
                        nBkgIdx = Program.gCBF.SpcPlan.Count - 1;
                        Program.gCBF.SpcPlan[nBkgIdx].Port = sPort;
                        for (int i = 0; i < iSpcLen.Length; i++)
                        {
                            string sData = sLine.Substring(nRowPoint, iSpcLen[i]).Trim();
                            if (sData.Equals("")) sData = " ";
                            switch (i)
                            {
                                // The text of the first field is discarded. ID takes the current
                                // load port instead.
                                case 0: Program.gCBF.SpcPlan[nBkgIdx].ID = sPort;                                   break;
                                case 1: Program.gCBF.SpcPlan[nBkgIdx].OPR = sData;                                  break;
                                case 2: Program.gCBF.SpcPlan[nBkgIdx].POR = sData;                                  break;
                                case 3: Program.gCBF.SpcPlan[nBkgIdx].POD = sData;                                  break;
                                case 4: Program.gCBF.SpcPlan[nBkgIdx].POD2 = sData;                                 break;
                                case 5: Program.gCBF.SpcPlan[nBkgIdx].DEST = sData;                                 break;
                                case 6: Program.gCBF.SpcPlan[nBkgIdx].TPSZ = sData;                                 break;
                                case 7: Program.gCBF.SpcPlan[nBkgIdx].Wgt = sData;                                  break;
                                case 8: Program.gCBF.SpcPlan[nBkgIdx].OverLF = sData;                               break;
                                case 9: Program.gCBF.SpcPlan[nBkgIdx].OverLA = sData;                               break;
                                case 10: Program.gCBF.SpcPlan[nBkgIdx].OverWP = sData;                              break;
                                case 11: Program.gCBF.SpcPlan[nBkgIdx].OverWS = sData;                              break;
                                case 12: Program.gCBF.SpcPlan[nBkgIdx].OverH = sData;                               break;
                                case 13: Program.gCBF.SpcPlan[nBkgIdx].Handle = sData;                              break;
                                case 14: Program.gCBF.SpcPlan[nBkgIdx].Abs = sData;                                 break;                                                    	                                
                            }
                            nRowPoint += iSpcLen[i];
                        }
                        break;
                    case "80":  //Remark
                        Program.gCBF.Remark.Add(new Remark());
                        // The remark keeps everything after the record ID as it is, including
                        // spaces.
                        Program.gCBF.Remark[Program.gCBF.Remark.Count - 1].sRemark = sLine.Substring(2);
                        break;
                }

            }

            fReader.Close();

            if (!bOK)
            {
                // The rejection is reported only after the whole file has been parsed. The caller
                // then skips the summary refresh.
                MessageBox.Show("This CBF file is not matched with selected vessel!", Program.gFrmMain.Text);
                return bOK;
            }
     
            Cursor.Current = Cursors.Default;

            return bOK;
        }
        #endregion

        #region refreshSummary
        /// <summary>
        /// Recomputes Loaded for every general and special booking by scanning all containers. The
        /// cost grows with bookings times containers. It must run before any grid fill that shows
        /// the LOADED column.
        /// </summary>
        private void RefreshLoadedCnt()
        {
            int i;

            //General Plan을 읽으면서 Container Information에 있는 Container 수를 Count한다.
            if (Program.gCBF.GenPlan.Count > 0)
            {
                for (i = 0; i < Program.gCBF.GenPlan.Count; i++)
                {
                    Program.gCBF.GenPlan[i].Loaded = getLoadCnt(Program.gCBF.GenPlan[i]);
                }
            }

            if (Program.gCBF.SpcPlan.Count > 0)
            {
                for (i = 0; i < Program.gCBF.SpcPlan.Count; i++)
                {
                    Program.gCBF.SpcPlan[i].Loaded = getLoadCnt(Program.gCBF.SpcPlan[i]);
                }
            }
        }

        /// <summary>
        /// Lighter refresh for when containers change but the forecast does not. It recounts the
        /// loaded figures and rewrites only the LOADED column, leaving the counters, AK/BB grid,
        /// remarks and out-of-CBF grid as they were.
        /// </summary>
        public void refreshSummary()
        {
            RefreshLoadedCnt();
            SetBookingDetail(false);
            
        }
        #endregion

        /// <summary>
        /// Fills the status bar with "booked/loaded" pairs for the current load port. The booked
        /// side sums CBF quantities. The loaded side counts containers in Program.gCntr.
        /// </summary>
        private void SetSummary()
        {
            int[] iPlanOpCtr = new int[4];
            int[] iPlanSize  = new int[4];
            int[] iPlanOpCtrType = new int[5];
            int[] iPlanType = new int[5];
      
            //2011.01.04. Stowage Calculation Area Summary Counter Information Not Showing.
            tabControl1.TabPages[3].Hide();

            //Initialize
            for (int i = 0; i < iPlanOpCtr.Length; i++)            
            {
                iPlanOpCtr[i] = 0;
                iPlanSize[i] = 0;
            }

            for (int i = 0; i < iPlanOpCtrType.Length; i++)
            {
                iPlanOpCtrType[i] = 0;
                iPlanType[i] = 0;
            }

            //Container plan Summary (20피트)
            foreach (Cntr c in Program.gCntr)
            {
                //Set POL.
                if (c.POL != Program.gProfile.POL) continue;
                //Set Size.
                switch (c.sysSize)
                {
                    // Container sizes are folded into four buckets: 20 and 25 count as 20', 43 as
                    // HC, 45 and 48 as 45'. Any other size is not counted.
                    case "20": case "25": iPlanSize[0] ++; break;  
                    case "40": iPlanSize[1] ++; break;        
                    case "43": iPlanSize[2] ++; break;       
                    case "45": case "48": iPlanSize[3] ++; break; 
                }

                //Set Type.
                string sType = "";
                // The later assignments take priority. AK or BB beats DG, and DG beats RF. For
                // example, a reefer that also has an IMDG entry counts only under DG. A "C" or
                // blank temperature is not treated as a reefer.
                if (c.Temperature.Trim() != "C" && c.Temperature.Trim() != "") sType = "RF";
                if (c.lstIMDG.Count > 0) sType = "DG";
                if (c.SpecialLable == "AK" || c.SpecialLable == "BB") sType = c.SpecialLable;
                switch (sType)
                {
                    case "RF": iPlanType[1] ++; break;
                    case "DG": iPlanType[2] ++; break;
                    case "AK": iPlanType[3] ++; break;
                    case "BB": iPlanType[4] ++; break;
                    default: iPlanType[0]++; break;
                }
                
            }

            //CBF Booking Summary(20피트)
            for (int i = 0; i < Program.gCBF.GenPlan.Count; i++)
            {
                //Set POL.
                if (Program.gProfile.POL != Program.gCBF.GenPlan[i].Port) continue;

                // Bookings whose type-size code is not exactly four characters after trimming are
                // left out of both the type and size totals.
                if (Program.gCBF.GenPlan[i].TPSZ.Trim().Length == 4)
                {
                    //Set Type
                    switch (Program.gCBF.GenPlan[i].TPSZ.Substring(0, 2))
                    {
                        // Booking types come from the first two characters of TPSZ, not from the
                        // DG or temperature fields. So a booking with DG data but a type code
                        // other than DG counts under DC.
                        case "RF": iPlanOpCtrType[1] += Program.gCBF.GenPlan[i].QTY; break;
                        case "DG": iPlanOpCtrType[2] += Program.gCBF.GenPlan[i].QTY; break;
                        case "AK": iPlanOpCtrType[3] += Program.gCBF.GenPlan[i].QTY; break;
                        case "BB": iPlanOpCtrType[4] += Program.gCBF.GenPlan[i].QTY; break;
                        default: iPlanOpCtrType[0] += Program.gCBF.GenPlan[i].QTY; break;
                    }

                    //Set Size.
                    switch (Program.gCBF.GenPlan[i].TPSZ.Substring(2, 2))
                    {
                        case "20": iPlanOpCtr[0] += Program.gCBF.GenPlan[i].QTY; break;
                        case "40": iPlanOpCtr[1] += Program.gCBF.GenPlan[i].QTY; break;
                        // On the booking side, HC is reached by size code 43 or HC, and 45' by 45
                        // or JB. Other size codes are not added to any size total.
                        case "43": case "HC": iPlanOpCtr[2] += Program.gCBF.GenPlan[i].QTY; break;
                        case "45": case "JB": iPlanOpCtr[3] += Program.gCBF.GenPlan[i].QTY; break;
                    }
                }
            }


            // Size pairs are zero-padded to three digits. For example, 12 booked and 7 loaded
            // shows "012/007". PadLeft never truncates, so 1000 or more shows in full.
            tbx20.Text = iPlanOpCtr[0].ToString().PadLeft(3, '0') + "/" + iPlanSize[0].ToString().PadLeft(3, '0');
            tbx40.Text = iPlanOpCtr[1].ToString().PadLeft(3, '0') + "/" + iPlanSize[1].ToString().PadLeft(3, '0');
            tbxHC.Text = iPlanOpCtr[2].ToString().PadLeft(3, '0') + "/" + iPlanSize[2].ToString().PadLeft(3, '0');
            tbx45.Text = iPlanOpCtr[3].ToString().PadLeft(3, '0') + "/" + iPlanSize[3].ToString().PadLeft(3, '0');

            // Type pairs are padded to only two digits, for example 5 booked and 3 loaded shows
            // "05/03".
            tbxDC.Text = iPlanOpCtrType[0].ToString().PadLeft(2, '0') + "/" + iPlanType[0].ToString().PadLeft(2, '0');
            tbxRF.Text = iPlanOpCtrType[1].ToString().PadLeft(2, '0') + "/" + iPlanType[1].ToString().PadLeft(2, '0');
            tbxDG.Text = iPlanOpCtrType[2].ToString().PadLeft(2, '0') + "/" + iPlanType[2].ToString().PadLeft(2, '0');
            tbxAK.Text = iPlanOpCtrType[3].ToString().PadLeft(2, '0') + "/" + iPlanType[3].ToString().PadLeft(2, '0');
            tbxBB.Text = iPlanOpCtrType[4].ToString().PadLeft(2, '0') + "/" + iPlanType[4].ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// With AllFlag true, rebuilds the grid from every booking at the current load port. With
        /// false, only rewrites column 7 (LOADED), pairing the nth matching booking with grid row
        /// n-1. That pairing holds only if the bookings and load port have not changed since the
        /// last full fill.
        /// </summary>
        private void SetBookingDetail(bool AllFlag)
        {
            if (AllFlag == true)
            {
                spsBkgDetail.RowCount = 0;
                for (int i = 0; i < Program.gCBF.GenPlan.Count; i++)
                {
                    //Set POL.
                    if (Program.gProfile.POL != Program.gCBF.GenPlan[i].Port) continue;

                    spsBkgDetail.RowCount += 1;
                    // The DG and RF flag columns are filled only with "Y"; rows that do not
                    // qualify keep the empty cells of the new row.
                    if (Program.gCBF.GenPlan[i].DG.Trim() != "") spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 0].Text = "Y";
                    if (Program.gCBF.GenPlan[i].Temp.Trim() != "" && Program.gCBF.GenPlan[i].Temp.Trim() != "C") spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 1].Text = "Y";
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 2].Text = Program.gCBF.GenPlan[i].OPR;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 3].Text = Program.gCBF.GenPlan[i].POD;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 4].Text = Program.gCBF.GenPlan[i].POD2;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 5].Text = Program.gCBF.GenPlan[i].TPSZ;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 6].Text = Program.gCBF.GenPlan[i].WGG;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 7].Text = Program.gCBF.GenPlan[i].Loaded.ToString();
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 8].Text = Program.gCBF.GenPlan[i].QTY.ToString();
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 9].Text = Program.gCBF.GenPlan[i].FOE;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 10].Text = Program.gCBF.GenPlan[i].Temp;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 11].Text = Program.gCBF.GenPlan[i].DG;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 12].Text = Program.gCBF.GenPlan[i].Unno;
                    // Additional DG class and UN number are joined with "/". Blank fields were
                    // stored as a single space, so an empty pair shows as " / ".
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 13].Text = Program.gCBF.GenPlan[i].DG1 + "/" + Program.gCBF.GenPlan[i].Unno1;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 14].Text = Program.gCBF.GenPlan[i].DG2 + "/" + Program.gCBF.GenPlan[i].Unno2;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 15].Text = Program.gCBF.GenPlan[i].DG3 + "/" + Program.gCBF.GenPlan[i].Unno3;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 16].Text = Program.gCBF.GenPlan[i].POR;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 17].Text = Program.gCBF.GenPlan[i].DEST;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 18].Text = Program.gCBF.GenPlan[i].Wgt;
                    spsBkgDetail.Cells[spsBkgDetail.RowCount - 1, 19].Text = Program.gCBF.GenPlan[i].Handle;                    
                }
            }
            else
            {
                // nRow counts only bookings at the current load port, matching how rows were added
                // in the full fill.
                int nRow = 0 ;
                for (int i = 0; i < Program.gCBF.GenPlan.Count; i++)
                {
                    //Set POL.
                    if (Program.gProfile.POL != Program.gCBF.GenPlan[i].Port) continue;

                    nRow++;
                    spsBkgDetail.Cells[nRow -1, 7].Text = Program.gCBF.GenPlan[i].Loaded.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the AK/BB grid from the out-of-gauge bookings at the current load port. The DG
        /// and RF columns (0 and 1) are never written here.
        /// </summary>
        private void SetAkBB()
        {
            spsAKBB.RowCount = 0;
            for (int i = 0; i < Program.gCBF.SpcPlan.Count; i++)
            {
                //Set POL.
                if (Program.gProfile.POL != Program.gCBF.SpcPlan[i].Port) continue;
                
                spsAKBB.RowCount += 1;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 2].Text = Program.gCBF.SpcPlan[i].OPR;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 3].Text = Program.gCBF.SpcPlan[i].POR;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 4].Text = Program.gCBF.SpcPlan[i].POD;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 5].Text = Program.gCBF.SpcPlan[i].POD2;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 6].Text = Program.gCBF.SpcPlan[i].DEST;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 7].Text = Program.gCBF.SpcPlan[i].TPSZ;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 8].Text = Program.gCBF.SpcPlan[i].Wgt;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 9].Text = Program.gCBF.SpcPlan[i].OverLF;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 10].Text = Program.gCBF.SpcPlan[i].OverLA;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 11].Text = Program.gCBF.SpcPlan[i].OverWP;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 12].Text = Program.gCBF.SpcPlan[i].OverWS;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 13].Text = Program.gCBF.SpcPlan[i].OverH;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 14].Text = Program.gCBF.SpcPlan[i].Handle;
                spsAKBB.Cells[spsAKBB.RowCount - 1, 15].Text = Program.gCBF.SpcPlan[i].Abs;              

            }
        }

        /// <summary>
        /// Joins every remark's ToString result into the box with no separator added here.
        /// </summary>
        private void SetRemark()
        {
            tabtbxRemark.Text = "";
            for (int i = 0; i < Program.gCBF.Remark.Count; i++)
            {
                tabtbxRemark.Text += Program.gCBF.Remark[i].ToString();
            }
        }

        /// <summary>
        /// Lists containers at the current load port that no booking at that port covers. For each
        /// field, a blank container value matches anything. Operator, POD and POD2 otherwise must
        /// equal the booking's non-blank value. Type, size and full/empty must always be present on
        /// both sides and equal. A container with IMDG entries also needs its first class and UN
        /// number to equal the booking's DG and Unno. This is the reverse of getLoadCnt, where a
        /// blank booking field is the one that matches anything.
        /// </summary>
        private void SetOutOfCbf()
        {
            //BikgCntrInfo-평면.Opr, Pod, Pod2, Type, Size, FullEmpty,DG클래스 유엔넘버를 set하로 해쉬테이블을 만들어여함. 
            ArrayList AListRemCntr = new ArrayList();
            foreach (Cntr _c in Program.gCntr)
            {
                if (Program.gProfile.POL != _c.POL) continue;
                // bExist becomes true as soon as any booking matches, but the loop still visits
                // every remaining booking.
                bool bExist = false;
                for (int i = 0; i < Program.gCBF.GenPlan.Count; i++)
                {
                    if(_c.POL != Program.gProfile.POL) continue;
                    if(Program.gCBF.GenPlan[i].Port != Program.gProfile.POL) continue;
                    if ((_c.Opr.Trim() == "" || _c.Opr.Trim() != "" && Program.gCBF.GenPlan[i].OPR.Trim() != "" && _c.Opr == Program.gCBF.GenPlan[i].OPR)
                          && (_c.POD.Trim() == "" || _c.POD.Trim() != "" && Program.gCBF.GenPlan[i].POD.Trim() != "" && _c.POD == Program.gCBF.GenPlan[i].POD)
                          && (_c.POD2.Trim() == "" || _c.POD2.Trim() != "" && Program.gCBF.GenPlan[i].POD2.Trim() != "" && _c.POD2 == Program.gCBF.GenPlan[i].POD2)
                          && (_c.Type.Trim() != "" && Program.gCBF.GenPlan[i].TPSZ.Trim().Length == 4 && _c.Type == Program.gCBF.GenPlan[i].TPSZ.Substring(0, 2))
                          && (_c.Size.Trim() != "" && Program.gCBF.GenPlan[i].TPSZ.Trim().Length == 4 && _c.Size == Program.gCBF.GenPlan[i].TPSZ.Substring(2, 2))
                          && (_c.lstIMDG.Count == 0 || _c.lstIMDG.Count > 0 && Program.gCBF.GenPlan[i].DG.Trim() != "" && _c.lstIMDG[0].DGClass == Program.gCBF.GenPlan[i].DG && _c.lstIMDG[0].UNNo == Program.gCBF.GenPlan[i].Unno)
                          && ((_c.FullEmpty.Trim() != "" && Program.gCBF.GenPlan[i].FOE.Trim() != "" && _c.FullEmpty == Program.gCBF.GenPlan[i].FOE))
                       )
                    {
                        bExist = true;
                    }
                }
                if (bExist == false)
                {
                    // Each unmatched container is stored as a Hashtable with fixed keys, and the
                    // grid fill below reads those same keys back. TPSZ is rebuilt as type followed
                    // by size, so it lines up with the booking format.
                    Hashtable htNonCBFCntrTmp = new Hashtable();
                    htNonCBFCntrTmp.Add("OPR", _c.Opr);
                    htNonCBFCntrTmp.Add("POD", _c.POD);
                    htNonCBFCntrTmp.Add("POD2", _c.POD2);
                    htNonCBFCntrTmp.Add("TPSZ", _c.Type + _c.Size);
                    htNonCBFCntrTmp.Add("WGG", _c.WGG);
                    htNonCBFCntrTmp.Add("FOE", _c.FullEmpty);
                    htNonCBFCntrTmp.Add("TEMP", _c.Temperature);
                    htNonCBFCntrTmp.Add("WGT", _c.Wgt.ToString());
                    // The RF flag uses the same rule as elsewhere: any temperature other than
                    // blank or "C".
                    if (_c.Temperature.Trim() != "C" && _c.Temperature.Trim() != "") htNonCBFCntrTmp.Add("RF", "RF"); else htNonCBFCntrTmp.Add("RF", "");
                    if (_c.lstIMDG.Count > 0)
                    {
                        htNonCBFCntrTmp.Add("DG", _c.lstIMDG[0].DGClass);
                        htNonCBFCntrTmp.Add("UNNO", _c.lstIMDG[0].UNNo);
                    }
                    else
                    {
                        htNonCBFCntrTmp.Add("DG", "");
                        htNonCBFCntrTmp.Add("UNNO", "");
                    }
                    AListRemCntr.Add(htNonCBFCntrTmp);
                }
            }

            if (AListRemCntr.Count > 0)
            {
                // The tab hidden by SetSummary is shown again only when at least one container is
                // unmatched.
                tabControl1.TabPages[3].Show();
                spsOutCBF.RowCount = 0;
                foreach (Hashtable hash in AListRemCntr)
                {
                    spsOutCBF.RowCount += 1;
                    if (hash["DG"].ToString().Trim() != "") spsOutCBF.Cells[spsOutCBF.RowCount - 1, 0].Text = "Y";
                    if (hash["RF"].ToString().Trim() != "") spsOutCBF.Cells[spsOutCBF.RowCount - 1, 1].Text = "Y";
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 2].Text = hash["OPR"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 3].Text = hash["POD"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 4].Text = hash["POD2"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 5].Text = hash["TPSZ"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 6].Text = hash["WGG"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 7].Text = hash["FOE"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 8].Text = hash["TEMP"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 9].Text = hash["WGT"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 10].Text = hash["DG"].ToString();
                    spsOutCBF.Cells[spsOutCBF.RowCount - 1, 11].Text = hash["UNNO"].ToString();
                }
            }
            else
            {
                spsOutCBF.RowCount = 0;
            }
        }
        /// <summary>
        /// Full rebuild after a file load or when the form opens. Loaded counts are computed first
        /// because SetBookingDetail copies them into the LOADED column.
        /// </summary>
        private void refreshSummaryAll()
        {
            RefreshLoadedCnt();
            SetSummary();
            SetBookingDetail(true);
            SetAkBB();
            SetRemark();

            //2015.03.17. CBF phase 4.
            SetOutOfCbf();
        }

        /// <summary>
        /// String-returning variant of the general booking count that takes each criterion as a
        /// separate argument, with the load port given directly. The filtering rules are the same
        /// as in the GeneralPlan overload below.
        /// </summary>
        private string getLoadCnt(string sOPR, string sPOL, string sPOD, string sPOD2, string sTpSz, string sFOE, string sDG, string sUnno)
        {
            int iRtn = 0;
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
                if (sOPR.Trim() != "" && sOPR != Program.gCntr[i].Opr) continue;
                if (sPOL.Trim() != "" && sPOL != Program.gCntr[i].POL) continue;
                if (sPOD.Trim() != "" && sPOD != Program.gCntr[i].POD) continue;
                if (sPOD2.Trim() != "" && sPOD2 != Program.gCntr[i].POD2) continue;
                if (sTpSz.Trim().Length == 4)
                {
                    if (sTpSz.Substring(0, 2) != Program.gCntr[i].Type) continue;
                    if (sTpSz.Substring(2, 2) != Program.gCntr[i].Size) continue;
                }
                if (sFOE.Trim() != "" && sFOE != Program.gCntr[i].FullEmpty) continue;
                if (Program.gCntr[i].lstIMDG.Count > 0 && ((sDG.Trim() != "") && (Program.gCntr[i].lstIMDG[0].DGClass != sDG || Program.gCntr[i].lstIMDG[0].UNNo != sUnno))) continue;
                iRtn ++;
            }
            return iRtn.ToString();
        }

        /// <summary>
        /// Counts containers in Program.gCntr that fit a general booking. Any booking field that is
        /// blank after trimming matches everything. TPSZ is checked only when it is exactly four
        /// characters. A container without IMDG entries always passes the DG test, and so does any
        /// container when the booking DG is blank. For example, a booking with port P1, TPSZ
        /// "DC20", FOE "F" and other fields blank counts every container loaded at P1 with type DC,
        /// size 20 and full/empty F.
        /// </summary>
        private int getLoadCnt(GeneralPlan gp)
        {
            int iRtn = 0;
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
                if (gp.OPR.Trim() != "" && gp.OPR != Program.gCntr[i].Opr) continue;
                if (gp.Port.Trim() != "" && gp.Port != Program.gCntr[i].POL) continue;
                if (gp.POD.Trim() != "" && gp.POD != Program.gCntr[i].POD) continue;
                if (gp.POD2.Trim() != "" && gp.POD2 != Program.gCntr[i].POD2) continue;
                if (gp.TPSZ.Trim().Length == 4)
                {
                    if (gp.TPSZ.Substring(0, 2) != Program.gCntr[i].Type) continue;
                    if (gp.TPSZ.Substring(2, 2) != Program.gCntr[i].Size) continue;
                }
                if (gp.FOE.Trim() != "" && gp.FOE != Program.gCntr[i].FullEmpty) continue;
                // Only the first IMDG entry of a container is compared, against the booking's DG
                // class and UN number together.
                if (Program.gCntr[i].lstIMDG.Count > 0 && ((gp.DG.Trim() != "") && (Program.gCntr[i].lstIMDG[0].DGClass != gp.DG || Program.gCntr[i].lstIMDG[0].UNNo != gp.Unno))) continue;
                iRtn++;
            }
            return iRtn;
        }

        /// <summary>
        /// Counts containers that fit an out-of-gauge booking. Unlike the general count, it also
        /// filters on POR, destination and each over-dimension, comparing them as exact strings.
        /// There is no full/empty or DG test. As before, blank booking fields match anything.
        /// </summary>
        private int getLoadCnt(SpecialPlan sp)
        {
            int iRtn = 0;
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
                if (sp.OPR.Trim() != "" && sp.OPR != Program.gCntr[i].Opr) continue;
                if (sp.POR.Trim() != "" && sp.POR != Program.gCntr[i].POR) continue;
                if (sp.Port.Trim() != "" && sp.Port != Program.gCntr[i].POL) continue;
                if (sp.POD.Trim() != "" && sp.POD != Program.gCntr[i].POD) continue;
                if (sp.POD2.Trim() != "" && sp.POD2 != Program.gCntr[i].POD2) continue;
                if (sp.DEST.Trim() != "" && sp.DEST != Program.gCntr[i].FinalDestination) continue;
                if (sp.TPSZ.Trim().Length == 4)
                {
                    if (sp.TPSZ.Substring(0, 2) != Program.gCntr[i].Type) continue;
                    if (sp.TPSZ.Substring(2, 2) != Program.gCntr[i].Size) continue;
                }
                if (sp.OverLF.Trim() != "" && sp.OverLF != Program.gCntr[i].OverDimFore) continue;
                if (sp.OverLA.Trim() != "" && sp.OverLA != Program.gCntr[i].OverDimAfter) continue;
                if (sp.OverH.Trim() != "" && sp.OverH != Program.gCntr[i].OverDimHeight) continue;
                if (sp.OverWP.Trim() != "" && sp.OverWP != Program.gCntr[i].OverDimPort) continue;
                if (sp.OverWS.Trim() != "" && sp.OverWS != Program.gCntr[i].OverDimStarboard) continue;

                iRtn++;
            }
            return iRtn;
        }

        private void spdBkgDetail_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Clicks on headers, or outside the data cells, do not change the profile.
            if (e.Column < 0 || e.Row < 0) return;
            if (e.ColumnHeader == true || e.RowHeader == true) return;

            setGenProfile(e.Row);
            
        }


        /// <summary>
        /// Makes the booking shown in grid row eRow the current one and copies its values into the
        /// planning profile. The row is mapped back to a booking by counting bookings at the
        /// current load port in list order. If no booking matches, curGenPlan stays null, but the
        /// profile is still filled from the grid cells.
        /// </summary>
        public void setGenProfile(int eRow)
        {

            // Only one current booking at a time: choosing a general booking clears any selected
            // out-of-gauge booking.
            Program.gCBF.curSpcPlan = null;
            Program.gCBF.curGenPlan = null;
            int nRow = -1;
            for (int i = 0; i < Program.gCBF.GenPlan.Count; i++)
            {
                if (Program.gProfile.POL != Program.gCBF.GenPlan[i].Port) continue;
                nRow++;
                if (nRow == eRow) { Program.gCBF.curGenPlan = Program.gCBF.GenPlan[i]; break; }
            }

            Program.gProfile.Opr = spsBkgDetail.Cells[eRow, 2].Text;
            Program.gProfile.POD = spsBkgDetail.Cells[eRow, 3].Text;
            Program.gProfile.POD2 = spsBkgDetail.Cells[eRow, 4].Text;
            // Type and size are split from the TPSZ cell only when it holds exactly four
            // characters. Otherwise the profile keeps its previous type and size, and the
            // container options are not changed.
            if (spsBkgDetail.Cells[eRow, 5].Text.Trim().Length == 4)
            {
                Program.gProfile.Type = spsBkgDetail.Cells[eRow, 5].Text.Substring(0, 2);
                Program.gProfile.Size = spsBkgDetail.Cells[eRow, 5].Text.Substring(2, 2);
                switch (Program.gProfile.Type)
                {
                    case "RF": Program.gOption.ContainerType = ContainerType.Reefer; break;
                    case "OT": Program.gOption.ContainerType = ContainerType.OpenTop; break;
                    case "TC": Program.gOption.ContainerType = ContainerType.Tank; break;
                    case "FR": Program.gOption.ContainerType = ContainerType.FlatRack; break;
                    case "PF": Program.gOption.ContainerType = ContainerType.Platform; break;
                    case "OS": Program.gOption.ContainerType = ContainerType.OpenSide; break;
                    default:   Program.gOption.ContainerType = ContainerType.Normal;  break;
                }

                switch (Program.gProfile.Size)
                {
                    // Here size 25 selects HC, while SetSummary counts 25 containers in the 20'
                    // bucket. Any size other than 25, 43 or 45 selects Normal.
                    case "25":
                    case "43": Program.gOption.ContainerSize = ContainerSize.HC; break;
                    case "45": Program.gOption.ContainerSize = ContainerSize.ZB; break;
                    default: Program.gOption.ContainerSize = ContainerSize.Normal; break;
                }


            }
            Program.gProfile.FullEmpty = spsBkgDetail.Cells[eRow, 9].Text;
            
            // The main form rereads Program.gProfile and Program.gOption after they have been
            // updated.
            Program.gFrmMain.RefreshProfile();

        }

        private void spdAKBB_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Only negative row or column indexes are filtered here; header flags are not checked
            // as in the booking detail grid.
            if (e.Column < 0 || e.Row < 0) return;
            setSpcProfile(e.Row);
        }

        /// <summary>
        /// Same flow as setGenProfile, for the AK/BB grid. Column positions differ: POD is column 4
        /// because column 3 holds POR, and TPSZ is column 7.
        /// </summary>
        private void setSpcProfile(int eRow)
        {
            Program.gCBF.curSpcPlan = null;
            int nRow = -1;
            for (int i = 0; i < Program.gCBF.SpcPlan.Count; i++)
            {
                if (Program.gProfile.POL != Program.gCBF.SpcPlan[i].Port) continue;
                nRow++;
                if (nRow == eRow) { Program.gCBF.curSpcPlan = Program.gCBF.SpcPlan[i]; break; }
            }
            // Selecting an out-of-gauge booking clears any current general booking.
            Program.gCBF.curGenPlan = null;

            Program.gProfile.Opr = spsAKBB.Cells[eRow, 2].Text;
            Program.gProfile.POD = spsAKBB.Cells[eRow, 4].Text;
            Program.gProfile.POD2 = spsAKBB.Cells[eRow, 5].Text;
            if (spsAKBB.Cells[eRow, 7].Text.Trim().Length == 4)
            {
                Program.gProfile.Type = spsAKBB.Cells[eRow, 7].Text.Substring(0, 2);
                Program.gProfile.Size = spsAKBB.Cells[eRow, 7].Text.Substring(2, 2);
                switch (Program.gProfile.Type)
                {
                    case "RF": Program.gOption.ContainerType = ContainerType.Reefer; break;
                    case "OT": Program.gOption.ContainerType = ContainerType.OpenTop; break;
                    case "TC": Program.gOption.ContainerType = ContainerType.Tank; break;
                    case "FR": Program.gOption.ContainerType = ContainerType.FlatRack; break;
                    case "PF": Program.gOption.ContainerType = ContainerType.Platform; break;
                    case "OS": Program.gOption.ContainerType = ContainerType.OpenSide; break;
                    default: Program.gOption.ContainerType = ContainerType.Normal; break;
                }

                switch (Program.gProfile.Size)
                {
                    case "25":
                    case "43": Program.gOption.ContainerSize = ContainerSize.HC; break;
                    case "45": Program.gOption.ContainerSize = ContainerSize.ZB; break;
                    default: Program.gOption.ContainerSize = ContainerSize.Normal; break;
                }
            }
            // Out-of-gauge bookings have no full/empty column, so the profile is always set to
            // full.
            Program.gProfile.FullEmpty = "F" ;

            Program.gFrmMain.RefreshProfile();
        }

        private void frmCntrBkgForecast_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The geometry is saved under the same key that the Load event reads, so the form
            // reopens where it was closed.
            string sFormKey = "Windows09";
            Program.gFunction.setFormSizeLoc(sFormKey, this.Left, this.Top, this.Width, this.Height);

            // The current bookings are cleared so that no selection outlives the form. The null
            // check allows for a forecast already dropped by Clear.
            if (Program.gCBF != null)
            {
                Program.gCBF.curGenPlan = null;
                Program.gCBF.curSpcPlan = null;
            }

            // Clears the global reference that other code uses to reach this form.
            Program.gFrmCntrBkgForecast = null;
        }

        private void frmCntrBkgForecast_Load(object sender, EventArgs e)
        {
            // The form registers itself globally before anything else, so other code can reach it
            // once loading starts.
            Program.gFrmCntrBkgForecast = this;

            //Form LOCATION & SIZE
            string sFormKey = "Windows09";
            int nLeft = this.Left, nTop = this.Top,
                nWidth = this.Width, nHeight = this.Height;
            // The current bounds are passed by ref as defaults, so they stay in place if no saved
            // geometry is returned.
            Program.gFunction.getFormSizeLoc(sFormKey, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            this.Location = new Point(nLeft, nTop);
            this.Size = new Size(nWidth, nHeight);
            // Fills every view from the forecast that is already in Program.gCBF.
            refreshSummaryAll();
        }

    }
}
