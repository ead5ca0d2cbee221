/*
 * Converts fixed-layout binary vessel definition (.def) files into an in-memory vessel model held
 * in static Program fields, then constructs DataSave with a .vif target path while that model is
 * in place. A second button passes .vif files to DataSaveHtoC for the reverse direction, and a
 * third copies CASPCODE.* files to LANECODE.*. For each .def file, btnRead_Click must call
 * ClearVar, then dataRead, then DataSave, because all three share Program's fields and
 * Program.fileName. dataRead seeks to absolute offsets and reads every field through getChar,
 * which returns text that the callers parse back into numbers. The frame and tank helpers work on
 * Program.gFrame and Program.gTank, and use txtGap as the frame-matching tolerance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DataConversion.Classes;
using System.Drawing;

namespace DataConversion
{
	/// <summary>
	/// Conversion dialog. It owns no vessel data of its own: every parsed value goes into static
	/// fields on Program, and these are replaced for each file.
	/// </summary>
	public class frmConv : System.Windows.Forms.Form
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox txtGap;
		private System.Windows.Forms.Label label1;
		private ProgressBar progressBar;
		private Label label2;
		private Button btnLANECODE;
		private ProgressBar prbLanecode;
		private Label label3;
		/// <summary>
		/// Filled by interpolation with interpolated distances, one for each quarter-frame step.
		/// searchList reads this list, and frameNameList holds the frame number at the same index.
		/// </summary>
		List<float> frameList = new List<float>();
		List<float> frameNameList = new List<float>();

		/// <summary>
		/// Orders FrameInfo objects by ascending fDist. Any other object type fails the cast.
		/// </summary>
		public class sortByDist : IComparer
		{
			int IComparer.Compare(object _c1, object _c2)
			{
				FrameInfo left = (FrameInfo)_c1;
				FrameInfo right = (FrameInfo)_c2;
				return left.fDist.CompareTo(right.fDist);
			}
		}
		public frmConv()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            // The icon is read from Program.ICON_DATA_CONVERTER_PATH each time the form is
            // constructed, after the designer controls exist.
            Icon = new Icon(Program.ICON_DATA_CONVERTER_PATH);           
		}

		/// <summary>
		/// Converts each chosen .def file in turn and reports which names passed and which failed
		/// the DataSave step. The USB lock is checked first, and nothing else runs without it.
		/// </summary>
		private void btnRead_Click(object sender, System.EventArgs e)
		{
            USBLock YZ = new USBLock();
            if (!YZ.getUSBLock())
            {
                MessageBox.Show("USB Lock not Found");
                return;
            }
            
			String filePaths="";
            String filePaths2 = "";

			OpenFileDialog dlg = new OpenFileDialog();
			// Program.filePath is recomputed by ClearVar for every file. The first dialog uses
			// whatever value Program.filePath holds when the click happens.
			dlg.InitialDirectory = Program.filePath + "Ship\\Define";

			dlg.Filter = "def files (*.def)|*.def" +
				"| All files(*.*)|*.*" ;
			dlg.FilterIndex = 1 ;
			dlg.Multiselect = true;
			dlg.RestoreDirectory = true ;
			dlg.Title = "Select Files" ;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				String[] fileName = dlg.FileNames;

				if(MessageBox.Show("Are you sure to convert " + fileName.Length.ToString() + " File(s)?", "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
                    Cursor.Current = Cursors.WaitCursor;
                    this.progressBar.Style = ProgressBarStyle.Continuous;
                    // The maximum equals the file count and the bar is advanced before each file,
                    // so it reaches Maximum as the last file starts.
                    this.progressBar.Maximum = fileName.Length;
                    this.progressBar.Value = 0;
                    for (int i = 0; i < fileName.Length; i++)
                    {
                        this.progressBar.Value += 1;
                        // ClearVar must run before dataRead so that no arrays or Program.fileName
                        // value from the previous file carry into this one.
                        ClearVar();
                        dataRead(fileName[i]);
                        // Only the DataSave step is inside the try, so the success and failure
                        // lists record whether that step threw. Program.fileName, set by dataRead,
                        // names the file in whichever list it joins.
                        try
                        {
                            // Example: a selected A123.def gives Program.filePath +
                            // "SHIP\A123.vif".
                            DataSave cSave = new DataSave(Program.filePath + "SHIP\\" + Program.fileName + ".vif");
                            filePaths = filePaths + Program.fileName + " ";
                        }
                        catch (Exception)
                        { filePaths2 = filePaths2 + Program.fileName + " "; }
                    }
                    // An empty failure list means every file passed, and an empty success list
                    // means every file failed. Otherwise, two message boxes list the
                    // space-separated names.
                    if (filePaths2.Length == 0)
                        MessageBox.Show("All Vessel Define Files are converted successfully.", "Conversion Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else if (filePaths.Length == 0)
                        MessageBox.Show("All Vessel Define Files are not converted.", "Conversion Fail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                    {
                        MessageBox.Show(filePaths + "Conversion Success!!",
                             "Conversion Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        MessageBox.Show(filePaths2 + "Conversion Fail!!",
                             "Conversion Fail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cursor.Current = Cursors.Default;
                }
			}
		}

        /// <summary>
        /// Sets every Program model field to null and gives gCoverStat a fresh CoverStatus. It then
        /// sets filePath to the directory three levels above the process's current directory and
        /// empties fileName.
        /// </summary>
        private void ClearVar()
        {
            Program.gShip = null;
            Program.gBay = null;
            Program.gHatch = null;
            Program.gTank = null;
            Program.gFrame = null;
            Program.gDeadWgt = null;
            Program.gLgtWgt = null;
            Program.gFlood = null;
            Program.gKn = null;
            Program.gHydro = null;
            Program.gBlkHead = null;
            Program.gImgdInfo = null;
            Program.newShip = null;
            Program.newBay = null;
            Program.newHatch = null;
            Program.gWind = null;
            Program.lshPattern = null;
            Program.gCoverStat = new CoverStatus();

            Program.filePath = Path.GetFullPath("..\\\\..\\\\..\\\\");
            Program.fileName = "";
        }

        /// <summary>
        /// Only derives Program.fileName from the path. The reader is opened and disposed without
        /// reading any bytes.
        /// </summary>
        private void dataReadHtoC(string fileName)
        {
            sortByDist sbd = new sortByDist();
            
            FileStream fsdef = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read);

            using (StreamReader sr = new StreamReader(fsdef, Encoding.Default))
            {
                Cursor.Current = Cursors.WaitCursor;

                if (fsdef != null)
                {
                    Program.fileName = fileName.Replace(Program.filePath + "Ship\\Define\\" ,"");
                    Program.fileName = Path.GetFileNameWithoutExtension(Program.fileName);

                }
            }

        }

        /// <summary>
        /// Fills Program.gShip, gBay, gHatch and gImgdInfo from one .def file. Each section starts
        /// with an absolute Seek and then reads fields in a fixed order, and every getChar call
        /// advances the position. Reordering, adding or removing a read therefore shifts every
        /// later field in that section. iFrameMin/iFrameMax bound the used row slots and
        /// iBayMin/iBayMax bound the used tier slots, both out of 20 slots per bay.
        /// </summary>
        private void dataRead(string fileName)
        {
            sortByDist sbd = new sortByDist();
            
            FileStream fsdef = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read);

            using (StreamReader sr = new StreamReader(fsdef, Encoding.Default))
			{
				Cursor.Current = Cursors.WaitCursor;

				if (fsdef != null)
				{
                // Example: ...\Ship\Define\ABC.def becomes ABC. If the prefix does not match,
                // Replace leaves the path unchanged and GetFileNameWithoutExtension still strips
                // the folder.
                Program.fileName = fileName.Replace(Program.filePath + "Ship\\Define\\" ,"");
                Program.fileName = Path.GetFileNameWithoutExtension(Program.fileName);

					Program.gShip = new Ship();
                    
					// The BinaryReader shares the StreamReader's base stream. The StreamReader
					// itself never reads, so its buffer cannot move the position. getChar reads
					// text fields as bytes, so every fixed offset below holds.
					BinaryReader br = new BinaryReader(sr.BaseStream);

                    // Fixed-width text fields of 4, 20, 6, 9 and 7 bytes, decoded with
                    // Encoding.Default and kept untrimmed.
                    br.BaseStream.Seek(50, SeekOrigin.Begin);

					Program.gShip.sVCode = getChar(br, 4, 1);
                    Program.gShip.sVName = getChar(br, 20, 1);
                    Program.gShip.sCallsign = getChar(br, 6, 1);
                    Program.gShip.sInmarsat = getChar(br, 9, 1);
                    Program.gShip.sLloyd = getChar(br, 7, 1);
                    
                    br.BaseStream.Seek(96, SeekOrigin.Begin);

                    // Each float is turned into text and back with current-culture formatting on
                    // both sides, so the round trip stays consistent.
                    Program.gShip.fLoa = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fLbp = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fVWidth = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fVDepth = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fTopHgt = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fAntHgt = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fVMaxDraft = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fVDisp = float.Parse(getChar(br, 0, 2));
					
					// One float is dropped. The four Int16 values that follow are 2 bytes each.
					getChar(br, 0, 2);
                    Program.gShip.iDMaxRows = Convert.ToInt32(getChar(br, 0, 3));
                    Program.gShip.iHMaxRows = Convert.ToInt32(getChar(br, 0, 3));
                    int iFrameMax = int.Parse(getChar(br, 0, 3));
                    int iFrameMin = int.Parse(getChar(br, 0, 3));


                    // If the stored deck row count disagrees with the row span, both counts become
                    // the span. Example: iFrameMin 2 and iFrameMax 14 give 13 deck and hold rows.
                    if (Program.gShip.iDMaxRows != (iFrameMax - iFrameMin + 1))
                    {
                        int dMax = Math.Abs(Program.gShip.iDMaxRows - Program.gShip.iHMaxRows);
                        Program.gShip.iDMaxRows = (iFrameMax - iFrameMin + 1);
                        Program.gShip.iHMaxRows = Program.gShip.iDMaxRows;
                    }
                    // sDiff and eDiff are equal: half the deck/hold row difference, truncated.
                    // Example: 13 deck rows and 11 hold rows give 1, so hold rows use slots 3..13.
                    int sDiff = (Program.gShip.iDMaxRows - Program.gShip.iHMaxRows) / 2;
                    int eDiff = (Program.gShip.iDMaxRows - Program.gShip.iHMaxRows) / 2;

                    // The hold row count is recomputed from the trimmed window so that it matches
                    // the slots used below. Example: 13 deck and 10 hold rows give sDiff 1, so
                    // hMax is 14-1-3+1 = 11.
                    int hMax = iFrameMax - eDiff - (iFrameMin + sDiff) + 1;
                    if (Program.gShip.iHMaxRows != hMax)
                    {
                        Program.gShip.iHMaxRows = hMax;
                    }

                    // iBayMin and iBayMax are the lowest and highest tier slots (0..19) that the
                    // slot and tier tables below read.
                    int iBayMax = Convert.ToInt32(getChar(br, 0, 3));
                    int iBayMin = Convert.ToInt32(getChar(br, 0, 3));

                    // Hatch count, starting hatch number and bay count size the arrays below. The
                    // next Int16 is dropped.
                    Program.gShip.iNoHatchs = Convert.ToInt32(getChar(br, 0, 3));
                    Program.gShip.iBgHatch = Convert.ToInt32(getChar(br, 0, 3));
                    Program.gShip.iNoBays = Convert.ToInt32(getChar(br, 0, 3));
                    getChar(br, 0, 3);

                    // Lightweight and constant-weight blocks: four floats each, with one further
                    // float dropped after each block.
                    Program.gShip.fLightWgt = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fLightLcg = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fLightVcg = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fLightTcg = float.Parse(getChar(br, 0, 2));
                    getChar(br, 0, 2);
                    
                    Program.gShip.fConstWgt = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fConstLcg = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fConstVcg = float.Parse(getChar(br, 0, 2));
                    Program.gShip.fConstTcg = float.Parse(getChar(br, 0, 2));
					// These values are read and dropped; the absolute Seek that follows sets the
					// position regardless.
					getChar(br, 0, 2);
					getChar(br, 0, 3);
					getChar(br, 0, 2);

					// Six floats at a separate offset, copied one-to-one onto gShip.
					br.BaseStream.Seek(306560, SeekOrigin.Begin);
					float fVbDis = float.Parse(getChar(br, 0, 2));
					float fVbHgt = float.Parse(getChar(br, 0, 2));
					float fVbFPFE = float.Parse(getChar(br, 0, 2));
					float fVbIMO = float.Parse(getChar(br, 0, 2));
					float fVbSuez = float.Parse(getChar(br, 0, 2));
					float fVbPanama = float.Parse(getChar(br, 0, 2));

					Program.gShip.fVbDis = fVbDis;
					Program.gShip.fVbHgt = fVbHgt;
					Program.gShip.fVbFPFE = fVbFPFE;
					Program.gShip.fVbIMO = fVbIMO;
					Program.gShip.fVbSuez = fVbSuez;
					Program.gShip.fVbPanama = fVbPanama;

					//Image array
					br.BaseStream.Seek(200, SeekOrigin.Begin);
					// Fifteen floats read and discarded.
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));
					float.Parse(getChar(br, 0, 2));

					// Sixteen Int16 values and two 20-byte strings, all read and discarded.
					br.BaseStream.Seek(260, SeekOrigin.Begin);
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));
					Convert.ToInt32(getChar(br, 0, 3));

					getChar(br, 20, 1);
					getChar(br, 20, 1);

                    // Sized from the header counts. gImgdInfo keeps two IMDG entries per bay.
                    Program.gBay = new BayInfo[Program.gShip.iNoBays];
                    Program.gHatch = new HatchInfo[Program.gShip.iNoHatchs];
                    Program.gImgdInfo = new IMDGInfo[2, Program.gShip.iNoBays];

					// Hatches must exist before the bay loop, because each bay writes into
					// gHatch[hatch number - 1].
					for (int j = 0; j < Program.gShip.iNoHatchs; j++)
					{
                        Program.gHatch[j] = new HatchInfo();
					}

                    // Bay records are read back to back. Counting the reads below gives 144 bytes
                    // per bay whatever the cover count, so each record starts right after the
                    // previous one.
                    br.BaseStream.Seek(60500, SeekOrigin.Begin);
                    
					List<int> bayNoCTU = new List<int>();
					
					// Every bay and both of its IMDG entries are created first, each with 30 empty
					// codes, so later sections can index any bay.
					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
                        Program.gBay[j] = new BayInfo();
                        for (int k = 0; k < 2; k++)
                        {
                            Program.gImgdInfo[k, j] = new IMDGInfo();
                            Program.gImgdInfo[k, j].iNoImdg = 30;
                            Program.gImgdInfo[k, j].imdgCode = new string[30];
                            for (int jj = 0; jj < 30; jj++)
                            {
                                Program.gImgdInfo[k, j].imdgCode[jj] = "";
                            }
                        }
                    }
					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						
						// The bay number is 2 bytes of text, so a single digit keeps its padding
						// and fails IsNumber below.
						String strBay = getChar(br, 2, 1);
                        Program.gBay[j].sBayNo = strBay;
                        Program.gBay[j].sUserNo = getChar(br, 4, 1);
                        // The hatch number is an Int16 formatted to two digits (3 becomes "03").
                        // It is later parsed back to index gHatch.
                        int iBayNum = int.Parse(getChar(br, 0, 3));
                        Program.gBay[j].sHatchNo = iBayNum.ToString("00");
                        // The cover count is one byte (0..255) and sizes Cover. The following byte
                        // is skipped.
                        Program.gBay[j].iNoCovers = int.Parse(getChar(br, 0, 4));
                        Program.gBay[j].Cover = new HatchCover[Program.gBay[j].iNoCovers];
                        int.Parse(getChar(br, 0, 4));
                        // LCGs are stored in hundredths: 1234 becomes 12.34.
                        Program.gBay[j].fLcgdeck = float.Parse(getChar(br, 0, 3)) / 100f;
                        Program.gBay[j].fLcghold = float.Parse(getChar(br, 0, 3)) / 100f;

                        // Even numeric bay numbers are sized "4" and odd ones "2"; non-numeric
                        // ones are sized after this loop.
                        if (IsNumber(strBay))
                        {
                                if (int.Parse(Program.gBay[j].sBayNo) % 2 == 0)
                                    Program.gBay[j].sSize = "4";
                                else
                                    Program.gBay[j].sSize = "2";
                        }

						// The tier slot that splits hold from deck for this bay. A value above 20
						// is replaced by the previous bay's value.
						bayNoCTU.Add(int.Parse(getChar(br, 0, 3)));
                        if (bayNoCTU[bayNoCTU.Count-1] > 20)
                            bayNoCTU[bayNoCTU.Count - 1] = bayNoCTU[bayNoCTU.Count - 2];

						// All 20 Int16 row positions are read to keep the record length, but only
						// rows inside the hold window are stored. Example: iFrameMin 2, sDiff 1, k
						// 3 gives row 0, and a raw value of 40 gives 40/4 - 2 = 8.
						for (int k = 0; k < 20; k++)
						{
							int iRowPos = br.ReadInt16();
							if (k >= (iFrameMin+sDiff) && k <= (iFrameMax-eDiff))
							{
                                int rowTmp = k - iFrameMin - sDiff;

                                Program.gHatch[int.Parse(Program.gBay[j].sHatchNo) - 1].fHRowClr[rowTmp] = iRowPos / 4f - iFrameMin;

							}

						}
						// Eight Int16 values skipped.
						for (int k = 0; k < 8; k++)
						{
							
							getChar(br, 0, 3);

						}
                        // Covers are created before the position loop writes fSt and fFn into
                        // them.
                        for (int k = 0; k < Program.gBay[j].iNoCovers; k++)
                        { Program.gBay[j].Cover[k] = new HatchCover(); }

						// Six 4-byte cover slots are always consumed, and only the first iNoCovers
						// are stored. Example: a start byte of 8 and a finish byte of 19 with
						// iFrameMin 2 give fSt 0 and fFn (19+1)/4 - 2 = 3.
						for (int k = 0; k < 6; k++)
						{
							if(k < Program.gBay[j].iNoCovers){
								
								byte iCovSt = br.ReadByte();
								Program.gBay[j].Cover[k].fSt = (iCovSt) / 4f - iFrameMin;
								
								getChar(br, 0, 4);
								
								byte iCovFn = br.ReadByte();
								Program.gBay[j].Cover[k].fFn = (iCovFn + 1) / 4f - iFrameMin;
								
								getChar(br, 0, 4);
							}else{
								getChar(br, 0, 4);
								
								getChar(br, 0, 4);
								
								getChar(br, 0, 4);
								
								getChar(br, 0, 4);

							}
						}

						// Two further blocks of six 4-byte groups are skipped, completing the
						// 144-byte record.
						for (int k = 0; k < 6; k++)
						{
							getChar(br, 0, 4);
							getChar(br, 0, 4);
							getChar(br, 0, 4);
							getChar(br, 0, 4);
						}
						for (int k = 0; k < 6; k++)
						{
							getChar(br, 0, 4);
							getChar(br, 0, 4);
							getChar(br, 0, 4);
							getChar(br, 0, 4);
						}
					}

					// A non-numeric bay number, including an empty one, is sized "4" only when
					// exactly two bays share its hatch number, counted once every bay's hatch
					// number is known.
					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						if (IsNumber(Program.gBay[j].sBayNo))
							continue;
						int refBayCount = 0;
						for (int k = 0; k < Program.gShip.iNoBays; k++)
						{
							if (Program.gBay[k].sHatchNo == Program.gBay[j].sHatchNo)
								refBayCount++;
						}
						Program.gBay[j].sSize = (refBayCount == 2) ? "4" : "2";
					}

					// Front depth is CTU - iBayMin and rear depth is iBayMax - CTU + 1. Each list
					// is sorted descending, so element 0 is its maximum. Example: iBayMin 2,
					// iBayMax 19 and CTUs 10 and 12 give hold tiers 10 and deck tiers 10.
					List<int> frontDifTier = new List<int>();
					List<int> rearDifTier = new List<int>();
					for (int k = 0; k < Program.gShip.iNoBays; k++)
					{
						frontDifTier.Add(bayNoCTU[k] - iBayMin);
                        rearDifTier.Add(iBayMax - bayNoCTU[k] + 1);//메이커보다 1많음.
					}

					frontDifTier.Sort();
					rearDifTier.Sort();
					frontDifTier.Reverse();
					rearDifTier.Reverse();

                    Program.gShip.iDMaxTiers = rearDifTier[0];
                    Program.gShip.iHMaxTiers = frontDifTier[0];

                    // Every bay gets grids of the same size. hRowInf has one extra slot because
                    // most hold-row writes below use the window index plus 1.
                    for (int k = 0; k < Program.gShip.iNoBays; k++)
                    {
                        Program.gBay[k].dCell = new CellInfo[Program.gShip.iDMaxRows, Program.gShip.iDMaxTiers];
                        Program.gBay[k].hCell = new CellInfo[Program.gShip.iHMaxRows, Program.gShip.iHMaxTiers];

                        Program.gBay[k].dRowInf = new DeckRowInfo[Program.gShip.iDMaxRows];
                        Program.gBay[k].hRowInf = new HoldRowInfo[Program.gShip.iHMaxRows + 1];
                        Program.gBay[k].dTierInf = new TierInfo[Program.gShip.iDMaxTiers];
                        Program.gBay[k].hTierInf = new TierInfo[Program.gShip.iHMaxTiers];

                    }

					// Each bay has 80 skipped Int16 values and then its hold number. A value of 0
					// becomes an empty string.
					br.BaseStream.Seek(71300, SeekOrigin.Begin);
					
					string strTmp = "";

                    for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						for (int k = 0; k < 80; k++)
						{
							getChar(br, 0, 3);

						}

						
						strTmp = getChar(br, 0,3);
                        if (strTmp.Trim() != "0")
                            Program.gBay[j].sHoldNo = strTmp;
                        else
                            Program.gBay[j].sHoldNo = "";


					}

					// The largest CTU across all bays. Hold tiers are indexed as k + (biggerDifCTU
					// - CTU) - iBayMin so that bays with a lower CTU line up at the top.
					int biggerDifCTU = bayNoCTU[0];

					for (int k = 1; k < bayNoCTU.Count; k++)
					{
						if (biggerDifCTU < bayNoCTU[k])
							biggerDifCTU = bayNoCTU[k];
					}

                    // The slot map has 20 tier slots by 20 row slots of Int16 codes per bay, 800
                    // bytes, with every code read whether or not it is stored. Tiers below CTU are
                    // hold and the rest are deck.
                    br.BaseStream.Seek(500, SeekOrigin.Begin);

					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						for (int k = 0; k < Program.gShip.iDMaxRows; k++)
						{
							// All cells and row/tier objects are created before setSlot, which
							// only sets fields on existing cells.
							Program.gBay[j].dRowInf[k] = new DeckRowInfo();
							for (int l = 0; l < Program.gShip.iDMaxTiers; l++)
							{
                                Program.gBay[j].dTierInf[l] = new TierInfo();
								Program.gBay[j].dCell[k, l] = new CellInfo();

							}
						}
						for (int k = 0; k < Program.gShip.iHMaxRows + 1; k++)
						{
							Program.gBay[j].hRowInf[k] = new HoldRowInfo();
						}
						for (int k = 0; k < Program.gShip.iHMaxRows; k++)
						{
							for (int l = 0; l < Program.gShip.iHMaxTiers; l++)
							{
                                Program.gBay[j].hTierInf[l] = new TierInfo();
								Program.gBay[j].hCell[k, l] = new CellInfo();

							}
						}
						// Hold part: only rows in the trimmed window and aligned tiers at or above
						// iBayMin are stored. Example: biggerDifCTU 12, CTU 10, iBayMin 2, k 0
						// gives hold tier 0.
						for (int k = 0; k < bayNoCTU[j]; k++)
						{
							for (int l = 0; l < 20; l++)
							{
								if (l >= (iFrameMin+sDiff) && l <= (iFrameMax-eDiff)
									&& (k + biggerDifCTU - bayNoCTU[j]) >= iBayMin
									)
								{
                                    setSlot(getChar(br, 0, 3), j, (l - iFrameMin - sDiff),
                                        k + biggerDifCTU - bayNoCTU[j] - iBayMin, 1);
								}
								else
								{
									getChar(br, 0, 3);

								}

							}
						}

						// Deck part: the full row span without sDiff, with tier index k - CTU, so
						// the first deck tier is slot CTU.
						for (int k = bayNoCTU[j]; k < 20; k++)
						{
							for (int l = 0; l < 20; l++)
							{
								if (l >= (iFrameMin) && l <= (iFrameMax) && k <= iBayMax)
								{
									setSlot(getChar(br, 0, 3), j, (l - iFrameMin), k - bayNoCTU[j], 0);
								}
								else
								{
									getChar(br, 0, 3);

								}

							}
						}
					}
					// Each bay has 25 three-byte codes, stored in the first IMDG entry with NUL
					// bytes removed and trimmed. Codes 25..29 and the second entry stay empty.
					br.BaseStream.Seek(83450, SeekOrigin.Begin);
					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						for (int k = 0; k < 25; k++)
						{
                            Program.gImgdInfo[0, j].imdgCode[k] = getChar(br, 3, 1).Replace("\0", "").Trim();

						}
					}

					// Per bay: 20 hold-row labels, 20 tier labels and 20 deck-row labels, 2 bytes
					// each (120 bytes).
					br.BaseStream.Seek(89075, SeekOrigin.Begin);
					String strTier = "";
					int dTierCount = 0;

					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						for (int k = 0; k < 20; k++)
						{
							if (k >= (iFrameMin+sDiff) && k <= (iFrameMax-eDiff))
							{
								// HoldRowNumber
                                Program.gBay[j].hRowInf[k - iFrameMin - sDiff + 1].sNo = getChar(br, 2, 1);
							}
							else
							{
								getChar(br, 2, 1);

							}

						}

						dTierCount = 0;

						for (int k = 0; k < 20; k++)
						{
							// Within iBayMin..iBayMax, a label that parses to 80 or more is
							// appended as the next deck tier. Every label in range is also copied
							// to the aligned hold tier while that index is below iHMaxTiers. A
							// non-blank, non-numeric label makes int.Parse throw.
							strTier = getChar(br, 2, 1);


							if (k >= iBayMin && k <= iBayMax)
							{
								if (strTier.Trim() != "" && int.Parse(strTier) >= 80)
								{
                                    Program.gBay[j].dTierInf[dTierCount].sNo = strTier;
									dTierCount++;
								}
								if ((k + biggerDifCTU - bayNoCTU[j] - iBayMin) < Program.gShip.iHMaxTiers)
                                    Program.gBay[j].hTierInf[k + biggerDifCTU - bayNoCTU[j] - iBayMin].sNo = strTier;
							}
						}

						for (int k = 0; k < 20; k++)
						{
							if (k >= (iFrameMin) && k <= (iFrameMax))
							{
								// DeckRowNumber
								Program.gBay[j].dRowInf[k - (iFrameMin)].sNo = getChar(br, 2, 1);
							}
							else
							{
								getChar(br, 2, 1);
							}
						}
					}

					// Per bay there are seven tables of Int16: 20 tier VCGs, 20 deck TCGs, 20 hold
					// TCGs, 20 deck stack weights, 20 hold stack weights, 20 hold clears and 21 CG
					// clears. That is 141 values, or 282 bytes.
					br.BaseStream.Seek(98075, SeekOrigin.Begin);
					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
                        dTierCount = 0;
						for (int k = 0; k < 20; k++)
						{
							strTier = getChar(br, 0, 3);
							// Tier slots below the boundary iHMaxTiers + iBayMin - (biggerDifCTU -
							// CTU) are hold and the rest are deck. Example: 10, 2, 12 and 10 give
							// boundary 10, so slots 2..9 become hold tiers 2..9 and slot 10
							// becomes deck tier 0. VCG values are hundredths.
							if (k >= iBayMin && k < (Program.gShip.iHMaxTiers + iBayMin - (biggerDifCTU - bayNoCTU[j])))
							{
								// HoldTier Vcg
                                Program.gBay[j].hTierInf[k - iBayMin + (biggerDifCTU - bayNoCTU[j])].fVcg = float.Parse(strTier) / 100f;
							}
							if ((k - (bayNoCTU[j])) < Program.gShip.iDMaxTiers && k >= Program.gShip.iHMaxTiers + iBayMin - (biggerDifCTU - bayNoCTU[j]))
							{
								// DeckTier Vcg
                                Program.gBay[j].dTierInf[k - bayNoCTU[j]].fVcg = float.Parse(strTier) / 100f;
							}
						}

						// TCGs are hundredths. Stack weights and hatch clears below are stored
						// unscaled.
						for (int k = 0; k < 20; k++)
						{
							strTier = getChar(br, 0, 3);
							if (k >= (iFrameMin) && k <= iFrameMax)
							{
								// Deck Tanker Center
                                Program.gBay[j].dRowInf[k - iFrameMin].fTcg = float.Parse(strTier) / 100f;
							}

						}

						for (int k = 0; k < 20; k++)
						{
							strTier = getChar(br, 0, 3);
							if (k >= (iFrameMin +sDiff) && k <= (iFrameMax-eDiff))
							{
								// Hold Tanker Center
                                Program.gBay[j].hRowInf[k - iFrameMin - sDiff + 1].fTcg = float.Parse(strTier) / 100f;
							}

						}

						for (int k = 0; k < 20; k++)
						{
							strTier = getChar(br, 0, 3);
							if (k >= (iFrameMin) && k <= (iFrameMax))
							{
								// Deck Row Stack Weight
                                Program.gBay[j].dRowInf[k - iFrameMin].fStkWgt = float.Parse(strTier);
							}
						}
						for (int k = 0; k < 20; k++)
						{
							strTier = getChar(br, 0, 3);
							if (k >= (iFrameMin +sDiff) && k <= (iFrameMax-eDiff))
							{
								// Hold Row Stack Weight
                                Program.gBay[j].hRowInf[k - iFrameMin - sDiff + 1].fStkWgt = float.Parse(strTier);
							}
						}

						for (int k = 0; k < 20; k++)
						{
							strTier = getChar(br, 0, 3);
							if (k >= (iFrameMin +sDiff) && k <= (iFrameMax-eDiff))
							{
								// Hold Row Hatch Clear
                                Program.gBay[j].hRowInf[k - iFrameMin - sDiff + 1].fHclear = float.Parse(strTier);
							}

						}

						// This table has 21 entries. The CG clear uses the window index without
						// the +1 used by the other hold-row fields.
						for (int k = 0; k < 21; k++)
						{
							strTier = getChar(br, 0, 3);
							if (k >= (iFrameMin +sDiff) && k <= (iFrameMax-eDiff))
							{
								// Hold Row Cg Clear
                                Program.gBay[j].hRowInf[k - iFrameMin - sDiff].fCgclear = float.Parse(strTier);
							}

						}


					}

					// 13 single bytes per bay. Only the last one is kept, and it sets every cover
					// of the bay to "O" when it is 0 and to "F" otherwise.
					br.BaseStream.Seek(119225, SeekOrigin.Begin);
					for (int j = 0; j < Program.gShip.iNoBays; j++)
					{
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						getChar(br, 0, 4);
						strTmp = getChar(br, 0, 4);
						if (strTmp == "0")
						{
							for (int k = 0; k < Program.gBay[j].iNoCovers; k++)
							{
                                Program.gBay[j].Cover[k].sHtype = "O";
							}
						}
						else
						{
							for (int k = 0; k < Program.gBay[j].iNoCovers; k++)
							{
                                Program.gBay[j].Cover[k].sHtype = "F";
							}
						}
					}

                    // For each deck row, counts tiers whose sSlot trims to empty, which includes
                    // every cell that setSlot marked with a single space. The largest count over
                    // all bays and rows becomes iDMaxTiers.
                    int cnt = 0;
                    int difTier = 0;
                    for (int j = 0; j < Program.gShip.iNoBays; j++)
                    {
                        for (int l = 0; l < Program.gShip.iDMaxRows; l++)
                        {
                            cnt = 0;
                            for (int k = 0; k < Program.gShip.iDMaxTiers; k++)
                            {
                                if (Program.gBay[j].dCell[l,k].sSlot.Trim() == "")
                                    cnt++;
                            }
                            if (difTier < cnt)
                                difTier = cnt;
                        }
                    }

                    Program.gShip.iDMaxTiers = difTier;
                    for (int j = 0; j < Program.gShip.iNoBays; j++)
                    {
                        // Array.Resize keeps the leading TierInfo entries up to the new length.
                        // dCell keeps its original size.
                        Array.Resize<TierInfo>(ref Program.gBay[j].dTierInf, difTier);
                    }
					// Runs last, on whatever tank data Program holds at that point.
					funcAuto();

				}
			}

		}

		/// <summary>
		/// For each tank, finds the frames whose numbers equal its aft and forward frames and
		/// stores their distances relative to the first frame. Example: a first frame at 5 and a
		/// match at 25 give 20. Tanks with no match keep their values.
		/// </summary>
		private void autoCalClick()
		{
			float initFrm = 0;
			if (Program.gShip.iNoFrame > 0)
				initFrm = Program.gFrame[0].fDist;

			for (int i = 0; i < Program.gShip.iNoTanks; i++)
			{
				for (int j = 0; j < Program.gShip.iNoFrame; j++)
				{
					if (Program.gTank[i].fAfFrame == float.Parse(Program.gFrame[j].sFmNo))
						Program.gTank[i].fMidBtm = Program.gFrame[j].fDist - initFrm;

					if (Program.gTank[i].fFrFrame == float.Parse(Program.gFrame[j].sFmNo))
						Program.gTank[i].fMidTop = Program.gFrame[j].fDist - initFrm;
				}
			}
		}

		/// <summary>
		/// Reads strPattern as binary text and maps the decimal value to a pattern code. Example:
		/// "101" is 5, which maps to 3. The values 7 and 9 and above leave iPattern unchanged.
		/// Non-binary text or more than 8 digits makes Convert.ToByte throw.
		/// </summary>
		private void setLashingPattern(ref int iPattern, string strPattern)
		{
			string strhh = Convert.ToByte(strPattern, 2).ToString();
			switch (strhh)
			{
				case "0": iPattern = 0;
					break;
				case "1": iPattern = 7;
					break;
				case "2": iPattern = 6;
					break;
				case "3": iPattern = 1;
					break;
				case "4": iPattern = 4;
					break;
				case "5": iPattern = 3;
					break;
				case "6": iPattern = 5;
					break;
				case "8": iPattern = 2;
					break;
				default:
					break;
			}
		}

		


		/// <summary>
		/// Returns the index of the frameList entry closest to dist. Because the test is &gt;=, a
		/// tie goes to the later index. An empty frameList makes distDif[0] throw.
		/// </summary>
		private int searchList(float dist)
		{
			int idx = -1;

			List<double> distDif = new List<double>();
			
			for (int i = 0; i < frameList.Count; i++)
			{
				distDif.Add(Math.Abs((double)(frameList[i] - dist)));
			}

			double minVal = distDif[0];

			for (int i = 0; i < distDif.Count; i++)
			{
				if (minVal >= distDif[i])
				{
					minVal = distDif[i];
					idx = i;
				}
			}

			return idx;
		}

		/// <summary>
		/// Returns the 1-based position of the first frame at or beyond dist, or -1 when dist is
		/// past every frame. Example: distances 0, 10, 20 and dist 12 give 3.
		/// </summary>
		private int searchSection(float dist)
		{
			int idx = -1;
			int size = Program.gShip.iNoFrame;
			for (int i = 0; i < size; i++)
			{

				if (dist <= Program.gFrame[i].fDist)
				{
					idx = i + 1;
					break;

				}
			}

			return idx;
		}

		/// <summary>
		/// Fits a Newton polynomial through frames sfidx..ffidx-1 and samples it at quarter-frame
		/// steps, from the first frame number up to but excluding the last. Example: frames 10, 11
		/// and 12 give 8 samples, 10 through 11.75. newton's tables hold 100 points, so a wider
		/// range throws.
		/// </summary>
		private void interpolation(int sfidx, int ffidx)
		{
			int size = ffidx - sfidx;
			double[] fnx = new double[size];//frameno
			double[] dsx = new double[size];//distance
            
			for (int i = sfidx; i < ffidx; i++)
			{

				fnx[i-sfidx] = double.Parse(Program.gFrame[i].sFmNo);
				dsx[i-sfidx] = Program.gFrame[i].fDist;

			}

			frameList.Clear();
			frameNameList.Clear();
			for (double i = fnx[0]; i < fnx[fnx.Length - 1]; i = i + 0.25)
			{
				frameList.Add((float)newton(fnx, dsx, ffidx - sfidx, i));
				frameNameList.Add((float)i);
			}


		}

		/// <summary>
		/// Compares the float's default text with the trimmed frame number, so a stored "10.0" does
		/// not match 10, whose text is "10".
		/// </summary>
		private bool existFrame(float frmNo)
		{
			for (int i = 0; i < Program.gFrame.Length; i++)
			{
				if (frmNo.ToString() == Program.gFrame[i].sFmNo.Trim())
					return true;
			}
			return false;
		}

		/// <summary>
		/// Builds divided differences in place. After point i, f[0] is the i-th Newton coefficient,
		/// and Horner's rule then evaluates at t, rounded to 3 decimals. Example: x {0,1}, y {0,2}
		/// gives coefficients 0 and 2, so t 0.5 returns 1.
		/// </summary>
		static double newton(double[] x, double[] y, int n, double t)
		{
			int flag = 1;
			double[] fn = new double[100];
			double[] f = new double[100];
			double temp;
			if (flag == 1)
			{
				for (int i = 0; i < n; i++)
				{
					f[i] = y[i];
					for (int j = i - 1; j >= 0; j--)
					{
						f[j] = (f[j + 1] - f[j]) / (x[i] - x[j]);
					}
					fn[i] = f[0];
				}
				flag = -1;
			}
			temp = fn[n - 1];
			for (int i = n - 2; i >= 0; i--)
				temp = temp * (t - x[i]) + fn[i];
			return Math.Round(temp, 3);
		}

		/// <summary>
		/// Returns the index of the frame closest to dist, with ties going to the later frame. It
		/// returns -1 when there are no frames or every gap exceeds 999999.
		/// </summary>
		private int searchNearestFrame(float dist)
		{
            int idx = -1;
            float tmpf = 999999.0f;
            float difVal = 0f;
            for (int i = 0; i < Program.gShip.iNoFrame; i++)
            {
                difVal = Math.Abs(Program.gFrame[i].fDist - dist);
                if(difVal<=tmpf)
                {
                    tmpf = difVal;
                    idx=i;
                }

            }
			return idx;
		}

		/// <summary>
		/// Returns the last frame within the txtGap tolerance (0.2 by default), or -1. txtGap is
		/// parsed on every iteration, so non-numeric text throws as soon as any frame is tested.
		/// </summary>
		private int searchFrame(float dist)
		{
			int idx = -1;
			float tmp = 0f;

			for (int i = 0; i < Program.gShip.iNoFrame; i++)
			{
				tmp = Math.Abs(Program.gFrame[i].fDist - dist);
				if (tmp <= float.Parse(txtGap.Text))
				{
					idx = i;
				}
			}
            return idx;
		}

        /// <summary>
        /// True as soon as any frame lies within the txtGap tolerance. getFrame below applies the
        /// same test but returns the first matching frame number, or an empty string.
        /// </summary>
        private bool isFrame(float dist)
        {
            float tmp = 0f;

			for (int i = 0; i < Program.gShip.iNoFrame; i++)
			{
				tmp = Math.Abs(Program.gFrame[i].fDist - dist);
				if (tmp <= float.Parse(txtGap.Text))
				{
					return true;
				}
			}

            return false;
        }

        private string getFrame(float dist)
        {
            float tmp = 0f;

            for (int i = 0; i < Program.gShip.iNoFrame; i++)
            {
                tmp = Math.Abs(Program.gFrame[i].fDist - dist);
                if (tmp <= float.Parse(txtGap.Text))
                {
                    return Program.gFrame[i].sFmNo;
                }
            }
            return "";
        }

		/// <summary>
		/// Marks one cell from a slot code, using a single space as the mark. "1" sets the slot;
		/// "3" adds reefer; "5" and "7" apply to deck only, adding 45-foot, and for "7" reefer as
		/// well; "9" and "11" apply to hold only, adding guide "X", and for "11" reefer as well.
		/// Other codes, or a code on the wrong level, leave the cell untouched.
		/// </summary>
		private void setSlot(String type, int bidx, int ridx, int tidx, int deckhold)
		{
            switch (type)
            {
                case "1":
					if(deckhold == 0)
                        Program.gBay[bidx].dCell[ridx, tidx].sSlot = " ";
					else
                        Program.gBay[bidx].hCell[ridx, tidx].sSlot = " ";
					break;
                case "3":
					if(deckhold == 0){
                        Program.gBay[bidx].dCell[ridx, tidx].sSlot = " ";
                        Program.gBay[bidx].dCell[ridx, tidx].sReefer = " ";
					}
					else{
                        Program.gBay[bidx].hCell[ridx, tidx].sSlot = " ";
                        Program.gBay[bidx].hCell[ridx, tidx].sReefer = " ";
					}
					break;
                case "5":
					if(deckhold == 0){
                        Program.gBay[bidx].dCell[ridx, tidx].sSlot = " ";
                        Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = " ";
					}
                    break;
                case "7":
					if(deckhold == 0){
                        Program.gBay[bidx].dCell[ridx, tidx].sSlot = " ";
                        Program.gBay[bidx].dCell[ridx, tidx].sReefer = " ";
                        Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = " ";
					}
					break;
                case "9":
					if(deckhold == 1)
					{
                        Program.gBay[bidx].hCell[ridx, tidx].sSlot = " ";
                        Program.gBay[bidx].hCell[ridx, tidx].sGuide = "X";
					}
					break;
                case "11":
					if(deckhold == 1)
					{
                        Program.gBay[bidx].hCell[ridx, tidx].sSlot = " ";
                        Program.gBay[bidx].hCell[ridx, tidx].sGuide = "X";
                        Program.gBay[bidx].hCell[ridx, tidx].sReefer = " ";
					}
					break;
                default:
					break;
            }
		}

		/// <summary>
		/// Uses exact float equality with each parsed frame number and returns -100 when none
		/// matches.
		/// </summary>
		private float getDistance(float frameNo)
		{
			for (int i = 0; i < Program.gShip.iNoFrame; i++)
			{
				if (frameNo == float.Parse(Program.gFrame[i].sFmNo))
				{
					return Program.gFrame[i].fDist;
				}
			}

			return -100f;
		}

		/// <summary>
		/// Reads one field and returns it as text. leng counts bytes and is used only by typ 1. The
		/// other types are 2 = 4-byte float, 3 = 2-byte Int16, 4 = one byte and 5 = 4-byte Int32.
		/// Any other typ returns "" without moving the stream.
		/// </summary>
		private string getChar(BinaryReader br, int leng, int typ)
		{
            String strTmp = "";

			switch (typ)
			{
				case 1:
					{
						strTmp = Encoding.Default.GetString(br.ReadBytes(leng));
					}
					break;
				case 2:
					{
						// Widened to double before formatting. Callers parse the text back with
						// float.Parse.
						strTmp = Convert.ToString(Convert.ToDouble(br.ReadSingle()));

					}
					break;
				case 3:
					{
						strTmp = Convert.ToString(br.ReadInt16());
					}
					break;
				case 4:
					{
						strTmp = Convert.ToString(br.ReadByte());
					}
					break;
                case 5:
                    {
                        strTmp = Convert.ToString(br.ReadInt32());
                    }
                    break;
			}

			return strTmp;

		}

		/// <summary>
		/// For each tank, takes the maximum LCG, VCG, TCG and FSM over its first iNoTkVol entries.
		/// VCG and FSM start at 0, so all-negative values give 0. LCG and TCG start at -9999.9,
		/// which a tank with no entries keeps.
		/// </summary>
		private void funcAuto()
		{
			int iNoTkVol = Program.gShip.iNoTanks;
			int iCount = 0;

			float maxLcg, maxVcg, maxTcg, maxFsm;

			for (int i = 0; i < iNoTkVol; i++)
			{
				iCount = Program.gTank[i].iNoTkVol;

				maxLcg = -9999.9f;
				maxVcg = 0;
				maxTcg = -9999.9f;
				maxFsm = 0;
				for (int j = 0; j < iCount; j++)
				{
					if (Program.gTank[i].fLcg[j] >= maxLcg)
					{
						maxLcg = Program.gTank[i].fLcg[j];
					}
					if (Program.gTank[i].fVcg[j] >= maxVcg)
					{
						maxVcg = Program.gTank[i].fVcg[j];
					}
					if (Program.gTank[i].fTcg[j] >= maxTcg)
					{
						maxTcg = Program.gTank[i].fTcg[j];
					}
					if (Program.gTank[i].fFsm[j] >= maxFsm)
					{
						maxFsm = Program.gTank[i].fFsm[j];

					}
				}
				Program.gTank[i].fMxLcg = maxLcg;
				Program.gTank[i].fMxVcg = maxVcg;
				Program.gTank[i].fMxTcg = maxTcg;
				Program.gTank[i].fMxFsm = maxFsm;

			}



		}

		/// <summary>
		/// Reverse conversion: each chosen .vif goes to DataSaveHtoC with a .def target under
		/// SHIP\Define. A file fails only if that constructor throws. The button is created
		/// disabled in InitializeComponent.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			String filePaths = "";
            String filePaths2 = "";

			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = Program.filePath + "Ship";
			dlg.Filter = "vif files (*.vif)|*.vif" +
				"| All files(*.*)|*.*";
			dlg.FilterIndex = 1;
			dlg.Multiselect = true;
			dlg.RestoreDirectory = true;
			dlg.Title = "Select Files";

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				String[] fileName = dlg.FileNames;

                if (MessageBox.Show("Are you sure to convert " + fileName.Length.ToString() + " File(s)?", "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
                    Cursor.Current = Cursors.WaitCursor;
                    this.progressBar.Style = ProgressBarStyle.Continuous;
                    this.progressBar.Maximum = fileName.Length;
                    this.progressBar.Value = 0;
                    for (int i = 0; i < fileName.Length; i++)
                    {
                        this.progressBar.Value += 1;
                        Program.filePath = Path.GetFullPath("..\\\\..\\\\..\\\\");
                        try
                        {
                            // The target name is the text before the first dot, so A.B.vif is
                            // written as A.def.
                            new Classes.DataSaveHtoC(fileName[i], Path.GetFullPath("..\\\\..\\\\..\\\\") + "SHIP\\Define\\" + Path.GetFileName(fileName[i]).Split('.')[0] + ".def");
                            filePaths = filePaths + Path.GetFileName(fileName[i]).Split('.')[0] + " ";
                        }
                        catch (Exception)
                        { 
                            filePaths2 = filePaths2 + Path.GetFileName(fileName[i]).Split('.')[0] + " ";
                        }
                    }
                    if (filePaths2.Length == 0)
                        MessageBox.Show("All Vessel Define Files are converted successfully.", "Conversion Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else if (filePaths.Length == 0)
                        MessageBox.Show("All Vessel Define Files are not converted.", "Conversion Fail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                    {
                        MessageBox.Show(filePaths + "Conversion Success!!",
                             "Conversion Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        MessageBox.Show(filePaths2 + "Conversion Fail!!",
                             "Conversion Fail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Writes the lashing pattern as comma-terminated text. Each bay gets, per deck row, a line
		/// of four forward values and then a line of four aft values, followed by a bridge line.
		/// After all bays comes an empty line and then one line of scalar parameters. Any reader
		/// must follow the same order.
		/// </summary>
		private void saveLashing(string lshName)
		{
            using (StreamWriter sw = File.CreateText(lshName))
            {
                String strLSH = "";
                for (int i = 0; i < Program.gShip.iNoBays; i++)
                {
                    for (int j = 0; j < Program.gShip.iDMaxRows; j++)
                    {
                        strLSH = "";
                        for (int k = 0; k < 4; k++)
                        {
                            strLSH = strLSH + (Program.lshPattern.FLashing[i, j, k]).ToString().Trim() + ",";
                        }
                        sw.WriteLine(strLSH);

                        strLSH = "";
                        for (int k = 0; k < 4; k++)
                        {
                            strLSH = strLSH + (Program.lshPattern.ALashing[i, j, k]).ToString().Trim() + ",";
                        }
                        sw.WriteLine(strLSH);
                    }
                    strLSH = "";
                    strLSH = strLSH + Program.lshPattern.FBridge[i].ToString().Trim() + ",";
                    strLSH = strLSH + Program.lshPattern.ABridge[i].ToString().Trim() + ",";

                    sw.WriteLine(strLSH);
                    strLSH = "";
                }
                sw.WriteLine(strLSH);
                strLSH = Program.lshPattern.e2.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.e1.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.DiameterL.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.DiameterS.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.l2.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.l1.ToString().Trim() + ",";

                strLSH = strLSH + Program.lshPattern.SwlL.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.SwlS.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.N1.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.N2.ToString().Trim() + ",";

                /*2011-09-07*/
                strLSH = strLSH + Program.lshPattern.Racking20.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.Racking40.ToString().Trim() + ",";

                strLSH = strLSH + Program.lshPattern.TF20.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.TF40.ToString().Trim() + ",";

                strLSH = strLSH + Program.lshPattern.Compresive20.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.Compresive40.ToString().Trim() + ",";

                strLSH = strLSH + Program.lshPattern.SF20.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.SF40.ToString().Trim() + ",";

                /*2011-08-17*/
                strLSH = strLSH + Program.lshPattern.ShipSpd.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.WindSpd.ToString().Trim() + ",";
                /*2011-08-17*/
                strLSH = strLSH + Program.lshPattern.TwistLock.ToString().Trim() + ",";//2011-10-05

                /*2012-04-09*/
                strLSH = strLSH + Program.lshPattern.SimulX.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.SimulY.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.SimulZ.ToString().Trim() + ",";      
                strLSH = strLSH + Program.lshPattern.CntrWid.ToString().Trim() + ",";
                strLSH = strLSH + Program.lshPattern.CntrHgt.ToString().Trim() + ",";
                /*2011-08-17*/

                sw.WriteLine(strLSH);
            }			
		}

        /// <summary>
        /// True only for non-empty text made entirely of char.IsDigit characters. Padding, signs
        /// and decimal points all give false, so "5 " is not a number.
        /// </summary>
        private bool IsNumber(string s)
        {
            char[] characters = s.ToCharArray();
            // 빈 라인이거나, 지원하지 않는 숫자형값은 false, 숫자면 true.
            if (characters.Length == 0)
            {
                return false;
            }
            foreach (char character in characters)
            {
                if (!char.IsDigit(character))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each chosen CASPCODE.* file after the USB lock check. Success is counted from
        /// CopyLaneCode's return value, so files with other names count as neither success nor
        /// exception. The message depends only on that count: none, all, or the number converted.
        /// </summary>
        private void btnLANECODE_Click(object sender, EventArgs e)
        {
            USBLock YZ = new USBLock();
            if (!YZ.getUSBLock())
            {
                MessageBox.Show("USB Lock not Found");
                return;
            }

            String filePaths2 = "";

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Program.filePath + "Ship\\Code";

            dlg.Filter = "All files(*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = true;
            dlg.RestoreDirectory = true;
            dlg.Title = "Select Files";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                String[] fileName = dlg.FileNames;

                if (MessageBox.Show("Are you sure to convert " + fileName.Length.ToString() + " File(s)?", "Question", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.prbLanecode.Style = ProgressBarStyle.Continuous;
                    this.prbLanecode.Maximum = fileName.Length;
                    this.prbLanecode.Value = 0;
                    int iCode = 0;
                    for (int i = 0; i < fileName.Length; i++)
                    {
                        this.prbLanecode.Value += 1;
                        try
                        {
                            if (CopyLaneCode(fileName[i]))
                                iCode++;
                        }
                        catch (Exception)
                        { 
                            filePaths2 = filePaths2 + Program.fileName + " "; 
                        }
                    }
                    
                    if (iCode == 0)
                        MessageBox.Show("All CASPCODE Files fail to convert.", "Conversion Fail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else if (iCode == fileName.Length)
                        MessageBox.Show("All CASPCODE Files are converted successfully.", "Conversion Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                    {
                        MessageBox.Show(iCode.ToString() + " CASPCODE Files are converted successfully.", "Conversion Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Copies one CASPCODE.<route> file to LANECODE.<route> in its folder; false for other names.</summary>
        private bool CopyLaneCode(string file)
        {
            System.IO.FileInfo flaneCode = new System.IO.FileInfo(file);
            // Splits on both separators. The folder is rebuilt with backslashes only, and the copy
            // overwrites an existing LANECODE file.
            string[] sSplit = file.Split('\\', '/');
            String tail = sSplit[sSplit.Length - 1];
            string[] tmp = tail.Split('.');
            // Requires exactly one dot, and the CASPCODE match ignores case: caspcode.r1 qualifies
            // but CASPCODE.a.b does not.
            if (tmp.Length == 2 && tmp[0].ToUpper().Equals("CASPCODE"))
            {                                
                string filename="";
                for (int j = 0; j < sSplit.Length - 1; j++)
                {
                    filename = filename + sSplit[j] + "\\";
                }
                flaneCode.CopyTo(filename + "LANECODE." + tmp[1], true);

                return true;
            }
            return false;
        }

        #region Windows Form 디자이너에서 생성한 코드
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
        #endregion

        /// <summary>
        /// Lays out the controls and wires the three click handlers. txtGap starts at "0.2", which
        /// the frame-search helpers parse as their tolerance.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtGap = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLANECODE = new System.Windows.Forms.Button();
            this.prbLanecode = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(12, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(131, 27);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "CASP -> HiStow";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(149, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 27);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "HiStow -> CASP";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtGap
            // 
            this.txtGap.Location = new System.Drawing.Point(374, 15);
            this.txtGap.Name = "txtGap";
            this.txtGap.Size = new System.Drawing.Size(65, 21);
            this.txtGap.TabIndex = 2;
            this.txtGap.Text = "0.2";
            this.txtGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(287, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "프레임 오차 : ";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 45);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(427, 28);
            this.progressBar.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(425, 2);
            this.label2.TabIndex = 5;
            // 
            // btnLANECODE
            // 
            this.btnLANECODE.Location = new System.Drawing.Point(12, 98);
            this.btnLANECODE.Name = "btnLANECODE";
            this.btnLANECODE.Size = new System.Drawing.Size(151, 27);
            this.btnLANECODE.TabIndex = 0;
            this.btnLANECODE.Text = "LANECODE Conversion";
            this.btnLANECODE.UseVisualStyleBackColor = true;
            this.btnLANECODE.Click += new System.EventHandler(this.btnLANECODE_Click);
            // 
            // prbLanecode
            // 
            this.prbLanecode.Location = new System.Drawing.Point(12, 131);
            this.prbLanecode.Name = "prbLanecode";
            this.prbLanecode.Size = new System.Drawing.Size(427, 28);
            this.prbLanecode.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(216, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "Rename(CASPCODE --> LANECODE)";
            // 
            // frmConv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 164);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.prbLanecode);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGap);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLANECODE);
            this.Controls.Add(this.btnRead);
            this.Name = "frmConv";
            this.Text = "Data Conversion";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
